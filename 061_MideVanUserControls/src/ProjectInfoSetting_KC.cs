/*
 * Holds the project, tender-issuer and tender-agency details as plain settable strings, with no
 * validation or other logic. Component-model attributes put each field into a numbered category
 * and give it a display name, a description and an order number for a property editor.
 */
using MideVan.Common;
using System.ComponentModel;
using System.Windows.Forms;

namespace MideVan.UserControls标书编制工具.深圳.建设工程
{
    [TypeConverter(typeof(MideVan.Common.PropertySorter))]
    [DefaultProperty("工程名称")]
    public class ProjectInfoSetting_KC
    {
        #region 工程信息
        [Category("1、项目基本情况")]
        [DisplayName("工程名称"), Description("工程名称")]
        [PropertyOrder(105)]
        public string 工程名称 { get; set; }

        [Category("1、项目基本情况")]
        [PropertyOrder(115)]
        [Description("工程地点")]
        [DisplayName("工程地点")]

        public string 工程地点 { get; set; }

        #endregion
        #region 招标人信息
        [Category("2、招标人信息")]
        [DisplayName("招标人"), Description("招标人")]
        [PropertyOrder(200)]
        public string 招标人 { get; set; }

        /// <summary>
        /// The grid label is shorter than the property name, so code and the display refer to this
        /// field differently.
        /// </summary>
        [Category("2、招标人信息")]
        [Description("招标法人")]
        [DisplayName("招标法人")]
        [PropertyOrder(203)]
        public string 招标人法定代表人或其委托代理人 { get; set; }

        /// <summary>
        /// This label is the same as the one on 招标代理单位地址; only the category tells the two apart on
        /// screen.
        /// </summary>
        [Category("2、招标人信息")]
        [PropertyOrder(205)]
        [Description("单位地址")]
        [DisplayName("单位地址")]
        public string 招标人单位地址 { get; set; }

        [Category("2、招标人信息")]
        [PropertyOrder(215)]
        [DisplayName("联系电话"), Description("联系电话")]

        public string 招标人联系电话 { get; set; }
        #endregion
        #region 代理机构信息
        [Category("3、招标代理机构信息")]
        [DisplayName("招标代理机构"), Description("招标代理机构")]
        [PropertyOrder(300)]
        public string 招标代理机构 { get; set; }

        [Category("3、招标代理机构信息")]
        [DisplayName("法定代表人或其委托代理人"), Description("法定代表人或其委托代理人")]
        [PropertyOrder(303)]
        public string 招标代理法定代表人或其委托代理人 { get; set; }

        [Category("3、招标代理机构信息")]
        [PropertyOrder(305)]
        [DisplayName("单位地址"), Description("单位地址")]
        public string 招标代理单位地址 { get; set; }

        [Category("3、招标代理机构信息")]
        [PropertyOrder(315)]
        [DisplayName("联系电话"), Description("联系电话")]

        public string 招标代理联系电话 { get; set; }
        #endregion




        /// <summary>
        /// Browsable(false) hides this field from property browsers, so it can be set only in code.
        /// </summary>
        [Category("招标文件唯一标识号")]
        [DisplayName("招标文件唯一标识号"), Description("招标文件唯一标识号")]
        [PropertyOrder(520)]
        [Browsable(false)]
        public string 招标文件唯一标识号 { get; set; }
    }
}
