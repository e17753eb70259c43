/*
 * Holds project, tenderer and agency details as plain string properties that a property grid can
 * show and edit. Each property reads and writes one private string field, with no validation or
 * conversion. Its attributes set the label, the group and the sort position. The hundreds digit of
 * each PropertyOrder value matches the number that prefixes its category.
 */
using System;
using System.ComponentModel;
using MideVan.Common;

namespace MideVan.UserControls.ZB.ProjectInfoUCtl
{
    [Serializable]
    [TypeConverter(typeof(PropertySorter))]
    [DefaultProperty("ProjectName")]
    public class ProjectInfoSetting_TY_HW
    {
        /// <summary>
        /// Backing fields for the properties below. The constructor assigns none of them, so each
        /// stays null until a setter runs.
        /// </summary>
        private string _ProjectName;
        private string _ProjectNo;
        private string _ProjectAddress;
        private string _ZBRName;
        private string _ZBRAddress;
        private string _ZBRContactPerson;
        private string _ZBRTel;
        private string _ProxyName;
        private string _ProxyAddress;
        private string _ProxyContactPerson;
        private string _ProxyTel;

        /// <summary>
        /// An empty constructor leaves every value null, so readers must handle null strings.
        /// </summary>
        public ProjectInfoSetting_TY_HW()
        {
 
        }

        /// <summary>
        /// The category text starts with "1、", so an alphabetical category sort still shows the
        /// three groups in order 1, 2, 3.
        /// </summary>
        [DisplayName("项目名称")]
        [Category("1、项目基本情况"), Description("项目名称"), PropertyOrder(105)]
        public string 项目名称
        {
            get { return _ProjectName; }
            set { _ProjectName = value; }
        }

        /// <summary>
        /// ReadOnly(true) only stops editing in the grid; the public setter still lets code assign
        /// this value.
        /// </summary>
        [DisplayName("项目编号")]
        [Category("1、项目基本情况"), Description("项目编号"), PropertyOrder(107), ReadOnly(true)]
        public string 项目编号
        {
            get { return _ProjectNo; }
            set { _ProjectNo = value; }
        }

        [DisplayName("建设地点")]
        [Category("1、项目基本情况"), Description("建设地点"), PropertyOrder(110)]
        public string 建设地点
        {
            get { return _ProjectAddress; }
            set { _ProjectAddress = value; }
        }
               
 
        /// <summary>
        /// Orders 200–215 keep this group after the 1xx project entries, with gaps of five between
        /// neighbours.
        /// </summary>
        [DisplayName("招标人")]
        [Category("2、招标人信息"), Description("招标人"), PropertyOrder(200)]
        public string 招标人
        {
            get { return _ZBRName; }
            set { _ZBRName = value; }
        }

        [DisplayName("招标单位地址")]
        [Category("2、招标人信息"), Description("招标单位地址"), PropertyOrder(205)]
        public string 招标单位地址
        {
            get { return _ZBRAddress; }
            set { _ZBRAddress = value; }
        }

  

        [DisplayName("招标联系人")]
        [Category("2、招标人信息"), Description("招标联系人"), PropertyOrder(210)]
        public string 招标联系人
        {
            get { return _ZBRContactPerson; }
            set { _ZBRContactPerson = value; }
        }

        [DisplayName("招标联系电话")]
        [Category("2、招标人信息"), Description("招标联系电话"), PropertyOrder(215)]
        public string 招标联系电话
        {
            get { return _ZBRTel; }
            set { _ZBRTel = value; }
        }

        /// <summary>
        /// Read-only in the grid like the project number, yet still settable from code.
        /// </summary>
        [DisplayName("招标代理人")]
        [Category("3、招标代理机构信息"), Description("招标代理人"), PropertyOrder(300), ReadOnly(true)]
        public string 招标代理人
        {
            get { return _ProxyName; }
            set { _ProxyName = value; }
        }

        [DisplayName("招标代理单位地址")]
        [Category("3、招标代理机构信息"), Description("招标代理单位地址"), PropertyOrder(305)]
        public string 招标代理单位地址
        {
            get { return _ProxyAddress; }
            set { _ProxyAddress = value; }
        }

        [DisplayName("招标代理联系人")]
        [Category("3、招标代理机构信息"), Description("招标代理联系人"), PropertyOrder(310)]
        public string 招标代理联系人
        {
            get { return _ProxyContactPerson; }
            set { _ProxyContactPerson = value; }
        }

        /// <summary>
        /// Order 315 puts this property last in its category.
        /// </summary>
        [DisplayName("招标代理联系电话")]
        [Category("3、招标代理机构信息"), Description("招标代理联系电话"), PropertyOrder(315)]
        public string 招标代理联系电话
        {
            get { return _ProxyTel; }
            set { _ProxyTel = value; }
        }

    }
}
