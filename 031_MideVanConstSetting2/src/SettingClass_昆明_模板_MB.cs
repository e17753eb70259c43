/*
 * Builds the 昆明 template-tool settings as a new SettingClassInfo on every read. Compared with the
 * other template classes, it adds a scan-to-sign channel (interface address, CA region,
 * certificate platform, display switch), encryption-prompt options and a cloud region short name.
 */
using System;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// 昆明模板系统默认设置。
    /// </summary>
    public class SettingClass_昆明_模板_MB : ISettingClass
    {
        #region ISettingClass 成员
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo entity = new SettingClassInfo();

                entity.Int登陆方式 = 1;
                entity.Str地区代码 = "KunMing";
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.昆明);

                entity.Str行业代码 = "MoBan";
                entity.Str行业名称 = "模板";
                entity.Str专业代码 = Enum专业.MB.ToString();
                entity.Str专业名称 = "模板";
                entity.Str服务电话 = "010-55550100";
                entity.Str服务QQ = "https://vendor-support.example/im_client/?web_plugin_id=YOUR_PLUGIN_ID&group_id=YOUR_GROUP_ID&language=zh-cn";

                //证书登录
                entity.StrLic验证地址 = "http://www.trade-platform-c.example";
                entity.StrLic下载地址 = "http://oss-bj.vendor.example/Config/";
                entity.Str交易系统编制工具WebService = "http://203.0.113.20:8082/ez-jsgc-jy-fuwu/services/JYFuWuWebService?wsdl";

                entity.Is是否验证系统版本 = false;
                entity.Is是否显示调用模板 = false;
                // The scan interface address goes together with Is显示扫码功能 = true below. The 四川
                // template and galrivo classes set that switch false and give no address.
                entity.Str扫码通信接口地址 = "https://certapp.cert-service.example/smfw/";
                entity.Str服务CA所属地区 = "昆明";
                entity.Int证书平台Id = 53;
                entity.Is显示扫码功能 = true;
                entity.Str签章类型 = Enum签章类型.金格电子签章.ToString();
                entity.Str驱动下载地址 = "";
                entity.Str驱动名称 = "云南省招投标系列文件驱动程序安装包";
                entity.Is是否显示加密证书提示 = true;
                // The box for choosing encrypted and unencrypted output is checked by default.
                entity.Is同时加密不加密选择框默认勾选 = true;

                // Short region name "kmTools", kept apart from Str地区代码 "KunMing".
                entity.str京东云服务器上地区简称 = "kmTools";

                entity.Is是否默认登录窗口 = false;

                entity.Is是否启用智能客服 = true;

                entity.Is是否使用7Z压缩 = true;

                entity.Str模板编制系统名称 = "模板文件编制工具";
                entity.Str模板编制系统版本号 = "1.0.3.210603";

                entity.MB后缀 = ".mb";
                entity.QMB后缀 = ".qmb";

                return entity;
            }
        }
        #endregion
    }
}
