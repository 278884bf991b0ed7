/*
 * Stores one calibration record as a plain mutable object. The string members carry text readings,
 * a result, and start and end times, and the four double members that follow them carry numbers.
 * No member is derived from another, so Lljsjllwc is not recomputed when Lljsjll or Lljmyll
 * changes.
 */
namespace SYS_MODEL
{
    /// <summary>
    /// 流量计校准_实体
    /// </summary>
    public class ZjLljData
    {
        string txJc;

        public string TxJc
        {
            get { return txJc; }
            set { txJc = value; }
        }
        string lljll;

        public string Lljll
        {
            get { return lljll; }
            set { lljll = value; }
        }
        string lljo2;

        public string Lljo2
        {
            get { return lljo2; }
            set { lljo2 = value; }
        }
        string checkResult;

        public string CheckResult
        {
            get { return checkResult; }
            set { checkResult = value; }
        }
        /// <summary>
        /// CheckTimeStart and CheckTimeEnd are plain strings, so their format and order are left to
        /// the caller.
        /// </summary>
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

        //流量计实测量
        public double Lljsjll { get; set; }

        //流量计名义量
        public double Lljmyll { get; set; }

        //流量计实测量误差
        public double Lljsjllwc { get; set; }

        //流量计O2误差
        public double Lljo2wc { get; set; }
    }
}
