/*
 * Holds one set of string results and times for a check as a plain mutable record. Every member is
 * a public string property with no validation or conversion, so values such as CheckTimeStart and
 * CheckTimeEnd are kept exactly as the caller formats them, and no order between them is enforced.
 */
namespace SYS_MODEL
{
    public class ZjFqyCgData
    {
        string tightnessResult;

        public string TightnessResult
        {
            get { return tightnessResult; }
            set { tightnessResult = value; }
        }
        string checkTimeStart;

        public string CheckTimeStart
        {
            get { return checkTimeStart; }
            set { checkTimeStart = value; }
        }
        string checkTimeEnd;

        public string CheckTimeEnd
        {
            get { return checkTimeEnd; }
            set { checkTimeEnd = value; }
        }
        string remark;

        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }
        string yqll;

        public string Yqll
        {
            get { return yqll; }
            set { yqll = value; }
        }
        string yqyq;

        public string Yqyq
        {
            get { return yqyq; }
            set { yqyq = value; }
        }
        string zjjg;

        public string Zjjg
        {
            get { return zjjg; }
            set { zjjg = value; }
        }

        /// <summary>
        /// The auto-properties from here on behave like the field-backed ones above, and each
        /// starts as null until set.
        /// </summary>
        public string YqO2pd { get; set; }

        public string CaliuHC { get; set; }

        public string CaliuHCresult { get; set; }
    }
}
