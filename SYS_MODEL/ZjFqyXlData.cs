/*
 * Holds the start time and two string results of a single check. All three are plain string
 * properties that start as null and accept any text, and LeakResult and CheckResult are not
 * linked.
 */
namespace SYS_MODEL
{
    public class ZjFqyXlData
    {
        string starttime;

        public string StartTime
        {
            get { return starttime; }
            set { starttime = value; }
        }
        string leakresult;

        public string LeakResult
        {
            get { return leakresult; }
            set { leakresult = value; }
        }
        string checkresult;

        public string CheckResult
        {
            get { return checkresult; }
            set { checkresult = value; }
        }
    }
}
