/*
 * Provides the Yibin template-editing tool's settings as a newly built SettingClassInfo on each
 * read. It covers region and industry identity, support contacts, and the license and trading web
 * service endpoints. It also sets certificate and scan login options, 7z compression, seal type,
 * the driver package, and the tool name, version and .mb/.qmb suffixes.
 */
using System;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// 地区信息：模板
    /// </summary>
    public class SettingClass_宜宾_模板_MB : ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo result = new SettingClassInfo();
                result.Int登陆方式 = 1;
                result.Str地区代码 = "YiBin";
                result.Int地区序号 = Convert.ToInt32(Enum地区序号.宜宾);
                result.Str行业代码 = "MoBan";
                // Enum行业.模板.ToString() gives the member name 模板, the same text the 国招 template
                // class writes as a literal.
                result.Str行业名称 = Enum行业.模板.ToString();//模板文件编制工具
                result.Str专业代码 = Enum专业.MB.ToString();
                result.Str专业名称 = "模板";
                result.Str服务电话 = "010-12345678";
                result.Str服务QQ = "https://vendor-chat.example/im_client/?web_plugin_id=<YIBIN_PLUGIN_ID>&group_id=<SUPPORT_GROUP_ID>&language=zh-cn";
                result.StrLic验证地址 = "http://www.trading-portal-a.example";
                result.StrLic下载地址 = "http://oss-bj.vendor-portal.example/Config/";
                result.Str交易系统编制工具WebService = "http://203.0.113.20:6001/xz-webservice/services/BZXTWebService?wsdl";
                // Version checking is off for this region, while the 国招 template class turns it
                // on.
                result.Is是否验证系统版本 = false;
                result.Is是否显示调用模板 = false;
                result.Str服务CA所属地区 = "宜宾";
                result.Int证书平台Id = 12;
                result.Is显示扫码功能 = true;
                result.Is是否默认登录窗口 = false;
                result.Is是否使用7Z压缩 = true;
                // The seal type is stored as the enum member's name, not its value.
                result.Str签章类型 = Enum签章类型.金格电子签章支持百成.ToString();
                result.Str驱动名称 = "宜宾市招投标系列文件驱动程序安装包";
                result.Str驱动下载地址 = "https://drivers.city-portal-a.example/QuDong_Download.aspx";
                result.Str扫码通信接口地址 = "https://certapp.scan-service.example/smfw/";
                // Tender and bid login both use the combined certificate-plus-scan mode; these
                // enum fields are set alongside the integer Int登陆方式, which is 1 above.
                result.Enum招标登录方式 = Enum登录方式.证书登录加扫码登录;
                result.Enum投标登录方式 = Enum登录方式.证书登录加扫码登录;
                result.Str驱动下载地址 = "https://drivers.city-portal-a.example/QuDong_Download.aspx";
                result.Is是否启用智能客服 = true;
                result.Str模板编制系统名称 = "宜宾模板文件编制工具";
                result.Str模板编制系统版本号 = "1.0.5.231124";
                result.MB后缀 = ".mb";
                result.QMB后缀 = ".qmb";
                return result;
            }
        }
    }
}
