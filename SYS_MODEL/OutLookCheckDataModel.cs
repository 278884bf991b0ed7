/*
 * Holds one visual-check record as plain settable properties: the vehicle fields, the inspector,
 * nineteen item values, the verdict, the check time and two status flags. The example and the
 * tests fill Data1 to Data19 by reflection on the name "Data" plus a number. The tests then
 * compare every property with the table column of the same name. Renaming a property therefore
 * breaks both of them.
 */
using System;

namespace SYS_MODEL
{
    /// <summary>
    /// 外观检验记录_实体
    /// </summary>
    public class OutLookCheckDataModel
    {
        public string ID { get; set; }
        public string CLHP { get; set; }
        public string HPYS { get; set; }
        public string VIN { get; set; }
        public string RLZL { get; set; }
        public string JYLB { get; set; }
        public string JCFF { get; set; }
        public string JYR { get; set; }
        public string Data1 { get; set; }
        public string Data2 { get; set; }
        public string Data3 { get; set; }
        public string Data4 { get; set; }
        public string Data5 { get; set; }
        public string Data6 { get; set; }
        public string Data7 { get; set; }
        public string Data8 { get; set; }
        public string Data9 { get; set; }
        public string Data10 { get; set; }
        public string Data11 { get; set; }
        public string Data12 { get; set; }
        public string Data13 { get; set; }
        public string Data14 { get; set; }
        public string Data15 { get; set; }
        public string Data16 { get; set; }
        public string Data17 { get; set; }
        public string Data18 { get; set; }
        public string Data19 { get; set; }
        public string CheckResult { get; set; }

        /// <summary>
        /// CheckTime is the only property that is not a string. The example sets it from
        /// DateTime.Now.
        /// </summary>
        public DateTime CheckTime { get; set; }

        public string CheckStatus { get; set; }

        public string UploadStatus { get; set; }
    }
}
