/*
 * Builds the settings for the Yunnan highway construction build. The getter creates a
 * SettingClassInfo and fills in region and industry identity, contacts, license and certificate
 * addresses, login modes, and packaging switches. It then sets names, versions and extensions for
 * the technical tender and bid editors, the evaluation system, and the business-bid tender and bid
 * editors. Each read constructs and returns a fresh object, and any field it does not assign keeps
 * the SettingClassInfo default.
 */
namespace MideVan.ConstSetting2
{   
    /// <summary>
    /// 设置常量
    /// </summary>
    public class SettingClass_云南_公路_SG : ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get 
            {
                SettingClassInfo info = new SettingClassInfo();

                info.Int登陆方式 = 1;

                ///===================================================
                info.Str地区代码 = "YunNan";
                info.Int地区序号 = System.Convert.ToInt32(Enum地区序号.云南);
                info.Str行业代码 = "GongLu";
                // Enum行业.公路.ToString() yields "公路", while Str行业代码 above is a separate pinyin
                // literal. The two values are set independently and are not derived from each
                // other.
                info.Str行业名称 = Enum行业.公路.ToString();
                info.Str专业代码 = Enum专业.SG.ToString();
                info.Str专业名称 = "施工";
                info.Str服务电话 = "020-00000000";
                info.Str服务QQ = "https://helpdesk.example/im_client/?web_plugin_id=YOUR_PLUGIN_ID";

                info.Is电子签名 = true;
                info.Is电子签章 = true;
                info.StrLic验证地址 = "https://tools.vendor.example/tools/?sourceGuid=zczs_%E4%BA%91%E5%8D%97_%E7%9C%81%E6%9C%AC%E7%BA%A7";
                info.StrLic验证地址 = "https://ggzy.yn.gov.cn/ynggfwpt-home-api/u/file/downloadFile?fileId=335fa7d1e93741129588ae6589ae0dd7";
                info.StrLic下载地址 = "http://oss.vendor.example/Config/";
                info.StrLic验证网站 = "云南省公共资源交易中心网";

                info.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";

                info.Is显示范本选择窗体 = false;

                // Four signature fields are used here, worded "法定代表人或负责人" rather than "法定代表人" as
                // in the cybelia build.
                info.Str招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名" };

                info.Str缴费页面 = "http://ca.vendor.example/";
                info.Str申请证书页面 = "http://ca.vendor.example/";
                // Set to 30. The field name gives the unit as days before certificate expiry.
                info.Int提示证书将要过期天数 = 30;
                info.Is是否筑龙版本 = true;
                info.Is是否验证系统版本 = false;
                info.Is是否显示操作流程 = true;

                info.Str企业资质URL = "http://tbzs.vendor.example/editTool/publicFunction/queryZiZhiKuQiYe";
                info.Str项目负责人URL = "http://tbzs.vendor.example/editTool/publicFunction/queryZiZhiKuUser";

                info.Str扫码通信接口地址 = "https://certapp.trading365.example/smfw/";
                info.Str服务CA所属地区 = "云南";
                info.Int证书平台Id = 13;
                info.Is显示扫码功能 = true;
                info.Str签章类型 = Enum签章类型.金格电子签章.ToString();
                info.Str驱动下载地址 = "https://ggzy.yn.gov.cn/ynggfwpt-home-api/u/file/downloadFile?fileId=335fa7d1e93741129588ae6589ae0dd7";
                info.Str驱动名称 = "云南省招投标系列文件驱动程序安装包";
                // The document structure type is stored as the enum member name, "标书结构30".
                info.Str标书结构类型 = Enum标书结构类型.标书结构30.ToString();
                info.Is显示同时加密不加密选择框 = true;
                info.Is是否显示加密证书提示 = true;
                info.Is是否启用智能客服 = true;
                // These three switches, for 7Z compression and for the SQLite settings file with
                // no password and with an encrypted header, are set together. This build is one of
                // two in the set that enable 7Z compression.
                info.Is是否使用7Z压缩 = true;
                info.Is保存标书设置SQLite无密码 = true;
                info.Is保存标书加密SQLite文件头 = true;
                info.Is是否自定义验证地址 = true;

