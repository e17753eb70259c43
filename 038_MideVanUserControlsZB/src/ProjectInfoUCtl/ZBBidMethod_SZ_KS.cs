/*
 * Holds the bid-method settings of a survey-type project as a plain set of string properties. Each
 * property is backed by its own private field: the setter stores the value exactly as given and
 * the getter returns it. No member reads or changes another, so properties can be set and read in
 * any order. Every value is null until assigned, and nothing here parses, trims or validates the
 * text.
 */
namespace MideVan.UserControls.ZB.ProjectInfoUCtl
{
    /// <summary>
    ///勘察类项目投标方式
    /// </summary>
    public class ZBBidMethod_SZ_KS
    {
        #region 成员
        private string m_BidMethod;
        public string BidMethod
        {
            set { m_BidMethod = value; }
            get { return m_BidMethod; }
        }
        private string m_MethodItem;
        public string MethodItem
        {
            set { m_MethodItem = value; }
            get { return m_MethodItem; }
        }
        /// <summary>
        /// The three weights (credit, technical, business) are kept as text; nothing here converts
        /// them to numbers or checks that they add up to any total, so any string, including an
        /// empty one, is stored.
        /// </summary>
        private string m_CreditWeight;
        public string CreditWeight
        {
            set { m_CreditWeight = value; }
            get { return m_CreditWeight; }
        }
        private string m_TechWeight;
        public string TechWeight
        {
            set { m_TechWeight = value; }
            get { return m_TechWeight; }
        }
        private string m_BussWeight;
        public string BussWeight
        {
            set { m_BussWeight = value; }
            get { return m_BussWeight; }
        }
        /// <summary>
        /// The credit and technical counts are separate strings. Setting one leaves the other
        /// unchanged, and neither is checked to be a whole number or non-negative.
        /// </summary>
        private string m_CreditDeviateCount;
        public string CreditDeviateCount
        {
            set { m_CreditDeviateCount = value; }
            get { return m_CreditDeviateCount; }
        }
        private string m_TechDeviateCount;
        public string TechDeviateCount
        {
            set { m_TechDeviateCount = value; }
            get { return m_TechDeviateCount; }
        }
        /// <summary>
        /// These percentages are stored as given. A value such as "5" or "5%" is kept unchanged,
        /// because no format is imposed.
        /// </summary>
        private string m_CreditCPPercent;
        public string CreditCPPercent
        {
            set { m_CreditCPPercent = value; }
            get { return m_CreditCPPercent; }
        }
        private string m_TechCPPercent;
        public string TechCPPercent
        {
            set { m_TechCPPercent = value; }
            get { return m_TechCPPercent; }
        }
        /// <summary>
        /// ReferenValueType and OtherReferen are independent fields: assigning a type does not
        /// clear or fill OtherReferen, and the reverse is also true.
        /// </summary>
        private string m_ReferenValueType;
        public string ReferenValueType
        {
            set { m_ReferenValueType = value; }
            get { return m_ReferenValueType; }
        }
        private string m_OtherReferen;
        public string OtherReferen
        {
            set { m_OtherReferen = value; }
            get { return m_OtherReferen; }
        }
        /// <summary>
        /// FloatDownRate and ValueRange hold raw text; any parsing into a rate or a range happens
        /// outside this class.
        /// </summary>
        private string m_FloatDownRate;
        public string FloatDownRate
        {
            set { m_FloatDownRate = value; }
            get { return m_FloatDownRate; }
        }
        private string m_ValueRange;
        public string ValueRange
        {
            set { m_ValueRange = value; }
            get { return m_ValueRange; }
        }
        /// <summary>
        /// SWCalculateType and OtherSWCalculate follow the same pattern as the reference pair
        /// above: two unlinked strings that can both be set at once.
        /// </summary>
        private string m_SWCalculateType;
        public string SWCalculateType
        {
            set { m_SWCalculateType = value; }
            get { return m_SWCalculateType; }
        }
        private string m_OtherSWCalculate;
        public string OtherSWCalculate
        {
            set { m_OtherSWCalculate = value; }
            get { return m_OtherSWCalculate; }
        }
        private string m_SWBidQuantity;
        public string SWBidQuantity
        {
            set { m_SWBidQuantity = value; }
            get { return m_SWBidQuantity; }
        }
        /// <summary>
        /// The low and high price factors are unrelated strings here; nothing compares them or
        /// keeps them in order.
        /// </summary>
        private string m_LowPriceFactor;
        public string LowPriceFactor
        {
            set { m_LowPriceFactor = value; }
            get { return m_LowPriceFactor; }
        }
        private string m_HighPriceFactor;
        public string HighPriceFactor
        {
            set { m_HighPriceFactor = value; }
            get { return m_HighPriceFactor; }
        }
        /// <summary>
        /// PriceTopLimit and PriceLowLimit are stored separately, and no check ensures that the
        /// lower limit does not exceed the upper one.
        /// </summary>
        private string m_PriceTopLimit;
        public string PriceTopLimit
        {
            set { m_PriceTopLimit = value; }
            get { return m_PriceTopLimit; }
        }
        private string m_PriceLowLimit;
        public string PriceLowLimit
        {
            set { m_PriceLowLimit = value; }
            get { return m_PriceLowLimit; }
        }
        /// <summary>
        /// TBBDJ, TBSXXFL, TBXXXFL and ZBYZ are plain pass-through strings with no rules attached.
        /// </summary>
        private string m_TBBDJ;
        public string TBBDJ
        {
            set { m_TBBDJ = value; }
            get { return m_TBBDJ; }
        }
        private string m_TBSXXFL;
        public string TBSXXFL
        {
            set { m_TBSXXFL = value; }
            get { return m_TBSXXFL; }
        }
        private string m_TBXXXFL;
        public string TBXXXFL
        {
            set { m_TBXXXFL = value; }
            get { return m_TBXXXFL; }
        }
        private string m_ZBYZ;
        public string ZBYZ
        {
            set { m_ZBYZ = value; }
            get { return m_ZBYZ; }
        }
        /// <summary>
        /// The moment is split into five string parts (year, month, day, hour, minute). Because
        /// they are never combined or checked here, a set such as month "13" or minute "75" is
        /// stored without complaint.
        /// </summary>
        private string m_JBSJYear;
        public string JBSJYear
        {
            set { m_JBSJYear = value; }
            get { return m_JBSJYear; }
        }
        private string m_JBSJMonth;
        public string JBSJMonth
        {
            set { m_JBSJMonth = value; }
            get { return m_JBSJMonth; }
        }
        private string m_JBSJDay;
        public string JBSJDay
        {
            set { m_JBSJDay = value; }
            get { return m_JBSJDay; }
        }
        private string m_JBSJHour;
        public string JBSJHour
        {
            set { m_JBSJHour = value; }
            get { return m_JBSJHour; }
        }
        private string m_JBSJMinute;
        public string JBSJMinute
        {
            set { m_JBSJMinute = value; }
            get { return m_JBSJMinute; }
        }
        private string m_MeetingRoom;
        public string MeetingRoom
        {
            set { m_MeetingRoom = value; }
            get { return m_MeetingRoom; }
        }
        /// <summary>
        /// TBRCount is text, so a count of zero, a negative number or a non-number all remain as
        /// given.
        /// </summary>
        private string m_TBRCount;
        public string TBRCount
        {
            set { m_TBRCount = value; }
            get { return m_TBRCount; }
        }
        private string m_QTFFName;
        public string QTFFName
        {
            set { m_QTFFName = value; }
            get { return m_QTFFName; }
        }
        private string m_QTFFRemark;
        public string QTFFRemark
        {
            set { m_QTFFRemark = value; }
            get { return m_QTFFRemark; }
        }
        private string m_ZBHXR;
        public string ZBHXR
        {
            set { m_ZBHXR = value; }
            get { return m_ZBHXR; }
        }
        /// <summary>
        /// OtherDBFF is the last field and works like the rest: a private string that is only
        /// written through its setter and read through its getter.
        /// </summary>
        private string m_OtherDBFF;
        public string OtherDBFF
        {
            set { m_OtherDBFF = value; }
            get { return m_OtherDBFF; }
        }
        #endregion
    }

}
