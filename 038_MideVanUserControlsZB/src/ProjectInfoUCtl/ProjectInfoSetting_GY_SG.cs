/*
 * Holds the basic project, tenderer, tendering-agent and works details of a construction project
 * as string properties described for a property grid. Each property passes straight through to its
 * own private field with no checks, so a value is whatever the grid or a caller last assigned, or
 * null until then. The standard ComponentModel attributes supply each row's caption, help text and
 * group. The PropertyOrder numbers and the PropertySorter converter on the class carry the
 * intended order of the rows. DealNumber is named as the default property.
 */
using System.ComponentModel;
using System.Windows.Forms;
using MideVan.Common;

namespace MideVan.UserControls.ZB.ProjectInfoUCtl
{
    /// <summary>
    /// 资审项目情况（施工）
    /// </summary>
    [DefaultProperty("DealNumber")]
    [TypeConverter(typeof(PropertySorter))]
    public class ProjectInfoSetting_GY_SG
    {
        /// <summary>
        /// 项目情况
        /// </summary>
        public ProjectInfoSetting_GY_SG()
        {
        }

        #region 属性
        /// <summary>
        /// 交易编号
        /// </summary>
        [Description("交易编号")]
        [PropertyOrder(100)]
        [Category("1、项目基本情况")]
        [DisplayName("交易编号")]
        public string DealNumber
        {
            // DealNumber is the class's DefaultProperty, so a PropertyGrid showing a new instance
            // selects this row first. The string in that attribute has to be renamed together with
            // the property.
            get { return _DealNumber; }
            set { _DealNumber = value; }
        }
        /// <summary>
        /// 项目名称
        /// </summary>
        [Description("项目名称")]
        [PropertyOrder(105)]
        [Category("1、项目基本情况")]
        [DisplayName("项目名称")]
        public string ProjectName
        {
            // Order values inside a category rise mostly in steps of 5 (100, 105, 110), so a new
            // row can take an unused number in between without renumbering the others.
            get { return _ProjectName; }
            set { _ProjectName = value; }
        }
        /// <summary>
        /// 项目标段
        /// </summary>
        [Description("项目标段")]
        [PropertyOrder(107)]
        [Category("1、项目基本情况")]
        [DisplayName("项目标段")]
        public string SectionNumber
        {
            // At 107 the section number lies between ProjectName at 105 and ProjectAddress at 110.
            // A new row placed between name and section therefore has only 106 left.
            get { return _SectionNumber; }
            set { _SectionNumber = value; }
        }
        /// <summary>
        /// 项目地点
        /// </summary>
        [DisplayName("建设地点")]
        [Description("建设地点")]
        [PropertyOrder(110)]
        [Category("1、项目基本情况")]
        public string ProjectAddress
        {
            // The grid caption comes from DisplayName, here 建设地点, not from the XML summary above.
            // Changing only the summary leaves what users see unchanged.
            get{return _ProjectAddress;}
            set{_ProjectAddress=value;}
        }
        /// <summary>
        /// 招标人
        /// </summary>
        [Description("招标人")]
        [PropertyOrder(200)]
        [Category("2、招标人信息")]
        [DisplayName("招标人")]
        public string ZBRName
        {
            // Each group's order values share their hundreds digit with the numeral that starts
            // its Category name, such as 2 with 200 to 215. The numeral prefix keeps the groups in
            // sequence when a PropertyGrid sorts categories alphabetically.
            get { return _ZBRName; }
            set { _ZBRName = value; }
        }
        /// <summary>
        /// 单位地址
        /// </summary>
        [Description("招标单位地址")]
        [PropertyOrder(205)]
        [Category("2、招标人信息")]
        [DisplayName("招标单位地址")]
        public string ZBRAddress
        {
            get { return _ZBRAddress; }
            set { _ZBRAddress = value; }
        }
        /// <summary>
        /// 招标人联系人
        /// </summary>
        [Description("招标联系人")]
        [PropertyOrder(210)]
        [Category("2、招标人信息")]
        [DisplayName("招标联系人")]
        public string ZBRContact
        {
            get { return _ZBRContact; }
            set { _ZBRContact = value; }
        }
        /// <summary>
        /// 联系电话
        /// </summary>
        [Description("招标联系电话")]
        [PropertyOrder(215)]
        [Category("2、招标人信息")]
        [DisplayName("招标联系电话")]
        public string ZBRPhone
        {
            get { return _ZBRPhone; }
            set { _ZBRPhone = value; }
        }
        /// <summary>
        /// 招标代理人
        /// </summary>
        [Description("招标代理人")]
        [PropertyOrder(300)]
        [Category("3、招标代理机构信息")]
        [DisplayName("招标代理人")]
        [ReadOnly(false)]
        public string ZBDLName
        {
            // ReadOnly(false) keeps the agent rows editable in the grid. Setting it to true would
            // grey the value out and block edits there, though code could still assign through the
            // setter.
            get { return _ZBDLName; }
            set { _ZBDLName = value; }
        }
        /// <summary>
        /// 单位地址
        /// </summary>
        [Description("招标代理单位地址")]
        [PropertyOrder(305)]
        [Category("3、招标代理机构信息")]
        [ReadOnly(false)]
        [DisplayName("招标代理单位地址")]
        public string ZBDLAddress
        {
            get { return _ZBDLAddress; }
            set { _ZBDLAddress = value; }
        }
        /// <summary>
        /// 招标代理人联系人
        /// </summary>
        [Description("招标代理联系人")]
        [PropertyOrder(310)]
        [Category("3、招标代理机构信息")]
        [ReadOnly(false)]
        [DisplayName("招标代理联系人")]
        public string ZBDLContact
        {
            get { return _ZBDLContact; }
            set { _ZBDLContact = value; }
        }
        /// <summary>
        /// 联系电话
        /// </summary>
        [Description("招标代理联系电话")]
        [PropertyOrder(315)]
        [Category("3、招标代理机构信息")]
        [ReadOnly(false)]
        [DisplayName("招标代理联系电话")]
        public string ZBDLPhone
        {
            get { return _ZBDLPhone; }
            set { _ZBDLPhone = value; }
        }
        /// <summary>
        /// 招标控制价
        /// </summary>
        [Description("招标控制价（元）")]
        [PropertyOrder(500)]
        [Category("5、工程情况")]
        [DisplayName("招标控制价（元）")]
        public string TotalInvest
        {
            // The tender control price in yuan is kept as text, so nothing here checks that it is
            // numeric. Any conversion has to happen where the value is read.
            get { return _TotalInvest; }
            set { _TotalInvest = value; }
        }
        /// <summary>
        /// 资金来源
        /// </summary>
        [Description("资金来源")]
        [PropertyOrder(505)]
        [Category("5、工程情况")]
        [DisplayName("资金来源")]
        public string Sources
        {
            get { return _Sources; }
            set { _Sources = value; }
        }
        /// <summary>
        /// 工程规模
        /// </summary>
        [Description("工程规模")]
        [PropertyOrder(510)]
        [Category("5、工程情况")]
        [DisplayName("工程规模")]
        public string ProjectSize
        {
            get { return _ProjectSize; }
            set { _ProjectSize = value; }
        }
        /// <summary>
        /// 建筑结构层数
        /// </summary>
        [Description("结构层数")]
        [PropertyOrder(515)]
        [Category("5、工程情况")]
        [DisplayName("结构层数")]
        public string FrameLayer
        {
            // No category in this class starts with 4. The groups go from 3 to 5, just as the
            // order values jump from the 300s to the 500s.
            get { return _FrameLayer; }
            set { _FrameLayer = value; }
        }
        #endregion

        #region 字段
        /// <summary>
        /// The constructor sets nothing, so every backing field starts as null. Unlike
        /// ProjectInfoSetting_RZ_SG, this class has no Serializable attribute.
        /// </summary>
        private string _DealNumber;
        private string _ProjectName;
        private string _SectionNumber;
        private string _ProjectAddress;
        private string _ZBRName;
        private string _ZBRAddress;
        private string _ZBRContact;
        private string _ZBRPhone;
        private string _ZBDLName;
        private string _ZBDLAddress;
        private string _ZBDLContact;
        private string _ZBDLPhone;
        private string _TotalInvest;
        private string _Sources;
        private string _ProjectSize;
        private string _FrameLayer;
        #endregion
    }

}