                // Tender and bid login are both set to the same combined certificate and mobile
                // mutual-recognition mode. The QR subject type that follows matches that mode and
                // is stored as a name string.
                info.Enum招标登录方式 = Enum登录方式.证书登录加移动数字证书互认登录;
                info.Enum投标登录方式 = Enum登录方式.证书登录加移动数字证书互认登录;
                info.Str二维码主体类型 = Enum二维码主体类型.移动数字证书互认.ToString();

                //================================================================================================================================================================
                info.Str招标编制系统名称 = "云南省公路工程技术标招标文件编制系统";
                info.Str招标编制系统版本号 = "1.1.1.180404";
                info.Str招标编制系统版本发布时间 = "2017-05-26 18:00";

                info.Str范本标准号 = "201304";

                // Highway builds insert GL after the dot, so ".ZBJ" becomes ".GLZBJ". These
                // strings therefore differ from the plain extensions used by general builds.
                info.ZBJ后缀 = ".GLZBJ";
                info.QZB后缀 = ".GLQZB";
                info.ZBS后缀 = ".GLZBS";

                //================================================================================================================================================================
                info.Str投标编制系统名称 = "云南省公路工程技术标投标文件编制系统";
                info.Str投标编制系统版本号 = "1.1.1.180503";
                info.Str投标编制系统版本发布时间 = "2015-12-14 18:00";

                // This uses the same four signature fields as the tender array above.
                info.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名" };

                // Only four bid extensions are set here. TBY后缀 and TBT后缀 keep their defaults.
                info.TBJ后缀 = ".GLTBJ";
                info.QTB后缀 = ".GLQTB";
                info.TBS后缀 = ".GLTBS";
                info.TBZ后缀 = ".GLTBZ";
                info.D投标文件大小最大限制 = 200;

                //================================================================================================================================================================
                info.Str备案系统名称 = "";
                info.Str评标系统名称 = "云南省建设工程计算机辅助评标系统";
                info.Str评标系统版本号 = "1.0.0.1";
                info.Str评标系统版本发布时间 = "2013-05-31";
                //================================================================================================================================================================
                info.Str商务标招标系统Guid = "YOUR_PRICING_TENDER_SYSTEM_GUID";
                info.Str商务标招标编制系统名称 = "云南省公路工程商务标招标文件编制系统";
                info.Str商务标招标文件接口版本号 = "8.0.0.2";
                info.Str商务标范本标准号 = "201610";
                info.Str商务标招标工程文件后缀 = ".GLKZB";
                info.Str商务标招标标书文件后缀 = ".GLZBS";
                info.Str商务标招标文件类型描述 = "商务标招标文件";
                info.Str商务标招标接口文件后缀 = ".YGLZ";
                info.Str商务标招标接口文件类型描述 = "云南省公路工程招投标数据交换文件";
                

                // The doubled backslashes resolve to single ones, so the stored value is
                // \Template_TBH\云南省.
                info.Str商务标投标函路径 = "\\Template_TBH\\云南省";
                // The tender array ends with 造价工程师 code and name. The bid array below ends with
                // "造价工程师或造价员" instead, so the two arrays differ only in their last two entries.
                info.Str商务标招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名", "造价工程师代码", "造价工程师姓名" };
                
                // The tender and bid report header/footer settings are separate fields with
                // separate values, 2 here and 0 below.
                info.Int商务标招标报表页眉页脚 = 2;

                info.Str商务标投标系统Guid = "YOUR_PRICING_BID_SYSTEM_GUID";
                info.Str商务标投标编制系统名称 = "云南省公路工程商务标投标文件编制系统";
                info.Str商务标投标工程文件后缀 = ".GLKTB";
                info.Str商务标投标标书文件后缀 = ".GLTBS";
                info.Str商务标投标文件类型描述 = "商务标投标文件";
                info.Str商务标投标接口文件后缀 = ".YGLT";
                info.Str商务标投标接口文件类型描述 = "云南省公路工程招投标数据交换文件";
                info.Str商务标投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名", "造价工程师或造价员代码", "造价工程师或造价员姓名" };
                
                info.Int商务标投标报表页眉页脚 = 0;

                return info;
            }

        }
    }
}
