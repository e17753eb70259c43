using System;
using MideVan.ConstSetting2.Enums;
namespace MideVan.ConstSetting2
{
    public class SettingClass_湛江_建设工程_SG : ISettingClass
    {
        #region ISettingClass 成员
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo model = new SettingClassInfo();
                model.Is是否筑龙版本 = false;
                model.Int登陆方式 = 1;
                model.Str地区代码 = "ZhanJiang";
                model.Int地区序号 = Convert.ToInt32(Enum地区序号.湛江);
                model.Str行业代码 = "JianShe";
                model.Str专业代码 = Enum专业.SG.ToString();
                model.Str专业名称 = "施工";
                model.Str服务电话 = "010-55500001";
                model.Str服务QQ = "4000000001";
                model.Is电子签名 = true;
                model.Is电子签章 = true;
                model.StrLic验证地址 = "http://portal6.example/ggfwpt/";
                model.StrLic下载地址 = "http://files.example/FileVersion/ZhanJiang/";
                model.StrLic验证网站 = model.Is是否筑龙版本 ? "筑龙公共资源交易网" : "湛江市公共资源交易公共服务平台-工具软件";
                model.StrLicWebService验证地址 = "http://lic.example/BidLicenseWebservice.asmx";
                model.StrLicWebService添加证书信息 = "http://cert.example/SZZSWebService.asmx";
                // This is true here, whereas the 安阳, 广东, 广安, 郑州 and Enum地区序号.筑龙 settings set it
                // false.
                model.Is显示范本选择窗体 = true;
                model.Str招标编制系统名称 = "湛江市建设工程施工招标文件技术标编制系统";
                model.Str招标编制系统版本号 = "1.1.2.180703";
                model.Str招标编制系统版本发布时间 = "2017-03-15";
                model.Str范本标准号 = "201703";
                model.ZBJ后缀 = ".ZBJ";
                model.QZB后缀 = ".QZB";
                model.ZBS后缀 = ".ZBS";
                // The tender and bid signature lists hold only two labels: the organisation code
                // and the organisation name.
                model.Str招标文件签名内容 = new string[] {"机构代码", "机构名称"};
                model.Str投标编制系统名称 = "湛江市建设工程施工投标文件技术标编制系统";
                model.Str投标编制系统版本号 = "1.1.2.180703";
                model.Str投标编制系统版本发布时间 = "2017-03-15";
                model.TBJ后缀 = ".TBJ";
                model.QTB后缀 = ".QTB";
                model.TBS后缀 = ".TBS";
                model.TBZ后缀 = ".TBZ";
                // The bid file size cap is 160 here, against 50 for 广东 and 30 for 郑州. Units depend
                // on the code that reads D投标文件大小最大限制.
                model.D投标文件大小最大限制 = 160;
                model.Str投标文件签名内容 = new string[] {"机构代码", "机构名称" };
                model.Str备案系统名称 = "";
                // These are empty strings rather than null, so readers get blank evaluation-system
                // text.
                model.Str评标系统名称 = "";
                model.Str评标系统版本号 = "";
                model.Str评标系统版本发布时间 = "";
               

                return model;

                
            }
        }
        #endregion
    }
}
