/*
 * Supplies the fixed settings for the Shiyan construction supervision prequalification tools. The
 * Entity地区系统设置 getter of this ISettingClass builds a new SettingClassInfo on every read, fills it
 * with area, trade and specialty codes, support contacts, licence endpoints, tool names, file
 * extensions and signature label lists, and returns it. No state is kept between reads, so a
 * caller that edits the returned object changes only that instance. Members not assigned here keep
 * whatever SettingClassInfo gives them by default.
 */
using System;

namespace MideVan.ConstSetting2
{
    public class SettingClass_十堰_建设工程_JLYS : ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo entity = new SettingClassInfo();
                entity.Is是否筑龙版本 = false;
                entity.Int登陆方式 = 1;
                entity.Str地区代码 = "ShiYan";
                // Convert.ToInt32 turns the enum member into its underlying integer, so the stored
                // area number follows Enum地区序号 if that enum's values change.
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.十堰);
                entity.Str行业代码 = "JianShe";
                entity.Str行业名称 = "建设";
                // Enum ToString returns the member name, here "JLYS", which keeps the specialty
                // code in step with the enum instead of a typed literal.
                entity.Str专业代码 = Enum专业.JLYS.ToString();
                entity.Str专业名称 = "监理预审";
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


                // Labels run in code-then-name order for the institution and then its legal
                // representative; the bid-side list further down uses the same four entries.
                entity.Str招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名" };
                entity.Str缴费页面 = "http://ca.vendor.example/";
                entity.Int提示证书将要过期天数 = 30;

                entity.Is是否自定义验证地址 = true;
                entity.Is是否验证系统版本 = true;

                entity.Str招标编制系统名称 = "十堰市建设工程监理资格预审文件编制系统";
                entity.Str招标编制系统版本号 = "1.0.1.160919";
                entity.Str招标编制系统版本发布时间 = "2016-04-19 18:00";
                entity.Str范本标准号 = "201304";
                entity.ZBJ后缀 = ".JYSZBJ";
                entity.QZB后缀 = ".JYSQZB";
                entity.ZBS后缀 = ".JYSZBS";

                entity.Str投标编制系统名称 = "十堰市建设工程监理资格预审申请文件编制系统";
                entity.Str投标编制系统版本号 = "1.0.1.160919";
                entity.Str投标编制系统版本发布时间 = "2016-04-19 18:00";
                entity.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名" };
                
                entity.TBJ后缀 = ".JYSTBJ";
                entity.QTB后缀 = ".JYSQTB";
                entity.TBS后缀 = ".JYSTBS";
                entity.TBZ后缀 = ".JYSTBZ";
                entity.D投标文件大小最大限制 = 50;//默认50M

                entity.Str备案系统名称 = "";

                entity.Str评标系统名称 = "十堰市建设工程计算机辅助评标系统";
                entity.Str评标系统版本号 = "1.0.0.1";
                entity.Str评标系统版本发布时间 = "2013-05-31";



                return entity;
            }
        }
    }
}
