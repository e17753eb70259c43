/*
 * Builds the settings profile for the JL (监理) editors of the YunNan construction area and returns
 * it through Entity地区系统设置 as a new SettingClassInfo on every read. It sets the licence addresses,
 * web service addresses and tender and bid editor details that every profile here sets. It also
 * fills a 30-day certificate expiry warning, scan-code and customer-service options, driver
 * download details, the document structure type, typed login modes for both sides, and the name
 * and version of an evaluation system. No state is kept between reads, and unassigned fields keep
 * SettingClassInfo's starting values.
 */
using System;

namespace MideVan.ConstSetting2
{
    public class SettingClass_云南_建设工程_JL : ISettingClass
    {
        #region ISettingClass 成员

        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo info = new SettingClassInfo();

                info.Is是否筑龙版本 = true;
                info.Int登陆方式 = (int)Enum登陆方式.CA登陆;
                info.Str地区代码 = "YunNan";
                info.Int地区序号 = Convert.ToInt32(Enum地区序号.云南);
                info.Str行业代码 = "JianShe";
                // Str行业名称 holds the enum member's name 建设工程, which ToString produces, and not the
                // member's number.
                info.Str行业名称 = Enum行业.建设工程.ToString();
                info.Str专业代码 = Enum专业.JL.ToString();
                info.Str专业名称 = "监理";
                info.Str服务电话 = "020-12345678";
                // Str服务QQ gets a web chat address here, while other profiles put digits in it, so
                // the field holds free text.
                info.Str服务QQ = "https://vendor.udesk.cn/im_client/?web_plugin_id=YOUR_WEB_PLUGIN_ID";
                info.Is电子签名 = true;
                info.Is电子签章 = true;

                info.StrLic验证地址 = "https://www.tools-portal.example/tools/?sourceGuid=zczs_%E4%BA%91%E5%8D%97_%E7%9C%81%E6%9C%AC%E7%BA%A7";
                
                info.StrLic验证地址 = "https://trade.province-b.example/ynggfwpt-home-api/u/file/downloadFile?fileId=YOUR_FILE_ID";
                info.StrLic下载地址 = "http://oss-bj.vendor.example/Config/";
                info.StrLic验证网站 = "云南省公共资源交易中心网";
                info.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                info.Is显示范本选择窗体 = false;
                info.Str缴费页面 = "http://ca.vendor.example/";
                info.Str申请证书页面 = "http://ca.vendor.example/";
                info.Int提示证书将要过期天数 = 30;

                info.Is是否验证系统版本 = true;
                info.Is是否显示操作流程 = true;
                info.Is是否显示导出招标文件按钮 = false;

                info.Str扫码通信接口地址 = "https://certapp.tradeapp.example/smfw/";
                
                info.Str企业资质URL = "http://tbzs.vendor.example/editTool/publicFunction/queryZiZhiKuQiYe";
                info.Str项目负责人URL = "http://tbzs.vendor.example/editTool/publicFunction/queryZiZhiKuUser";

                info.Str服务CA所属地区 = "云南";
                info.Int证书平台Id = 13;
                info.Is显示扫码功能 = true;
                info.Str签章类型 = Enum签章类型.金格电子签章.ToString();
                info.Str驱动下载地址 = "https://trade.province-b.example/ynggfwpt-home-api/u/file/downloadFile?fileId=YOUR_FILE_ID";
                info.Str驱动名称 = "云南省招投标系列文件驱动程序安装包";

                // The structure type is kept as the string 标书结构30, so any code that reads it
                // compares names rather than enum values.
                info.Str标书结构类型 = Enum标书结构类型.标书结构30.ToString();

                info.Is显示同时加密不加密选择框 = true;

                info.Is是否显示加密证书提示 = true;

                info.str京东云服务器上地区简称 = "ynTools";
                info.Int提示证书将要过期天数 = 30;
                info.Is是否启用智能客服 = true;
                info.Is是否使用7Z压缩 = true;

                info.Is是否启用微信筑龙服务号咨询 = true;

                info.Str租户Id = "YOUR_TENANT_ID";

                info.Is公平竞争审查 = true;

                info.Str交易系统编制工具WebService = "http://112.vendor.example:18080/yn-jsgc-interface/api/bzInterface/request.do";

                info.Is是否自定义验证地址 = true;

                info.Is是否强制升级 = true;

                // The tender and bid login modes are typed Enum登录方式 fields, both set to the same
                // member. They sit alongside the cast int stored in Int登陆方式 above.
                info.Enum招标登录方式 = Enum登录方式.证书登录加移动数字证书互认登录;
                info.Enum投标登录方式 = Enum登录方式.证书登录加移动数字证书互认登录;

                info.Str二维码主体类型 = Enum二维码主体类型.移动数字证书互认.ToString();

                // The tender and bid signature lists name the same four fields in the same order,
                // and each read builds new arrays.
                info.Str招标文件签名内容 = new string[] { "机构代码", "机构名称" , "法定代表人或负责人代码", "法定代表人或负责人姓名" };
                info.Str招标编制系统名称 = "云南省施工监理工程技术标招标文件编制系统";
                info.Str招标编制系统版本号 = "1.1.15.251217";
                info.Str招标编制系统版本发布时间 = "2015-12-17 17:00";
                info.Str范本标准号 = "201312";
                info.ZBJ后缀 = ".JZBJ";
                info.QZB后缀 = ".JQZB";

                info.Str招标系统Guid = "YOUR_OLD_TENDER_SYSTEM_GUID";
                info.Str招标系统Guid = "YOUR_TENDER_SYSTEM_GUID";

                info.Str投标编制系统名称 = "云南省施工监理工程技术标投标文件编制系统";
                info.Str投标编制系统版本号 = "1.0.22.251218";
                info.Str投标编制系统版本发布时间 = "2015-12-17 17:00";
                info.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名" };

                // All four bid suffixes start with the letter J, as do the two tender suffixes
                // above. The size limit below is 200, against 50 in the YS profiles.
                info.TBJ后缀 = ".JTBJ";
                info.QTB后缀 = ".JQTB";
                info.TBS后缀 = ".JTBS";
                info.TBZ后缀 = ".JTBZ";
                info.D投标文件大小最大限制 = 200;

                info.Str投标系统Guid = "YOUR_BID_SYSTEM_GUID";

                info.Str备案系统名称 = "";
                info.Str评标系统名称 = "云南市建设工程监理计算机辅助评标系统";
                info.Str评标系统版本号 = "1.0.0.1";
                info.Str评标系统版本发布时间 = "2013-05-31";
                return info;
            }
        }

        #endregion
    }
}
