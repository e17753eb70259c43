/*
 * Holds a project's settings as plain string properties, plus one integer, for editing in a
 * PropertyGrid-style view. No logic runs here: the attributes decide how each value is shown.
 * Category groups the properties, DisplayName and Description set their labels, and PropertyOrder
 * gives each a number within the class-level PropertySorter converter.
 */
using System.ComponentModel;
using MideVan.Common;

namespace MideVan.UserControls标书编制工具.深圳.建设工程
{
    /// <summary>
    /// When the object is shown in a PropertyGrid, 工程名称 is the property selected first.
    /// </summary>
    [DefaultProperty("工程名称")]
    [TypeConverter(typeof(PropertySorter))]
    public class ProjectInfoSetting_HW
    {
        /// <summary>
        /// Nothing is initialised, so every string property starts as null and 资格审查方式 starts as 0.
        /// </summary>
        public ProjectInfoSetting_HW()
        {


        }

        #region 项目基本情况
        [Description("工程名称")]
        [DisplayName("工程名称")]
        [PropertyOrder(105)]
        [Category("1、项目基本情况")]
        public string 工程名称 { get; set; }
        [Description("工程地点")]
        [DisplayName("工程地点")]
        [PropertyOrder(115)]
        [Category("1、项目基本情况")]
        public string 工程地点 { get; set; }
        #endregion 项目基本情况

        #region 招标人信息
        [Description("招标人")]
        [DisplayName("招标人")]
        [PropertyOrder(200)]
        [Category("2、招标人信息")]
        public string 招标人 { get; set; }
        /// <summary>
        /// The grid label 招标法人 differs from the property name; code must use the property name.
        /// </summary>
        [Description("招标法人")]
        [DisplayName("招标法人")]
        [PropertyOrder(203)]
        [Category("2、招标人信息")]
        public string 招标人法定代表人或其委托代理人 { get; set; }
        [Description("单位地址")]
        [DisplayName("单位地址")]
        [PropertyOrder(205)]
        [Category("2、招标人信息")]
        public string 招标人单位地址 { get; set; }
        [Description("联系电话")]
        [DisplayName("联系电话")]
        [PropertyOrder(215)]
        [Category("2、招标人信息")]
        public string 招标人联系电话 { get; set; }
        #endregion 招标人信息

        #region 招标代理机构信息
        [Description("招标代理机构")]
        [DisplayName("招标代理机构")]
        [PropertyOrder(300)]
        [Category("3、招标代理机构信息")]
        public string 招标代理机构 { get; set; }
        [Description("法定代表人或其委托代理人")]
        [DisplayName("法定代表人或其委托代理人")]
        [PropertyOrder(303)]
        [Category("3、招标代理机构信息")]
        public string 招标代理法定代表人或其委托代理人 { get; set; }
        /// <summary>
        /// This shares the label 单位地址 with 招标人单位地址; only its category tells them apart in the grid.
        /// </summary>
        [Description("单位地址")]
        [DisplayName("单位地址")]
        [PropertyOrder(305)]
        [Category("3、招标代理机构信息")]
        public string 招标代理单位地址 { get; set; }
        [Description("联系电话")]
        [DisplayName("联系电话")]
        [PropertyOrder(315)]
        [Category("3、招标代理机构信息")]
        public string 招标代理联系电话 { get; set; }
        #endregion 招标代理机构信息

        #region 资格审查方式
        /// <summary>
        /// The value is stored as an int, and PropertyGridExamineWay decides how the grid shows and
        /// edits that number.
        /// </summary>
        [Description("资格审查方式")]
        [DisplayName("资格审查方式")]
        [TypeConverter(typeof(PropertyGridExamineWay))]
        [PropertyOrder(400)]
        [Category("4、资格审查方式")]
        public int 资格审查方式 { get; set; }
        #endregion 资格审查方式
        #region 招标文件唯一标识号
        [Description("招标文件唯一标识号")]
        [DisplayName("招标文件唯一标识号")]
        [PropertyOrder(520)]
        [Category("招标文件唯一标识号")]
        [Browsable(false)]   //在窗口控件里隐藏该项
        public string 招标文件唯一标识号 { get; set; }
        #endregion
    }
}
