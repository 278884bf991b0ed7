/*
 * Stores one comparison between a baseline and a sample value, together with its absolute and
 * relative error, result text, remark and start/end times, as plain get/set properties with no
 * logic between them.
 */
namespace SYS_MODEL
{
    public class BDYdjData
    {
        private float _BaselineValue;

        public float BaselineValue
        {
            get { return _BaselineValue; }
            set { _BaselineValue = value; }
        }
        private float _SampleValue;

        public float SampleValue
        {
            get { return _SampleValue; }
            set { _SampleValue = value; }
        }
        /// <summary>
        /// AbsoluteError and RelativeError are stored as given, not computed from BaselineValue and
        /// SampleValue, so nothing stops them from disagreeing. The class never divides, so a zero
        /// BaselineValue raises no error here.
        /// </summary>
        private float _AbsoluteError;

        public float AbsoluteError
        {
            get { return _AbsoluteError; }
            set { _AbsoluteError = value; }
        }
        private float _RelativeError;

        public float RelativeError
        {
            get { return _RelativeError; }
            set { _RelativeError = value; }
        }
        private string _remark;

        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }
        private string _testResult;

        public string TestResult
        {
            get { return _testResult; }
            set { _testResult = value; }
        }
        /// <summary>
        /// Times stay as strings and are never parsed or compared by this class.
        /// </summary>
        private string _start_time;

        public string StartTime
        {
            get { return _start_time; }
            set { _start_time = value; }
        }
        private string _end_time;

        public string EndTime
        {
            get { return _end_time; }
            set { _end_time = value; }
        }
    }
}
