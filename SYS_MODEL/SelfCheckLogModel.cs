/*
 * Holds one self-check run's log record for a station and line. The record keeps 27 checks, and
 * each one has a status string and a data string. The constructor derives the record's ID from the
 * station, the line and the start time, and sets every check to "N" with empty data. After that,
 * callers fill each check through the property pairs and set EndTime and TotalResult. No member of
 * this class reads the check fields back to compute a summary.
 */
using System;

namespace SYS_MODEL
{
    /// <summary>
    /// A mutable data holder with no validation, where every setter stores the value as given.
    /// Because the record only exists through the three-argument constructor, each instance starts
    /// with a derived ID and fully reset check fields.
    /// </summary>
    public class SelfCheckLogModel
    {
        /// <summary>
        /// Composite key built once in the constructor from station, line and start time; ID can
        /// also be overwritten directly through its setter.
        /// </summary>
        private string id;
        private string stationid;
        private string lineid;
        /// <summary>
        /// Start of the run as supplied by the caller, which is also the time stamp embedded in the
        /// ID.
        /// </summary>
        private DateTime starttime;
        /// <summary>
        /// Set to the local clock at construction, so it holds the creation moment until a caller
        /// assigns the real end of the run.
        /// </summary>
        private DateTime endtime;
        /// <summary>
        /// Each is...checked field pairs with the ...data field that follows it; the constructor
        /// gives the flag "N" and the data the empty string, and the class never writes any other
        /// flag value itself.
        /// </summary>
        private string isyurechecked;
        /// <summary>
        /// Data strings start as "" rather than null, so a freshly built record can be written out
        /// or concatenated without null checks; a setter can still store null later.
        /// </summary>
        private string yuredata;
        private string isjzhxchecked;
        private string jzhxdata;
        private string isjsglchecked;
        private string jsgldata;
        /// <summary>
        /// Sample-gas-line group: besides the cg and dlc pairs, it has three dd pairs (lq, gq, dq)
        /// and six wd pairs (xl, lq, dq, mlq, mhq, hq).
        /// </summary>
        private string isfqycgchecked;
        private string fqycgdata;
        private string isfqydlcchecked;
        private string fqydlcdata;
        private string isfqyddlqchecked;
        private string fqyddlqdata;
        private string isfqyddgqchecked;
        private string fqyddgqdata;
        private string isfqydddqchecked;
        private string fqydddqdata;
        private string isfqywdxlchecked;
        private string fqywdxldata;
        private string isfqywdlqchecked;
        private string fqywdlqdata;
        private string isfqywddqchecked;
        private string fqywddqdata;
        private string isfqywdmlqchecked;
        private string fqywdmlqdata;
        private string isfqywdmhqchecked;
        private string fqywdmhqdata;
        private string isfqywdhqchecked;
        private string fqywdhqdata;
        private string isydjchecked;
        private string ydjdata;
        /// <summary>
        /// NOx group: one dlc pair, only two dd pairs (gq and dq, with no lq pair as the fqy group
        /// has), then the same six wd pairs as the fqy group.
        /// </summary>
        private string isnoxdlcchecked;
        private string noxdlcdata;
        private string isnoxddgqchecked;
        private string noxddgqdata;
        private string isnoxdddqchecked;
        private string noxdddqdata;
        private string isnoxwdxlchecked;
        private string noxwdxldata;
        private string isnoxwdlqchecked;
        private string noxwdlqdata;
        private string isnoxwddqchecked;
        private string noxwddqdata;
        private string isnoxwdmlqchecked;
        private string noxwdmlqdata;
        private string isnoxwdmhqchecked;
        private string noxwdmhqdata;
        private string isnoxwdhqchecked;
        private string noxwdhqdata;
        private string islljchecked;
        private string lljdata;
        private string isqxzchecked;
        private string qxzdata;

        /// <summary>
        /// Last check pair; it is also the last one reset in the constructor, which covers every
        /// pair declared above.
        /// </summary>
        private string iszsjchecked;
        private string zsjdata;

       

        /// <summary>
        /// Overall outcome of the run; it starts as "" and is only changed through TotalResult,
        /// because nothing here derives it from the individual check flags.
        /// </summary>
        private string totalresult;


