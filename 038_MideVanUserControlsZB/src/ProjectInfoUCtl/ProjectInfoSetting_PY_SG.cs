/*
 * Holds one tender project's descriptive data (deal, project, tendering party, agency, tender
 * method, project scale and document preparer) as a bag of plain properties, most of them meant
 * for editing in a property grid. Each property carries a display name, a description, a category
 * and a PropertyOrder number. The class-level type converter is applied to the whole object.
 * DealNumber is the default property, so a standard PropertyGrid selects it first. Values are read
 * and written directly with no checks, and nothing runs between calls, so properties can be set in
 * any order.
 */
using System.ComponentModel;
using System.Drawing.Design;
using MideVan.Common;

namespace MideVan.UserControls.ZB.ProjectInfoUCtl
{
    //定义属性类型转换器
    [TypeConverter(typeof(PropertySorter)), DefaultPropertyAttribute("DealNumber")]
    public class ProjectInfoSetting_PY_SG
    {
        /// <summary>
        /// Each field backs exactly one property of the same name without the m prefix. The string
        /// fields stay null until their setters run.
        /// </summary>
        private string mDealNumber;//交易编号
        private string mProjectName;//工程名称
        private string mSectionNumber;//工程标段
        private string mProjectAddress;//工程地点

        private string mZBRName;//招标人名称
        private string mZBRAddress;//招标人地址
        private string mZBRContact;//招标人联系人
        private string mZBRPhone;//招标人联系电话

        private string mZBDLName;//招标代理机构名称
        private string mZBDLAddress;//招标代理机构地址
        private string mZBDLContact;//招标代理联系人
        private string mZBDLPhone;//招标代理联系电话

        /// <summary>
        /// Unlike the string fields, this int starts at 0, so an object that was never assigned a
        /// tender method reports 0 rather than null.
        /// </summary>
        private int mTenderWay;//招标方式
        private string mTotalInvest;//投资总额
        private string mSources;//资金来源
        private string mProjectSize;//工程规模
        private string mFrameLayer;//结构层数

        private string mBZRRegister;//招标文件编制人资格
        private string mBZRName;//招标文件编制人姓名
        private string mBZRCertificate;//招标文件编制人上岗证号
        private string mBZRHeadship;//招标文件编制人职称

        #region 属性

        /// <summary>
        /// The category prefix digit matches the hundreds digit of PropertyOrder. For example,
        /// category 1 uses 100, 105, 107 and 110, and category 6 uses 600 to 615. Steps of 5 leave
        /// room to add a property between neighbours without renumbering.
        /// </summary>
        [Description("交易编号"), DisplayName("交易编号")]
        [Category("1、项目基本情况"), PropertyOrder(100)]
        public string DealNumber
        {
            // The setter stores any value as given, including null or an empty string, and does
            // not validate it.
            get { return mDealNumber; }
            set { mDealNumber = value; }
        }

        [Description("工程名称"), DisplayName("工程名称")]
        [Category("1、项目基本情况"), PropertyOrder(105)]
        public string ProjectName
        {
            get { return mProjectName; }
            set { mProjectName = value; }
        }

        /// <summary>
        /// Browsable(false) keeps this property out of a PropertyGrid, even though it has category
        /// 1 and order 107. Code can still read and write the value; only the grid hides it.
        /// </summary>
        [Description("工程标段"), DisplayName("工程标段"), Browsable(false)]
        [Category("1、项目基本情况"), PropertyOrder(107)]
        public string SectionNumber
        {
            get { return mSectionNumber; }
            set { mSectionNumber = value; }
        }

        [Description("工程地点"), DisplayName("工程地点")]
        [Category("1、项目基本情况"), PropertyOrder(110)]
        public string ProjectAddress
        {
            get { return mProjectAddress; }
            set { mProjectAddress = value; }
        }

        [Description("招标人"), DisplayName("招标人")]
        [Category("2、招标人信息"), PropertyOrder(200)]
        public string ZBRName
        {
            // This is the first property in the second category, so its orders run from 200 to
            // 215.
            get { return mZBRName; }
            set { mZBRName = value; }
        }

        [Description("招标单位地址"), DisplayName("招标单位地址")]
        [Category("2、招标人信息"), PropertyOrder(205)]
        public string ZBRAddress
        {
            get { return mZBRAddress; }
            set { mZBRAddress = value; }
        }

