/*
 * Returns the fixed settings for one city's highway survey specialty: every read of the property
 * builds a new SettingClassInfo, fills it with constants and hands it back. Alongside the login,
 * contact and licence entries it adds a payment page, a certificate-expiry warning threshold,
 * KS-prefixed tender and bid suffixes and evaluation-system names.
 */
using System;
namespace MideVan.ConstSetting2
{
    public class SettingClass_十堰_公路_KC : ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo entity = new SettingClassInfo();
                entity.Int登陆方式 = 1; //0用户名密码登陆，1证书登陆
                entity.Str地区代码 = "ShiYan"; //地区代码
                // The region index is the underlying integer of the Enum地区序号 member, not a
                // literal, so it moves with that enum.
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.十堰);
                entity.Str行业代码 = "GongLu"; //行业代码
                entity.Str行业名称 = "公路"; //行业名称
                entity.Str专业代码 = Enum专业.KC.ToString(); //专业代码
                entity.Str专业名称 = "勘察"; //专业名称
                entity.Str服务电话 = "010-55501234"; //咨询电话
                entity.Str服务QQ = "4000000003"; //咨询Q群
                entity.Is电子签名 = true; //是否显示电子签名
                entity.Is电子签章 = true; //是否显示电子签章
                // Holds an instruction sentence rather than a web address, and Is是否自定义验证地址 is set
                // true next to it.
                entity.StrLic验证地址 = "公共资源交易网站下载。";  //获取证书下载网址
                entity.Is是否自定义验证地址 = true;
                entity.StrLic下载地址 = "http://www.vendor.example/FileVersion/ShiYan/";//工程许可验证程序下载
                entity.StrLic验证网站 = "十堰市公共资源电子交易平台";
                entity.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";//许可证中间件上传工程接口地址
                entity.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";//电子印章中间件添加证书地址



                entity.Is显示范本选择窗体 = false; //是否显示范本对应的标段的模板选择窗体
                entity.Str招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名" };
                entity.Str缴费页面 = "http://ca.vendor.example/";
                // A threshold of 30, read as days: a certificate due to expire within 30 days
                // falls inside the warning window.
                entity.Int提示证书将要过期天数 = 30;
                entity.Is是否自定义验证地址 = true; //是不是要填写证书下载网址
                entity.Is是否验证系统版本 = true; //是不是要弹出系统版本升级提示窗体

                #region 十堰公路专用设置
                entity.Str招标编制系统名称 = "十堰市公路勘察招标文件编制系统";
                entity.Str招标编制系统版本号 = "1.0.1.160919";
                entity.Str招标编制系统版本发布时间 = "2016-05-26 18:00";
                entity.Str范本标准号 = "201508";
                // Each tender and bid suffix here carries a KS prefix, e.g. ".KSZBJ" in place of
                // the plain ".ZBJ" used by the enterprise-procurement settings, so the extensions
                // differ between the two.
                entity.ZBJ后缀 = ".KSZBJ";
                entity.QZB后缀 = ".KSQZB";
                entity.ZBS后缀 = ".KSZBS";

                entity.Str投标编制系统名称 = "十堰市公路勘察投标文件编制系统";
                entity.Str投标编制系统版本号 = "1.0.1.160919";
                entity.Str投标编制系统版本发布时间 = "2016-05-26 18:00";
                entity.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名" };
                entity.TBJ后缀 = ".KSTBJ";
                entity.QTB后缀 = ".KSQTB";
                entity.TBS后缀 = ".KSTBS";
                entity.TBZ后缀 = ".KSTBZ";
                // 50 is the lowest bid-file cap among these settings.
                entity.D投标文件大小最大限制 = 50;
                entity.Str备案系统名称 = ""; //备案软件专用字段无特殊情况（备用）暂不要操作
                entity.Str评标系统名称 = "十堰市建设工程计算机辅助评标系统"; //备案软件专用字段无特殊情况（备用）暂不要操作
                entity.Str评标系统版本号 = "1.0.0.1"; //备案软件专用字段无特殊情况（备用）暂不要操作
                entity.Str评标系统版本发布时间 = "2013-05-31"; //备案软件专用字段无特殊情况（备用）暂不要操作
                #endregion









                return entity;
            }
        }


    }
}
