/*
 * Plain data holders with no logic apart from one constructor. DemarcateLogModel is a per-run
 * record keyed by station, line and start time. It holds eleven pairs of string fields, each pair
 * a flag and a data string, plus a total result. The constructor sets every field to a known
 * value, so no property starts out null. BDNlSdData holds five numbered groups of the same seven
 * values, plus start and end times and two more strings, and has no constructor. Neither class
 * checks values or links fields to each other, so any consistency between fields is up to the
 * callers.
 */
using System;

namespace SYS_MODEL
{
    /// <summary>
    /// Has no fields or members, so an instance carries no data; all it offers is a type.
    /// </summary>
    public class EmptyModel
    {
    }

    /// <summary>
    /// Every field has a public get/set property with no validation. After construction a caller
    /// can assign any value, null included, to any member.
    /// </summary>
    public class DemarcateLogModel
    {
        /// <summary>
        /// Composed once in the constructor from station, line and start time. Changing StationID,
        /// LineID or StartTime later does not rebuild it, so ID can fall out of step with them.
        /// </summary>
        private string id;
        private string stationid;
        private string lineid;
        private DateTime starttime;
        /// <summary>
        /// Starts as the local time at construction rather than the end of any work, so callers
        /// need to set EndTime once the run finishes.
        /// </summary>
        private DateTime endtime;
        /// <summary>
        /// The Is* fields are strings, not booleans. The only value this class ever writes to them
        /// is "N", and their setters accept any string.
        /// </summary>
        private string isnldemarcated;
        private string nldemarcatedata;
        private string issddemarcated;
        private string sddemarcatedata;
        private string isgldemarcated;
        private string gldemarcatedata;
        private string isjsgldemarcated;
        private string jsgldemarcatedata;
        private string isjzhxdemarcated;
        private string jzhxdemarcatedata;
        private string isbzhdemarcated;
        private string bzhdemarcatedata;
        private string isxysjdemarcated;
        private string xysjdemarcatedata;
        private string isfqydemarcated;
        private string fqydemarcatedata;
        private string islljdemarcated;
        private string lljdemarcatedata;
        private string isydjdemarcated;
        private string ydjdemarcatedata;
        private string isqxzdemarcated;
        private string qxzdemarcatedata;
        /// <summary>
        /// Starts as an empty string; nothing in this class derives it from the eleven flags.
        /// </summary>
        private string totalresult;

        /// <summary>
        /// Fills every field, so a fresh instance has no null string members as long as the caller
        /// passes non-null arguments.
        /// </summary>
        public DemarcateLogModel(string station_id, string line_id, DateTime start_time)
        {
            stationid = station_id;
            lineid = line_id;
            starttime = start_time;
            // The format gives a 14-digit stamp, year through seconds, with no separators. Station
            // "A" on line "3" gets "A_3_" followed by those digits. String concatenation treats a
            // null station or line as empty, giving for example "_3_" plus the stamp. Two logs for
            // the same station and line that start within the same second get identical IDs,
            // because the stamp stops at seconds.
            id = stationid + "_" + lineid + "_" + starttime.ToString("yyyyMMddHHmmss");
            // DateTime.Now is local time, like any local start_time a caller passes. EndTime minus
            // StartTime is only meaningful once EndTime has been set after the run.
            endtime = DateTime.Now;
            // All eleven pairs begin in the same state: flag "N" and data "". Consumers can
            // therefore compare against these values without first checking for null.
            isnldemarcated = "N";
            nldemarcatedata = "";
            issddemarcated = "N";
            sddemarcatedata = "";
            isgldemarcated = "N";
            gldemarcatedata = "";
            isjsgldemarcated = "N";
            jsgldemarcatedata = "";
            isjzhxdemarcated = "N";
            jzhxdemarcatedata = "";
            isbzhdemarcated = "N";
            bzhdemarcatedata = "";
            isxysjdemarcated = "N";
            xysjdemarcatedata = "";
            isfqydemarcated = "N";
            fqydemarcatedata = "";
            islljdemarcated = "N";
            lljdemarcatedata = "";
            isydjdemarcated = "N";
            ydjdemarcatedata = "";
            isqxzdemarcated = "N";
            qxzdemarcatedata = "";
            // An empty string, not null, marks a log whose overall result has not been set yet.
            totalresult = "";
        }

        /// <summary>
        /// The setter replaces the composed key outright; nothing re-checks it against the station,
        /// line or start time.
        /// </summary>
        public string ID {
            get { return id; }
            set { id = value; }
        }

        public string StationID {
            get { return stationid; }
            set { stationid = value; }
        }

        public string LineID
        {
            get { return lineid; }
            set { lineid = value; }
        }

