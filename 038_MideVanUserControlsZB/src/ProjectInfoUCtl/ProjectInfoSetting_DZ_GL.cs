/*
 * Holds the project-management variant of an electronic tender's basic project details as plain
 * text properties that a property grid can show and edit. Each property reads and writes its own
 * private field with no checks, so null, empty or malformed values pass through unchanged. The
 * System.ComponentModel attributes control how a grid shows the properties: Category groups them,
 * DisplayName and Description give the label and help text, and PropertyOrder together with the
 * class-level PropertySorter converter fixes their sequence. DealNumber is the DefaultProperty, so
 * it is the item a grid selects first.
 */
using System.ComponentModel;

using MideVan.Common;
using MideVan.ConstSetting;


namespace MideVan.UserControls.ZB.ProjectInfoUCtl
{
    /// <summary>
    /// 电子化招标系列--项目基本情况
    /// 项目管理
    /// </summary>
    [TypeConverter(typeof(PropertySorter))]//只有声明它是你定义的排序器类型（PropertySorter），那么它才会根据特性PropertyOrderAttribute（如果你有声明这特性）进行排序。
    [DefaultProperty("DealNumber")]
    public class ProjectInfoSetting_DZ_GL
    {
        #region 定义属性

        /// <summary>
        /// Backing fields, one per property below; the setters are the only code that assigns them.
        /// </summary>
        private string dealNumber;
        private string projectName;
        private string sectionNumber;
        private string projectAddress;
        private string zbrName;
        private string zbrAddress;
        private string zbrContact;
        private string zbrPhone;
        private string zbdlName;
        private string zbdlAddress;
        private string zbdlContact;
        private string zbdlPhone;
        /// <summary>
        /// Stores the tender control price in yuan as text; nothing parses it, so a value that is
        /// not a number is kept exactly as typed.
        /// </summary>
        private string totalInvest;
        private string sources;
        private string projectSize;
        private string frameLayer;
        #endregion

        /// <summary>
        /// Empty constructor: every field stays null until a caller or the grid sets it.
        /// </summary>
        public ProjectInfoSetting_DZ_GL()
        {
        }
        
        #region 项目基本信息属性

        /// <summary>
        /// Order values in this group run 100, 105, 107, 110; the gaps leave room to insert a new
        /// item between two existing ones without renumbering the rest.
        /// </summary>
        [Category("1、项目基本情况")]
        [Description("交易编号")]
        [DisplayName("交易编号")]
        [PropertyOrder(100)]
        public string DealNumber
        {
            get { return dealNumber; }
            set { dealNumber = value; }
        }

        [Category("1、项目基本情况")]
        [Description("项目名称")]
        [DisplayName("项目名称")]
        [PropertyOrder(105)]
        public string ProjectName
        {
            get { return projectName; }
            set { projectName = value; }
        }

        [Category("1、项目基本情况")]
        [Description("项目标段")]
        [DisplayName("项目标段")]
        [PropertyOrder(107)]
        public string SectionNumber
        {
            get { return sectionNumber; }
            set { sectionNumber = value; }
        }

        [Category("1、项目基本情况")]
        [Description("建设地点")]
        [DisplayName("建设地点")]
        [PropertyOrder(110)]
        public string ProjectAddress
        {
            get { return projectAddress; }
            set { projectAddress = value; }
        }
        #endregion

        #region 招标人信息属性

        /// <summary>
        /// Category names begin with a number so that sorting the groups by name keeps them in
        /// sequence 1, 2, 3, 5; this class has no group 4.
        /// </summary>
        [Category("2、招标人信息")]
        [Description("招标人")]
        [DisplayName("招标人")]
        [PropertyOrder(200)]
        public string ZBRName
        {
            get { return zbrName; }
            set { zbrName = value; }
        }

        [Category("2、招标人信息")]
        [Description("招标单位地址")]
        [DisplayName("招标单位地址")]
        [PropertyOrder(205)]
        public string ZBRAddress
        {
            get { return zbrAddress; }
            set { zbrAddress = value; }
        }

        [Category("2、招标人信息")]
        [Description("招标联系人")]
        [DisplayName("招标联系人")]
        [PropertyOrder(210)]
        public string ZBRContact
        {
            get { return zbrContact; }
            set { zbrContact = value; }
        }

        [Category("2、招标人信息")]
        [Description("招标联系电话")]
        [DisplayName("招标联系电话")]
        [PropertyOrder(215)]
        public string ZBRPhone
        {
            get { return zbrPhone; }
            set { zbrPhone = value; }
        }
        #endregion

        #region 招标代理机构信息属性

        /// <summary>
        /// ReadOnly(false) marks the agent fields as editable; a property with a public setter is
        /// already editable when the attribute is absent, so this only states that explicitly.
        /// </summary>
        [Category("3、招标代理机构信息")]
        [Description("招标代理人")]
        [DisplayName("招标代理人")]
        [PropertyOrder(300)]
        [ReadOnly(false)]
        public string ZBDLName
        {
            get { return zbdlName; }
            set { zbdlName = value; }
        }

        [Category("3、招标代理机构信息")]
        [Description("招标代理单位地址")]
        [DisplayName("招标代理单位地址")]
        [PropertyOrder(305)]
        [ReadOnly(false)]
        public string ZBDLAddress
        {
            get { return zbdlAddress; }
            set { zbdlAddress = value; }
        }

        [Category("3、招标代理机构信息")]
        [Description("招标代理联系人")]
        [DisplayName("招标代理联系人")]
        [PropertyOrder(310)]
        [ReadOnly(false)]
        public string ZBDLContact
        {
            get { return zbdlContact; }
            set { zbdlContact = value; }
        }

        [Category("3、招标代理机构信息")]
        [Description("招标代理联系电话")]
        [DisplayName("招标代理联系电话")]
        [PropertyOrder(315)]
        [ReadOnly(false)]
        public string ZBDLPhone
        {
            get { return zbdlPhone; }
            set { zbdlPhone = value; }
        }
        #endregion

        #region 工程情况属性

        /// <summary>
        /// Each group's PropertyOrder values sit in the hundred that matches its category number,
        /// for example 500 to 515 here for group 5.
        /// </summary>
        [Category("5、工程情况")]
        [Description("招标控制价（元）")]
        [DisplayName("招标控制价（元）")]
        [PropertyOrder(500)]
        public string TotalInvest
        {
            get { return totalInvest; }
            set { totalInvest = value; }
        }

        [Category("5、工程情况")]
        [Description("资金来源")]
        [DisplayName("资金来源")]
        [PropertyOrder(505)]
        public string Sources
        {
            get { return sources; }
            set { sources = value; }
        }

        [Category("5、工程情况")]
        [Description("工程规模")]
        [DisplayName("工程规模")]
        [PropertyOrder(510)]
        public string ProjectSize
        {
            get { return projectSize; }
            set { projectSize = value; }
        }

        /// <summary>
        /// The layer count is stored as text like the other items, so it is not checked to be a
        /// number.
        /// </summary>
        [Category("5、工程情况")]
        [Description("结构层数")]
        [DisplayName("结构层数")]
        [PropertyOrder(515)]
        public string FrameLayer
        {
            get { return frameLayer; }
            set { frameLayer = value; }
        }
        #endregion
    }
}