        /// <summary>
        /// Needs the station, the line and the start time up front because all three feed the ID;
        /// everything else gets a default so the record is complete before any check is run.
        /// </summary>
        public SelfCheckLogModel(string station_id, string line_id,DateTime start_time)
        {
            // The fields are assigned before the ID line below because that line reads the fields
            // rather than the parameters; reordering would build the ID from null and
            // DateTime.MinValue.
            stationid = station_id;
            lineid = line_id;
            starttime = start_time;
            // The ID format is station_line_yyyyMMddHHmmss, using a 24-hour clock and no
            // separators in the time part. For example, station "A", line "3" and a start at
            // 09:05:07 give "A_3_" followed by eight date digits and "090507". A null station or
            // line concatenates as an empty string, which gives an ID such as "_3_...". The ID is
            // computed only here, so later changes to StationID, LineID or StartTime do not update
            // it.
            id = stationid + "_" + lineid + "_" + starttime.ToString("yyyyMMddHHmmss");
            // DateTime.Now is local time, not UTC. If the caller's start_time uses a different
            // kind of time, EndTime minus StartTime will be off until EndTime is set explicitly.
            endtime = DateTime.Now;
            // Resets all 27 status/data pairs in declaration order; when a new pair is added, it
            // must also be initialised here, or its flag and data stay null.
            isyurechecked = "N";
            yuredata = "";
            isjzhxchecked = "N";
            jzhxdata = "";
            isjsglchecked = "N";
            jsgldata = "";
            isfqycgchecked = "N";
            fqycgdata = "";
            isfqydlcchecked = "N";
            fqydlcdata = "";
            isfqyddlqchecked = "N";
            fqyddlqdata = "";
            isfqyddgqchecked = "N";
            fqyddgqdata = "";
            isfqydddqchecked = "N";
            fqydddqdata = "";
            isfqywdxlchecked = "N";
            fqywdxldata = "";
            isfqywdlqchecked = "N";
            fqywdlqdata = "";
            isfqywddqchecked = "N";
            fqywddqdata = "";
            isfqywdmlqchecked = "N";
            fqywdmlqdata = "";
            isfqywdmhqchecked = "N";
            fqywdmhqdata = "";
            isfqywdhqchecked = "N";
            fqywdhqdata = "";
            isydjchecked = "N";
            ydjdata = "";
            isnoxdlcchecked = "N";
            noxdlcdata = "";
            isnoxddgqchecked = "N";
            noxddgqdata = "";
            isnoxdddqchecked = "N";
            noxdddqdata = "";
            isnoxwdxlchecked = "N";
            noxwdxldata = "";
            isnoxwdlqchecked = "N";
            noxwdlqdata = "";
            isnoxwddqchecked = "N";
            noxwddqdata = "";
            isnoxwdmlqchecked = "N";
            noxwdmlqdata = "";
            isnoxwdmhqchecked = "N";
            noxwdmhqdata = "";
            isnoxwdhqchecked = "N";
            noxwdhqdata = "";
            islljchecked = "N";
            lljdata = "";
            isqxzchecked = "N";
            qxzdata = "";
            iszsjchecked = "N";
            zsjdata = "";
            // Empty rather than null, matching the data fields, so an unfinished run reads as "no
            // result yet".
            totalresult = "";
        }

