/*
 * Holds the project, tenderer and tender-agency details and the qualification-review method as
 * plain get/set properties for editing in a PropertyGrid. Each property carries display
 * attributes: a Chinese display name and description, a Category and a PropertyOrder number.
 * Category names start with "1、" to "4、", so the grid's alphabetical category sort puts them in
 * that order. Order numbers run in the 100s, 200s and 300s, then 350. DefaultProperty makes
 * ProjectName the row selected first, and the class-level PropertySorter converter is attached for
 * the grid to use.
 */
using System.Windows.Forms;
using System.ComponentModel;

using MideVan.Common;

namespace MideVan.UserControls.ZB.ProjectInfoUCtl
{
    /// <summary>
    /// 单位工程属性设置类
    /// </summary>
    [DefaultProperty("ProjectName")]
    [TypeConverter(typeof(MideVan.Common.PropertySorter))]
    public class ProjectInfoSetting_SZ_HW
    {
        #region 项目基本情况
        /// <summary>
        /// Backing fields start as null, and no setter checks for null, empty or duplicate values,
        /// so code reading these properties must allow for missing text.
        /// </summary>
        private string itemProjectName;
        /// <summary>
        /// 获取和设置项目名称
        /// </summary>
        [Description("项目名称")]
        [PropertyOrder(100)]
        [Category("1、项目基本情况")]
        [DisplayName("项目名称")]
        public string ProjectName
        {
            get { return itemProjectName; }
            set { itemProjectName = value; }
        }

        private string itemProjectAddress;
        /// <summary>
        /// 获取和设置项目地点
        /// </summary>
        [Description("项目地点")]
        [PropertyOrder(110)]
        [Category("1、项目基本情况")]
        [DisplayName("项目地点")]
        public string ProjectAddress
        {
            get { return itemProjectAddress; }
            set { itemProjectAddress = value; }
        }
        #endregion

        #region 招标人信息
        /// <summary>
        /// Inside category 2 the order numbers go 200, 203, 205, 215, which leaves room to place a
        /// new row between two existing ones without renumbering.
        /// </summary>
        private string itemZBRName;
        /// <summary>
        /// 获取或设置招标单位/业主单位名称
        /// </summary>
        [Description("招标人")]
        [PropertyOrder(200)]
        [Category("2、招标人信息")]
        [DisplayName("招标人")]
        public string ZBRName
        {
            get { return itemZBRName; }
            set { itemZBRName = value; }
        }

        private string itemZBFRName;
        /// <summary>
        /// 获取或设置招标法人
        /// </summary>
        [Description("招标法人")]
        [PropertyOrder(203)]
        [Category("2、招标人信息")]
        [DisplayName("招标法人")]
        public string ZBFRName
        {
            get { return itemZBFRName; }
            set { itemZBFRName = value; }
        }

        private string itemZBRAddress;
        /// <summary>
        /// 获取或设置招标单位/业主单位地址
        /// </summary>
        [Description("招标单位地址")]
        [PropertyOrder(205)]
        [Category("2、招标人信息")]
        [DisplayName("招标单位地址")]
        public string ZBRAddress
        {
            get { return itemZBRAddress; }
            set { itemZBRAddress = value; }
        }

        private string itemZBRPhone;
        /// <summary>
        /// 获取或设置招标单位/业主单位联系电话
        /// </summary>
        [Description("招标联系电话")]
        [PropertyOrder(215)]
        [Category("2、招标人信息")]
        [DisplayName("招标联系电话")]
        public string ZBRPhone
        {
            get { return itemZBRPhone; }
            set { itemZBRPhone = value; }
        }
        #region 招标代理人信息
        /// <summary>
        /// This region sits inside the tenderer region but opens category 3 with orders in the
        /// 300s, so the agency rows still come after all tenderer rows.
        /// </summary>
        private string itemZBDLName;
        /// <summary>
        /// 获取或设置招标代理人
        /// </summary>
        [Description("招标代理人")]
        [PropertyOrder(300)]
        [Category("3、招标代理机构信息")]
        [DisplayName("招标代理人")]
        public string ZBDLName
        {
            get { return itemZBDLName; }
            set { itemZBDLName = value; }
        }

        private string itemZBDLFRName;
        /// <summary>
        /// 获取或设置招标代理法人
        /// </summary>
        [Description("招标代理法人")]
        [PropertyOrder(303)]
        [Category("3、招标代理机构信息")]
        [DisplayName("招标代理法人")]
        public string ZBDLFRName
        {
            get { return itemZBDLFRName; }
            set { itemZBDLFRName = value; }
        }

        private string itemZBDLAddress;
        /// <summary>
        /// 获取或设置招标代理单位地址
        /// </summary>
        [Description("招标代理单位地址")]
        [PropertyOrder(305)]
        [Category("3、招标代理机构信息")]
        [DisplayName("招标代理单位地址")]
        public string ZBDLAddress
        {
            get { return itemZBDLAddress; }
            set { itemZBDLAddress = value; }
        }

        private string itemZBDLPhone;
        /// <summary>
        /// 获取或设置招标代理联系电话
        /// </summary>
        [Description("招标代理联系电话")]
        [PropertyOrder(315)]
        [Category("3、招标代理机构信息")]
        [DisplayName("招标代理联系电话")]
        public string ZBDLPhone
        {
            get { return itemZBDLPhone; }
            set { itemZBDLPhone = value; }
        }
        #endregion

        /// <summary>
        /// The review method is stored as an int, not as text; a new instance holds 0 until it is
        /// set. The PropertyGridExamineWay converter on the property handles how the grid shows the
        /// number and turns edited input back into it.
        /// </summary>
        private int examineWay;
        /// <summary>
        /// 获取或设置资格审查方式
        /// </summary>
        [DisplayName("资格审查方式")]
        [Description("资格审查方式")]
        [PropertyOrder(350)]
        [Category("4、资格审查方式")]
        [TypeConverter(typeof(MideVan.Common.PropertyGridExamineWay))]
        public int ExamineWay
        {
            get { return examineWay; }
            set { examineWay = value; }
        }
        #endregion
    }
}
