/*
 * Holds the tender project details as plain get/set properties for display and editing in a
 * property grid. The Category, DisplayName, Description and PropertyOrder attributes on each
 * property decide its group, label, help text and place within the grid. Groups are numbered one
 * to six, and their order values run in hundreds from 100 to 600. Every property only reads or
 * writes its own backing field. No property depends on another, so they can be set in any order.
 */
using System.ComponentModel;
using System.Drawing.Design;
using MideVan.Common;


namespace MideVan.UserControls.ZB.ProjectInfoUCtl
{
    /// <summary>
    /// DefaultProperty names ProjectName as the property a grid selects first, and the class-level
    /// TypeConverter hands property listing to PropertySorter.
    /// </summary>
    [DefaultProperty("ProjectName")]
    [TypeConverter(typeof(PropertySorter))]
    public class ProjectInfoSetting_BJ_SG
    {
        /// <summary>
        /// The constructor sets nothing, so every string property starts as null and TenderWay
        /// starts as 0 until a caller or the grid assigns them.
        /// </summary>
        public ProjectInfoSetting_BJ_SG()
        {
        }

        #region 项目情况

        private string _ProjectName;

        /// <summary>
        /// Order values step by 5 within a group, for example 105 then 110 here. The gaps let a new
        /// property fit between two neighbours without renumbering the others.
        /// </summary>
        [Description("工程名称")]
        [DisplayName("工程名称")]
        [PropertyOrder(105)]
        [Category("1、项目基本情况")]
        public string ProjectName
        {
            get { return this._ProjectName; }
            // Setters store any value unchanged, including null or empty text, with no trimming or
            // validation; the same holds for every property below.
            set { this._ProjectName = value; }
        }

        private string _ProjectAddress;

        [DisplayName("工程地点")]
        [PropertyOrder(110)]
        [Category("1、项目基本情况")]
        [Description("工程地点")]
        public string ProjectAddress
        {
            get { return this._ProjectAddress; }
            set { this._ProjectAddress = value; }
        }
        #endregion

        #region 招标人信息
        /// <summary>
        /// The bidder and agency groups use the same field sequence of name, address, contact and
        /// phone at offsets 0, 5, 10 and 15 from their hundred, for example 200 to 215 and 300 to
        /// 315.
        /// </summary>
        private string _ZBRName;

        [DisplayName("招标人")]
        [PropertyOrder(200)]
        [Category("2、招标人信息")]
        [Description("招标人")]
        public string ZBRName
        {
            get { return this._ZBRName; }
            set { this._ZBRName = value; }
        }


        private string _ZBRAddress;

        [DisplayName("招标单位地址")]
        [PropertyOrder(205)]
        [Category("2、招标人信息")]
        [Description("招标单位地址")]
        public string ZBRAddress
        {
            get { return this._ZBRAddress; }
            set { this._ZBRAddress = value; }
        }

        private string _ZBRContact;

        [DisplayName("招标联系人")]
        [PropertyOrder(210)]
        [Category("2、招标人信息")]
        [Description("招标联系人")]
        public string ZBRContact
        {
            get { return this._ZBRContact; }
            set { this._ZBRContact = value; }
        }

        private string _ZBRPhone;

        [DisplayName("招标联系电话")]
        [PropertyOrder(215)]
        [Category("2、招标人信息")]
        [Description("招标联系电话")]
        public string ZBRPhone
        {
            get { return this._ZBRPhone; }
            set { this._ZBRPhone = value; }
        }
        #endregion

        #region 代理机构信息
        private string _ZBDLName;

        [DisplayName("招标代理人")]
        [PropertyOrder(300)]
        [Category("3、招标代理机构信息")]
        [Description("招标代理人")]
        public string ZBDLName
        {
            get { return this._ZBDLName; }
            set { this._ZBDLName = value; }
        }

        private string _ZBDLAddress;

        [DisplayName("招标代理单位地址")]
        [PropertyOrder(305)]
        [Category("3、招标代理机构信息")]
        [Description("招标代理单位地址")]
        public string ZBDLAddress
        {
            get { return this._ZBDLAddress; }
            set { this._ZBDLAddress = value; }
        }

        private string _ZBDLContact;

