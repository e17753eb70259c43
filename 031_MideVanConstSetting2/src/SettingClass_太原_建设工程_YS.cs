/*
 * Supplies fixed settings for Taiyuan's construction prequalification tools. The Entity地区系统设置
 * getter builds and returns a new SettingClassInfo on each read, so callers never share an
 * instance. Compared with the other configurations here, it also sets a licence download mirror
 * addressed by IP, certificate application and registration pages, a tender-system identifier and
 * message support. It does not assign the version flag that the other configurations set to false
 * first, so that flag keeps SettingClassInfo's default.
 */
using System;

namespace MideVan.ConstSetting2
{
   public class SettingClass_太原_建设工程_YS:ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo entity = new SettingClassInfo();
                entity.Int登陆方式 = 1;
                entity.Str地区代码 = "TaiYuan";
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.太原);
                entity.Str行业代码 = "JianShe";
                // Enum行业.建设工程.ToString() gives the member name "建设工程", so the trade name is tied
                // to the enum rather than typed as a literal.
                entity.Str行业名称 = Enum行业.建设工程.ToString();
                entity.Str专业代码 = Enum专业.YS.ToString();
                entity.Str专业名称 = "资格预审";
                entity.Str服务电话 = "4000000001";
                // Two contact numbers are stored as one string separated by "、" rather than as
                // separate values.
                entity.Str服务QQ = "10000001、10000002";
                entity.Is电子签名 = true;
                entity.Is电子签章 = true;
                // Among the configurations shown, only this one turns on the platform-fee payment
                // flag.
                entity.Is是否显示平台使用费缴费平台 = true;


                ////证书下载页
                entity.StrLic验证地址 = "http://www.vendor.example/";
                entity.StrLic下载地址 = "http://www.vendor.example/FileVersion/TaiYuan/";
                entity.StrLicIP下载地址 = "http://203.0.113.10/BidLic/TaiYuan/";
                //证书验证：
                entity.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                entity.StrLic验证网站 = "北京筑龙信息技术有限责任公司";

                //是否显示范本选择窗体
                entity.Is显示范本选择窗体 = false;
                //证书验证：提示证书将要过期天数
                entity.Int提示证书将要过期天数 = 30;

                //申请证书页面
                entity.Str申请证书页面 = "http://ca.vendor.example";
                //申请注册页面
                entity.Str申请注册页面 = "http://ptsyf.vendor.example";
         
                // The payment page points to the same site as the registration page just above.
                entity.Str缴费页面 = "http://ptsyf.vendor.example";

                entity.Is是否验证系统版本 = true;

                //Guid
                entity.Str招标系统Guid = "368d662f897c4e5fb94efba51cba523c";
                entity.str京东云服务器上地区简称 = "tyTools";

                entity.Str招标文件签名内容 = new string[] {"机构代码","机构名称","法定代表人代码","法定代表人姓名"};

                entity.Str招标编制系统名称 = "太原市房屋建筑和市政工程标准施工资格预审文件编制系统";
                entity.Str招标编制系统版本号 = "1.0.6.181128";
                entity.Str招标编制系统版本发布时间 = "2015-11-04 18:00";
                entity.Str范本标准号 = "201507";
                entity.ZBJ后缀 = ".ZYZBJ";
                entity.QZB后缀 = ".ZYQZB";
                entity.ZBS后缀 = ".ZYZBS";

                entity.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名" };
               
                entity.Str投标编制系统名称 = "太原市勘察设计投标书编制系统";
                entity.Str投标编制系统版本号 = "1.0.1.151104";
                entity.Str投标编制系统版本发布时间 = "2015-11-04 18:00";
                entity.TBJ后缀 = ".KSTBJ";
                entity.QTB后缀 = ".KSQTB";
                entity.TBS后缀 = ".KSTBS";
                entity.TBZ后缀 = ".KSTBZ";
                // A limit of 100 doubles the 50 set in the Shiyan, Guangdong and Ezhou
                // configurations.
                entity.D投标文件大小最大限制 = 100;


                entity.Str备案系统名称 = "";

                entity.Str评标系统名称 = "太原市勘察设计工程计算机辅助评标系统";
                entity.Str评标系统版本号 = "1.0.0.1";
                entity.Str评标系统版本发布时间 = "2014-05-12";

                entity.Is支持消息 = true;

                return entity;
            }
        }
    }
}