        /// <summary>
        /// Writable even though the constructor derives the ID, which lets a caller replace the key
        /// (for example, after loading an existing record). Nothing checks that a new value still
        /// matches the station, line and start time.
        /// </summary>
        public string ID { get { return id; } set { id = value; } }
        /** 站点id **/
        public string StationID { get { return stationid; } set { stationid = value; } }
        /** 线路id **/
        public string LineID { get { return lineid; } set { lineid = value; } }
        /** 开始时间 **/
        public DateTime StartTime { get { return starttime; }  set { starttime = value; } }
        /** 结束时间 **/
        public DateTime EndTime { get { return endtime; } set { endtime = value; } }
        /** 预热自检是否结束**/
        public string IsYuReChecked { get { return isyurechecked; } set { isyurechecked = value; } }
        /** 预热自检数据**/
        public string YuReData { get { return yuredata; } set { yuredata = value; } }
        /** 校准respond自检是否结束**/
        public string IsJzhxChecked { get { return isjzhxchecked; } set { isjzhxchecked = value; } }
        /** 校准respond自检数据**/
        public string JzhxData { get { return jzhxdata; } set { jzhxdata = value; } }
        /** 校零跨度自检是否结束**/
        public string IsJsglChecked { get { return isjsglchecked; } set { isjsglchecked = value; } }
        /** 校零跨度自检数据**/
        public string JsglData { get { return jsgldata; } set { jsgldata = value; } }
        /** 分气样CO自检是否结束**/
        public string IsFqyCgChecked { get { return isfqycgchecked; } set { isfqycgchecked = value; } }
        /** 分气样CO自检数据**/
        public string FqyCgData { get { return fqycgdata; } set { fqycgdata = value; } }
        /** 分气样DLC自检是否结束**/
        public string IsFqyDlcChecked { get { return isfqydlcchecked; } set { isfqydlcchecked = value; } }
        /** 分气样DLC自检数据**/
        public string FqyDlcData { get { return fqydlcdata; } set { fqydlcdata = value; } }
        /** 分气样光电压UV 零气自检是否结束**/
        public string IsFqyDdLqChecked { get { return isfqyddlqchecked; } set { isfqyddlqchecked = value; } }
        /** 分气样光电压UV 零气自检数据**/
        public string FqyDdLqData { get { return fqyddlqdata; } set { fqyddlqdata = value; } }
        /** 分气样光电压UV 高气自检是否结束**/
        public string IsFqyDdGqChecked { get { return isfqyddgqchecked; } set { isfqyddgqchecked = value; } }
        /** 分气样光电压UV 高气自检数据**/
        public string FqyDdGqData { get { return fqyddgqdata; } set { fqyddgqdata = value; } }
        /** 分气样光电压UV 低气自检是否结束**/
        public string IsFqyDdDqChecked { get { return isfqydddqchecked; } set { isfqydddqchecked = value; } }
        /** 分气样光电压UV 低气自检数据**/
        public string FqyDdDqData { get { return fqydddqdata; } set { fqydddqdata = value; } }

        /** 分气样光电压visi 线性自检是否结束**/
        public string IsFqyWdXlChecked { get { return isfqywdxlchecked; } set { isfqywdxlchecked = value; } }
        /** 分气样光电压visi 零气自检是否结束**/
        public string IsFqyWdLqChecked { get { return isfqywdlqchecked; } set { isfqywdlqchecked = value; } }
        /** 分气样光电压visi 低气自检是否结束**/
        public string IsFqyWdDqChecked { get { return isfqywddqchecked; } set { isfqywddqchecked = value; } }
        /** 分气样光电压visi 中低气自检是否结束**/
        public string IsFqyWdMlqChecked { get { return isfqywdmlqchecked; } set { isfqywdmlqchecked = value; } }
        /** 分气样光电压visi 中高气自检是否结束**/
        public string IsFqyWdMhqChecked { get { return isfqywdmhqchecked; } set { isfqywdmhqchecked = value; } }
        /** 分气样光电压visi 高气自检是否结束**/
        public string IsFqyWdHqChecked { get { return isfqywdhqchecked; } set { isfqywdhqchecked = value; } }


        /** 分气样光电压visi 线性自检数据**/
        public string FqyWdXlData { get { return fqywdxldata; } set { fqywdxldata = value; } }
        /** 分气样光电压visi 零气自检数据**/
        public string FqyWdLqData { get { return fqywdlqdata; } set { fqywdlqdata = value; } }
        /** 分气样光电压visi 低气自检数据**/
        public string FqyWdDqData { get { return fqywddqdata; } set { fqywddqdata = value; } }
        /** 分气样光电压visi 中低气自检数据**/
        public string FqyWdMlqData { get { return fqywdmlqdata; } set { fqywdmlqdata = value; } }
        /** 分气样光电压visi 中高气自检数据**/
        public string FqyWdMhqData { get { return fqywdmhqdata; } set { fqywdmhqdata = value; } }
        /** 分气样光电压visi 高气自检数据**/
        public string FqyWdHqData { get { return fqywdhqdata; } set { fqywdhqdata = value; } }

