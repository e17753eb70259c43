/*
 * Returns the 雅安 模板 settings profile as an ISettingClass. The getter creates a SettingClassInfo
 * and sets system, web service, certificate, signature, driver and scan values. Beyond those it
 * sets only the 模板 tool name, version and two suffixes. No tender, bid or evaluation fields are
 * assigned, so those keep their defaults.
 */
using System;
using System.Security.Cryptography;
using System.Xml.Serialization;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// 文件运行设置类_雅安_模板
    /// </summary>
    public class SettingClass_雅安_模板_MB : ISettingClass
    {
        #region SettingClassInfo
        /// <summary>
        /// 地区系统设置
        /// </summary>
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo entity = new SettingClassInfo();
                #region 地区系统信息
                entity.Int登陆方式 = 1;
                entity.Str地区代码 = "YaAn";
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.雅安);
                entity.Str行业代码 = "MoBan";
                entity.Str行业名称 = Enum行业.模板.ToString();
                // Evaluates to "MB", the enum member's name, the same letters that end the class
                // name.
                entity.Str专业代码 = Enum专业.MB.ToString();
                entity.Str专业名称 = "模板";
                entity.Str服务电话 = "010-55501234";
                entity.Str服务QQ = "https://chat.vendor.example/im_client/?web_plugin_id=<WEB_PLUGIN_ID>&group_id=<GROUP_ID>&language=zh-cn";
                entity.StrLic验证地址 = "http://www.ybsggzyjyxxw.com";
                entity.StrLic下载地址 = "http://oss-bj.vendor.example/Config/";
                // Only this profile fills Str交易系统编制工具WebService.
                entity.Str交易系统编制工具WebService = "http://203.0.113.58:6001/xz-webservice/services/BZXTWebService?wsdl";
                entity.Is是否验证系统版本 = false;
                entity.Is是否显示调用模板 = false;
                entity.Str服务CA所属地区 = "雅安";
                entity.Int证书平台Id = 49;
                entity.Is显示扫码功能 = false;
                entity.Is是否默认登录窗口 = false;
                // Is是否使用7Z压缩 is true here, as in the 腾冲 profile.
                entity.Is是否使用7Z压缩 = true;
                entity.Str签章类型 = Enum签章类型.点聚电子签章.ToString();
                entity.Str驱动名称 = "雅安市招投标系列文件驱动程序安装包";
                entity.Str驱动下载地址 = "http://www.yaggzy.org.cn/gcjs/QuDong_Download.aspx";
                entity.Str驱动包Guid = "<DRIVER_PACKAGE_GUID>";
                entity.Str扫码通信接口地址 = "http://jdtest.vendor.example:8081/smfw/";
                entity.Is是否启用智能客服 = true;
                #endregion

                #region 模板文件信息
                entity.Str模板编制系统名称 = "雅安模板文件编制工具";
                entity.Str模板编制系统版本号 = "1.0.3.210406";
                entity.Str模板编制系统版本号 = "1.0.32.260328";
                // The 模板 suffixes are lowercase, unlike every other suffix in these profiles.
                entity.MB后缀 = ".mb";
                entity.QMB后缀 = ".qmb";
                #endregion

                return entity;
            }
        }
        #endregion
    }
}
