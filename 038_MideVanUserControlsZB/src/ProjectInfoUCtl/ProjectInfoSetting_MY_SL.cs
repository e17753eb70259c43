/*
 * Stores a project's name and section plus two contact blocks, one in category 2 and one in
 * category 3, as ten string properties that a property grid arranges by category and
 * PropertyOrder. The four category-3 properties carry ReadOnly(true), so the grid shows them
 * without allowing edits, while their public setters still let code fill them in. Those values
 * therefore have to be assigned from code before the object is shown, or they stay empty.
 */
using System;
using System.ComponentModel;
using MideVan.Common;

namespace MideVan.UserControls.ZB.ProjectInfoUCtl
{
    /// <summary>
    /// Serializable lets formatter-based serialization copy this object; all ten fields are
    /// strings, so none of them blocks it.
    /// </summary>
    [Serializable()]
    [DefaultProperty("ProjectName")]
    [TypeConverter(typeof(PropertySorter))]
    public class ProjectInfoSetting_MY_SL
    {
        /// <summary>
        /// Every field stays null until its setter runs; there is no constructor or default value.
        /// </summary>
        private string projectName;
        private string sectionNumber;
        private string zbrName;
        private string zbrAddress;
        private string zbrContact;
        private string zbrPhone;
        private string zbdlName;
        private string zbdlAddress;
        private string zbdlContact;
        private string zbdlPhone;

        [DisplayName("项目名称"),
        Category("1、项目基本情况"),
        PropertyOrder(105),
        Description("项目名称")]
        public string ProjectName
        {
            get { return projectName; }
            set { projectName = value; }
        }

        [DisplayName("标段"),
        Category("1、项目基本情况"),
        PropertyOrder(107),
        Description("标段")]
        public string SectionNumber
        {
            get { return sectionNumber; }
            set { sectionNumber = value; }
        }

        [DisplayName("招标人"),
        Category("2、招标人信息"),
        PropertyOrder(200),
        Description("招标人")]
        public string ZBRName
        {
            get { return zbrName; }
            set { zbrName = value; }
        }

        [DisplayName("招标单位地址"),
        Category("2、招标人信息"),
        PropertyOrder(205),
        Description("招标单位地址")]
        public string ZBRAddress
        {
            get { return zbrAddress; }
            set { zbrAddress = value; }
        }

        /// <summary>
        /// Order 210 puts this contact entry between the address at 205 and the phone at 215.
        /// </summary>
        [DisplayName("招标联系人"),
        Category("2、招标人信息"),
        PropertyOrder(210),
        Description("招标联系人")]
        public string ZBRContact
        {
            get { return zbrContact; }
            set { zbrContact = value; }
        }

        [DisplayName("招标联系电话"),
        Category("2、招标人信息"),
        PropertyOrder(215),
        Description("招标联系电话")]
        public string ZBRPhone
        {
            get { return zbrPhone; }
            set { zbrPhone = value; }
        }

        /// <summary>
        /// ReadOnly(true) only limits editing in the grid; assigning ZBDLName from code still goes
        /// straight to the field.
        /// </summary>
        [DisplayName("招标代理人"),
        Category("3、招标代理机构信息"),
        PropertyOrder(300),
        Description("招标代理人"),
        ReadOnly(true)]
        public string ZBDLName
        {
            get { return zbdlName; }
            set { zbdlName = value; }
        }

        [DisplayName("招标代理单位地址"),
        Category("3、招标代理机构信息"),
        PropertyOrder(305),
        Description("招标代理单位地址"),
        ReadOnly(true)]
        public string ZBDLAddress
        {
            get { return zbdlAddress; }
            set { zbdlAddress = value; }
        }

        [DisplayName("招标代理联系人"),
        Category("3、招标代理机构信息"),
        PropertyOrder(310),
        Description("招标代理联系人"),
        ReadOnly(true)]
        public string ZBDLContact
        {
            get { return zbdlContact; }
            set { zbdlContact = value; }
        }

        [DisplayName("招标代理联系电话"),
        Category("3、招标代理机构信息"),
        PropertyOrder(315),
        Description("招标代理联系电话"),
        ReadOnly(true)]
        public string ZBDLPhone
        {
            get { return zbdlPhone; }
            set { zbdlPhone = value; }
        }
    }
}
