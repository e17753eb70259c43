/*
 * Holds project and party details for a PropertyGrid, with the same categories and pass-through
 * properties as the MY_GL and MY_SG settings but with three differences. Heading 1 gains
 * ProjectNumber (order 100), which is also the DefaultProperty, and ProjectAddress (order 110),
 * and the section property is shown as 项目标段. The four ZBDL properties have no ReadOnly attribute,
 * so the grid lets the user edit them. TenderWay is again an int under heading 4, displayed
 * through PropertyGridTenderWay_RZ_JL.
 */
using System;
using System.Drawing.Design;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Drawing.Printing;
using MideVan.Common;

namespace MideVan.UserControls.ZB.ProjectInfoUCtl
{
    /// <summary>
    /// 项目信息设置
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(MideVan.Common.PropertySorter))]
    [DefaultProperty("ProjectNumber")]
    public class ProjectInfoSetting_RZ_JL
    {
        #region 属性


        #region 1、项目基本情况

        /// <summary>
        /// DefaultProperty names this property by the string "ProjectNumber", which the compiler
        /// does not check, so renaming the property requires changing that string too.
        /// </summary>
        private string m_ProjectNumber;
        [Category("1、项目基本情况"), PropertyOrder(100), DisplayName("项目编号"), Description("项目编号")]
        public string ProjectNumber
        {
            get { return m_ProjectNumber; }
            set { m_ProjectNumber = value; }
        }


        private string m_ProjectName;
        [Category("1、项目基本情况"), PropertyOrder(105), DisplayName("项目名称"), Description("项目名称")]
        public string ProjectName
        {
            get { return m_ProjectName; }
            set { m_ProjectName = value; }
        }
        private string m_SectionNumber;
        [Category("1、项目基本情况"), PropertyOrder(107), DisplayName("项目标段"), Description("项目标段")]
        public string SectionNumber
        {
            get { return m_SectionNumber; }
            set { m_SectionNumber = value; }
        }

        /// <summary>
        /// Order 110 puts the construction location last under heading 1, after SectionNumber at
        /// 107.
        /// </summary>
        private string m_ProjectAddress;
        [Category("1、项目基本情况"), PropertyOrder(110), DisplayName("建设地点"), Description("建设地点")]
        public string ProjectAddress
        {
            get { return m_ProjectAddress; }
            set { m_ProjectAddress = value; }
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

        /// <summary>
        /// Unlike the other two settings classes, the ZBDL properties here carry no ReadOnly
        /// attribute, so all four can be edited in the grid.
        /// </summary>
        private string m_ZBDLName;
        [Category("3、招标代理机构信息"), PropertyOrder(300), DisplayName("招标代理人"), Description("招标代理人")]
        public string ZBDLName
        {
            get { return m_ZBDLName; }
            set { m_ZBDLName = value; }
        }

        private string m_ZBDLAddress;
        [Category("3、招标代理机构信息"), PropertyOrder(305), DisplayName("招标代理单位地址"), Description("招标代理单位地址")]
        public string ZBDLAddress
        {
            get { return m_ZBDLAddress; }
            set { m_ZBDLAddress = value; }
        }

        private string m_ZBDLContact;
        [Category("3、招标代理机构信息"), PropertyOrder(310), DisplayName("招标代理联系人"), Description("招标代理联系人")]
        public string ZBDLContact
        {
            get { return m_ZBDLContact; }
            set { m_ZBDLContact = value; }
        }

        private string m_ZBDLPhone;
        [Category("3、招标代理机构信息"), PropertyOrder(315), DisplayName("招标代理联系电话"), Description("招标代理联系电话")]
        public string ZBDLPhone
        {
            get { return m_ZBDLPhone; }
            set { m_ZBDLPhone = value; }
        }

        #endregion

        #region 4、招标方式

        /// <summary>
        /// An unset TenderWay reads 0, and any int can be stored since the setter does no checking.
        /// </summary>
        private int m_TenderWay;
        [Category("4、招标方式"), PropertyOrder(400), DisplayName("招标方式"), Description("招标方式")]
        [ReadOnly(false)]
        [TypeConverter(typeof(PropertyGridTenderWay_RZ_JL))]
        public int TenderWay
        {
            get { return m_TenderWay; }
            set { m_TenderWay = value; }
        }


        #endregion

        #endregion
    }
}
