/*
 * Stores project, tenderer, tender agent and works details as string auto-properties with no logic
 * of its own. System.ComponentModel attributes supply each property's Chinese display name,
 * description and one of four numbered categories for a property grid. The class is tagged with
 * the PropertySorter type converter, and each property carries a PropertyOrder number to go with
 * it. Values are neither checked nor converted here.
 */
using System.ComponentModel;
using MideVan.Common;

namespace MideVan.UserControls.ZB.ProjectInfoUCtl
{
    [DefaultProperty("DealNumber")]
    [TypeConverter(typeof(PropertySorter))]
    public class ProjectInfoSetting_SN_GT
    {
        /// <summary>
        /// Order numbers are grouped by category in hundreds: 1xx for basic project data, 2xx for
        /// the tenderer, 3xx for the agent and 5xx for works. Within a group they mostly step by 5;
        /// 107 is the exception.
        /// </summary>
        [PropertyOrder(105)]
        [Category("1、项目基本情况")]
        [DisplayName("项目名称")]
        [Description("项目名称")]
        public string ProjectName { get; set; }//项目名称

        [Category("1、项目基本情况")]
        [DisplayName("项目标段")]
        [Description("项目标段")]
        [PropertyOrder(107)]
        public string SectionNumber { get; set; }//项目标段

        [PropertyOrder(110)]
        [Category("1、项目基本情况")]
        [DisplayName("建设地点")]
        [Description("建设地点")]
        public string ProjectAddress { get; set; }//建设地点

        /// <summary>
        /// The "2、" prefix on each category label makes an alphabetical category sort follow the
        /// intended 1–4 sequence.
        /// </summary>
        [Category("2、招标人信息")]
        [DisplayName("招标人")]
        [Description("招标人")]
        [PropertyOrder(200)]
        public string ZBRName { get; set; }//招标人

        [Category("2、招标人信息")]
        [DisplayName("招标单位地址")]
        [Description("招标单位地址")]
        [PropertyOrder(205)]
        public string ZBRAddress { get; set; }//招标人地址

        [Category("2、招标人信息")]
        [DisplayName("招标联系人")]
        [Description("招标联系人")]
        [PropertyOrder(210)]
        public string ZBRContact { get; set; }//招标人联系人

        /// <summary>
        /// The phone number is free text, so any format or an empty value is accepted.
        /// </summary>
        [Category("2、招标人信息")]
        [DisplayName("招标联系电话")]
        [Description("招标联系电话")]
        [PropertyOrder(215)]
        public string ZBRPhone { get; set; }//招标人联系电话

        [Category("3、招标代理机构信息")]
        [DisplayName("招标代理人")]
        [Description("招标代理人")]
        [PropertyOrder(300)]
        public string ZBDLName { get; set; }//招标代理机构

        [Category("3、招标代理机构信息")]
        [DisplayName("招标代理单位地址")]
        [Description("招标代理单位地址")]
        [PropertyOrder(305)]
        public string ZBDLAddress { get; set; }//招标代理机构地址

        [Category("3、招标代理机构信息")]
        [DisplayName("招标代理联系人")]
        [Description("招标代理联系人")]
        [PropertyOrder(310)]
        public string ZBDLContact { get; set; }//招标代理机构联系人

        [Category("3、招标代理机构信息")]
        [DisplayName("招标代理联系电话")]
        [Description("招标代理联系电话")]
        [PropertyOrder(315)]
        public string ZBDLPhone { get; set; }//招标代理机构联系电话

        /// <summary>
        /// Although the property is named TotalInvest, it is shown to the user as the tender
        /// control price in yuan. It is held as a string, so nothing here parses the amount or
        /// rejects non-numeric input.
        /// </summary>
        [Category("4、工程情况")]
        [DisplayName("招标控制价（元）")]
        [Description("招标控制价（元）")]
        [PropertyOrder(500)]
        public string TotalInvest { get; set; }//招标控制价

        [Category("4、工程情况")]
        [DisplayName("资金来源")]
        [Description("资金来源")]
        [PropertyOrder(505)]
        public string Sources { get; set; }//资金来源

        [PropertyOrder(510)]
        [Category("4、工程情况")]
        [DisplayName("工程规模")]
        [Description("工程规模")]
        public string ProjectSize { get; set; }//工程规模
    }
}
