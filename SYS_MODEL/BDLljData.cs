/*
 * Holds forward and reverse flow readings for one test: a standard value, a measured value and an
 * error for each direction, plus result, remark and start/end time strings. Each property is a
 * pass-through to its private field. The error values are stored, not derived, so the caller must
 * set them and keep them in step with the standard and measured values.
 */
namespace SYS_MODEL
{
    public class BDLljData
    {
        /// <summary>
        /// Each backing field sits directly above its property; fields read as 0 or null until set.
        /// </summary>
        private float _ForwardFlowStandard;

        public float ForwardFlowStandard
        {
            get { return _ForwardFlowStandard; }
            set { _ForwardFlowStandard = value; }
        }
        private float _ForwardFlowMeasured;

        public float ForwardFlowMeasured
        {
            get { return _ForwardFlowMeasured; }
            set { _ForwardFlowMeasured = value; }
        }
        /// <summary>
        /// Setting ForwardFlowStandard or ForwardFlowMeasured later does not update this value. For
        /// example, changing Measured from 10 to 12 leaves the stored error unchanged.
        /// </summary>
        private float _ForwardFlowError;

        public float ForwardFlowError
        {
            get { return _ForwardFlowError; }
            set { _ForwardFlowError = value; }
        }
        private float _ReverseFlowStandard;

        public float ReverseFlowStandard
        {
            get { return _ReverseFlowStandard; }
            set { _ReverseFlowStandard = value; }
        }
        private float _ReverseFlowMeasured;

        public float ReverseFlowMeasured
        {
            get { return _ReverseFlowMeasured; }
            set { _ReverseFlowMeasured = value; }
        }
        private float _ReverseFlowError;

        public float ReverseFlowError
        {
            get { return _ReverseFlowError; }
            set { _ReverseFlowError = value; }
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
        /// Start and end times are strings in whatever format the caller uses. The class neither
        /// parses them nor checks that EndTime follows StartTime.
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
