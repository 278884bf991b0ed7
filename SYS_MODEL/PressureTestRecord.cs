/*
 * Describes one test run as a set of independent properties over private fields. It covers forward
 * and reverse loads, each with a delta; extend and retract times, each with a correction and a
 * pass/fail string; a maximum-force group; and run text such as times, result and remark. Nothing
 * is derived: deltas, corrections and verdicts are whatever the caller writes, and changing a load
 * or time leaves them untouched. Properties can be set and read in any order.
 */
namespace SYS_MODEL
{
    /// <summary>
    /// Mutable record for one run of this check. Setters store values as given. Unset floats read
    /// as 0 and unset strings as null.
    /// </summary>
    public class PressureTestRecord
    {
        /// <summary>
        /// TestType is plain text with no list of allowed values.
        /// </summary>
        private string _TestType;
        private float _Displacement;
        /// <summary>
        /// Each load has a matching delta field. The class keeps the pair side by side but never
        /// computes one from the other; setting ForwardLoad to 100 after ForwardLoadDelta was set
        /// leaves the delta as it was.
        /// </summary>
        private float _ForwardLoad;
        private float _ForwardLoadDelta;
        private float _ReverseLoad;
        private float _ReverseLoadDelta;
        /// <summary>
        /// The extend and retract sides are parallel, each with a time, a correction and a
        /// pass/fail string held in separate fields, so one side can be filled without the other.
        /// </summary>
        private float _ExtendTime;
        private float _RetractTime;
        /// <summary>
        /// Corrections are stored apart from the raw times, so both values stay available and the
        /// class never applies one to the other.
        /// </summary>
        private float _ExtendTimeCorrection;
        private float _RetractTimeCorrection;
        /// <summary>
        /// Pass/fail verdicts for the two sides are separate strings; nothing combines them into
        /// TestResult.
        /// </summary>
        private string _ExtendPassFail;
        private string _RetractPassFail;
        /// <summary>
        /// MaxForce and MaxForceXZ are floats, while MaxForcePD is a string; all three are
        /// independent fields.
        /// </summary>
        private float _MaxForce;
        private float _MaxForceXZ;
        private string _MaxForcePD;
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

        public float Displacement
        {
            set
            {
                this._Displacement = value;
            }
            get
            {
                return this._Displacement;
            }
        }

        public float ForwardLoad
        {
            set
            {
                this._ForwardLoad = value;
            }
            get
            {
                return this._ForwardLoad;
            }
        }

        public float ForwardLoadDelta
        {
            set
            {
                this._ForwardLoadDelta = value;
            }
            get
            {
                return this._ForwardLoadDelta;
            }
        }

        public float ReverseLoad
        {
            set
            {
                this._ReverseLoad = value;
            }
            get
            {
                return this._ReverseLoad;
            }
        }

        public float ReverseLoadDelta
        {
            set
            {
                this._ReverseLoadDelta = value;
            }
            get
            {
                return this._ReverseLoadDelta;
            }
        }

        public float ExtendTime
        {
            set
            {
                this._ExtendTime = value;
            }
            get
            {
                return this._ExtendTime;
            }
        }

        public float RetractTime
        {
            set
            {
                this._RetractTime = value;
            }
            get
            {
                return this._RetractTime;
            }
        }

        public float ExtendTimeCorrection
        {
            set
            {
                this._ExtendTimeCorrection = value;
            }
            get
            {
                return this._ExtendTimeCorrection;
            }
        }

        public float RetractTimeCorrection
        {
            set
            {
                this._RetractTimeCorrection = value;
            }
            get
            {
                return this._RetractTimeCorrection;
            }
        }

        public string ExtendPassFail
        {
            set
            {
                this._ExtendPassFail = value;
            }
            get
            {
                return this._ExtendPassFail;
            }
        }

        public string RetractPassFail
        {
            set
            {
                this._RetractPassFail = value;
            }
            get
            {
                return this._RetractPassFail;
            }
        }

        public float MaxForce
        {
            set
            {
                this._MaxForce = value;
            }
            get
            {
                return this._MaxForce;
            }
        }

        public float MaxForceXZ
        {
            set
            {
                this._MaxForceXZ = value;
            }
            get
            {
                return this._MaxForceXZ;
            }
        }

        public string MaxForcePD
        {
            set
            {
                this._MaxForcePD = value;
            }
            get
            {
                return this._MaxForcePD;
            }
        }

        /// <summary>
        /// Run times are strings, so ordering or elapsed time has to be worked out by the caller
        /// after parsing.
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
