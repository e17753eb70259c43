/*
 * Supplies the settings profile for an enterprise procurement prequalification setup as a
 * SettingClassInfo through ISettingClass. Each read of the property builds a fresh object, so
 * callers never share one instance. The object is filled with login, licence, certificate,
 * encryption, signing and file-format values. These are plain constants except the region numbers,
 * specialty code and signature type, which are derived from enums.
 */
using System;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// 地区系统设置
    /// </summary>
    public class SettingClass_杭钢_企业采购_YS : ISettingClass
    {
        /// <summary>
        /// 系统设置，所有字段可用
        /// </summary>
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo info = new SettingClassInfo();

                info.Int登陆方式 = 1;//0：盖章登陆《投标机构登陆》，1：密码登陆《投标机构登陆》，2：招标用户登陆《投标机构登陆》，3：【盖章登陆】 ，4：【密码登陆】    （5：安服通）
                info.Str地区代码 = "ValdeLor";
                // Convert.ToInt32 stores the enum's underlying integer, so both region numbers
                // change if the members of Enum地区序号 are renumbered.
                info.Int地区序号 = Convert.ToInt32(Enum地区序号.杭钢);
                info.Int实际地区序号 = Convert.ToInt32(Enum地区序号.杭钢);

                info.Str行业代码 = "QiYeCaiGou";
                info.Str专业代码 = Enum专业.YS.ToString();
                info.Str专业名称 = "预审";
                info.Str服务电话 = "010-55500002";
                info.Str服务QQ = "4000000000"; ;
                info.Is电子签名 = true;

                info.StrLic下载地址 = "http://oss.vendor.example/Config/";
                info.Is显示范本选择窗体 = false;
                info.StrLic验证网站 = "电子招标投标交易平台";

                info.Str驱动名称 = "杭钢招投标系列文件驱动程序安装包";

                info.StrLic验证地址 = "https://www.bidtools.example/tools/?sourceGuid=zczs_企业_杭钢集团电子招标采购平台";
                info.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                info.StrLicWebService验证地址 = "http://lic2.vendor.example:10080/vendor/lic-validation/BidLicenseWebService.asmx";
                info.Str交易系统编制工具WebService = "https://ebid.customer.example/jy-webservice/services/BZXTWebService?wsdl";

                info.Is显示扫码功能 = false;
                info.Is是否验证系统版本 = true;
                info.Is商务标编制电子签章 = true;

                info.Is是否显示引导界面 = false;
                info.Is是否显示操作流程 = true;
                info.Is是否使用7Z压缩 = true;

                info.Int证书平台Id = 85;
                info.Str服务CA所属地区 = "杭钢";
                info.Is是否写入证书 = false;

                // The three encryption flags are set together: the choice box stays visible while
                // encryption is both preselected and marked as required for the bid file.
                info.Is显示同时加密不加密选择框 = true;
                info.Is投标文件默认加密 = true;
                info.Is投标文件必须加密 = true;

                info.Enum电话QQ类型 = Enum电话QQ类型.企业类;
                // Tendering and bidding logins are configured separately: bidders get the combined
                // certificate-plus-account mode, while tendering users log in with an account
                // only.
                info.Enum招标登录方式 = Enum登录方式.帐号登录;
                info.Enum投标登录方式 = Enum登录方式.证书登录加帐号登录;

                // The signature type is kept as the enum member name rather than its number, so
                // anything reading Str签章类型 must compare against Enum签章类型 names.
                info.Str签章类型 = Enum签章类型.金格电子签章V9.ToString();

                info.Is是否有双信封按钮 = false;//杭钢
                info.Is是否显示客服QQ = false;
                info.Is是否显示二维码 = false;
                info.Int提示证书将要过期天数 = 30;

                info.Str招标编制系统名称 = "杭钢预审文件编制工具";
                info.Str招标编制系统版本号 = "1.0.2.221028";
                info.Str招标文件接口版本号 = "1.0";
                info.Str招标编制系统版本发布时间 = "2021-11-22 17:00";
                info.Str范本标准号 = "202110";
                info.ZBJ后缀 = ".ZGY";
                info.QZB后缀 = ".QZGY";
                // The signature content lists are new arrays on every read, so a caller that edits
                // one does not change the arrays in the next object returned.
                info.Str招标文件签名内容 = new string[]
                {
                    "机构代码",
                    "机构名称"
                };
                info.Str招标系统Guid = "TENDER_SYSTEM_GUID";

                info.Str投标编制系统名称 = "杭钢申请文件编制工具";
                info.Str投标编制系统版本号 = "1.0.2.220210";
                info.Str投标文件接口版本号 = "1.0";
                info.Str投标编制系统版本发布时间 = "2021-11-22 17:00";
                info.Str投标文件签名内容 = new string[] {
                    "机构代码",
                    "机构名称",
                    "法定代表人代码",
                    "法定代表人姓名"
                };
                info.TBJ后缀 = ".ZGS";
                info.QTB后缀 = ".QZGS";
                info.D投标文件大小最大限制 = 200;

                info.Is支持消息 = true;

                info.Str投标系统Guid = "BID_SYSTEM_GUID";

                return info;
            }
        }
    }
}
