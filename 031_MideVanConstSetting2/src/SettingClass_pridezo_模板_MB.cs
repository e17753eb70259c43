/*
 * Builds the fixed settings for one template-tool profile. Each read of Entity地区系统设置 creates a
 * SettingClassInfo, fills its login, region, industry, service contact, licence, certificate,
 * signature and template-tool fields with constants, and returns it. Nothing is cached or shared,
 * so every read yields a separate object.
 */
using System;

namespace MideVan.ConstSetting2
{
    public class SettingClass_pridezo_模板_MB : ISettingClass
    {
        /// <summary>
        /// 地区代码设置
        /// </summary>
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                // A new instance is made on each read, so a caller that edits the returned object
                // cannot change what the next caller gets.
                SettingClassInfo entity = new SettingClassInfo();
                entity.Int登陆方式 = 1;//默认为1,0：网站WebService登录，1：网站数据库登录，2：本地数据库登录
                entity.Str地区代码 = "AlsaVex";
                // Convert.ToInt32 on an enum member yields its underlying numeric value, so this
                // index follows whatever number Enum地区序号.pridezo is declared with.
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.pridezo);
                entity.Str行业代码 = "MoBan";
                entity.Str行业名称 = "模板";
                // Enum ToString returns the member name, so the code stored here is the text "MB".
                entity.Str专业代码 = Enum专业.MB.ToString();
                entity.Str专业名称 = "模板";
                entity.Str服务电话 = "010-55550001";
                entity.Str服务QQ = "https://support2.vendor.example/im_client/?web_plugin_id=PLUGIN_ID&group_id=GROUP_ID";//地区默认的远程客服QQ号码
                entity.Is是否启用智能客服 = true;
                //-------------------Lic相关设置--------------------//
                entity.StrLic下载地址 = "http://oss.vendor.example/Config/";
                entity.StrLic验证网站 = "嘉酿电子招标采购平台"; ;//协议里显示的验证网站 
                entity.StrLic验证地址 = "http://bid.distillery.example/";//协议的验证地址
                entity.Str交易系统编制工具WebService = "http://bid.distillery.example/jy-webservice/services/BZXTWebService?wsdl";//交易平台接口
                entity.Is是否验证系统版本 = true;
                //-----------------证书--------------//
                entity.Str服务CA所属地区 = "pridezo";
                entity.Is显示扫码功能 = false;
                entity.Is是否默认登录窗口 = false;
                entity.Is是否使用7Z压缩 = true;
                entity.Is是否显示调用模板 = false;
                //-----------------电子签章-------------//
                entity.Str签章类型 = Enum签章类型.金格电子签章.ToString();
                entity.Str驱动名称 = "嘉酿招投标系列文件驱动程序安装包";
                entity.Enum电话QQ类型 = Enum电话QQ类型.企业类;

                entity.Str模板编制系统名称 = "嘉酿模板文件编制工具";
                entity.Str模板编制系统版本号 = "1.0.7.211222";
                // Both template suffixes include their leading dot.
                entity.MB后缀 = ".mb";
                entity.QMB后缀 = ".qmb";
                entity.Str模板系统Guid = "";
                return entity;
            }
        }
    }
}
