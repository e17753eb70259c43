/*
 * Supplies fixed settings for Shiyan's general-purpose tender and bid tools. Each read of
 * Entity地区系统设置 creates a new SettingClassInfo, assigns constants to it and returns it, so no
 * instance is shared between callers. Unlike the Shiyan supervision configuration, it assigns no
 * Str行业名称 and no tender signature labels, so those keep SettingClassInfo's defaults. It also adds
 * two extra bid file extensions.
 */
using System;

namespace MideVan.ConstSetting2
{
    public class SettingClass_十堰_通用_TY : ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo entity = new SettingClassInfo();
                entity.Is是否筑龙版本 = false;
                entity.Int登陆方式 = 1;
                entity.Str地区代码 = "ShiYan";
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.十堰);
                entity.Str行业代码 = "TongYong";
                // Enum ToString yields the member name "TY", which becomes the specialty code.
                entity.Str专业代码 = Enum专业.TY.ToString();
                entity.Str专业名称 = "通用";
                entity.Str服务电话 = "010-00000001";
                entity.Str服务QQ = "4000000001";
                entity.Is电子签名 = true;
                entity.Is电子签章 = true;

                entity.StrLic验证地址 = "公共资源交易网站下载。";
                entity.Is是否自定义验证地址 = true;
                entity.StrLic下载地址 = "http://www.vendor.example/FileVersion/ShiYan/";
                entity.StrLic验证网站 = "十堰市公共资源电子交易平台";

                entity.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                entity.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";

                entity.Is显示范本选择窗体 = false;


     

                entity.Str缴费页面 = "http://ca.vendor.example/";
                entity.Int提示证书将要过期天数 = 30;

                entity.Is是否自定义验证地址 = true;
                entity.Is是否验证系统版本 = true;

                entity.Str招标编制系统名称 = "十堰市工程建设其他招标文件编制系统";
                entity.Str招标编制系统版本号 = "1.0.1.160919";
                entity.Str招标编制系统版本发布时间 = "2016-05-23 17:00";
                entity.Str范本标准号 = "201506";
                entity.ZBJ后缀 = ".BZBJ";
                entity.QZB后缀 = ".BQZB";
                entity.ZBS后缀 = ".BZBS";

                entity.Str投标编制系统名称 = "十堰市工程建设其他投标文件编制系统";
                entity.Str投标编制系统版本号 = "1.0.1.160921";
                entity.Str投标编制系统版本发布时间 = "2016-05-23 17:00";
                // The third and fourth labels read 法定代表人或负责人, so a bid is signed with either a
                // legal representative or a person in charge.
                entity.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名" };
                entity.TBJ后缀 = ".BTBJ";
                entity.QTB后缀 = ".BQTB";
                entity.TBS后缀 = ".BTBS";
                entity.TBZ后缀 = ".BTBZ";
                // TBY and TBT are two suffixes on top of the usual four bid extensions, and all
                // six share the ".B" prefix used by this configuration.
                entity.TBY后缀 = ".BTBY";
                entity.TBT后缀 = ".BTBT";
                entity.D投标文件大小最大限制 = 50;//默认50M

                entity.Str备案系统名称 = "";

                entity.Str评标系统名称 = "昆明市工程建设标准版计算机辅助评标系统";
                entity.Str评标系统版本号 = "1.0.0.1";
                entity.Str评标系统版本发布时间 = "2013-05-31";

               

    
                return entity;
            }
        }
    }
}