        [Description("招标联系人"), DisplayName("招标联系人")]
        [Category("2、招标人信息"), PropertyOrder(210)]
        public string ZBRContact
        {
            get { return mZBRContact; }
            set { mZBRContact = value; }
        }

        [Description("招标联系电话"), DisplayName("招标联系电话")]
        [Category("2、招标人信息"), PropertyOrder(215)]
        public string ZBRPhone
        {
            get { return mZBRPhone; }
            set { mZBRPhone = value; }
        }

        [Description("招标代理人"), DisplayName("招标代理人")]
        [Category("3、招标代理机构信息"), PropertyOrder(300)]
        public string ZBDLName
        {
            get { return mZBDLName; }
            set { mZBDLName = value; }
        }

        [Description("招标代理单位地址"), DisplayName("招标代理单位地址")]
        [Category("3、招标代理机构信息"), PropertyOrder(305)]
        public string ZBDLAddress
        {
            get { return mZBDLAddress; }
            set { mZBDLAddress = value; }
        }

        [Description("招标代理联系人"), DisplayName("招标代理联系人")]
        [Category("3、招标代理机构信息"), PropertyOrder(310)]
        public string ZBDLContact
        {
            get { return mZBDLContact; }
            set { mZBDLContact = value; }
        }

        [Description("招标代理联系电话"), DisplayName("招标代理联系电话")]
        [Category("3、招标代理机构信息"), PropertyOrder(315)]
        public string ZBDLPhone
        {
            get { return mZBDLPhone; }
            set { mZBDLPhone = value; }
        }

        //使用下拉列表选择招标方式
        [Description("招标方式"), DisplayName("招标方式")]
        [TypeConverter(typeof(PropertyGridTenderWay_PY_SG))]
        [Category("4、招标方式"), PropertyOrder(400)]
        public int TenderWay
        {
            // The grid shows this value through the property-level converter, but the object
            // itself always stores a plain int. No check limits which int values are accepted.
            get { return mTenderWay; }
            set { mTenderWay = value; }
        }

        [Description("投资总额"), DisplayName("投资总额")]
        [Category("5、工程情况"), PropertyOrder(500)]
        public string TotalInvest
        {
            // The investment total is kept as free text rather than a number. No numeric format or
            // range is enforced, so any string, such as one that includes units, is stored
            // unchanged.
            get { return mTotalInvest; }
            set { mTotalInvest = value; }
        }

        [Description("资金来源"), DisplayName("资金来源")]
        [Category("5、工程情况"), PropertyOrder(505)]
        public string Sources
        {
            get { return mSources; }
            set { mSources = value; }
        }

        [Description("工程规模"), DisplayName("工程规模")]
        [Category("5、工程情况"), PropertyOrder(510)]
        public string ProjectSize
        {
            get { return mProjectSize; }
            set { mProjectSize = value; }
        }

        [Description("结构层数"), DisplayName("结构层数")]
        [Category("5、工程情况"), PropertyOrder(515)]
        public string FrameLayer
        {
            // The structure layer count is also stored as a string, so values like ranges or text
            // descriptions are accepted as entered.
            get { return mFrameLayer; }
            set { mFrameLayer = value; }
        }

        [Description("招标文件编制人注册资格"), DisplayName("招标文件编制人注册资格")]
        [Category("6、编制人信息"), PropertyOrder(600)]
        public string BZRRegister
        {
            // The last category holds the preparer's details, ordered from 600 to 615.
            get { return mBZRRegister; }
            set { mBZRRegister = value; }
        }

        [Description("招标文件编制人姓名"), DisplayName("招标文件编制人姓名")]
        [Category("6、编制人信息"), PropertyOrder(605)]
        public string BZRName
        {
            get { return mBZRName; }
            set { mBZRName = value; }
        }

        [Description("招标文件编制人上岗证书"), DisplayName("招标文件编制人上岗证书")]
        [Category("6、编制人信息"), PropertyOrder(610)]
        public string BZRCertificate
        {
            get { return mBZRCertificate; }
            set { mBZRCertificate = value; }
        }

        [Description("招标文件编制人职称"), DisplayName("招标文件编制人职称")]
        [Category("6、编制人信息"), PropertyOrder(615)]
        public string BZRHeadship
        {
            // This getter returns null if the preparer's title was never set.
            get { return mBZRHeadship; }
            set { mBZRHeadship = value; }
        }
        #endregion
    }
}