        /** 臭氧生成器自检是否结束**/
        public string IsYdjChecked { get { return isydjchecked; } set { isydjchecked = value; } }
        /** 臭氧生成器自检数据**/
        public string YdjData { get { return ydjdata; } set { ydjdata = value; } }
        /** NOXDLC自检是否结束**/
        public string IsNoxDlcChecked { get { return isnoxdlcchecked; } set { isnoxdlcchecked = value; } }
        /** NOXDLC自检数据**/
        public string NOxDlcData { get { return noxdlcdata; } set { noxdlcdata = value; } }
        /** NOX光电压uv高气自检是否结束**/
        public string IsNOxDdGqChecked { get { return isnoxddgqchecked; } set { isnoxddgqchecked = value; } }
        /** NOX光电压uv高气自检数据**/
        public string NOxDdGqData { get { return noxddgqdata; } set { noxddgqdata = value; } }
        /** NOX光电压uv低气自检是否结束**/
        public string IsNOxDdDqChecked { get { return isnoxdddqchecked; } set { isnoxdddqchecked = value; } }
        /** NOX光电压uv低气自检数据**/
        public string NOxDdDqData { get { return noxdddqdata; } set { noxdddqdata = value; } }
        /** NOX光电压visi线性自检是否结束**/
        public string IsNOxWdXlChecked { get { return isnoxwdxlchecked; } set { isnoxwdxlchecked = value; } }
        /** NOX光电压visi零气自检是否结束**/
        public string IsNOxWdLqChecked { get { return isnoxwdlqchecked; } set { isnoxwdlqchecked = value; } }
        /** NOX光电压visi低气自检是否结束**/
        public string IsNOxWdDqChecked { get { return isnoxwddqchecked; } set { isnoxwddqchecked = value; } }
        /** NOX光电压visi中低气自检是否结束**/
        public string IsNOxWdMlqChecked { get { return isnoxwdmlqchecked; } set { isnoxwdmlqchecked = value; } }
        /** NOX光电压visi中高气自检是否结束**/
        public string IsNOxWdMhqChecked { get { return isnoxwdmhqchecked; } set { isnoxwdmhqchecked = value; } }
        /** NOX光电压visi高气自检是否结束**/
        public string IsNOxWdHqChecked { get { return isnoxwdhqchecked; } set { isnoxwdhqchecked = value; } }


        /** NOX光电压visi线性自检数据**/
        public string NOxWdXlData { get { return noxwdxldata; } set { noxwdxldata = value; } }
        /** NOX光电压visi零气自检数据**/
        public string NOxWdLqData { get { return noxwdlqdata; } set { noxwdlqdata = value; } }
        /** NOX光电压visi低气自检数据**/
        public string NOxWdDqData { get { return noxwddqdata; } set { noxwddqdata = value; } }
        /** NOX光电压visi中低气自检数据**/
        public string NOxWdMlqData { get { return noxwdmlqdata; } set { noxwdmlqdata = value; } }
        /** NOX光电压visi中高气自检数据**/
        public string NOxWdMhqData { get { return noxwdmhqdata; } set { noxwdmhqdata = value; } }
        /** NOX光电压visi高气自检数据**/
        public string NOxWdHqData { get { return noxwdhqdata; } set { noxwdhqdata = value; } }
        /** 流量计自检是否结束**/
        public string IsLljChecked { get { return islljchecked; } set { islljchecked = value; } }
        /** 流量计自检数据**/
        public string LljData { get { return lljdata; } set { lljdata = value; } }
        /** 氧传感器自检是否结束**/
        public string IsQxzChecked { get { return isqxzchecked; } set { isqxzchecked = value; } }
        /** 氧传感器自检数据**/
        public string QxzData { get { return qxzdata; } set { qxzdata = value; } }


        /** 温度传感器自检是否结束**/
        public string IsZsjChecked { get { return iszsjchecked; } set { iszsjchecked = value; } }
        /** 温度传感器自检数据**/
        public string ZsjData { get { return zsjdata; } set { zsjdata = value; } }

        
        /** 自检结果**/
        public string TotalResult { get { return totalresult; } set { totalresult = value; } }



    }
}
