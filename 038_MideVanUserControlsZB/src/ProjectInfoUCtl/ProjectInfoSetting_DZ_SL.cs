/*
 * Holds one set of project details as plain string properties so that a property-grid style editor
 * can show and edit them through System.ComponentModel metadata. Each public property wraps a
 * private field with no checks or conversion, so every value starts as null and any string,
 * including an empty one, is stored as given. Category, DisplayName and Description attach Chinese
 * labels that group the properties into numbered sections. The PropertyOrder numbers and the
 * PropertySorter type converter from MideVan.Common are what the list order comes from. The class
 * carries these values and has no other behaviour.
 */
using System.ComponentModel;
using MideVan.Common;

namespace MideVan.UserControls.ZB.ProjectInfoUCtl
{
    /// <summary>
    /// A host that asks TypeDescriptor for this object's properties goes through the PropertySorter
    /// converter. DefaultProperty names DealNumber as the property a PropertyGrid selects first.
    /// </summary>
    [TypeConverter(typeof(PropertySorter))]
    [DefaultProperty("DealNumber")]
    public class ProjectInfoSetting_DZ_SL
    {
        #region 私有成员
        /// <summary>
        /// None of these backing fields is initialised, so a new instance reports null for every
        /// property until the host assigns it.
        /// </summary>
        private string m_DealNumber;
        private string m_ProjectName;
        private string m_SectionNumber;
        private string m_ProjectAddress;
        //Extra Info
        private string m_ZBRName;
        private string m_ZBRAddress;
        private string m_ZBRContact;
        private string m_ZBRPhone;
        private string m_ZBDLName;
        private string m_ZBDLAddress;
        private string m_ZBDLContact;
        private string m_ZBDLPhone;
        //Engineering Info
        private string m_TotalInvest;
        private string m_Sources;
        private string m_ProjectSize;
        private string m_FrameLayer;


        #endregion

        /// <summary>
        /// PropertyOrder values rise in declaration order, and their hundreds digit matches the
        /// category prefix: 100 to 110 fall under section 1 and 500 to 515 under section 5. Gaps
        /// such as 105 to 107 leave room to insert a property between existing ones without
        /// renumbering.
        /// </summary>
        [PropertyOrder(100)]
        [Category("1、项目基本情况")]
        [Description("交易编号")]
        [DisplayName("交易编号")]
        public string DealNumber
        {
            get { return m_DealNumber; }
            set { m_DealNumber = value; }
        }

        [PropertyOrder(105)]
        [Category("1、项目基本情况")]
        [Description("项目名称")]
        [DisplayName("项目名称")]
        public string ProjectName
        {
            get { return m_ProjectName; }
            set { m_ProjectName = value; }
        }

        [PropertyOrder(107)]
        [Category("1、项目基本情况")]
        [Description("项目标段")]
        [DisplayName("项目标段")]
        public string SectionNumber
        {
            get { return m_SectionNumber; }
            set { m_SectionNumber = value; }
        }

        [PropertyOrder(110)]
        [Category("1、项目基本情况")]
        [Description("建设地点")]
        [DisplayName("建设地点")]
        public string ProjectAddress
        {
            get { return m_ProjectAddress; }
            set { m_ProjectAddress = value; }
        }

        /// <summary>
        /// The numeric prefix in each category name means an alphabetical category sort, which
        /// PropertyGrid applies by default, keeps the sections in numbered order.
        /// </summary>
        [PropertyOrder(200)]
        [Category("2、招标人信息")]
        [Description("招标人")]
        [DisplayName("招标人")]
        public string ZBRName
        {
            get { return m_ZBRName; }
            set { m_ZBRName = value; }
        }

        [PropertyOrder(205)]
        [Category("2、招标人信息")]
        [Description("招标单位地址")]
        [DisplayName("招标单位地址")]
        public string ZBRAddress
        {
            get { return m_ZBRAddress; }
            set { m_ZBRAddress = value; }
        }

        [PropertyOrder(210)]
        [Category("2、招标人信息")]
        [Description("招标联系人")]
        [DisplayName("招标联系人")]
        public string ZBRContact
        {
            get { return m_ZBRContact; }
            set { m_ZBRContact = value; }
        }

        [PropertyOrder(215)]
        [Category("2、招标人信息")]
        [Description("招标联系电话")]
        [DisplayName("招标联系电话")]
        public string ZBRPhone
        {
            get { return m_ZBRPhone; }
            set { m_ZBRPhone = value; }
        }

        /// <summary>
        /// ReadOnly(false) keeps the agency properties editable in the grid, which is also the
        /// default for a property with a public setter.
        /// </summary>
        [PropertyOrder(300)]
        [Category("3、招标代理机构信息")]
        [Description("招标代理人")]
        [DisplayName("招标代理人")]
        [ReadOnly(false)]
        public string ZBDLName
        {
            get { return m_ZBDLName; }
            set { m_ZBDLName = value; }
        }

        [PropertyOrder(305)]
        [Category("3、招标代理机构信息")]
        [Description("招标代理单位地址")]
        [DisplayName("招标代理单位地址")]
        [ReadOnly(false)]
        public string ZBDLAddress
        {
            get { return m_ZBDLAddress; }
            set { m_ZBDLAddress = value; }
        }

        [PropertyOrder(310)]
        [Category("3、招标代理机构信息")]
        [Description("招标代理联系人")]
        [DisplayName("招标代理联系人")]
        [ReadOnly(false)]
        public string ZBDLContact
        {
            get { return m_ZBDLContact; }
            set { m_ZBDLContact = value; }
        }

        [PropertyOrder(315)]
        [Category("3、招标代理机构信息")]
        [Description("招标代理联系电话")]
        [DisplayName("招标代理联系电话")]
        [ReadOnly(false)]
        public string ZBDLPhone
        {
            get { return m_ZBDLPhone; }
            set { m_ZBDLPhone = value; }
        }

        /// <summary>
        /// The tender control price is held as text, not a number, so the yuan unit in its label is
        /// its only hint of scale. No parsing or range check happens here, and a value like
        /// "1,200,000" is stored exactly as typed.
        /// </summary>
        [PropertyOrder(500)]
        [Category("5、工程情况")]
        [Description("招标控制价（元）")]
        [DisplayName("招标控制价（元）")]
        public string TotalInvest
        {
            get { return m_TotalInvest; }
            set { m_TotalInvest = value; }
        }

        [PropertyOrder(505)]
        [Category("5、工程情况")]
        [Description("资金来源")]
        [DisplayName("资金来源")]
        public string Sources
        {
            get { return m_Sources; }
            set { m_Sources = value; }
        }
        [PropertyOrder(510)]
        [Category("5、工程情况")]
        [Description("工程规模")]
        [DisplayName("工程规模")]
        public string ProjectSize
        {
            get { return m_ProjectSize; }
            set { m_ProjectSize = value; }
        }

        /// <summary>
        /// FrameLayer has the highest order, 515, so a property added after it needs a larger
        /// PropertyOrder to appear below it in section 5.
        /// </summary>
        [PropertyOrder(515)]
        [Category("5、工程情况")]
        [Description("结构层数")]
        [DisplayName("结构层数")]
        public string FrameLayer
        {
            get { return m_FrameLayer; }
            set { m_FrameLayer = value; }
        }
    }
}
