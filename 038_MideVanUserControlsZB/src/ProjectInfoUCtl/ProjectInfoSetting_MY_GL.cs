/*
 * Holds project and party details for a PropertyGrid to edit, as string properties that each read
 * and write a private m_ field with no checks or side effects. Standard ComponentModel attributes
 * shape the grid: Category sorts the properties under three numbered headings, DisplayName and
 * Description give the Chinese text shown, and DefaultProperty picks ProjectName as the property
 * selected first. The four ZBDL properties carry ReadOnly(true), so the grid shows them greyed and
 * refuses edits, while code can still assign them through their public setters.
 */
using System;
using System.Drawing.Design;
using System.ComponentModel;
using System.Xml.Serialization;
using MideVan.Common;
using System.Drawing.Printing;

namespace MideVan.UserControls.ZB.ProjectInfoUCtl
{
    /// <summary>
    /// 项目信息设置
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(MideVan.Common.PropertySorter))]
    [DefaultProperty("ProjectName")]
    public class ProjectInfoSetting_MY_GL
    {
        #region 属性

        #region 1、项目基本情况

        /// <summary>
        /// Each string field starts as null until something assigns it, so code reading these
        /// properties must cope with null as well as empty text. [Serializable] makes the runtime's
        /// field-based serializers store the m_ field names, so renaming one changes the stored
        /// form.
        /// </summary>
        private string m_ProjectName;
        /// <summary>
        /// PropertyOrder values follow the category number in their hundreds digit: 1xx for heading
        /// 1, 2xx for heading 2, 3xx for heading 3. The gaps, such as 105 to 107 or 200 to 205,
        /// leave room to add a property in between without renumbering.
        /// </summary>
        [Category("1、项目基本情况"), PropertyOrder(105), DisplayName("项目名称"), Description("项目名称")]
        public string ProjectName
        {
            get { return m_ProjectName; }
            set { m_ProjectName = value; }
        }
        private string m_SectionNumber;
        [Category("1、项目基本情况"), PropertyOrder(107), DisplayName("标段"), Description("标段")]
        public string SectionNumber
        {
            get { return m_SectionNumber; }
            set { m_SectionNumber = value; }
        }


        #endregion

        #region 2、招标人信息

        private string m_ZBRName;
        [Category("2、招标人信息"), PropertyOrder(200), DisplayName("招标人"), Description("招标人")]
        public string ZBRName
        {
            get { return m_ZBRName; }
            set { m_ZBRName = value; }
        }

        private string m_ZBRAddress;
        [Category("2、招标人信息"), PropertyOrder(205), DisplayName("招标单位地址"), Description("招标单位地址")]
        public string ZBRAddress
        {
            get { return m_ZBRAddress; }
            set { m_ZBRAddress = value; }
        }

        private string m_ZBRContact;
        [Category("2、招标人信息"), PropertyOrder(210), DisplayName("招标联系人"), Description("招标联系人")]
        public string ZBRContact
        {
            get { return m_ZBRContact; }
            set { m_ZBRContact = value; }
        }

        private string m_ZBRPhone;
        [Category("2、招标人信息"), PropertyOrder(215), DisplayName("招标联系电话"), Description("招标联系电话")]
        public string ZBRPhone
        {
            get { return m_ZBRPhone; }
            set { m_ZBRPhone = value; }
        }
        #endregion

        #region 3、招标代理机构信息

        private string m_ZBDLName;
        [Category("3、招标代理机构信息"), PropertyOrder(300), DisplayName("招标代理人"), Description("招标代理人")]
        [ReadOnly(true)]
        public string ZBDLName
        {
            get { return m_ZBDLName; }
            set { m_ZBDLName = value; }
        }

        private string m_ZBDLAddress;
        [Category("3、招标代理机构信息"), PropertyOrder(305), DisplayName("招标代理单位地址"), Description("招标代理单位地址")]
        [ReadOnly(true)]
        public string ZBDLAddress
        {
            get { return m_ZBDLAddress; }
            set { m_ZBDLAddress = value; }
        }

        private string m_ZBDLContact;
        [Category("3、招标代理机构信息"), PropertyOrder(310), DisplayName("招标代理联系人"), Description("招标代理联系人")]
        [ReadOnly(true)]
        public string ZBDLContact
        {
            get { return m_ZBDLContact; }
            set { m_ZBDLContact = value; }
        }

        private string m_ZBDLPhone;
        [Category("3、招标代理机构信息"), PropertyOrder(315), DisplayName("招标代理联系电话"), Description("招标代理联系电话")]
        [ReadOnly(true)]
        public string ZBDLPhone
        {
            get { return m_ZBDLPhone; }
            set { m_ZBDLPhone = value; }
        }

        #endregion

        #endregion
    }
}
