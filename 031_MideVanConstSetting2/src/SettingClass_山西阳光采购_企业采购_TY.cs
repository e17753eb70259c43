/*
 * Builds the settings record for one region, industry and specialty combination: each read of
 * Entity地区系统设置 creates a new SettingClassInfo and fills it with constants only. These cover the
 * login mode, region and industry codes, license and certificate service endpoints, signing,
 * compression and encryption switches, and the names, versions and file suffixes of the tender and
 * bid authoring tools. Nothing is cached, so a caller that changes the returned object does not
 * affect later reads.
 */
using System;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// 地区系统的设置
    /// </summary>
    public class SettingClass_山西阳光采购_企业采购_TY : ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo info = new SettingClassInfo();

                //登陆相关设置

                info.Int登陆方式 = 1;


                info.Str地区代码 = "ShanXiYangGuangCaiGou";
                // The region number is the enum member's integer value, so it follows Enum地区序号
                // rather than being fixed here.
                info.Int地区序号 = Convert.ToInt32(Enum地区序号.山西阳光采购);
                info.Str行业代码 = "QiYeCaiGou";
                info.Str行业名称 = "企业采购";
                // Enum ToString yields the member name, so the stored specialty code is "TY";
                // renaming the member changes the code.
                info.Str专业代码 = Enum专业.TY.ToString();
                info.Str专业名称 = "通用";
                info.Str服务电话 = "010-00000000";
                info.Enum电话QQ类型 = Enum电话QQ类型.企业类;
                info.Is是否筑龙版本 = false;
                info.Is是否显示二维码 = false;
                info.Is是否显示客服QQ = false;
                info.Str服务QQ = "4000000000";
                info.Is电子签名 = true;

                info.StrLic验证地址 = "http://procurement.example/";
                info.StrLic下载地址 = "http://oss.vendor.example/Config/";
                info.Is显示范本选择窗体 = false;
                info.StrLic验证网站 = "电子招标投标交易平台";
                info.Str驱动名称 = "山西国资数智采购系统招投标系列文件驱动程序安装包";
                info.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                
                info.StrLicWebService添加证书信息 = "https://procurement.example/capt/caapi/api/cert/processdata";
                info.Str交易系统编制工具WebService = "https://procurement.example/jy-webservice/api/bzxt/";
                info.Str证书平台签名Key = "CERT_PLATFORM_SIGNING_KEY";
                // The system version check is switched on here.
                info.Is是否验证系统版本 = true;
                //标书编制系统设置

                //****绘制控件权限
                info.Is商务标编制电子签章 = true;
                info.Is是否显示引导界面 = false;
                info.Is是否显示操作流程 = true;
                info.Is是否使用7Z压缩 = true;

                info.Int证书平台Id = 95;
                info.Str服务CA所属地区 = "山西阳光采购";
                info.Is是否写入证书 = false;
                info.Is显示扫码功能 = false;
                info.Is投标文件必须加密 = false;
                // Structure and signature types are stored as enum member names, so anything
                // comparing these strings must match those names exactly.
                info.Str标书结构类型 = Enum标书结构类型.标书结构30.ToString();
                info.Str签章类型 = Enum签章类型.金格电子签章.ToString();

                info.Is是否有双信封按钮 = true;

                info.Str招标编制系统名称 = "山西国资数智采购系统招标文件编制工具";
                info.Str招标编制系统版本号 = "1.0.4.230816";
                info.Str招标文件接口版本号 = "1.0";
                info.Str招标编制系统版本发布时间 = "2016-03-02 17:00";
                info.Str范本标准号 = "201509";
                info.ZBJ后缀 = ".ZBJ";
                info.QZB后缀 = ".QZB";
                info.ZBS后缀 = ".ZBS";
                info.ZGY后缀 = ".ZGY";
                // Tender files are signed over two fields, credit code and organization name; the
                // bid list below holds the same two entries.
                info.Str招标文件签名内容 = new string[2] { "统一社会信用代码", "机构名称" };

                info.Str招标系统Guid = "TENDER_SYSTEM_GUID";


                info.Str投标编制系统名称 = "山西国资数智采购系统投标文件编制工具";
                info.Str投标编制系统版本号 = "1.0.4.230504";
                info.Str投标文件接口版本号 = "1.0";
                info.Str投标编制系统版本发布时间 = "2016-03-02 17:00";
                info.Str投标文件签名内容 = new string[2] { "统一社会信用代码", "机构名称" };


                info.TBJ后缀 = ".TBJ";
                info.QTB后缀 = ".QTB";
                info.TBS后缀 = ".TBS";
                info.TBZ后缀 = ".TBZ";
                info.TBY后缀 = ".TBY";
                
                info.TBT后缀 = ".TBT";
                info.TBG后缀 = ".TBG";
                info.ZGS后缀 = ".ZGS";

                // Bid file size limit is 200 here, against 50 in the 黄岛 water setting.
                info.D投标文件大小最大限制 = 200;
                info.Is支持消息 = true;


                info.Str投标系统Guid = "BID_SYSTEM_GUID";

                // Properties not assigned above keep whatever defaults SettingClassInfo gives
                // them.
                return info;
            }
        }
    }
}
