/*
 * Carries the values of one test run as independent get/set properties over private fields, with
 * no logic between them. GlideTime, Weight and the two AccelTime and PeakPower pairs are floats.
 * SpeedRange, MYSD, SlipRate and the time values are strings kept exactly as supplied. Unset
 * floats read as 0, which cannot be told apart from a measured zero.
 */
namespace SYS_MODEL
{
    public class BDJsglData
    {
        /// <summary>
        /// TestType is free text; nothing restricts it to known values or ties it to which other
        /// properties must be filled.
        /// </summary>
        private string _TestType;
        private string _SpeedRange;
        private string _MYSD;
        /// <summary>
        /// The value in _HXTime is exposed as HxTime, unlike the HXTime property of BDGlData, so
        /// code that matches properties by name across the two classes must allow for the different
        /// casing.
        /// </summary>
        private string _HXTime;
        /// <summary>
        /// SlipRate is text, not a number, so any sign or unit written into it stays in the string
        /// and must be removed before arithmetic.
        /// </summary>
        private string _SlipRate;
        private float _GlideTime;
        /// <summary>
        /// The 40 and 24 pairs are parallel fields; nothing fills one from the other or checks that
        /// both are set.
        /// </summary>
        private float _AccelTime40;
        private float _AccelTime24;
        private float _PeakPower40;
        private float _PeakPower24;
        /// <summary>
        /// Weight is a single float here, unlike the three separate weights in BDGlData.
        /// </summary>
        private float _Weight;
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
        public string SpeedRange
        {
            set
            {
                this._SpeedRange = value;
            }
            get
            {
                return this._SpeedRange;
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
        public string HxTime
        {
            set
            {
                this._HXTime = value;
            }
            get
            {
                return this._HXTime;
            }
        }
        public string SlipRate
        {
            set
            {
                this._SlipRate = value;
            }
            get
            {
                return this._SlipRate;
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
        public float AccelTime40
        {
            set
            {
                this._AccelTime40 = value;
            }
            get
            {
                return this._AccelTime40;
            }
        }
        public float AccelTime24
        {
            set
            {
                this._AccelTime24 = value;
            }
            get
            {
                return this._AccelTime24;
            }
        }
        public float PeakPower40
        {
            set
            {
                this._PeakPower40 = value;
            }
            get
            {
                return this._PeakPower40;
            }
        }
        public float PeakPower24
        {
            set
            {
                this._PeakPower24 = value;
            }
            get
            {
                return this._PeakPower24;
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
        /// <summary>
        /// TestResult and Remark accept any string, including null or empty.
        /// </summary>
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
