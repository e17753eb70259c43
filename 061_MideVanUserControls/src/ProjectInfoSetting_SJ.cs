/*
 * Holds a tender's project name and its issuer and agency contact details as plain string
 * properties for editing in a designer such as a PropertyGrid. Category attributes group the
 * properties under numbered headings, and DisplayName sets the label shown for each. Each property
 * also carries a PropertyOrder number, and the class names PropertySorter as its TypeConverter.
 * Every property is an auto-property, so each value stays null until it is assigned.
 */
using System;

namespace MideVan.UserControls标书编制工具.深圳.建设工程
{
    /// <summary>
    /// DefaultProperty makes 工程名称 the entry a property grid selects first when this object is
    /// shown.
    /// </summary>
    [System.ComponentModel.DefaultProperty("工程名称"),
    System.ComponentModel.TypeConverter(typeof(MideVan.Common.PropertySorter))]
    public class ProjectInfoSetting_SJ
    {
        [MideVan.Common.PropertyOrder(105)]
        [System.ComponentModel.DisplayName("工程名称")]
        [System.ComponentModel.Description("工程名称")]
        [System.ComponentModel.Category("1、项目基本情况")]
        public String 工程名称
        {
            get;
            set;
        }

        /// <summary>
        /// The issuer fields use order numbers 200 to 210, which fall between the project name's
        /// 105 and the agency's 300 to 315.
        /// </summary>
        [MideVan.Common.PropertyOrder(200)]
        [System.ComponentModel.DisplayName("招标人")]
        [System.ComponentModel.Description("招标人")]
        [System.ComponentModel.Category("2、招标人信息")]
        public String 招标人
        {
            get;
            set;
        }



        /// <summary>
        /// The grid label 招标法人 is shorter than the property name, so code and screen use different
        /// names for this field.
        /// </summary>
        [MideVan.Common.PropertyOrder(203)]
        [System.ComponentModel.DisplayName("招标法人")]
        [System.ComponentModel.Description("招标法人")]
        [System.ComponentModel.Category("2、招标人信息")]
        public String 招标人法定代表人或其委托代理人
        {
            get;
            set;
        }



        /// <summary>
        /// The issuer and agency groups show the same labels for address and phone; only their
        /// Category headings tell the two apart on screen.
        /// </summary>
        [MideVan.Common.PropertyOrder(205)]
        [System.ComponentModel.DisplayName("联系地址")]
        [System.ComponentModel.Description("联系地址")]
        [System.ComponentModel.Category("2、招标人信息")]
        public String 招标人单位地址
        {
            get;
            set;
        }



        [MideVan.Common.PropertyOrder(210)]
        [System.ComponentModel.DisplayName("联系电话")]
        [System.ComponentModel.Description("联系电话")]
        [System.ComponentModel.Category("2、招标人信息")]
        public String 招标人联系电话
        {
            get;
            set;
        }



        [MideVan.Common.PropertyOrder(300)]
        [System.ComponentModel.DisplayName("招标代理机构")]
        [System.ComponentModel.Description("招标代理机构")]
        [System.ComponentModel.Category("3、招标代理机构信息")]
        public String 招标代理机构
        {
            get;
            set;
        }



        [MideVan.Common.PropertyOrder(303)]
        [System.ComponentModel.DisplayName("法定代表人或其委托代理人")]
        [System.ComponentModel.Description("法定代表人或其委托代理人")]
        [System.ComponentModel.Category("3、招标代理机构信息")]
        public String 招标代理法定代表人或其委托代理人
        {
            get;
            set;
        }



        [MideVan.Common.PropertyOrder(305)]
        [System.ComponentModel.DisplayName("联系地址")]
        [System.ComponentModel.Description("联系地址")]
        [System.ComponentModel.Category("3、招标代理机构信息")]
        public String 招标代理单位地址
        {
            get;
            set;
        }



        [MideVan.Common.PropertyOrder(315)]
        [System.ComponentModel.DisplayName("联系电话")]
        [System.ComponentModel.Description("联系电话")]
        [System.ComponentModel.Category("3、招标代理机构信息")]
        public String 招标代理联系电话
        {
            get;
            set;
        }

        /// <summary>
        /// Browsable(false) keeps this identifier out of property grids, so it can only be read or
        /// set from code, and its category and order do not appear there.
        /// </summary>
        [MideVan.Common.PropertyOrder(520)]
        [System.ComponentModel.DisplayName("招标文件唯一标识号")]
        [System.ComponentModel.Description("招标文件唯一标识号")]
        [System.ComponentModel.Category("招标文件唯一标识号")]
        [System.ComponentModel.Browsable(false)]
        public String 招标文件唯一标识号
        {
            get;
            set;
        }
    }
}
