using System.ComponentModel;
using MideVan.Common;

namespace MideVan.UserControls标书编制工具.深圳.建设工程
{
    /// <summary>
    /// 项目信息（监理）：招标文件 ProjectInfo.xml 中与属性同名的节点；各项与招标工具的监理项目信息（ProjectInfoSetting_SZ_JL）相同
    /// </summary>
    [TypeConverter(typeof(PropertySorter))]
    [DefaultProperty("工程名称")]
    public class ProjectInfoSetting_JL
    {
        [Category("1、项目基本情况")]
        [DisplayName("工程名称"), Description("工程名称")]
        [PropertyOrder(100)]
        public string 工程名称 { get; set; }

        [Category("1、项目基本情况")]
        [DisplayName("标段编号"), Description("标段编号")]
        [PropertyOrder(105)]
        public string 标段编号 { get; set; }

        [Category("1、项目基本情况")]
        [DisplayName("工程地点"), Description("工程地点")]
        [PropertyOrder(110)]
        public string 工程地点 { get; set; }

        [Category("2、招标人信息")]
        [DisplayName("招标人"), Description("招标人")]
        [PropertyOrder(200)]
        public string 招标人 { get; set; }

        [Category("2、招标人信息")]
        [DisplayName("招标法人"), Description("招标法人")]
        [PropertyOrder(203)]
        public string 招标人法定代表人或其委托代理人 { get; set; }

        [Category("2、招标人信息")]
        [DisplayName("招标单位地址"), Description("招标单位地址")]
        [PropertyOrder(205)]
        public string 招标人单位地址 { get; set; }

        [Category("2、招标人信息")]
        [DisplayName("招标联系人"), Description("招标联系人")]
        [PropertyOrder(210)]
        public string 招标人联系人 { get; set; }

        [Category("2、招标人信息")]
        [DisplayName("招标联系电话"), Description("招标联系电话")]
        [PropertyOrder(215)]
        public string 招标人联系电话 { get; set; }

        [Category("3、招标代理机构信息")]
        [DisplayName("招标代理人"), Description("招标代理人")]
        [PropertyOrder(300)]
        public string 招标代理机构 { get; set; }

        [Category("3、招标代理机构信息")]
        [DisplayName("招标代理法人"), Description("招标代理法人")]
        [PropertyOrder(303)]
        public string 招标代理法定代表人或其委托代理人 { get; set; }

        [Category("3、招标代理机构信息")]
        [DisplayName("招标代理单位地址"), Description("招标代理单位地址")]
        [PropertyOrder(305)]
        public string 招标代理单位地址 { get; set; }

        [Category("3、招标代理机构信息")]
        [DisplayName("招标代理联系人"), Description("招标代理联系人")]
        [PropertyOrder(310)]
        public string 招标代理联系人 { get; set; }

        [Category("3、招标代理机构信息")]
        [DisplayName("招标代理联系电话"), Description("招标代理联系电话")]
        [PropertyOrder(315)]
        public string 招标代理联系电话 { get; set; }

        [Category("4、编制人信息")]
        [DisplayName("招标文件编制人姓名"), Description("招标文件编制人姓名")]
        [PropertyOrder(400)]
        public string 招标文件编制人姓名 { get; set; }

        [Category("4、编制人信息")]
        [DisplayName("招标文件编制人职称"), Description("招标文件编制人职称")]
        [PropertyOrder(405)]
        public string 招标文件编制人职称 { get; set; }

        [Category("4、编制人信息")]
        [DisplayName("招标文件编制人注册资格"), Description("招标文件编制人注册资格")]
        [PropertyOrder(410)]
        public string 招标文件编制人注册资格 { get; set; }

        [Category("4、编制人信息")]
        [DisplayName("招标文件编制人上岗证书"), Description("招标文件编制人上岗证书")]
        [PropertyOrder(415)]
        public string 招标文件编制人上岗证书 { get; set; }
    }
}
