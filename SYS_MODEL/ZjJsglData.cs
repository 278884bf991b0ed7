/*
 * Records one test of up to six numbered stages. Stage n has a string SpeedQJn, two doubles
 * NameSpeedn and Plhpn, the strings Hxsjn, Kssjn and Jssjn, and a string Xzn. The class also holds
 * the overall MaxSpeed, result, times and remark. The class only stores values: nothing checks
 * that the stages are filled in order, that MaxSpeed matches any stage, or that the start and end
 * strings form a valid interval. There is no array or collection, so callers pick a stage by
 * choosing the numbered property.
 */
namespace SYS_MODEL
{
    public class ZjJsglData
    {
        /// <summary>
        /// The stage 1 fields are declared here, but their properties sit at the end of the class.
        /// Declaration order has no effect on behaviour, so stage 1 works like stages 2 to 6.
        /// </summary>
        string speedQJ1;
        double nameSpeed1;
        double plhp1;


        string speedQJ2;

        public string SpeedQJ2
        {
            get { return speedQJ2; }
            set { speedQJ2 = value; }
        }
        double nameSpeed2;

        public double NameSpeed2
        {
            get { return nameSpeed2; }
            set { nameSpeed2 = value; }
        }
        double plhp2;

        public double Plhp2
        {
            get { return plhp2; }
            set { plhp2 = value; }
        }
        string speedQJ3;

        public string SpeedQJ3
        {
            get { return speedQJ3; }
            set { speedQJ3 = value; }
        }
        double nameSpeed3;

        public double NameSpeed3
        {
            get { return nameSpeed3; }
            set { nameSpeed3 = value; }
        }
        double plhp3;

        public double Plhp3
        {
            get { return plhp3; }
            set { plhp3 = value; }
        }
        string speedQJ4;

        public string SpeedQJ4
        {
            get { return speedQJ4; }
            set { speedQJ4 = value; }
        }
        double nameSpeed4;

        public double NameSpeed4
        {
            get { return nameSpeed4; }
            set { nameSpeed4 = value; }
        }
        double plhp4;

        public double Plhp4
        {
            get { return plhp4; }
            set { plhp4 = value; }
        }
        string speedQJ5;

        public string SpeedQJ5
        {
            get { return speedQJ5; }
            set { speedQJ5 = value; }
        }
        double nameSpeed5;

        public double NameSpeed5
        {
            get { return nameSpeed5; }
            set { nameSpeed5 = value; }
        }
        double plhp5;

        public double Plhp5
        {
            get { return plhp5; }
            set { plhp5 = value; }
        }
        string speedQJ6;

        public string SpeedQJ6
        {
            get { return speedQJ6; }
            set { speedQJ6 = value; }
        }
        double nameSpeed6;

        public double NameSpeed6
        {
            get { return nameSpeed6; }
            set { nameSpeed6 = value; }
        }
        double plhp6;

        public double Plhp6
        {
            get { return plhp6; }
            set { plhp6 = value; }
        }
        /// <summary>
        /// MaxSpeed defaults to 0 like the other doubles, so an unset value reads as zero rather
        /// than as missing.
        /// </summary>
        double maxSpeed;

        public double MaxSpeed
        {
            get { return maxSpeed; }
            set { maxSpeed = value; }
        }
        /// <summary>
        /// The field and property spell ChecckResult with a double c, and any code that refers to
        /// this member must use that exact spelling.
        /// </summary>
        string checckResult;

        public string ChecckResult
        {
            get { return checckResult; }
            set { checckResult = value; }
        }
        string checkTimeStart;

        public string CheckTimeStart
        {
            get { return checkTimeStart; }
            set { checkTimeStart = value; }
        }
        string checkTimeEnd;

        public string CheckTimeEnd
        {
            get { return checkTimeEnd; }
            set { checkTimeEnd = value; }
        }
        string remark;

        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }

        /// <summary>
        /// The auto-properties below start as null. For stage 3, for example, Hxsj3, Kssj3 and
        /// Jssj3 are independent strings, and none is derived from the others.
        /// </summary>
        public string Hxsj1 { get; set; }

        public string Kssj1 { get; set; }

        public string Jssj1 { get; set; }

        public string Hxsj2 { get; set; }

        public string Kssj2 { get; set; }

        public string Jssj2 { get; set; }

        public string Hxsj3 { get; set; }

        public string Kssj3 { get; set; }

        public string Jssj3 { get; set; }

        public string Hxsj4 { get; set; }

        public string Kssj4 { get; set; }

        public string Jssj4 { get; set; }

        public string Hxsj5 { get; set; }

        public string Kssj5 { get; set; }
      
        public string Jssj5 { get; set; }

        public string Hxsj6 { get; set; }

        public string Kssj6 { get; set; }

        public string Jssj6 { get; set; }

        /// <summary>
        /// Xz1 to Xz6 are per-stage strings kept apart from the numeric values, so a stage can
        /// carry a string here while its NameSpeedn and Plhpn are still 0.
        /// </summary>
        public string Xz1 { get; set; }

        public string Xz2 { get; set; }

        public string Xz3 { get; set; }

        public string Xz4 { get; set; }

        public string Xz5 { get; set; }

        public string Xz6 { get; set; }

        /// <summary>
        /// These three properties expose the stage 1 fields declared at the top of the class.
        /// </summary>
        public double NameSpeed1
        {
            get { return nameSpeed1; }
            set { nameSpeed1 = value; }
        }
        public double Plhp1
        {
            get { return plhp1; }
            set { plhp1 = value; }
        }

        public string SpeedQJ1
        {
            get { return speedQJ1; }
            set { speedQJ1 = value; }
        }

    }
}
