/*
 * Keeps one result record in which most measured quantities, such as PeakPower, InputPower,
 * AccelTime, DecelTime and WaterContent, are held as strings, while Weight, GlideTime and
 * Correction are floats. Properties are pass-throughs to private fields with no cross-property
 * logic, so a value changes only when its own setter is called. Callers may read and write in any
 * order; no call has to come before another.
 */
namespace SYS_MODEL
{
    /// <summary>
    /// Mutable record for one run of this check. Setters store values as given, with no validation.
    /// </summary>
    public class BrakeCalcRecord
    {
        /// <summary>
        /// TestType is free text; nothing restricts it to known values or ties it to which other
        /// properties must be filled.
        /// </summary>
        private string _TestType;
        private string _ReturnInterval;
        private string _MYSD;
        /// <summary>
        /// Power and time values are strings, so units or an empty string are kept as they are and
        /// must be parsed by the caller before any calculation. BDJsglData holds similar quantities
        /// as floats.
        /// </summary>
        private string _PeakPower;
        private string _InputPower;
        private string _AccelTime;
        private string _DecelTime;
        private string _WaterContent;
        /// <summary>
        /// PassFail and TestResult are independent strings with no rule tying them together.
        /// </summary>
        private string _PassFail;
        /// <summary>
        /// Weight, GlideTime and Correction read as 0 when never set, which looks the same as a
        /// stored zero.
        /// </summary>
        private float _Weight;
        private float _GlideTime;
        /// <summary>
        /// Correction is a float here but a string in StandardTestRecord, so moving a value between
        /// the two requires conversion, and the formatting on the string side is the caller's
        /// choice.
        /// </summary>
        private float _Correction;
        private string _StartTime;
        private string _EndTime;
        private string _TestResult;
        private string _Remark;
        public string TestType
        {
            set
            {
                this._TestType = value;
            }
            get
            {
                return this._TestType;
            }
        }
        public string ReturnInterval
        {
            set
            {
                this._ReturnInterval = value;
            }
            get
            {
                return this._ReturnInterval;
            }
        }
        public string MYSD
        {
            set
            {
                this._MYSD = value;
            }
            get
            {
                return this._MYSD;
            }
        }
        public string PeakPower
        {
            set
            {
                this._PeakPower = value;
            }
            get
            {
                return this._PeakPower;
            }
        }
        public string InputPower
        {
            set
            {
                this._InputPower = value;
            }
            get
            {
                return this._InputPower;
            }
        }
        public string AccelTime
        {
            set
            {
                this._AccelTime = value;
            }
            get
            {
                return this._AccelTime;
            }
        }
        public string DecelTime
        {
            set
            {
                this._DecelTime = value;
            }
            get
            {
                return this._DecelTime;
            }
        }
        public string WaterContent
        {
            set
            {
                this._WaterContent = value;
            }
            get
            {
                return this._WaterContent;
            }
        }
        public string PassFail
        {
            set
            {
                this._PassFail = value;
            }
            get
            {
                return this._PassFail;
            }
        }
        public float Weight
        {
            set
            {
                this._Weight = value;
            }
            get
            {
                return this._Weight;
            }
        }
        public float GlideTime
        {
            set
            {
                this._GlideTime = value;
            }
            get
            {
                return this._GlideTime;
            }
        }
        public float Correction
        {
            set
            {
                this._Correction = value;
            }
            get
            {
                return this._Correction;
            }
        }
        /// <summary>
        /// StartTime and EndTime are strings; the class never checks that both are set or that they
        /// are in order.
        /// </summary>
        public string StartTime
        {
            set
            {
                this._StartTime = value;
            }
            get
            {
                return this._StartTime;
            }
        }
        public string EndTime
        {
            set
            {
                this._EndTime = value;
            }
            get
            {
                return this._EndTime;
            }
        }
        public string TestResult
        {
            set
            {
                this._TestResult = value;
            }
            get
            {
                return this._TestResult;
            }
        }
        public string Remark
        {
            set
            {
                this._Remark = value;
            }
            get
            {
                return this._Remark;
            }
        }
    }
}
