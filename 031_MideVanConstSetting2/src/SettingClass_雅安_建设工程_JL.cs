/*
 * Builds the fixed settings for 雅安 建设工程 supervision (监理) and returns them as a new
 * SettingClassInfo from the ISettingClass property getter on each read. It sets the license,
 * scan-service and CA-region settings, the technical 招标 and 投标 tools with J-prefixed suffixes, and
 * the evaluation system; no 商务标 members are assigned.
 */
using System;

namespace MideVan.ConstSetting2
{
    public class SettingClass_雅安_建设工程_JL : ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo entity = new SettingClassInfo();
                entity.Int登陆方式 = 1;
                entity.Str地区代码 = "YaAn";
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.雅安);
                entity.Str行业代码 = "JianShe";
                entity.Str专业代码 = Enum专业.JL.ToString();
                entity.Str专业名称 = "监理";
                entity.Str服务电话 = "010-00000000";
                // In this profile, the account field holds a web chat address rather than a
                // numeric account.
                entity.Str服务QQ = "https://chat.example/im_client/?web_plugin_id=00000&group_id=00000&language=zh-cn";
                entity.Is电子签名 = true;
                entity.StrLic验证地址 = "http://portal-b.example";
                entity.StrLic下载地址 = "http://files.example/FileVersion/YaAn/";
                entity.StrLic验证网站 = "雅安招标投标交易网";
                entity.Is显示范本选择窗体 = false;
                entity.Is支持消息 = true;
                entity.StrLicWebService验证地址 = "http://license.example/BidLicenseWebservice.asmx";
                entity.StrLicWebService添加证书信息 = "http://ca.example/SZZSWebService.asmx";
                entity.Str扫码通信接口地址 = "http://scan.example:8081/smfw/";
                entity.Str服务CA所属地区 = "雅安";
                // This is a plain integer id; the 绵阳 profile uses 45 for the same member.
                entity.Int证书平台Id = 49;
                entity.Is显示扫码功能 = false;
                // Among the profiles shown, only this one sets Is是否启用智能客服.
                entity.Is是否启用智能客服 = true;
                entity.Str招标编制系统名称 = "雅安建设工程施工监理技术标招标书编制系统";
                entity.Str招标编制系统版本号 = "1.0.0.1";
                entity.Str招标编制系统版本发布时间 = "2014-05-15 18:00";
                entity.Str范本标准号 = "201410";
                // The suffixes use a single J prefix: .JZBJ, .JQZB and .JZBS for 招标, and .JTBJ
                // through .JTBZ for 投标.
                entity.ZBJ后缀 = ".JZBJ";
                entity.QZB后缀 = ".JQZB";
                entity.ZBS后缀 = ".JZBS";
                entity.Str投标编制系统名称 = "雅安建设工程施工监理技术标投标书编制系统";
                entity.Str投标编制系统版本号 = "1.0.0.1";
                entity.Str投标编制系统版本发布时间 = "2014-05-15 18:00";
                // There are six labels in code/name pairs: organisation, legal person, then chief
                // supervisor.
                entity.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法人代码", "法人名称", "项目总监代码", "项目总监名称" };
                entity.TBJ后缀 = ".JTBJ";
                entity.QTB后缀 = ".JQTB";
                entity.TBS后缀 = ".JTBS";
                entity.TBZ后缀 = ".JTBZ";
                entity.Str备案系统名称 = "";
                entity.Str评标系统名称 = "雅安建设工程计算机辅助评标系统";
                entity.Str评标系统版本号 = "1.0.0.1";
                entity.Str评标系统版本发布时间 = "2013-09-31";

                return entity;
            }
        }
    }
}
