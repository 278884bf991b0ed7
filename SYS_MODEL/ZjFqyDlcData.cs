/*
 * Carries the readings and outcome of one run as a mutable record. For each gas, the float pair
 * ending in bz and clz holds two numbers side by side, while the matching strings ending in abswc,
 * pc, absxz, relxz and pd hold text results set by the caller. Nothing is computed here, so
 * changing Cobz or Coclz leaves Copc and Copd as they were, and callers must fill every related
 * member themselves.
 */
namespace SYS_MODEL
{
    public class ZjFqyDlcData
    {
        /// <summary>
        /// Float members start at 0 and string members at null, so an unset reading cannot be told
        /// apart from a real zero by its value alone.
        /// </summary>
        float co2bz;

        public float Co2bz
        {
            get { return co2bz; }
            set { co2bz = value; }
        }
        float co2clz;

        public float Co2clz
        {
            get { return co2clz; }
            set { co2clz = value; }
        }
        float cobz;

        public float Cobz
        {
            get { return cobz; }
            set { cobz = value; }
        }
        float coclz;

        public float Coclz
        {
            get { return coclz; }
            set { coclz = value; }
        }
        float hcbz;

        public float Hcbz
        {
            get { return hcbz; }
            set { hcbz = value; }
        }
        float hcclz;

        public float Hcclz
        {
            get { return hcclz; }
            set { hcclz = value; }
        }
        float nobz;

        public float Nobz
        {
            get { return nobz; }
            set { nobz = value; }
        }
        float noclz;

        public float Noclz
        {
            get { return noclz; }
            set { noclz = value; }
        }
        /// <summary>
        /// Jzds is the only int member; storing a fractional value needs an explicit cast by the
        /// caller, and that cast truncates toward zero.
        /// </summary>
        int jzds;

        public int Jzds
        {
            get { return jzds; }
            set { jzds = value; }
        }
        string gdjz;

        public string Gdjz
        {
            get { return gdjz; }
            set { gdjz = value; }
        }
        string bzsm;

        public string Bzsm
        {
            get { return bzsm; }
            set { bzsm = value; }
        }
        string bdjg;

        public string Bdjg
        {
            get { return bdjg; }
            set { bdjg = value; }
        }
        string starttime;

        public string Starttime
        {
            get { return starttime; }
            set { starttime = value; }
        }
        string endtime;

        public string Endtime
        {
            get { return endtime; }
            set { endtime = value; }
        }
        string pef;

        public string Pef
        {
            get { return pef; }
            set { pef = value; }
        }

        public string C3H8 { get; set; }

        public string Coabswc { get; set; }

        public string Co2abswc { get; set; }

        public string Hcabswc { get; set; }

        public string Noabswc { get; set; }

        public string Copc { get; set; }

        public string Co2pc { get; set; }

        public string Hcpc { get; set; }

        public string Nopc { get; set; }

        /// <summary>
        /// The T90 and T10 pairs are floats rather than strings, so they default to 0 and carry no
        /// unit or format; each gas has its own independent pair.
        /// </summary>
        public float COT90 { get; set; }

        public float COT10 { get; set; }

        public float NOT90 { get; set; }

        public float NOT10 { get; set; }

        public float O2T90 { get; set; }

        public float O2T10 { get; set; }

        public string Hcpd { get; set; }

        public string Copd { get; set; }

        public string Co2pd { get; set; }

        public string Nopd { get; set; }

        public string LX { get; set; }

        /// <summary>
        /// The O2 members sit apart from the other gases but follow the same bz, clz, pc, abswc,
        /// absxz, relxz and pd pattern, with no link to the other gases.
        /// </summary>
        public float O2bz { get; set; }

        public float O2clz { get; set; }

        public string O2pc { get; set; }

        public string O2abswc { get; set; }

        public string O2absxz { get; set; }

        public string O2relxz { get; set; }

        public string O2pd { get; set; }

        public string Hcabsxz { get; set; }

        public string Coabsxz { get; set; }

        public string Co2absxz { get; set; }

        public string Noabsxz { get; set; }

        public string Hcrelxz { get; set; }

        public string Corelxz { get; set; }

        public string Co2relxz { get; set; }

        public string Norelxz { get; set; }

    }
}
