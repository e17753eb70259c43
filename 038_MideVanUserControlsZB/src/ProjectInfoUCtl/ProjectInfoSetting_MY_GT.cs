/*
 * Holds the tender document's project, tenderer and agency details as plain string properties for
 * display in a property grid. Every backing field starts as an empty string, so a fresh instance
 * returns "" rather than null for each property until something assigns null. The PropertyOrder
 * values are grouped by hundreds per category: 1xx for the project, 2xx for the tenderer and 3xx
 * for the agency. The category names carry numeric prefixes so that a categorized grid, which
 * sorts categories by name, lists them as 1, 2, 3.
 */
using System;
using System.ComponentModel;
using MideVan.Common;

namespace MideVan.UserControls.ZB.ProjectInfoUCtl
{
    /// <summary>
    /// 招标文件 项目信息类
    /// </summary>
    [
    Serializable(),
    TypeConverter(typeof(PropertySorter)),
    DefaultProperty("ProjectName")
    ]
    public class ProjectInfoSetting_MY_GT
    {
        #region 招标人项目信息

        private string _projectName = "";
        private string _ProjectCode = "";
        private string _ZBRName = "";
        private string _ZBRAddress = "";
        private string _ZBRContact = "";
        private string _ZBRPhone = "";

        /// <summary>
        /// 构造
        /// </summary>
        public ProjectInfoSetting_MY_GT()
        {
        }

        /// <summary>
        /// Order 105 puts the project name before the section number at 107 within the first
        /// category.
        /// </summary>
        [DisplayName("项目名称")]
        [PropertyOrderAttribute(105)]
        [Category("1、项目基本情况"), Description("项目名称")]
        public string ProjectName
        {
            get { return _projectName; }
            set { _projectName = value; }
        }

        /// <summary>
        /// The section number is stored in the field _ProjectCode, and no other property reads or
        /// writes that field.
        /// </summary>
        [DisplayName("标段")]
        [PropertyOrderAttribute(107)]
        [Category("1、项目基本情况"), Description("标段")]
        public string SectionNumber
        {
            get { return _ProjectCode; }
            set { _ProjectCode = value; }
        }

        [PropertyOrderAttribute(200)]
        [Category("2、招标人信息"), Description("招标人")]
        [DisplayName("招标人")]
        public string ZBRName
        {
            get { return _ZBRName; }
            set { _ZBRName = value; }
        }

        [PropertyOrderAttribute(205)]
        [Category("2、招标人信息"), Description("招标单位地址")]
        [DisplayName("招标单位地址")]
        public string ZBRAddress
        {
            get { return _ZBRAddress; }
            set { _ZBRAddress = value; }
        }

        [PropertyOrderAttribute(210)]
        [Category("2、招标人信息"), Description("招标联系人")]
        [DisplayName("招标联系人")]
        public string ZBRContact
        {
            get { return _ZBRContact; }
            set { _ZBRContact = value; }
        }

        [PropertyOrderAttribute(215)]
        [Category("2、招标人信息"), Description("招标联系电话")]
        [DisplayName("招标联系电话")]
        public string ZBRPhone
        {
            get { return _ZBRPhone; }
            set { _ZBRPhone = value; }
        }

        /// <summary>
        /// The four agency properties are marked ReadOnly, so a property grid shows them without
        /// letting the user edit them. Code can still assign them through the public setters.
        /// </summary>
        private string _ZBDLName = "";

        [PropertyOrderAttribute(300)]
        [Category("3、招标代理机构信息"), Description("招标代理人")]
        [DisplayName("招标代理人")]
        [ReadOnly(true)]
        public string ZBDLName
        {
            get { return _ZBDLName; }
            set { _ZBDLName = value; }
        }

        private string _ZBDLAddress = "";

        [PropertyOrderAttribute(305)]
        [Category("3、招标代理机构信息"), Description("招标代理单位地址")]
        [DisplayName("招标代理单位地址")]
        [ReadOnly(true)]
        public string ZBDLAddress
        {
            get { return _ZBDLAddress; }
            set { _ZBDLAddress = value; }
        }

        private string _ZBDLContact = "";

        [PropertyOrderAttribute(310)]
        [Category("3、招标代理机构信息"), Description("招标代理联系人")]
        [DisplayName("招标代理联系人")]
        [ReadOnly(true)]
        public string ZBDLContact
        {
            get { return _ZBDLContact; }
            set { _ZBDLContact = value; }
        }

        /// <summary>
        /// ZBDLPhone reads and writes _ZBRDLPhone, which is the agency group's only phone field.
        /// </summary>
        private string _ZBRDLPhone = "";
        [PropertyOrderAttribute(315)]
        [Category("3、招标代理机构信息"), Description("招标代理联系电话")]
        [DisplayName("招标代理联系电话")]
        [ReadOnly(true)]
        public string ZBDLPhone
        {
            get { return _ZBRDLPhone; }
            set { _ZBRDLPhone = value; }
        }
        #endregion
    }
}
