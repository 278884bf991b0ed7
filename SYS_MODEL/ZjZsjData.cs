/*
 * Holds two strings, Dszs and Zjjg, as plain properties that start as null and accept any text.
 */
namespace SYS_MODEL
{
    public class ZjZsjData
    {
        string dszs;

        public string Dszs
        {
            get { return dszs; }
            set { dszs = value; }
        }
        string zjjg;

        public string Zjjg
        {
            get { return zjjg; }
            set { zjjg = value; }
        }
    }
}
