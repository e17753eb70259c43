/*
 * Holds the basic project, tender-issuer and tender-agent details of a construction tender as
 * properties laid out for a WinForms PropertyGrid. Category, DisplayName and Description
 * attributes give each property its grid section, label and help text, and the numbered category
 * prefixes 1、 to 3、 keep the sections in that order when the grid sorts categories by name. Most
 * fields are free strings; 结构类型 and 工程类型 are int codes that the grid shows and edits through their
 * own TypeConverter classes, so a caller reading them gets the code, not the displayed text.
 * 招标文件唯一标识号 is marked Browsable(false), so it stays on the object but is not listed in the grid.
 */
using MideVan.Common;
using System.ComponentModel;
using System.Windows.Forms;

namespace MideVan.UserControls标书编制工具.深圳.建设工程
{
    /// <summary>
    /// The class-level converter is where the grid asks for the property list, so PropertySorter
    /// supplies it. The PropertyOrder numbers step by hundreds per section (100s, 200s, 300s, then
    /// 520) with gaps inside each section, so a new field can take an unused number between two
    /// neighbours without renumbering the rest. DefaultProperty names 工程编号 as the property the grid
    /// selects first when this object is shown.
    /// </summary>
    [TypeConverter(typeof(PropertySorter))]
    [DefaultPropertyAttribute("工程编号")]
    public class ProjectInfoSetting_SG
    {
        /// <summary>
        /// Nothing is initialised here: every string starts null and both int codes start at 0, so
        /// code that fills or saves these settings must cope with unset values.
        /// </summary>
        public ProjectInfoSetting_SG()
        { }

        /// <summary>
        /// 工程编号
        /// </summary>
        [CategoryAttribute("1、项目基本情况")]
        [DescriptionAttribute("工程编号")]
        [DisplayNameAttribute("工程编号")]
        [PropertyOrder(100)]
        public string 工程编号 { get; set; }

        /// <summary>
        /// 工程名称
        /// </summary>
        [CategoryAttribute("1、项目基本情况")]
        [DescriptionAttribute("工程名称")]
        [DisplayNameAttribute("工程名称")]
        [PropertyOrder(105)]
        public string 工程名称 { get; set; }

        /// <summary>
        /// 工程地点
        /// </summary>
        [CategoryAttribute("1、项目基本情况")]
        [DescriptionAttribute("工程地点")]
        [DisplayNameAttribute("工程地点")]
        [PropertyOrder(107)]
        public string 工程地点 { get; set; }

        /// <summary>
        /// 结构类型
        /// </summary>
        [CategoryAttribute("1、项目基本情况")]
        [DescriptionAttribute("结构类型")]
        [DisplayNameAttribute("结构类型")]
        [PropertyOrder(109)]
        [TypeConverter(typeof(PropertyGrid结构类型_深圳))]
        public int 结构类型 { get; set; }

        /// <summary>
        /// 建筑面积
        /// </summary>
        [CategoryAttribute("1、项目基本情况")]
        [DescriptionAttribute("建筑面积(㎡)")]
        [DisplayNameAttribute("建筑面积(㎡)")]
        [PropertyOrder(111)]
        public string 建筑面积 { get; set; }

        /// <summary>
        /// 工程分类编码
        /// </summary>
        [CategoryAttribute("1、项目基本情况")]
        [DescriptionAttribute("工程类型")]
        [DisplayNameAttribute("工程类型")]
        [PropertyOrder(115)]
        [TypeConverter(typeof(PropertyGrid工程类型_深圳))]
        public int 工程类型 { get; set; }

        /// <summary>
        /// 招标人
        /// </summary>
        [CategoryAttribute("2、招标人信息")]
        [DescriptionAttribute("招标人")]
        [DisplayNameAttribute("招标人")]
        [PropertyOrder(200)]
        public string 招标人 { get; set; }

        /// <summary>
        /// 招标人法定代表人或其委托代理人
        /// </summary>
        [CategoryAttribute("2、招标人信息")]
        [DescriptionAttribute("招标人法定代表人或其委托代理人")]
        [DisplayNameAttribute("招标人法定代表人或其委托代理人")]
        [PropertyOrder(203)]
        public string 招标人法定代表人或其委托代理人 { get; set; }

        /// <summary>
        /// 招标人单位地址
        /// </summary>
        [CategoryAttribute("2、招标人信息")]
        [DescriptionAttribute("招标人单位地址")]
        [DisplayNameAttribute("招标人单位地址")]
        [PropertyOrder(205)]
        public string 招标人单位地址 { get; set; }

        /// <summary>
        /// 招标人联系人
        /// </summary>
        [CategoryAttribute("2、招标人信息")]
        [DescriptionAttribute("招标人联系人")]
        [DisplayNameAttribute("招标人联系人")]
        [PropertyOrder(210)]
        public string 招标人联系人 { get; set; }

        /// <summary>
        /// 招标人联系电话
        /// </summary>
        [CategoryAttribute("2、招标人信息")]
        [DescriptionAttribute("招标人联系电话")]
        [DisplayNameAttribute("招标人联系电话")]
        [PropertyOrder(215)]
        public string 招标人联系电话 { get; set; }


        /// <summary>
        /// 招标代理机构
        /// </summary>
        [CategoryAttribute("3、招标代理机构信息")]
        [DescriptionAttribute("招标代理机构")]
        [DisplayNameAttribute("招标代理机构")]
        [PropertyOrder(300)]
        public string 招标代理机构 { get; set; }

        /// <summary>
        /// 招标代理法定代表人或其委托代理人
        /// </summary>
        [CategoryAttribute("3、招标代理机构信息")]
        [DescriptionAttribute("招标代理法定代表人或其委托代理人")]
        [DisplayNameAttribute("招标代理法定代表人或其委托代理人")]
        [PropertyOrder(303)]
        public string 招标代理法定代表人或其委托代理人 { get; set; }

        /// <summary>
        /// 招标代理单位地址
        /// </summary>
        [CategoryAttribute("3、招标代理机构信息")]
        [DescriptionAttribute("招标代理单位地址")]
        [DisplayNameAttribute("招标代理单位地址")]
        [PropertyOrder(305)]
        public string 招标代理单位地址 { get; set; }

        /// <summary>
        /// 招标代理联系人
        /// </summary>
        [CategoryAttribute("3、招标代理机构信息")]
        [DescriptionAttribute("招标代理联系人")]
        [DisplayNameAttribute("招标代理联系人")]
        [PropertyOrder(310)]
        public string 招标代理联系人 { get; set; }

        /// <summary>
        /// 招标代理联系电话
        /// </summary>
        [CategoryAttribute("3、招标代理机构信息")]
        [DescriptionAttribute("招标代理联系电话")]
        [DisplayNameAttribute("招标代理联系电话")]
        [PropertyOrder(315)]
        public string 招标代理联系电话 { get; set; }


        /// <summary>
        /// 招标文件唯一标识号
        /// </summary>
        [CategoryAttribute("招标文件唯一标识号")]
        [DescriptionAttribute("招标文件唯一标识号")]
        [DisplayNameAttribute("招标文件唯一标识号")]
        [PropertyOrder(520)]
        [Browsable(false)]
        public string 招标文件唯一标识号 { get; set; }

    }
}
