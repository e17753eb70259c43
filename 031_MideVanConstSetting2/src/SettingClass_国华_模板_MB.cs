/*
 * Builds the settings for the 模板 (template) industry and MB specialty and returns them as a new
 * SettingClassInfo from each read of Entity地区系统设置. Beyond region, contact and verification values,
 * it sets only the template editing tool's name, version, two suffixes and Guid. There are no
 * tender, bid or 商务标 sections here.
 */
using System;

namespace MideVan.ConstSetting2
{
    public class SettingClass_国华_模板_MB : ISettingClass
    {
        #region 接口实现
        public SettingClassInfo Entity地区系统设置
        {
            get 
            {
                // A new instance is created per read, with nothing cached.
                SettingClassInfo oEntity = new SettingClassInfo();

                //登陆方式
                oEntity.Int登陆方式 = 1;

                //地区代码
                oEntity.Str地区代码 = "RenlaNix";

                // The region number is the underlying value of Enum地区序号.cybelia, converted with
                // Convert.ToInt32. Int实际地区序号 is not assigned.
                oEntity.Int地区序号 = Convert.ToInt32(Enum地区序号.cybelia);

                //行业代码
                oEntity.Str行业代码 = "MoBan";

                oEntity.Str行业名称 = "模板";

                //专业代码
                oEntity.Str专业代码 = Enum专业.MB.ToString();

                //专业名称
                oEntity.Str专业名称 = "模板";

                //服务电话
                oEntity.Str服务电话 = "010-55501234";

                //服务QQ
                oEntity.Str服务QQ = "https://chat.vendor.example/im_client/?web_plugin_id=PLUGIN_ID&group_id=GROUP_ID";

                
                // The verification address is stored as one literal string, including its query
                // string.
                oEntity.StrLic验证地址 = "http://www.portal-e.example/down.aspx?TypeId=11&FId=t14:11:14";

                oEntity.StrLic验证网站 = "阳光招采网站";

                // This uses the same download address literal as the other settings classes in
                // this group.
                oEntity.StrLic下载地址 = "http://oss.vendor.example/Config/";
                
                //--------------------------------------------------------

                #region Webservice地址

                //--------------------------------------------------------

                //交易系统工具WebService
                oEntity.Str交易系统编制工具WebService = "http://ws.portal-d.example/services/BZXTWebService?wsdl";

                //写入通信接口的地址
                oEntity.Str扫码通信接口地址 = "http://jdtest.vendor.example:8081/smfw/";

                //是否验证系统版本
                oEntity.Is是否验证系统版本 = true;

                // Contacts use the enterprise variant. Smart support is on, while the QR code,
                // support phone and template call-up are all turned off below.
                oEntity.Enum电话QQ类型 = Enum电话QQ类型.企业类;

                //是否启用智能客服
                oEntity.Is是否启用智能客服 = true;

                //是否显示二维码
                oEntity.Is是否显示二维码 = false;

                //是否显示客服电话
                oEntity.Is是否显示客服电话 = false;

                //是否显示调用模板
                oEntity.Is是否显示调用模板 = false;
                //--------------------------------------------------------

                #endregion

                #region 招标文件相关信息

                //----调用模板相关信息-------------------------------------------------

                #region 编制工具相关信息

                oEntity.Str模板编制系统名称 = "模板文件编制工具";

                // The template tool's version is stored as text and never parsed here.
                oEntity.Str模板编制系统版本号 = "1.0.12.210811";

                // Both template suffixes are Enum后缀类型 member names taken through ToString.
                oEntity.MB后缀 = Enum后缀类型._模板文件_MB.ToString();

                // This is the encrypted counterpart of the MB suffix above.
                oEntity.QMB后缀 = Enum后缀类型._加密模板文件_QMB.ToString();

                //--------------------------------------------------------

                oEntity.Str模板系统Guid = "c5a20483a5174449b1a393e33fab058a";


                #endregion
                #endregion

                // Returns the object with only the template fields and the shared header fields
                // filled in.
                return oEntity;
            }
        }
        #endregion
    }
}
