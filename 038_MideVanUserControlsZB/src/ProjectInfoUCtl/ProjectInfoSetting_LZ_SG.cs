/*
 * Holds project details as plain string and int properties that a PropertyGrid shows and edits.
 * The properties are grouped by Category into five numbered sections, and DisplayName and
 * Description give their labels. Each property only reads and writes its private backing field,
 * with no validation or change notification. Display order inside the grid comes from the
 * class-level PropertySorter converter together with each property's PropertyOrder value.
 */
using System.ComponentModel;
using MideVan.Common;

namespace MideVan.UserControls.ZB.ProjectInfoUCtl
{
    /// <summary>
    /// PropertyOrder values step by 5 within a section and by 100 between sections (100, 105, 107,
    /// 110, then 200, 205 and so on), leaving gaps where a property can go without renumbering the
    /// others.
    /// </summary>
    [TypeConverter(typeof(PropertySorter))]
    [DefaultProperty("DealNumber")]
    public class ProjectInfoSetting_LZ_SG
    {
        #region 默认值

        /// <summary>
        /// String fields start as null, so code that reads these properties must handle null for
        /// any value that was never set.
        /// </summary>
        private string dealNumber;

        private string projectName;

        private string sectionNumber;

        private string projectAddress ;

        private string zbrName ;

        private string zbrAddress;

        private string zbrContact ;

        private string zbrPhone ;

        private string zbdlName;

        private string zbdlAddress ;

        private string zbdlContact ;

        private string zbdlPhone;

        /// <summary>
        /// tenderWay starts at 0, and the grid shows that value through the TenderWay converter;
        /// the setter accepts any int without a range check.
        /// </summary>
        private int tenderWay = 0;

        private string totalInvest;

        private string sources ;

        private string projectSize;

        private string frameLayer;

        #endregion


        #region 1、项目基本情况
        /// <summary>
        /// Category names begin with a digit so that the grid's alphabetical category sort shows
        /// sections 1 to 5 in order, and properties join one group only when their category strings
        /// match exactly.
        /// </summary>
        [DisplayName("交易编号")]
        [Description("交易编号")]
        [Category("1、项目基本情况")]
        [PropertyOrder(100)]
        public string DealNumber
        {
            get { return dealNumber; }
            set { dealNumber = value; }
        }
        [DisplayName("项目名称")]
        [Description("项目名称")]
        [PropertyOrder(105)]
        [Category("1、项目基本情况")]
        public string ProjectName
        {
            get { return projectName; }
            set { projectName = value; }
        }
        [DisplayName("项目标段")]
        [Description("项目标段")]
        [Category("1、项目基本情况")]
        [PropertyOrder(107)]
        public string SectionNumber
        {
            get { return sectionNumber; }
            set { sectionNumber = value; }
        }
        [DisplayName("建设地点")]
        [Description("建设地点")]
        [PropertyOrder(110)]
        [Category("1、项目基本情况")]
        public string ProjectAddress
        {
            get { return projectAddress; }
            set { projectAddress = value; }
        }
        #endregion


        #region 2、招标人信息
        [DisplayName("招标人")]
        [Description("招标人")]
        [PropertyOrder(200)]
        [Category("2、招标人信息")]
        public string ZBRName
        {
            get { return zbrName; }
            set { zbrName = value; }
        }
        [DisplayName("招标单位地址")]
        [Description("招标单位地址")]
        [PropertyOrder(205)]
        [Category("2、招标人信息")]
        public string ZBRAddress
        {
            get { return zbrAddress; }
            set { zbrAddress = value; }
        }
        [DisplayName("招标联系人")]
        [Description("招标联系人")]
        [PropertyOrder(210)]
        [Category("2、招标人信息")]
        public string ZBRContact
        {
            get { return zbrContact; }
            set { zbrContact = value; }
        }
        [DisplayName("招标联系电话")]
        [Description("招标联系电话")]
        [PropertyOrder(215)]
        [Category("2、招标人信息")]
        public string ZBRPhone
        {
            get { return zbrPhone; }
            set { zbrPhone = value; }
        }
        #endregion


        #region 3、招标代理机构信息
        /// <summary>
        /// ReadOnly(true) only blocks editing in the grid; the public setters of these four
        /// section-3 properties still let code assign them.
        /// </summary>
        [DisplayName("招标代理人")]
        [Description("招标代理人")]
        [PropertyOrder(300)]
        [Category("3、招标代理机构信息")]
        [ReadOnly(true)]
        public string ZBDLName
        {
            get { return zbdlName; }
            set { zbdlName = value; }
        }
        [DisplayName("招标代理单位地址")]
        [Description("招标代理单位地址")]
        [PropertyOrder(305)]
        [Category("3、招标代理机构信息")]
        [ReadOnly(true)]
        public string ZBDLAddress
        {
            get { return zbdlAddress; }
            set { zbdlAddress = value; }
        }
        [DisplayName("招标代理联系人")]
        [Description("招标代理联系人")]
        [PropertyOrder(310)]
        [Category("3、招标代理机构信息")]
        [ReadOnly(true)]
        public string ZBDLContact
        {
            get { return zbdlContact; }
            set { zbdlContact = value; }
        }
        [DisplayName("招标代理联系电话")]
        [Description("招标代理联系电话")]
        [PropertyOrder(315)]
        [Category("3、招标代理机构信息")]
        [ReadOnly(true)]
        public string ZBDLPhone
        {
            get { return zbdlPhone; }
            set { zbdlPhone = value; }
        }
        #endregion


        #region 4、招标方式
        /// <summary>
        /// The TypeConverter converts between the stored int and the text the grid shows and
        /// accepts, so the meaning of each number depends on that converter, not on this class.
        /// </summary>
        [DisplayName("招标方式")]
        [Description("招标方式")]
        [PropertyOrder(400)]
        [Category("4、招标方式")]
        [TypeConverter(typeof(PropertyGridTenderWay_DZ_SG))]
        public int TenderWay
        {
            get { return tenderWay; }
            set { tenderWay = value; }
        }
        #endregion

        #region 5、工程情况
        /// <summary>
        /// TotalInvest is a string even though its label gives a unit, so any text is stored and
        /// callers must parse and check it themselves.
        /// </summary>
        [DisplayName("招标控制价（元）")]
        [Description("招标控制价（元）")]
        [PropertyOrder(500)]
        [Category("5、工程情况")]
        public string TotalInvest
        {
            get { return totalInvest; }
            set { totalInvest = value; }
        }
        [DisplayName("资金来源")]
        [Description("资金来源")]
        [PropertyOrder(505)]
        [Category("5、工程情况")]
        public string Sources
        {
            get { return sources; }
            set { sources = value; }
        }
        [DisplayName("工程规模")]
        [Description("工程规模")]
        [PropertyOrder(510)]
        [Category("5、工程情况")]
        public string ProjectSize
        {
            get { return projectSize; }
            set { projectSize = value; }
        }
        /// <summary>
        /// FrameLayer is also a string, so the grid takes any text here, not just a number.
        /// </summary>
        [DisplayName("结构层数")]
        [Description("结构层数")]
        [PropertyOrder(515)]
        [Category("5、工程情况")]
        public string FrameLayer
        {
            get { return frameLayer; }
            set { frameLayer = value; }
        }
        #endregion
    }
}