        [DisplayName("招标代理联系人")]
        [PropertyOrder(310)]
        [Category("3、招标代理机构信息")]
        [Description("招标代理联系人")]
        public string ZBDLContact
        {
            get { return this._ZBDLContact; }
            set { this._ZBDLContact = value; }
        }

        private string _ZBDLPhone;

        [DisplayName("招标代理联系电话")]
        [PropertyOrder(315)]
        [Category("3、招标代理机构信息")]
        [Description("招标代理联系电话")]
        public string ZBDLPhone
        {
            get { return this._ZBDLPhone; }
            set { this._ZBDLPhone = value; }
        }
        #endregion

        #region 招标方式
        /// <summary>
        /// The tender method is stored as an int, not text. Code reading this object sees only the
        /// number, while the grid shows it through PropertyGridTenderWay_BJ_SG.
        /// </summary>
        private int _TenderWay;

        [DisplayName("招标方式")]
        [PropertyOrder(400)]
        [Category("4、招标方式")]
        [Description("招标方式")]
        [TypeConverter(typeof(PropertyGridTenderWay_BJ_SG))]
        public int TenderWay
        {
            get { return this._TenderWay; }
            set { this._TenderWay = value; }
        }
        #endregion

        #region 工程情况
        /// <summary>
        /// The total investment is kept as a string, so whatever the user types is stored without
        /// numeric parsing, and any calculation has to convert it first.
        /// </summary>
        private string _TotalInvest;

        [DisplayName("投资总额")]
        [PropertyOrder(500)]
        [Category("5、工程情况")]
        [Description("投资总额")]
        public string TotalInvest
        {
            get { return this._TotalInvest; }
            set { this._TotalInvest = value; }
        }

        private string _Sources;

        [DisplayName("资金来源")]
        [PropertyOrder(505)]
        [Category("5、工程情况")]
        [Description("资金来源")]
        public string Sources
        {
            get { return this._Sources; }
            set { this._Sources = value; }
        }

        private string _ProjectSize;

        [DisplayName("工程规模")]
        [PropertyOrder(510)]
        [Category("5、工程情况")]
        [Description("工程规模")]
        public string ProjectSize
        {
            get { return this._ProjectSize; }
            set { this._ProjectSize = value; }
        }

        /// <summary>
        /// The floor count is also a string, so values like a range or a note are accepted as
        /// typed.
        /// </summary>
        private string _FrameLayer;

        [DisplayName("结构层数")]
        [PropertyOrder(515)]
        [Category("5、工程情况")]
        [Description("结构层数")]
        public string FrameLayer
        {
            get { return this._FrameLayer; }
            set { this._FrameLayer = value; }
        }

        
        #endregion

        #region 编制人信息
        /// <summary>
        /// The document preparer group is last at 600 to 615, so a new category would need order
        /// values of 700 or more to appear after it.
        /// </summary>
        private string _BZRRegister;

        [DisplayName("招标文件编制人注册资格")]
        [PropertyOrder(600)]
        [Category("6、编制人信息")]
        [Description("招标文件编制人注册资格")]
        public string BZRRegister
        {
            get { return this._BZRRegister; }
            set { this._BZRRegister = value; }
        }

        private string _BZRName;

        [DisplayName("招标文件编制人姓名")]
        [PropertyOrder(605)]
        [Category("6、编制人信息")]
        [Description("招标文件编制人姓名")]
        public string BZRName
        {
            get { return this._BZRName; }
            set { this._BZRName = value; }
        }

        private string _BZRCertificate;

        [DisplayName("招标文件编制人上岗证书")]
        [PropertyOrder(610)]
        [Category("6、编制人信息")]
        [Description("招标文件编制人上岗证书")]
        public string BZRCertificate
        {
            get { return this._BZRCertificate; }
            set { this._BZRCertificate = value; }
        }

        private string _BZRHeadship;

        [DisplayName("招标文件编制人职称")]
        [PropertyOrder(615)]
        [Category("6、编制人信息")]
        [Description("招标文件编制人职称")]
        public string BZRHeadship
        {
            get { return this._BZRHeadship; }
            set { this._BZRHeadship = value; }
        }
        #endregion
    }
}
