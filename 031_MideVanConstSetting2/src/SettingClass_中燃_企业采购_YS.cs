/*
 * Builds the settings profile for the YS (预审) editors of the ZhongRan enterprise purchasing area
 * and returns it through the ISettingClass property Entity地区系统设置. On every read the getter creates
 * a new SettingClassInfo and fills it in this order: login mode, area and trade codes, service
 * contacts, licence and web service addresses, then the name, version, file suffixes and signature
 * fields of the tender and bid editors. Nothing is cached, so a caller that edits the returned
 * object does not change the next read. Any field not assigned here keeps the value
 * SettingClassInfo starts with.
 */
using System;

namespace MideVan.ConstSetting2
{
    public class SettingClass_中燃_企业采购_YS : ISettingClass
    {
        #region ISettingClass 成员

        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo info = new SettingClassInfo();

                info.Int登陆方式 = (int)Enum登陆方式.CA登陆;
                info.Str地区代码 = "ZhongRan";
                // Convert.ToInt32 stores the enum member's number, whereas Str专业代码 two lines down
                // stores the member's name through ToString.
                info.Int地区序号 = Convert.ToInt32(Enum地区序号.中燃);
                info.Str行业代码 = "QiYeCaiGou";
                info.Str专业代码 = Enum专业.YS.ToString();
                info.Str专业名称 = "预审";
                info.Str服务电话 = "400-0000-004";
                info.Str服务QQ = "4000000004";
                info.Is电子签名 = true;

                info.StrLic验证地址 = "http://203.0.113.30:8083/zr-center-home-web/";
                info.StrLic下载地址 = "http://oss-bj.vendor.example/Config/";
                info.Is显示范本选择窗体 = false;
                info.StrLic验证网站 = "中燃电子招标采购平台";
                info.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                info.StrLicWebService添加证书信息 = "https://bid.buyer-c.example/capt/caws/SZZSWebService.asmx";
                info.Str交易系统编制工具WebService = "http://bid.buyer-c.example/jy-webservice/services/BZXTWebService?wsdl";
                info.Is是否验证系统版本 = true;
                info.Is是否显示操作流程 = true;

                info.Is是否写入证书 = false;
                info.Is是否筑龙版本 = true;

                info.Is是否强制升级 = false;
                info.Int证书平台Id = 67;

                info.Str签章操作视频地址 = "http://www.vendor.example/serve/viedo.html?fileGuid=YOUR_FILE_GUID&fuWuPingTaiName=YOUR_PLATFORM_NAME&fuWuPingTaiGuid=YOUR_PLATFORM_GUID";

                info.Str签章类型 = Enum签章类型.金格电子签章.ToString();

                info.Str招标编制系统名称 = "中燃预审文件编制工具";
                info.Str招标编制系统版本号 = "1.0.1.190801";
                info.Str招标文件接口版本号 = "1.0";
                info.Str招标编制系统版本发布时间 = "2016-03-02 17:00";
                info.Str范本标准号 = "201509";
                // Tender files use .ZGY and .QZGY and bid files use .ZGS and .QZGS; within each
                // pair the second suffix adds only a leading Q.
                info.ZBJ后缀 = ".ZGY";
                info.QZB后缀 = ".QZGY";
                info.Str招标文件签名内容 = new string[] { "机构代码", "机构名称" };
                info.Str招标系统Guid = "YOUR_TENDER_SYSTEM_GUID";

                info.Str投标编制系统名称 = "中燃申请文件编制工具";
                info.Str投标编制系统版本号 = "1.0.2.211122";
                info.Str投标文件接口版本号 = "1.0";
                info.Str投标编制系统版本发布时间 = "2016-03-02 17:00";
                info.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名" };
                info.TBJ后缀 = ".ZGS";
                info.QTB后缀 = ".QZGS";
                info.D投标文件大小最大限制 = 50;

                info.Is支持消息 = true;


                info.Str投标系统Guid = "YOUR_BID_SYSTEM_GUID";
                return info;
            }
        }

        #endregion
    }
}
