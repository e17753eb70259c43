/*
 * Defines the settings for the template-editing build under the 国投 region. The getter fills a new
 * SettingClassInfo with identity, contact fields, CA-login and compression switches, and login
 * modes. After that it sets the template editor's name, version, extensions and Guid. It assigns
 * no tender, bid or business-bid fields, so those keep the SettingClassInfo defaults on every
 * read.
 */
namespace MideVan.ConstSetting2
{   
    /// <summary>
    /// 设置常量
    /// </summary>
    public class SettingClass_国投_模板_MB : ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get 
            {
                SettingClassInfo info = new SettingClassInfo();

                info.Int登陆方式 = 1;

                ///===================================================
                info.Str地区代码 = "SelveTia";
                info.Int地区序号 = System.Convert.ToInt32(Enum地区序号.国投);
                info.Str行业代码 = "MoBan";
                info.Str行业名称 = "模板";
                info.Str专业代码 = Enum专业.MB.ToString();
                info.Str专业名称 = "模板";
                info.Str服务电话 = "400-000-0000";
                info.StrLic下载地址 = "http://oss.vendor.example/Config/";
                info.StrLic验证网站 = "招标投标交易平台";
                info.StrLic验证地址 = "";
                // Here Str服务QQ holds a plain digit string, where the other builds store a link.
                info.Str服务QQ = "4000000000";
                info.Is是否验证系统版本 = false;
                info.Is是否需要CA登陆 = true;
                info.Is是否显示调用模板 = false;
                info.Int证书平台Id = 81;
                info.Is是否使用7Z压缩 = true;
                info.Is是否默认登录窗口 = false;
                info.Str服务CA所属地区 = "国投";
                info.Is是否显示二维码 = false;
                info.Enum电话QQ类型 = Enum电话QQ类型.其他类;
                // Tender and bid login are both set to the combined certificate and account mode.
                info.Enum招标登录方式 = Enum登录方式.证书登录加帐号登录;
                info.Enum投标登录方式 = Enum登录方式.证书登录加帐号登录;
                info.Is是否显示客服QQ = false;
                //==========================================================================================================


                info.Str交易系统编制工具WebService = "https://www.trading.example/trade-webservice/services/BZXTWebService?wsdl";
                //===编制工具====
                info.Str模板编制系统名称 = "国投模板文件编制工具";
                info.Str模板编制系统版本号 = "1.0.4.240218";
                // The template extensions are lower case, unlike the upper-case extensions of the
                // other builds.
                info.MB后缀 = ".mb";
                info.QMB后缀 = ".qmb";
                info.Str模板系统Guid = "YOUR_TEMPLATE_SYSTEM_GUID";


                return info;
            }
        }
    }
}
