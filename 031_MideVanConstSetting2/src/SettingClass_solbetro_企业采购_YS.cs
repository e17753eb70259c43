/*
 * Builds the settings for the solbetro region's 企业采购 industry with the YS (预审) specialty and
 * returns them as a new SettingClassInfo on each read of Entity地区系统设置. The getter sets the region,
 * contact, certificate and web service values, then only the tender and bid tool sections. No 商务标
 * field is assigned. The file suffixes are written as literal strings with a leading dot rather
 * than taken from Enum后缀类型.
 */
using System;

namespace MideVan.ConstSetting2
{
    public class SettingClass_solbetro_企业采购_YS : ISettingClass
    {
        #region 接口实现
        public SettingClassInfo Entity地区系统设置
        {
            get 
            {
                // A fresh object per read means nothing is shared across callers.
                SettingClassInfo oEntity = new SettingClassInfo();

                //登陆方式
                oEntity.Int登陆方式 = 1;

                //地区代码
                oEntity.Str地区代码 = "ObraTec";

                // Both region numbers come from the solbetro member, so they are equal.
                oEntity.Int地区序号 = Convert.ToInt32(Enum地区序号.solbetro);

                oEntity.Int实际地区序号 = Convert.ToInt32(Enum地区序号.solbetro);

                //行业代码
                oEntity.Str行业代码 = "QiYeCaiGou";

                //专业代码
                oEntity.Str专业代码 = Enum专业.YS.ToString();

                //专业名称
                oEntity.Str专业名称 = "预审";

                //服务电话
                oEntity.Str服务电话 = "010-55501234";

                // Contact details use the enterprise variant, and the QR code and QQ are hidden
                // just below.
                oEntity.Enum电话QQ类型 = Enum电话QQ类型.企业类;

                //是否筑龙版本
                oEntity.Is是否筑龙版本 = false;

                oEntity.Is是否显示二维码 = false;

                //是否显示客服QQ
                oEntity.Is是否显示客服QQ = false;

                //服务QQ
                oEntity.Str服务QQ = "4000000000";

                //是否电子签名
                oEntity.Is电子签名 = true;

                //验证器验证地址
                oEntity.StrLic验证地址 = "https://www.portal-a.example";

                oEntity.StrLic下载地址 = "http://oss.vendor.example/Config/";

                //是否完善信息时显示范本选择窗体
                oEntity.Is显示范本选择窗体 = false;

                oEntity.StrLic验证网站 = "电子招标投标交易平台";

                oEntity.Str驱动名称 = "深圳阳光采购招投标系列文件驱动程序安装包";

                oEntity.Is显示扫码功能 = false;

                //Lic验证网站Webservice
                oEntity.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";

                //上传时证书信息Webservice
                oEntity.StrLicWebService添加证书信息 = "https://www.portal-a.example/capt/caapi/api/cert/processdata";

                //交易系统工具WebService
                oEntity.Str交易系统编制工具WebService = "https://www.portal-a.example/belvefen-jy-webservice/api/bzxt/";

                //证书平台签名Key
                oEntity.Str证书平台签名Key = "YOUR_CERT_PLATFORM_SIGN_KEY";

                // Version checking and 商务标 sealing are turned on even though this class sets no
                // 商务标 tool fields.
                oEntity.Is是否验证系统版本 = true;

                oEntity.Is商务标编制电子签章 = true;

                oEntity.Is是否显示引导界面 = false;

                oEntity.Is是否显示操作流程 = true;

                //是否使用7z压缩
                oEntity.Is是否使用7Z压缩 = true;

                //证书平台ID
                oEntity.Int证书平台Id = 82;

                // The CA region is the text "solbetro", spelled the same as the enum member used
                // for the region numbers.
                oEntity.Str服务CA所属地区 = "solbetro";

                //是否写入证书
                oEntity.Is是否写入证书 = false;

                //投标文件必须加密
                oEntity.Is投标文件必须加密 = false;

                // The seal type is stored as the enum member's name string.
                oEntity.Str签章类型 = Enum签章类型.金格电子签章.ToString();

                #region 招标文件相关信息

                //----招标文件相关信息-------------------------------------------------
                oEntity.Str招标编制系统名称 = "深圳阳光采购预审文件编制工具";
                //深圳阳光采购预审文件编制工具

                oEntity.Str招标编制系统版本号 = "1.0.7.240813";

                oEntity.Str招标文件接口版本号 = "1.0";

                oEntity.Str招标编制系统版本发布时间 = "2016-03-02 17:00";

                oEntity.Str范本标准号 = "201509";

                /*
                 * Str招标工程文件后缀
                 * Str招标标书文件后缀
                 * Str招标接口文件后缀
                 */

                oEntity.ZBJ后缀 = ".ZGY";

                // Only the tender suffixes ZBJ后缀 and QZB后缀 are set, as dotted literals. ZBS后缀 is
                // not assigned in this class.
                oEntity.QZB后缀 = ".QZGY";

                // Tender and bid files both use the same two-entry signature list, built as
                // separate arrays.
                oEntity.Str招标文件签名内容 = new string[] { "统一社会信用代码", "机构名称" };

                oEntity.Str招标系统Guid = "f4fe7356f4844144816e31df78f169ac";

                //--------------------------------------------------------

                #endregion

                #region 投标文件相关信息


                //-----投标文件相关信息----------------------------------------------

                oEntity.Str投标编制系统名称 = "深圳阳光采购申请文件编制工具";

                oEntity.Str投标编制系统版本号 = "1.0.7.221128";

                oEntity.Str投标文件接口版本号 = "1.0";

                oEntity.Str投标编制系统版本发布时间 = "2016-03-02 17:00";

                oEntity.Str投标文件签名内容 = new string[] { "统一社会信用代码", "机构名称" };

                // The bid side likewise sets only TBJ后缀 and QTB后缀, as dotted literals, and leaves
                // the other bid suffixes unassigned.
                oEntity.TBJ后缀 = ".ZGS";

                oEntity.QTB后缀 = ".QZGS";

                // The bid file size limit is 200, stored without conversion.
                oEntity.D投标文件大小最大限制 = 200;

                oEntity.Is支持消息 = true;

                // After this Guid the getter returns right away, so all 商务标 fields keep their
                // constructor values.
                oEntity.Str投标系统Guid = "9844d6e3bfe84f74b14a9e0116a83529";

                //--------------------------------------------------------

                #endregion

                return oEntity;
            }
        }
        #endregion
    }
}
