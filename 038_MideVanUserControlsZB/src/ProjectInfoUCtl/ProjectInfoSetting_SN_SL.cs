/*
 * Holds the project details for a tender as plain text properties, laid out for a property-grid
 * style editor. Each property only reads or writes its own private field, with no validation and
 * no change notification. The System.ComponentModel attributes give each property a display name,
 * a description and one of four numbered categories. PropertyOrder numbers rise through each
 * category, and the class as a whole is handed to the PropertySorter type converter.
 */
using System.ComponentModel;
using MideVan.Common;
namespace MideVan.UserControls.ZB.ProjectInfoUCtl
{
    /// <summary>
    /// DefaultProperty names DealNumber, so a PropertyGrid showing this object selects that row
    /// first. The string must match the property name exactly, or no default is found.
    /// </summary>
    [DefaultProperty("DealNumber")]
    [TypeConverterAttribute(typeof(PropertySorter))]
    public class ProjectInfoSetting_SN_SL
    {
        /// <summary>
        /// Every backing field is a string left at null until set. An unfilled value therefore
        /// reads back as null, not as an empty string.
        /// </summary>
        string dealNumber;
        string projectName;
        string sectionNumber;
        string projectAddress;

        string zbrName;
        string zbrAddress;
        string zbrContact;
        string zbrPhone;

        string zbdlName;
        string zbdlAddress;
        string zbdlContact;
        string zbdlPhone;

        string totalInvest;
        string sources;
        string projectSize;

        /// <summary>
        /// The PropertyOrder values start at 100 for category 1, 200 for category 2, 300 for
        /// category 3 and 500 for category 4. The gaps, such as 105 to 107 to 110, leave room to
        /// add a property between two others without renumbering the rest.
        /// </summary>
        [PropertyOrder(100)]
        [DisplayName("交易编号")]
        [Description("交易编号")]
        [Category("1、项目基本情况")]
        public string DealNumber
        {
            get { return dealNumber; }
            set { dealNumber = value; }
        }

        [PropertyOrder(105)]
        [DisplayName("项目名称")]
        [Description("项目名称")]
        [Category("1、项目基本情况")]
        public string ProjectName
        {
            get { return projectName; }
            set { projectName = value; }
        }

        [PropertyOrder(107)]
        [DisplayName("项目标段")]
        [Description("项目标段")]
        [Category("1、项目基本情况")]
        public string SectionNumber
        {
            get { return sectionNumber; }
            set { sectionNumber = value; }
        }

        [PropertyOrder(110)]
        [DisplayName("建设地点")]
        [Description("建设地点")]
        [Category("1、项目基本情况")]
        public string ProjectAddress
        {
            get { return projectAddress; }
            set { projectAddress = value; }
        }


        /// <summary>
        /// Categories carry the prefixes 1 to 4. A PropertyGrid sorts category headers by their
        /// text, so the prefixes keep the groups in this order.
        /// </summary>
        [PropertyOrder(200)]
        [DisplayName("招标人")]
        [Description("招标人")]
        [Category("2、招标人信息")]
        public string ZBRName
        {
            get { return zbrName; }
            set { zbrName = value; }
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


        /// <summary>
        /// This group repeats the layout of the group above, with the offsets 0, 5, 10 and 15 added
        /// to its own base number.
        /// </summary>
        [PropertyOrder(300)]
        [DisplayName("招标代理人")]
        [Description("招标代理人")]
        [Category("3、招标代理机构信息")]
        public string ZBDLName
        {
            get { return zbdlName; }
            set { zbdlName = value; }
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
        /// The value is kept as free text even though the label names an amount in yuan. No parsing
        /// or range check happens here, so callers must convert and validate it themselves.
        /// </summary>
        [PropertyOrder(500)]
        [DisplayName("招标控制价（元）")]
        [Description("招标控制价（元）")]
        [Category("4、工程情况")]
        public string TotalInvest
        {
            get { return totalInvest; }
            set { totalInvest = value; }
        }

        [PropertyOrder(505)]
        [DisplayName("资金来源")]
        [Description("资金来源")]
        [Category("4、工程情况")]
        public string Sources
        {
            get { return sources; }
            set { sources = value; }
        }

        [PropertyOrder(510)]
        [DisplayName("工程规模")]
        [Description("工程规模")]
        [Category("4、工程情况")]
        public string ProjectSize
        {
            get { return projectSize; }
            set { projectSize = value; }
        }

    }
}
