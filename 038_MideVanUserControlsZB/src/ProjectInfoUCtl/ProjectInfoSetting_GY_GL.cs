/*
 * Carries the same project fields as a set of string properties for a property grid, each property
 * reading and writing one private field unchanged. Attributes give each property its category,
 * label, help text and PropertyOrder rank, and the class is routed through PropertySorter with
 * DealNumber as the default property. The engineering group is labelled "5、" rather than "4、", and
 * that is the only way its attribute text differs from the sibling settings class. Values are
 * independent, unvalidated, and null until set.
 */
using System.Xml.Serialization;
using System.ComponentModel;
using MideVan.Common;

namespace MideVan.UserControls.ZB.ProjectInfoUCtl
{
    /// <summary>
    /// 工业、公路项目信息类
    /// </summary>

    // 类型描述
    [TypeConverter(typeof(PropertySorter))]
    // 缺省属性
    [DefaultProperty("DealNumber")]
    public class ProjectInfoSetting_GY_GL
    {
        /// <summary>
        /// Every backing field starts null because none has an initializer. Values pass through
        /// without trimming or checks, so empty strings and null are stored alike.
        /// </summary>
        private string m_strDealNumber;
        private string m_strProjectName;
        private string m_strSectionNumber;
        private string m_strProjectAddress;
        private string m_strZBRName;
        private string m_strZBRAddress;
        private string m_strZBRContact;
        private string m_strZBRPhone;
        private string m_strZBDLName;
        private string m_strZBDLAddress;
        private string m_strZBDLContact;
        private string m_strZBDLPhone;



        /// <summary>
        /// These fields hold the group 5 values as raw text. An amount such as "98000.50" is never
        /// converted to a number here.
        /// </summary>
        private string m_strTotalInvest;
        private string m_strSources;
        private string m_strProjectSize;
        private string m_strFrameLayer;

        /// <summary>
        /// The body is empty, so a new object has all fields null until its properties are
        /// assigned.
        /// </summary>
        public ProjectInfoSetting_GY_GL()
        {
  
        }

        /// <summary>
        /// Here Description sits in the same attribute block as Category and DisplayName. Attribute
        /// placement does not change the result, and the help text is still "交易编号".
        /// </summary>
        [Category("1、项目基本情况"), Description("交易编号"), DisplayName("交易编号")]
        // 排列顺序
        [PropertyOrder(100)]
        public string DealNumber
        {
            // Assignment has no side effects: there is no change notification, no validation, and
            // no link to other properties.
            set
            {
                this.m_strDealNumber = value;
            }
            get
            {
                return this.m_strDealNumber;
            }
        }
        [Category("1、项目基本情况"), DisplayName("项目名称")]
        // 排列顺序
        [PropertyOrder(105)]
        [Description("项目名称")]
        public string ProjectName
        {
            set
            {
                this.m_strProjectName = value;
            }
            get
            {
                return this.m_strProjectName;
            }
        }
        [Category("1、项目基本情况"), Description("项目标段"), DisplayName("项目标段")]
        // 排列顺序
        [PropertyOrder(107)]
        public string SectionNumber
        {
            set
            {
                this.m_strSectionNumber = value;
            }
            get
            {
                return this.m_strSectionNumber;
            }
        }
        [Category("1、项目基本情况"), DisplayName("建设地点")]
        // 排列顺序
        [PropertyOrder(110)]
        [Description("建设地点")]
        public string ProjectAddress
        {
            set
            {
                this.m_strProjectAddress = value;
            }
            get
            {
                return this.m_strProjectAddress;
            }
        }

