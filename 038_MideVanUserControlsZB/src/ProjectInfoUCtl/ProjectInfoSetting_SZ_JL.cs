/*
 * Holds the project details for a tender as plain string properties, set out for a property-grid
 * editor. The layout matches ProjectInfoSetting_SN_SL, but this class has no deal number, adds
 * legal-representative names for the tendering party and its agent, and adds a fourth group about
 * the person who prepared the document. The classes share no base type, so a field added to one is
 * not added to the other. Each property only stores or returns its field, with no validation or
 * change notification.
 */
using System.ComponentModel;
using MideVan.Common;
namespace MideVan.UserControls.ZB.ProjectInfoUCtl
{
    /// <summary>
    /// ProjectName is the default here because this class has no DealNumber. The string must stay
    /// equal to the property's actual name.
    /// </summary>
    [DefaultProperty("ProjectName")]
    [TypeConverterAttribute(typeof(PropertySorter))]
    public class ProjectInfoSetting_SZ_JL
    {
        /// <summary>
        /// All fields start as null and stay null until their setter runs. Readers of this object
        /// must handle null for any property the user left blank.
        /// </summary>
        string projectName;
        string sectionNumber;
        string projectAddress;

        /// <summary>
        /// zbrFRName sits between the name and the address, matching the PropertyOrder 203 it is
        /// given below.
        /// </summary>
        string zbrName;
        string zbrFRName;
        string zbrAddress;
        string zbrContact;
        string zbrPhone;

        string zbdlName;
        string zbdlFRName;
        string zbdlAddress;
        string zbdlContact;
        string zbdlPhone;

        string bzrName;
        string bzrHeadship;
        string bzrRegister;
        string bzrCertificate;

        [PropertyOrder(100)]
        [DisplayName("工程名称")]
        [Description("工程名称")]
        [Category("1、项目基本情况")]
        public string ProjectName
        {
            get { return projectName; }
            set { projectName = value; }
        }

        [PropertyOrder(105)]
        [DisplayName("标段编号")]
        [Description("标段编号")]
        [Category("1、项目基本情况")]
        public string SectionNumber
        {
            get { return sectionNumber; }
            set { sectionNumber = value; }
        }

        [PropertyOrder(110)]
        [DisplayName("工程地点")]
        [Description("工程地点")]
        [Category("1、项目基本情况")]
        public string ProjectAddress
        {
            get { return projectAddress; }
            set { projectAddress = value; }
        }

        [PropertyOrder(200)]
        [DisplayName("招标人")]
        [Description("招标人")]
        [Category("2、招标人信息")]
        public string ZBRName
        {
            get { return zbrName; }
            set { zbrName = value; }
        }

        /// <summary>
        /// The public property is named ZBFRName but stores into zbrFRName. Renaming one without
        /// the other would break the pairing, and would also change the name that callers and
        /// reflection-based tools see.
        /// </summary>
        [PropertyOrder(203)]
        [DisplayName("招标法人")]
        [Description("招标法人")]
        [Category("2、招标人信息")]
        public string ZBFRName
        {
            get { return zbrFRName; }
            set { zbrFRName = value; }
        }

        [PropertyOrder(205)]
        [DisplayName("招标单位地址")]
        [Description("招标单位地址")]
        [Category("2、招标人信息")]
        public string ZBRAddress
        {
            get { return zbrAddress; }
            set { zbrAddress = value; }
        }

        [PropertyOrder(210)]
        [DisplayName("招标联系人")]
        [Description("招标联系人")]
        [Category("2、招标人信息")]
        public string ZBRContact
        {
            get { return zbrContact; }
            set { zbrContact = value; }
        }

        [PropertyOrder(215)]
        [DisplayName("招标联系电话")]
        [Description("招标联系电话")]
        [Category("2、招标人信息")]
        public string ZBRPhone
        {
            get { return zbrPhone; }
            set { zbrPhone = value; }
        }

        [PropertyOrder(300)]
        [DisplayName("招标代理人")]
        [Description("招标代理人")]
        [Category("3、招标代理机构信息")]
        public string ZBDLName
        {
            get { return zbdlName; }
            set { zbdlName = value; }
        }

        /// <summary>
        /// Order 303 places this row directly after the agent name (300) and before the address
        /// (305). The agent group follows the same offsets as the tendering-party group above.
        /// </summary>
        [PropertyOrder(303)]
        [DisplayName("招标代理法人")]
        [Description("招标代理法人")]
        [Category("3、招标代理机构信息")]
        public string ZBDLFRName
        {
            get { return zbdlFRName; }
            set { zbdlFRName = value; }
        }
        [PropertyOrder(305)]
        [DisplayName("招标代理单位地址")]
        [Description("招标代理单位地址")]
        [Category("3、招标代理机构信息")]
        public string ZBDLAddress
        {
            get { return zbdlAddress; }
            set { zbdlAddress = value; }
        }

        [PropertyOrder(310)]
        [DisplayName("招标代理联系人")]
        [Description("招标代理联系人")]
        [Category("3、招标代理机构信息")]
        public string ZBDLContact
        {
            get { return zbdlContact; }
            set { zbdlContact = value; }
        }

        [PropertyOrder(315)]
        [DisplayName("招标代理联系电话")]
        [Description("招标代理联系电话")]
        [Category("3、招标代理机构信息")]
        public string ZBDLPhone
        {
            get { return zbdlPhone; }
            set { zbdlPhone = value; }
        }

        /// <summary>
        /// The fourth category starts at 400, after the agent block that ends at 315. Its rows step
        /// by 5 from 400 to 415.
        /// </summary>
        [PropertyOrder(400)]
        [DisplayName("招标文件编制人姓名")]
        [Description("招标文件编制人姓名")]
        [Category("4、编制人信息")]
        public string BZRName
        {
            get { return bzrName; }
            set { bzrName = value; }
        }

        [PropertyOrder(405)]
        [DisplayName("招标文件编制人职称")]
        [Description("招标文件编制人职称")]
        [Category("4、编制人信息")]
        public string BZRHeadship
        {
            get { return bzrHeadship; }
            set { bzrHeadship = value; }
        }

        [PropertyOrder(410)]
        [DisplayName("招标文件编制人注册资格")]
        [Description("招标文件编制人注册资格")]
        [Category("4、编制人信息")]
        public string BZRRegister
        {
            get { return bzrRegister; }
            set { bzrRegister = value; }
        }

        /// <summary>
        /// The certificate is stored as free text, like every other value in the class, so its
        /// format is not checked.
        /// </summary>
        [PropertyOrder(415)]
        [DisplayName("招标文件编制人上岗证书")]
        [Description("招标文件编制人上岗证书")]
        [Category("4、编制人信息")]
        public string BZRCertificate
        {
            get { return bzrCertificate; }
            set { bzrCertificate = value; }
        }

    }
}
