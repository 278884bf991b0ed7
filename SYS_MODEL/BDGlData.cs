/*
 * Holds the values of one test result as a plain property bag. Each public property reads and
 * writes its own private backing field, with no computation, validation or cross-checks between
 * properties. Callers fill it property by property and read it back in any order. Nothing ties the
 * groups together: the sets ending in 1 and 2, the three weights and the six Force values agree
 * only as far as whoever sets them makes them agree. An unset float reads as 0 and an unset string
 * as null.
 */
namespace SYS_MODEL
{
    /// <summary>
    /// No constructor is declared, so the compiler's parameterless one is used and every field
    /// starts at its default. There is also no Equals override, so two instances holding the same
    /// values compare unequal with == and Equals.
    /// </summary>
    public class BDGlData
    {
        /// <summary>
        /// One backing field per property, each touched only by its own getter and setter.
        /// </summary>
        private string _TestMethod;
        /// <summary>
        /// Phase1Percent and Phase2Percent are plain floats with no range check, so nothing limits
        /// them to 0–100 or requires them to add up to any total.
        /// </summary>
        private float _Phase1Percent;
        private float _Phase2Percent;
        /// <summary>
        /// Speeds are kept as text rather than numbers, so any unit or formatting stays as the
        /// caller wrote it, and arithmetic needs parsing first.
        /// </summary>
        private string _StartSpeed;
        private string _EndSpeed;
        /// <summary>
        /// The FACD1/SACD1/TACD1/AverageAccel1 group mirrors the group ending in 2 field for field.
        /// AverageAccel1 is stored, not computed from the other three, so changing one of them
        /// leaves it as it was.
        /// </summary>
        private float _FACD1;
        private float _SACD1;
        private float _TACD1;
        private float _AverageAccel1;
        private float _FACD2;
        private float _SACD2;
        private float _TACD2;
        private float _AverageAccel2;
        /// <summary>
        /// FrontWeight, SecondWeight and ThirdWeight are independent and no total is derived from
        /// them. BaseWeight and ScaledWeight are likewise only what the caller stores, and setting
        /// one does not change the other.
        /// </summary>
        private float _FrontWeight;
        private float _SecondWeight;
        private float _ThirdWeight;
        private float _ADIW;
        /// <summary>
        /// Force11 to Force23 form two sets of three by their first digit. The class attaches no
        /// meaning to the digits and keeps them as six separate fields.
        /// </summary>
        private float _Force11;
        private float _Force12;
        private float _Force13;
        private float _Force21;
        private float _Force22;
        private float _Force23;
        private float _BaseWeight;
        private float _ScaledWeight;
        private float _WaterContent;
        /// <summary>
        /// PassFail and TestResult are separate strings, so a record can hold one without the other
        /// and nothing keeps them in agreement.
        /// </summary>
        private string _PassFail;
        /// <summary>
        /// HXTime, StartTime and EndTime are strings, so any duration or ordering has to be worked
        /// out by the caller after parsing. Plain string comparison orders them by characters, not
        /// by time.
        /// </summary>
        private string _HXTime;
        private string _StartTime;
        private string _EndTime;
        private string _TestResult;
        private string _Remark;
        /// <summary>
        /// Every accessor below is a direct pass-through: the setter writes value to the backing
        /// field and the getter returns it unchanged, so a stored null string reads back as null.
        /// </summary>
        public string TestMethod
        {
            set
            {
                this._TestMethod = value;
            }
            get
            {
                return this._TestMethod;
            }
        }
        /// <summary>
        /// Float storage keeps about seven significant digits, so a value such as 0.1 reads back as
        /// its nearest binary approximation. A double assigned from elsewhere needs an explicit
        /// cast to float.
        /// </summary>
        public float Phase1Percent
        {
            set
            {
                this._Phase1Percent = value;
            }
            get
            {
                return this._Phase1Percent;
            }
        }
        public float Phase2Percent
        {
            set
            {
                this._Phase2Percent = value;
            }
            get
            {
                return this._Phase2Percent;
            }
        }
        public string StartSpeed
        {
            set
            {
                this._StartSpeed = value;
            }
            get
            {
                return this._StartSpeed;
            }
        }
        public string EndSpeed
        {
            set
            {
                this._EndSpeed = value;
            }
            get
            {
                return this._EndSpeed;
            }
        }
        public float FACD1
        {
            set
            {
                this._FACD1 = value;
            }
            get
            {
                return this._FACD1;
            }
        }
        public float SACD1
        {
            set
            {
                this._SACD1 = value;
            }
            get
            {
                return this._SACD1;
            }
        }
        public float TACD1
        {
            set
            {
                this._TACD1 = value;
            }
            get
            {
                return this._TACD1;
            }
        }
        public float AverageAccel1
        {
            set
            {
                this._AverageAccel1 = value;
            }
            get
            {
                return this._AverageAccel1;
            }
        }
        public float FACD2
        {
            set
            {
                this._FACD2 = value;
            }
            get
            {
                return this._FACD2;
            }
        }
        public float SACD2
        {
            set
            {
                this._SACD2 = value;
            }
            get
            {
                return this._SACD2;
            }
        }
        public float TACD2
        {
            set
            {
                this._TACD2 = value;
            }
            get
            {
                return this._TACD2;
            }
        }
        public float AverageAccel2
        {
            set
            {
                this._AverageAccel2 = value;
            }
            get
            {
                return this._AverageAccel2;
            }
        }
        public float FrontWeight
        {
            set
            {
                this._FrontWeight = value;
            }
            get
            {
                return this._FrontWeight;
            }
        }
        public float SecondWeight
        {
            set
            {
                this._SecondWeight = value;
            }
            get
            {
                return this._SecondWeight;
            }
        }
        public float ThirdWeight
        {
            set
            {
                this._ThirdWeight = value;
            }
            get
            {
                return this._ThirdWeight;
            }
        }
        /// <summary>
        /// ADIW is stored and returned as given; it has no link to the weight properties in this
        /// class.
        /// </summary>
        public float ADIW
        {
            set
            {
                this._ADIW = value;
            }
            get
            {
                return this._ADIW;
            }
        }
        public float Force11
        {
            set
            {
                this._Force11 = value;
            }
            get
            {
                return this._Force11;
            }
        }
        public float Force12
        {
            set
            {
                this._Force12 = value;
            }
            get
            {
                return this._Force12;
            }
        }
        public float Force13
        {
            set
            {
                this._Force13 = value;
            }
            get
            {
                return this._Force13;
            }
        }
        public float Force21
        {
            set
            {
                this._Force21 = value;
            }
            get
            {
                return this._Force21;
            }
        }
        public float Force22
        {
            set
            {
                this._Force22 = value;
            }
            get
            {
                return this._Force22;
            }
        }
        public float Force23
        {
            set
            {
                this._Force23 = value;
            }
            get
            {
                return this._Force23;
            }
        }
        public float BaseWeight
        {
            set
            {
                this._BaseWeight = value;
            }
            get
            {
                return this._BaseWeight;
            }
        }
        public float ScaledWeight
        {
            set
            {
                this._ScaledWeight = value;
            }
            get
            {
                return this._ScaledWeight;
            }
        }
        /// <summary>
        /// WaterContent is a float here, while BrakeCalcRecord and StandardTestRecord hold a
        /// property of the same name as a string, so copying between these classes needs a
        /// conversion.
        /// </summary>
        public float WaterContent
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
        public string HXTime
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
        /// Remark, like the other strings, has no length limit and no default text.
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
