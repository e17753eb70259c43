/*
 * Builds the settings profile for the KC (勘察) editors of the PanZhiHua GongLu area and returns it
 * through Entity地区系统设置 as a new SettingClassInfo on each read. It sets contacts, licence
 * addresses, tender and bid Guids, and scan, CA, seal and driver details. It then sets the tender
 * and bid editors and the evaluation system names. No state is kept between reads, and unassigned
 * fields keep SettingClassInfo's starting values.
 */
using System;

namespace MideVan.ConstSetting2
{
    public class SettingClass_攀枝花_公路_KC : ISettingClass
    {
        #region ISettingClass 成员

        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo info = new SettingClassInfo();

                info.Int登陆方式 = (int)Enum登陆方式.CA登陆;
                info.Str地区代码 = "PanZhiHua";
                // Convert.ToInt32 stores the area member's number, while the code below keeps the
                // member's name.
                info.Int地区序号 = Convert.ToInt32(Enum地区序号.攀枝花);
                info.Str行业代码 = "GongLu";
                info.Str行业名称 = "公路";
                // ToString stores the enum member's name, here "KC", and
                // not its number.
                info.Str专业代码 = Enum专业.KC.ToString();
                info.Str专业名称 = "勘察";
                info.Str服务电话 = "010-12345678";
                // As in the YunNan profile, Str服务QQ takes a web chat address with query parameters
                // rather than digits.
                info.Str服务QQ = "https://vendor.udesk.cn/im_client/?web_plugin_id=YOUR_WEB_PLUGIN_ID&group_id=YOUR_GROUP_ID&language=zh-cn";
                info.Is电子签名 = true;

                info.StrLic验证地址 = "http://www.city-build.example/";
                info.StrLic下载地址 = "http://oss-bj.vendor.example/Config/";
                info.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                info.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";
                info.StrLic验证网站 = "攀枝花市公共资源交易网";
                info.Is显示范本选择窗体 = false;

                info.Is支持消息 = true;
                info.Is是否验证系统版本 = true;

                // 招标
                info.Str招标系统Guid = "YOUR_TENDER_SYSTEM_GUID";  
                // 投标
                info.Str投标系统Guid = "YOUR_BID_SYSTEM_GUID";  
                info.Str扫码通信接口地址 = "http://jdtest.vendor.example:8081/smfw/";
                info.Str服务CA所属地区 = "攀枝花";
                info.Int证书平台Id = 36;
                info.Is显示扫码功能 = false;
                info.Str签章类型 = Enum签章类型.点聚电子签章.ToString();
                info.Str驱动名称 = "攀枝花招投标系列文件驱动程序安装包";
                info.Str驱动下载地址 = "http://trade.city-a.example/pzh-control-center/qudong/qudongDownload.html";
                info.Is验证机构证书和加密证书一致 = true;
                info.Is生成Bskey文件 = false;
                info.str京东云服务器上地区简称 = "pzhTools";
                info.Is是否启用智能客服 = true;

                info.Str招标编制系统名称 = "攀枝花公路工程勘察技术标招标书编制系统";
                info.Str招标编制系统版本号 = "1.0.9.210903";
                info.Str招标编制系统版本发布时间 = "2014-05-15 18:00";
                info.Str招标文件签名内容 = new string[] { "机构代码", "机构名称" };
                info.Str范本标准号 = "201405";
                // Every tender and bid suffix here starts with KS, which sets these file names
                // apart from the plain .ZBJ or .TBJ suffixes used in other profiles.
                info.ZBJ后缀 = ".KSZBJ";
                info.QZB后缀 = ".KSQZB";
                info.ZBS后缀 = ".KSZBS";

                info.Str投标编制系统名称 = "攀枝花公路工程勘察技术标投标书编制系统";
                info.Str投标编制系统版本号 = "1.0.4.210802";
                info.Str投标编制系统版本发布时间 = "2014-05-15 18:00";
                info.Str投标文件签名内容 = new string[] { "机构代码", "机构名称" };
                info.TBJ后缀 = ".KSTBJ";
                info.QTB后缀 = ".KSQTB";
                info.TBS后缀 = ".KSTBS";
                info.TBZ后缀 = ".KSTBZ";
                // The bid file size limit is 100, which lies between the 50 of the YS profiles and
                // the 200 of YunNan and BingQi.
                info.D投标文件大小最大限制 = 100;

                info.Str备案系统名称 = "";

                // The same three evaluation system fields, name, version and release time, are
                // also set in the YunNan profile.
                info.Str评标系统名称 = "攀枝花建设工程计算机辅助评标系统";
                info.Str评标系统版本号 = "1.0.0.1";
                info.Str评标系统版本发布时间 = "2013-09-31";

                return info;
            }
        }

        #endregion
    }
}
