//##功  能： 制标，定义动态属性-人工标底新建

using System.ComponentModel;
using System.Windows.Forms.Design;
using System.Windows.Forms;
using MideVan.Common;

namespace MideVan.UserControls.ZB.ProjectInfoUCtl
{
    #region  招标人定义施工普通项目动态属性结构
    /// <summary>
    /// The type converter on the class is what a PropertyGrid asks for its property list, so the
    /// order and grouping users see pass through PropertySorter together with the
    /// PropertyOrderAttribute values below. DefaultProperty makes ProjectName the entry a grid
    /// selects first.
    /// </summary>
    [TypeConverterAttribute(typeof(PropertySorter))]
    [DefaultPropertyAttribute("ProjectName")]
    public class ProjectInfoSetting_DY_SG
    {
        /// <summary>
        /// Every backing field starts as null, so a grid shows each value blank until a caller or
        /// the user sets it.
        /// </summary>
        public ProjectInfoSetting_DY_SG() { }

        /// <summary>
        /// The fields hold text exactly as entered. No setter trims, validates or raises a change
        /// notification, so empty strings and nulls pass through unchanged.
        /// </summary>
        private string projectName; private string sectionNumber; private string projectAddress; private string zbrName;
        private string zbrAddress; private string zbrContact; private string zbrPhone; private string zbdlName;
        private string zbdlAddress; private string zbdlContact; private string zbdlPhone; private string totalInvest;
        private string sources; private string projectSize;

        /// <summary>
        /// Category names start with a number so that the alphabetical category sort of a grid
        /// keeps them in numbered order. Order values step by 5 within a category and stay inside
        /// that category's hundred. For example, category 2 uses 200, 205, 210 and 215, which
        /// leaves room to insert a property without renumbering the rest.
        /// </summary>
        [CategoryAttribute("1、项目基本情况")]
        [PropertyOrderAttribute(105), DisplayName("项目名称"), DescriptionAttribute("项目名称")]
        public string ProjectName { get { return projectName; } set { projectName = value; } }

        [CategoryAttribute("1、项目基本情况")]
        [PropertyOrderAttribute(107), DisplayName("项目标段"), DescriptionAttribute("项目标段")]
        public string SectionNumber { get { return sectionNumber; } set { sectionNumber = value; } }

        [CategoryAttribute("1、项目基本情况")]
        [PropertyOrderAttribute(110), DisplayName("建设地点"), DescriptionAttribute("建设地点")]
        public string ProjectAddress { get { return projectAddress; } set { projectAddress = value; } }

        [CategoryAttribute("2、招标人信息")]
        [PropertyOrderAttribute(200), DisplayName("招标人"), DescriptionAttribute("招标人")]
        public string ZBRName { get { return zbrName; } set { zbrName = value; } }

        [CategoryAttribute("2、招标人信息")]
        [PropertyOrderAttribute(205), DisplayName("招标单位地址"), DescriptionAttribute("招标单位地址")]
        public string ZBRAddress { get { return zbrAddress; } set { zbrAddress = value; } }

        [CategoryAttribute("2、招标人信息")]
        [PropertyOrderAttribute(210), DisplayName("招标联系人"), DescriptionAttribute("招标联系人")]
        public string ZBRContact { get { return zbrContact; } set { zbrContact = value; } }

        [CategoryAttribute("2、招标人信息")]
        [PropertyOrderAttribute(215), DisplayName("招标联系电话"), DescriptionAttribute("招标联系电话")]
        public string ZBRPhone { get { return zbrPhone; } set { zbrPhone = value; } }

        [CategoryAttribute("3、招标代理机构信息")]
        [PropertyOrderAttribute(300), DisplayName("招标代理人"), DescriptionAttribute("招标代理人")]
        public string ZBDLName { get { return zbdlName; } set { zbdlName = value; } }

        [CategoryAttribute("3、招标代理机构信息")]
        [PropertyOrderAttribute(305), DisplayName("招标代理单位地址"), DescriptionAttribute("招标代理单位地址")]
        public string ZBDLAddress { get { return zbdlAddress; } set { zbdlAddress = value; } }

        [CategoryAttribute("3、招标代理机构信息")]
        [PropertyOrderAttribute(310), DisplayName("招标代理联系人"), DescriptionAttribute("招标代理联系人")]
        public string ZBDLContact { get { return zbdlContact; } set { zbdlContact = value; } }

        [CategoryAttribute("3、招标代理机构信息")]
        [PropertyOrderAttribute(315), DisplayName("招标代理联系电话"), DescriptionAttribute("招标代理联系电话")]
        public string ZBDLPhone { get { return zbdlPhone; } set { zbdlPhone = value; } }

        /// <summary>
        /// The display name calls this the maximum bid price in yuan, but the value is stored as a
        /// string. Text such as "1,000,000" or any non-numeric entry is kept unchanged, so a caller
        /// doing arithmetic must parse it and handle failure.
        /// </summary>
        [CategoryAttribute("5、工程情况")]
        [PropertyOrderAttribute(500), DisplayName("投标最高限价（元）"), DescriptionAttribute("投标最高限价（元）")]
        public string TotalInvest { get { return totalInvest; } set { totalInvest = value; } }

        [CategoryAttribute("5、工程情况")]
        [PropertyOrderAttribute(505), DisplayName("资金来源"), DescriptionAttribute("资金来源")]
        public string Sources { get { return sources; } set { sources = value; } }

        [CategoryAttribute("5、工程情况")]
        [PropertyOrderAttribute(510), DisplayName("工程规模"), DescriptionAttribute("工程规模")]
        public string ProjectSize { get { return projectSize; } set { projectSize = value; } }
    }
    #endregion
}