        /// <summary>
        /// Group 2 ranks run 200, 205, 210 and 215, placing ZBRName first and ZBRPhone last within
        /// "2、招标人信息".
        /// </summary>
        [Category("2、招标人信息"), DisplayName("招标人")]
        // 排列顺序
        [PropertyOrder(200)]
        [Description("招标人")]
        public string ZBRName
        {
            set
            {
                this.m_strZBRName = value;
            }
            get
            {
                return this.m_strZBRName;
            }
        }
        [Category("2、招标人信息"), Description("招标单位地址"), DisplayName("招标单位地址")]
        // 排列顺序
        [PropertyOrder(205)]
        public string ZBRAddress
        {
            set
            {
                this.m_strZBRAddress = value;
            }
            get
            {
                return this.m_strZBRAddress;
            }
        }
        [Category("2、招标人信息"), DisplayName("招标联系人")]
        // 排列顺序
        [PropertyOrder(210)]
        [Description("招标联系人")]
        public string ZBRContact
        {
            set
            {
                this.m_strZBRContact = value;
            }
            get
            {
                return this.m_strZBRContact;
            }
        }
        [Category("2、招标人信息"), DisplayName("招标联系电话")]
        // 排列顺序
        [PropertyOrder(215)]
        [Description("招标联系电话")]
        public string ZBRPhone
        {
            set
            {
                this.m_strZBRPhone = value;
            }
            get
            {
                return this.m_strZBRPhone;
            }
        }


        /// <summary>
        /// ReadOnly(false) keeps these four group 3 properties editable in the grid, the same as
        /// having no such attribute. Their ranks run 300 to 315.
        /// </summary>
        [Category("3、招标代理机构信息"), DisplayName("招标代理人")]
        // 排列顺序
        [PropertyOrder(300)]
        [Description("招标代理人")]
        [ReadOnly(false)]
        public string ZBDLName
        {
            set
            {
                this.m_strZBDLName = value;
            }
            get
            {
                return this.m_strZBDLName;
            }
        }
        [Category("3、招标代理机构信息"), Description("招标代理单位地址"), DisplayName("招标代理单位地址")]
        // 排列顺序
        [PropertyOrder(305)]
        [ReadOnly(false)]
        public string ZBDLAddress
        {
            set
            {
                this.m_strZBDLAddress = value;
            }
            get
            {
                return this.m_strZBDLAddress;
            }
        }
        [Category("3、招标代理机构信息"), Description("招标代理联系人"), DisplayName("招标代理联系人")]
        // 排列顺序
        [PropertyOrder(310)]
        [ReadOnly(false)]
        public string ZBDLContact
        {
            set
            {
                this.m_strZBDLContact = value;
            }
            get
            {
                return this.m_strZBDLContact;
            }
        }
        [Category("3、招标代理机构信息"), Description("招标代理联系电话"), DisplayName("招标代理联系电话")]
        // 排列顺序
        [PropertyOrder(315)]
        [ReadOnly(false)]
        public string ZBDLPhone
        {
            set
            {
                this.m_strZBDLPhone = value;
            }
            get
            {
                return this.m_strZBDLPhone;
            }
        }


        /// <summary>
        /// No property uses "4、". Under alphabetical category sorting this "5、" group still follows
        /// "3、招标代理机构信息", and its ranks of 500 to 515 also stay above group 3's 300 to 315.
        /// </summary>
        [Category("5、工程情况"), DisplayName("招标控制价（元）")]
        // 排列顺序
        [PropertyOrder(500)]
        [Description("招标控制价（元）")]
        public string TotalInvest
        {
            // The label states yuan, but nothing parses the text, so "12万" and "120000" are both
            // kept verbatim.
            set
            {
                this.m_strTotalInvest = value;
            }
            get
            {
                return this.m_strTotalInvest;
            }
        }
        [Category("5、工程情况"), Description("资金来源"), DisplayName("资金来源")]
        // 排列顺序
        [PropertyOrder(505)]
        public string Sources
        {
            set
            {
                this.m_strSources = value;
            }
            get
            {
                return this.m_strSources;
            }
        }
        [Category("5、工程情况"), DisplayName("工程规模")]
        // 排列顺序
        [PropertyOrder(510)]
        [Description("工程规模")]
        public string ProjectSize
        {
            set
            {
                this.m_strProjectSize = value;
            }
            get
            {
                return this.m_strProjectSize;
            }
        }
        /// <summary>
        /// FrameLayer is last, with the highest rank of 515. An added property meant to appear
        /// after it needs a rank above 515 and the same "5、工程情况" category.
        /// </summary>
        [Category("5、工程情况"), Description("结构层数"), DisplayName("结构层数")]
        // 排列顺序
        [PropertyOrder(515)]
        public string FrameLayer
        {
            set
            {
                this.m_strFrameLayer = value;
            }
            get
            {
                return this.m_strFrameLayer;
            }
        }
    }
}
