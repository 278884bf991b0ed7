/*
 * Holds one run's values for two gases, CO2 and NO, as a mutable record. The Bz and Clz floats
 * keep two numbers per gas, and the strings ending in Abswc, Relwc, Absxz, Relxz and Pd keep text
 * results that the caller sets. No member is computed from another, so editing NoClz leaves
 * NoAbswc and NoPd unchanged.
 */
namespace SYS_MODEL
{ 
    /// <summary>
    /// NOx低量程校准
    /// </summary>
    public class ZjNOxDlcData
    {
        /// <summary>
        /// Property names here capitalise their second part (Co2Bz, NoClz), while ZjFqyDlcData uses
        /// Co2bz and Noclz. C# names are case-sensitive, so the two classes share no member names
        /// for these values.
        /// </summary>
        float co2bz;

        public float Co2Bz
        {
            get { return co2bz; }
            set { co2bz = value; }
        }
        float nobz;

        public float NoBz
        {
            get { return nobz; }
            set { nobz = value; }
        }
        float co2clz;

        public float Co2Clz
        {
            get { return co2clz; }
            set { co2clz = value; }
        }
        float noclz;

        public float NoClz
        {
            get { return noclz; }
            set { noclz = value; }
        }
        string co2abswc;

        public string Co2Abswc
        {
            get { return co2abswc; }
            set { co2abswc = value; }
        }
        string noabswc;

        public string NoAbswc
        {
            get { return noabswc; }
            set { noabswc = value; }
        }
        string co2relwc;

        public string Co2Relwc
        {
            get { return co2relwc; }
            set { co2relwc = value; }
        }
        string norelwc;

        public string NoRelwc
        {
            get { return norelwc; }
            set { norelwc = value; }
        }
        string co2pd;

        public string Co2Pd
        {
            get { return co2pd; }
            set { co2pd = value; }
        }
        string nopd;

        public string NoPd
        {
            get { return nopd; }
            set { nopd = value; }
        }
        /// <summary>
        /// Bdjg, StartTime and EndTime are plain strings that start as null, and nothing checks
        /// their format or that the end follows the start.
        /// </summary>
        string bdjg;

        public string Bdjg
        {
            get { return bdjg; }
            set { bdjg = value; }
        }
        string starttime;

        public string StartTime
        {
            get { return starttime; }
            set { starttime = value; }
        }
        string endtime;

        public string EndTime
        {
            get { return endtime; }
            set { endtime = value; }
        }
        /// <summary>
        /// The Absxz and Relxz strings below are separate from the Abswc and Relwc ones above, and
        /// there is no conversion between them.
        /// </summary>
        string co2absxz;

        public string Co2Absxz
        {
            get { return co2absxz; }
            set { co2absxz = value; }
        }
        string co2relxz;

        public string Co2Relxz
        {
            get { return co2relxz; }
            set { co2relxz = value; }
        }
        string noabsxz;

        public string NoAbsxz
        {
            get { return noabsxz; }
            set { noabsxz = value; }
        }
        string norelxz;

        public string NoRelxz
        {
            get { return norelxz; }
            set { norelxz = value; }
        }



    }
}