        public DateTime StartTime
        {
            get { return starttime; }
            set { starttime = value; }
        }

        public DateTime EndTime
        {
            get { return endtime; }
            set { endtime = value; }
        }

        public string IsNlDemarcated
        {
            get { return isnldemarcated; }
            set { isnldemarcated = value; }
        }

        public string NlDemarcateData
        {
            get { return nldemarcatedata; }
            set { nldemarcatedata = value; }
        }

        public string IsSdDemarcated
        {
            get { return issddemarcated; }
            set { issddemarcated = value; }
        }

        public string SdDemarcateData
        {
            get { return sddemarcatedata; }
            set { sddemarcatedata = value; }
        }

        public string IsGlDemarcated
        {
            get { return isgldemarcated; }
            set { isgldemarcated = value; }
        }

        public string GlDemarcateData
        {
            get { return gldemarcatedata; }
            set { gldemarcatedata = value; }
        }

        public string IsJsglDemarcated
        {
            get { return isjsgldemarcated; }
            set { isjsgldemarcated = value; }
        }

        public string JsglDemarcateData
        {
            get { return jsgldemarcatedata; }
            set { jsgldemarcatedata = value; }
        }

        public string IsJzhxDemarcated
        {
            get { return isjzhxdemarcated; }
            set { isjzhxdemarcated = value; }
        }

        public string JzhxDemarcateData
        {
            get { return jzhxdemarcatedata; }
            set { jzhxdemarcatedata = value; }
        }

        public string IsBzhDemarcated
        {
            get { return isbzhdemarcated; }
            set { isbzhdemarcated = value; }
        }

        public string BzhDemarcateData
        {
            get { return bzhdemarcatedata; }
            set { bzhdemarcatedata = value; }
        }

        public string IsXysjDemarcated
        {
            get { return isxysjdemarcated; }
            set { isxysjdemarcated = value; }
        }

        public string XysjDemarcateData
        {
            get { return xysjdemarcatedata; }
            set { xysjdemarcatedata = value; }
        }

        public string IsFqyDemarcated
        {
            get { return isfqydemarcated; }
            set { isfqydemarcated = value; }
        }

        public string FqyDemarcateData
        {
            get { return fqydemarcatedata; }
            set { fqydemarcatedata = value; }
        }

        public string IsLljDemarcated
        {
            get { return islljdemarcated; }
            set { islljdemarcated = value; }
        }

        public string LljDemarcateData
        {
            get { return lljdemarcatedata; }
            set { lljdemarcatedata = value; }
        }

        public string IsYdjDemarcated
        {
            get { return isydjdemarcated; }
            set { isydjdemarcated = value; }
        }

        public string YdjDemarcateData
        {
            get { return ydjdemarcatedata; }
            set { ydjdemarcatedata = value; }
        }

        /// <summary>
        /// Last of the eleven pairs; any new pair also needs a field and a line in the constructor
        /// to start at "N" and "".
        /// </summary>
        public string IsQxzDemarcated
        {
            get { return isqxzdemarcated; }
            set { isqxzdemarcated = value; }
        }

        public string QxzDemarcateData
        {
            get { return qxzdemarcatedata; }
            set { qxzdemarcatedata = value; }
        }

        /// <summary>
        /// Stored as given; this class never computes it from the per-item flags.
        /// </summary>
        public string TotalResult
        {
            get { return totalresult; }
            set { totalresult = value; }
        }
    }

    /// <summary>
    /// Five slots, numbered 1 to 5, each with the same seven members: a string XH, five floats
    /// (BZZ, SCZ, JDWC, XDWC, XZ) and a string JG. There is no constructor, so a new instance has
    /// every float at 0 and every string at null. No field is calculated from another here, so any
    /// relation between values in a slot must be kept by whoever fills it.
    /// </summary>
    public class BDNlSdData
    {
        private string xh1;
        /// <summary>
        /// A float keeps about seven significant decimal digits, so values are stored with that
        /// precision and not exactly as decimal text.
        /// </summary>
        private float bzz1;
        private float scz1;
        private float jdwc1;
        private float xdwc1;
        private float xz1;
        private string jg1;

        private string xh2;
        private float bzz2;
        private float scz2;
        private float jdwc2;
        private float xdwc2;
        private float xz2;
        private string jg2;

        private string xh3;
        private float bzz3;
        private float scz3;
        private float jdwc3;
        private float xdwc3;
        private float xz3;
        private string jg3;

        private string xh4;
        private float bzz4;
        private float scz4;
        private float jdwc4;
        private float xdwc4;
        private float xz4;
        private string jg4;

