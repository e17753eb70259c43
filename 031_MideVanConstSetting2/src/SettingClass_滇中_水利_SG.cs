/*
 * Builds the fixed settings for 滇中 water-conservancy (水利) construction and returns them as a new
 * SettingClassInfo from the ISettingClass property getter on each read. The technical part sets
 * the tool names, versions, signature labels and SL-prefixed suffixes for 招标 and 投标, along with
 * the evaluation system. The 商务标 part then repeats the same structure for three tools: 招标, 投标 and
 * 招标控制价. Each of those tools gets its own name, version, suffixes, type descriptions and six-item
 * signature list.
 */
using System;

namespace MideVan.ConstSetting2
{
    public class SettingClass_滇中_水利_SG : ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo entity = new SettingClassInfo();
                entity.Int登陆方式 = 1;
                entity.Str地区代码 = "DianZhong";
                // This profile shares Str地区代码 DianZhong with the 政府采购 profile; here the index
                // comes from Enum地区序号.滇中.
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.滇中);
                entity.Str行业代码 = "ShuiLi";
                entity.Str行业名称 = "水利";
                entity.Str专业代码 = Enum专业.SG.ToString();
                entity.Str专业名称 = "施工";
                entity.Str服务电话 = "010-00000000";
                entity.Str服务QQ = "4000000002";
                entity.Is电子签名 = true;
                // Both the electronic signature flag and the electronic seal flag are turned on,
                // as in the 广东 profile.
                entity.Is电子签章 = true;
                entity.StrLic验证地址 = "http://portal-e.example";
                entity.StrLic下载地址 = "http://files.example/FileVersion/DianZhong/";
                entity.StrLic验证网站 = "滇中产业聚集区（新区）公共资源交易网";
                entity.StrLicWebService验证地址 = "http://license.example/BidLicenseWebservice.asmx";
                entity.StrLicWebService添加证书信息 = "http://ca.example/SZZSWebService.asmx";
                entity.Is显示范本选择窗体 = false;
                entity.Str招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名" };
                entity.Str招标编制系统名称 = "滇中产业聚集区（新区）水利水电工程技术标招标文件编制系统";
                entity.Str招标编制系统版本号 = "1.0.1.1";
                entity.Str招标编制系统版本发布时间 = "2015-01-26 18:00";
                entity.Str范本标准号 = "201304";
                // Every suffix in this profile contains SL, both the technical ones here and the
                // 商务标 ones below, such as .SLKZB and .YSLZ.
                entity.ZBJ后缀 = ".SLZBJ";
                entity.QZB后缀 = ".SLQZB";
                entity.ZBS后缀 = ".SLZBS";
                entity.Str投标编制系统名称 = "滇中产业聚集区（新区）水利水电工程技术标投标文件编制系统";
                entity.Str投标编制系统版本号 = "1.0.1.1";
                entity.Str投标编制系统版本发布时间 = "2015-08-13 18:00";
                entity.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名" };
                entity.TBJ后缀 = ".SLTBJ";
                entity.QTB后缀 = ".SLQTB";
                entity.TBS后缀 = ".SLTBS";
                entity.TBZ后缀 = ".SLTBZ";
                entity.D投标文件大小最大限制 = 50;
                entity.Str备案系统名称 = "";
                entity.Str评标系统名称 = "滇中产业聚集区（新区）建设工程计算机辅助评标系统";
                entity.Str评标系统版本号 = "1.0.0.1";
                entity.Str评标系统版本发布时间 = "2013-05-31";
                entity.Str商务标招标编制系统名称 = "滇中产业聚集区（新区）水利水电工程商务标招标文件编制系统";
                entity.Str商务标招标编制系统版本号 = "1.0.0.1";
                entity.Str商务标招标编制系统版本发布时间 = "2015-04-17 18:00";
                // The interface version is a four-part string kept as text, separate from the tool
                // version above it.
                entity.Str商务标招标文件接口版本号 = "8.0.0.1";
                entity.Str商务标范本标准号 = "201504";
                entity.Str商务标招标工程文件后缀 = ".SLKZB";
                entity.Str商务标招标标书文件后缀 = ".SLZBS";
                entity.Str商务标招标文件类型描述 = "商务标招标文件";
                entity.Str商务标招标接口文件后缀 = ".YSLZ";
                entity.Str商务标招标接口文件类型描述 = "滇中产业聚集区（新区）水利水电工程招投标数据交换文件";
                // The escaped backslashes leave the stored value as \Template_TBH\ followed by the
                // region name, with a leading separator.
                entity.Str商务标投标函路径 = "\\Template_TBH\\滇中产业聚集区（新区）";
                // The 投标 list below widens the last pair to cost engineer or cost clerk. The 招标控制价
                // list further down drops the "or person in charge" wording from the
                // representative pair.
                entity.Str商务标招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名", "造价工程师代码", "造价工程师姓名" };
                // Only the 商务标 招标 report value is 2; the 投标 and 控制价 values are 0, the same pattern
                // as in the 广东 profile.
                entity.Int商务标招标报表页眉页脚 = 2;
                entity.Str商务标投标编制系统名称 = "滇中产业聚集区（新区）水利水电工程商务标投标文件编制系统";
                entity.Str商务标投标编制系统版本号 = "1.0.0.1";
                entity.Str商务标投标编制系统版本发布时间 = "2015-04-17 18:00";
                entity.Str商务标投标工程文件后缀 = ".SLKTB";
                entity.Str商务标投标标书文件后缀 = ".SLTBS";
                entity.Str商务标投标文件类型描述 = "商务标投标文件";
                entity.Str商务标投标接口文件后缀 = ".YSLT";
                entity.Str商务标投标接口文件类型描述 = "滇中产业聚集区（新区）水利水电工程招投标数据交换文件";
                entity.Str商务标投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名", "造价工程师或造价员代码", "造价工程师或造价员姓名" };
                entity.Int商务标投标报表页眉页脚 = 0;
                entity.Str商务标招标控制价编制系统名称 = "滇中产业聚集区（新区）水利水电工程商务标招标控制价文件编制系统";
                entity.Str商务标招标控制价编制系统版本号 = "1.0.0.1";
                entity.Str商务标招标控制价编制系统版本发布时间 = "2013-11-20 18:00";
                entity.Str商务标招标控制价工程文件后缀 = ".SLKBD";
                entity.Str商务标招标控制价标书文件后缀 = ".SLBDS";
                entity.Str商务标招标控制价文件类型描述 = "商务标招标控制价文件";
                entity.Str商务标招标控制价文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名", "造价工程师代码", "造价工程师姓名" };
                entity.Int商务标招标控制价报表页眉页脚 = 0;

                return entity;
            }
        }
    }
}
