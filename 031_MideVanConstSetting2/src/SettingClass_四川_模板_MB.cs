/*
 * Supplies the settings for the 四川 template (模板) editing tool as a new SettingClassInfo on each
 * read. It sets the region and trade codes, service endpoints, CA region and certificate platform,
 * signature type, driver package data, the template tool's name and version, and the .mb/.qmb
 * suffixes. There are no tender or bid tool fields.
 */
using System;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// 地区系统模板默认设置
    /// </summary>
    public class SettingClass_四川_模板_MB : ISettingClass
    {
        #region ISettingClass 成员
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo entity = new SettingClassInfo();

                entity.Int登陆方式 = 1;
                entity.Str地区代码 = "SiChuan";
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.四川);

                entity.Str行业代码 = "MoBan";
                // Enum member name used as text, so this yields "模板", the same literal the 国控 and
                // 昆明 template classes assign directly.
                entity.Str行业名称 = Enum行业.模板.ToString();
                entity.Str专业代码 = Enum专业.MB.ToString();
                entity.Str专业名称 = "模板";
                entity.Str服务电话 = "010-55550100";
                entity.Str服务QQ = "https://vendor-support.example/im_client/?web_plugin_id=YOUR_PLUGIN_ID_2&group_id=YOUR_GROUP_ID_2&language=zh-cn";
              
                //证书登录
                entity.StrLic验证地址 = "http://www.trade-platform-e.example";
                entity.StrLic下载地址 = "http://oss-bj.vendor.example/Config/";
                entity.Str交易系统编制工具WebService = "http://203.0.113.30:6001/xz-webservice/services/BZXTWebService?wsdl";
                entity.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                entity.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";
                entity.Is是否验证系统版本 = true;

                entity.Is是否显示调用模板 = false;

                // The CA region is "阿坝", not the province behind Str地区代码 "SiChuan". Driver name
                // and download address below follow the same prefecture.
                entity.Str服务CA所属地区 = "阿坝";
                //阿坝州
                entity.Int证书平台Id = 34;
                entity.Is显示扫码功能 = false;

                entity.Is是否默认登录窗口 = false;

                entity.Is是否使用7Z压缩 = true;
                // Uses the V9 member of Enum签章类型, while the 昆明 and galrivo classes use plain
                // 金格电子签章. The stored value is the member name.
                entity.Str签章类型 = Enum签章类型.金格电子签章V9.ToString();
                entity.Str驱动名称 = "阿坝州招投标系列文件驱动程序安装包";
                entity.Str驱动下载地址 = "http://ggzyjy.trade-platform-f.example/QuDong_Download.aspx";
                entity.Str驱动包Guid = "3ab49bfc41544aa6ac982d53a4ad849b";
                //模板客户端
                entity.Str模板系统Guid = "dc9c0cfba5564a91b9502b6d2bda3838";
                entity.Is是否启用智能客服 = true;

                entity.Str模板编制系统名称 = "四川标准版模板文件编制工具";
                entity.Str模板编制系统版本号 = "1.0.32.260328";

                // Template files use lower-case suffixes, as in the other 模板 classes.
                entity.MB后缀 = ".mb";
                entity.QMB后缀 = ".qmb";

                return entity;
            }
        }
        #endregion
    }
}