        private string xh5;
        private float bzz5;
        private float scz5;
        private float jdwc5;
        private float xdwc5;
        private float xz5;
        private string jg5;

        /// <summary>
        /// These times are plain strings, unlike the DateTime fields of DemarcateLogModel. No
        /// format is enforced, and they stay null until assigned.
        /// </summary>
        private string starttime;
        private string endtime;
        /// <summary>
        /// BDJG and BZ are free strings that start as null; nothing here ties BDJG to the five JG
        /// values.
        /// </summary>
        private string bdjg;
        private string bz;

        /// <summary>
        /// Properties for slot 1. Slots 2 to 5 repeat the same pattern with their own suffix, so a
        /// change to one slot's shape has to be repeated in all five.
        /// </summary>
        public string XH1
        {
            get { return xh1; }
            set { xh1 = value; }
        }

        public float BZZ1
        {
            get { return bzz1; }
            set { bzz1 = value; }
        }

        public float SCZ1
        {
            get { return scz1; }
            set { scz1 = value; }
        }

        public float JDWC1
        {
            get { return jdwc1; }
            set { jdwc1 = value; }
        }

        public float XDWC1
        {
            get { return xdwc1; }
            set { xdwc1 = value; }
        }

        public float XZ1
        {
            get { return xz1; }
            set { xz1 = value; }
        }

        public string JG1
        {
            get { return jg1; }
            set { jg1 = value; }
        }

        public string XH2
        {
            get { return xh2; }
            set { xh2 = value; }
        }

        public float BZZ2
        {
            get { return bzz2; }
            set { bzz2 = value; }
        }

        public float SCZ2
        {
            get { return scz2; }
            set { scz2 = value; }
        }

        public float JDWC2
        {
            get { return jdwc2; }
            set { jdwc2 = value; }
        }

        public float XDWC2
        {
            get { return xdwc2; }
            set { xdwc2 = value; }
        }

        public float XZ2
        {
            get { return xz2; }
            set { xz2 = value; }
        }

        public string JG2
        {
            get { return jg2; }
            set { jg2 = value; }
        }

        public string XH3
        {
            get { return xh3; }
            set { xh3 = value; }
        }

        public float BZZ3
        {
            get { return bzz3; }
            set { bzz3 = value; }
        }

        public float SCZ3
        {
            get { return scz3; }
            set { scz3 = value; }
        }

        public float JDWC3
        {
            get { return jdwc3; }
            set { jdwc3 = value; }
        }

        public float XDWC3
        {
            get { return xdwc3; }
            set { xdwc3 = value; }
        }

        public float XZ3
        {
            get { return xz3; }
            set { xz3 = value; }
        }

        public string JG3
        {
            get { return jg3; }
            set { jg3 = value; }
        }

        public string XH4
        {
            get { return xh4; }
            set { xh4 = value; }
        }

        public float BZZ4
        {
            get { return bzz4; }
            set { bzz4 = value; }
        }

        public float SCZ4
        {
            get { return scz4; }
            set { scz4 = value; }
        }

        public float JDWC4
        {
            get { return jdwc4; }
            set { jdwc4 = value; }
        }

        public float XDWC4
        {
            get { return xdwc4; }
            set { xdwc4 = value; }
        }

        public float XZ4
        {
            get { return xz4; }
            set { xz4 = value; }
        }

        public string JG4
        {
            get { return jg4; }
            set { jg4 = value; }
        }

        public string XH5
        {
            get { return xh5; }
            set { xh5 = value; }
        }

        public float BZZ5
        {
            get { return bzz5; }
            set { bzz5 = value; }
        }

        public float SCZ5
        {
            get { return scz5; }
            set { scz5 = value; }
        }

        public float JDWC5
        {
            get { return jdwc5; }
            set { jdwc5 = value; }
        }

        public float XDWC5
        {
            get { return xdwc5; }
            set { xdwc5 = value; }
        }

        public float XZ5
        {
            get { return xz5; }
            set { xz5 = value; }
        }

        public string JG5
        {
            get { return jg5; }
            set { jg5 = value; }
        }

        /// <summary>
        /// Returns whatever string was assigned, or null if it was never set; no parsing happens
        /// here.
        /// </summary>
        public string StartTime
        {
            get { return starttime; }
            set { starttime = value; }
        }

        public string EndTime
        {
            get { return endtime; }
            set { endtime = value; }
        }

        public string BDJG
        {
            get { return bdjg; }
            set { bdjg = value; }
        }

        /// <summary>
        /// Last member; like the others it has no default value beyond null.
        /// </summary>
        public string BZ
        {
            get { return bz; }
            set { bz = value; }
        }
    }
}
