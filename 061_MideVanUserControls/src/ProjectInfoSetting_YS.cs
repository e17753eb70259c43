using System.ComponentModel;
using MideVan.Common;

namespace MideVan.UserControls标书编制工具.深圳.建设工程
{
    /// <summary>
    /// 项目信息（资格预审）：资格预审文件 ProjectInfo.xml 中与属性同名的节点；各项与招标工具的资格预审项目信息（ProjectInfoSetting_RZ_YS）相同
    /// </summary>
    [TypeConverter(typeof(PropertySorter))]
    [DefaultProperty("项目名称")]
    public class ProjectInfoSetting_YS
    {
        [Category("1、项目基本情况")]
        [DisplayName("项目名称"), Description("项目名称")]
        [PropertyOrder(100)]
        public string 项目名称 { get; set; }

        [Category("1、项目基本情况")]
        [DisplayName("项目标段"), Description("项目标段")]
        [PropertyOrder(105)]
        public string 项目标段 { get; set; }

        [Category("1、项目基本情况")]
        [DisplayName("建设地点"), Description("建设地点")]
        [PropertyOrder(110)]
        public string 建设地点 { get; set; }

        [Category("2、招标人信息")]
        [DisplayName("招标人"), Description("招标人")]
        [PropertyOrder(200)]
        public string 招标人 { get; set; }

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
    }
}
