/*
 * Keeps a start time and two string results as plain properties that start as null and take any
 * text. It matches ZjFqyXlData in shape, but it is a separate type with no conversion between the
 * two.
 */
namespace SYS_MODEL
{
    public class ZjNOxXlData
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
