/*
 * Carries the same project and party properties as ProjectInfoSetting_MY_GL, with the same
 * categories, orders and ReadOnly(true) on the four ZBDL properties. It adds a fourth category
 * holding TenderWay, an int whose grid text comes from the PropertyGridTenderWay_MY_SG converter
 * instead of the raw number. As before, every property is a plain pass-through to its m_ field,
 * and DefaultProperty selects ProjectName when the grid opens.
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
    public class ProjectInfoSetting_MY_SG
    {
        #region 属性

        #region 1、项目基本情况

        private string m_ProjectName;
        [Category("1、项目基本情况"), PropertyOrder(105), DisplayName("项目名称"), Description("项目名称")]
        public string ProjectName
        {
            get { return m_ProjectName; }
            set { m_ProjectName = value; }
        }
        private string m_SectionNumber;
        /// <summary>
        /// The order value 107 puts SectionNumber directly after ProjectName (105), ahead of the
        /// 2xx properties under heading 2.
        /// </summary>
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
        /// <summary>
        /// ReadOnly(true) only limits the PropertyGrid; the setter below still accepts any value
        /// from code, so the ZBDL details must be filled in programmatically.
        /// </summary>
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

        #region 4、招标方式

        /// <summary>
        /// Being an int, TenderWay reads 0 on a fresh object rather than null, and the setter
        /// stores any int with no range check.
        /// </summary>
        private int m_TenderWay;
        [Category("4、招标方式"), PropertyOrder(400), DisplayName("招标方式"), Description("招标方式")]
        [TypeConverter(typeof(PropertyGridTenderWay_MY_SG))]
        public int TenderWay
        {
            get { return m_TenderWay; }
            set { m_TenderWay = value; }
        }


        #endregion

        #endregion
    }
}
