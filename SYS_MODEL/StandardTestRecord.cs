/*
 * Holds one test result as get/set properties over private fields, with no computation between
 * them. Unlike BrakeCalcRecord, it has no TestType, MYSD, PeakPower or InputPower, and its
 * Correction is a string rather than a float, while Weight and GlideTime stay floats.
 */
namespace SYS_MODEL
{
    /// <summary>
    /// No constructor is declared, so the strings start as null and the two floats as 0.
    /// </summary>
    public class StandardTestRecord
    {
        /// <summary>
        /// ReturnInterval, AccelTime, DecelTime and WaterContent are text, so any unit or
        /// formatting supplied is kept, and arithmetic needs parsing first.
        /// </summary>
        private string _ReturnInterval;
        private string _AccelTime;
        private string _DecelTime;
        private string _WaterContent;
        private string _PassFail;
        private float _Weight;
        private float _GlideTime;
        /// <summary>
        /// Correction is text here, so mapping it to or from the float Correction of
        /// BrakeCalcRecord needs an explicit parse or format step, and float.Parse throws on text
        /// that is not a number.
        /// </summary>
        private string _Correction;
        private string _StartTime;
        private string _EndTime;
        private string _TestResult;
        private string _Remark;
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

        public string Correction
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

        /// <summary>
        /// Remark, like TestResult, accepts any string, including null or empty.
        /// </summary>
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
