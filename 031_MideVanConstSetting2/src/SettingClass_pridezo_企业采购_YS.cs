/*
 * Builds the settings for the pridezo enterprise-procurement preset in the YS specialty. Its one
 * getter creates a new SettingClassInfo on every read, fills the fields in order and returns it. A
 * caller that changes the result therefore changes only its own copy, and the next read starts
 * fresh. Any field not assigned here keeps whatever default SettingClassInfo gives it.
 */
using System;


namespace MideVan.ConstSetting2
{
    /// <summary>
    /// pridezo_企业地区系统设置
    /// </summary>
    public class SettingClass_pridezo_企业采购_YS : ISettingClass
    {
        /// <summary>
        /// 获取地区系统设置对象
        /// </summary>
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo entity地区系统设置 = new SettingClassInfo();
                entity地区系统设置.Int登陆方式 = 1;
                entity地区系统设置.Str地区代码 = "AlsaVex";
                // Convert.ToInt32 on an enum value returns the underlying integer. The stored
                // index therefore follows whatever number Enum地区序号 gives pridezo, and renumbering
                // that enum changes this setting without any edit here.
                entity地区系统设置.Int地区序号 = Convert.ToInt32(Enum地区序号.pridezo);
                entity地区系统设置.Str行业代码 = "QiYeCaiGou";
                // ToString on an enum returns the member name, so the specialty code stored is the
                // text YS. Renaming the enum member changes the stored code.
                entity地区系统设置.Str专业代码 = Enum专业.YS.ToString();
                entity地区系统设置.Str专业名称 = "预审";
                entity地区系统设置.Str服务电话 = "010-00000003";
                entity地区系统设置.Str服务QQ = "https://support.chat.example/im_client/?web_plugin_id=YOUR_PLUGIN_ID&group_id=YOUR_GROUP_ID";
                entity地区系统设置.Is是否启用智能客服 = true;
                entity地区系统设置.Is电子签名 = true;
                entity地区系统设置.StrLic验证地址 = "http://bid.client-c.example";
                entity地区系统设置.StrLic下载地址 = "http://oss-bj.vendor.example/Config/";
                entity地区系统设置.Is显示范本选择窗体 = false;
                entity地区系统设置.StrLic验证网站 = "五粮液集团电子招标采购交易网";
                entity地区系统设置.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                entity地区系统设置.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";
                entity地区系统设置.Str交易系统编制工具WebService = "http://bid.client-c.example/jy-webservice/services/BZXTWebService?wsdl";
                entity地区系统设置.Is是否验证系统版本 = true;
                entity地区系统设置.Is是否显示引导界面 = true;
                entity地区系统设置.Is是否显示操作流程 = true;
                entity地区系统设置.Str签章操作视频地址 = "http://www.vendor.example/serve/viedo.html?fileGuid=YOUR_FILE_GUID&fuWuPingTaiName=YOUR_PLATFORM_NAME&fuWuPingTaiGuid=YOUR_PLATFORM_GUID";
                // The signing type is stored as the enum member's name text, not its number, so
                // any string comparison against it depends on the exact member name.
                entity地区系统设置.Str签章类型 = Enum签章类型.金格电子签章.ToString();
                entity地区系统设置.Is是否写入证书 = true;
                entity地区系统设置.Str服务CA所属地区 = "pridezo";
                entity地区系统设置.Is显示扫码功能 = false;
                entity地区系统设置.Is是否默认登录窗口 = false;
                entity地区系统设置.Is是否使用7Z压缩 = true;
                entity地区系统设置.Str驱动名称 = "五粮液招投标系列文件驱动程序安装包";
                entity地区系统设置.Enum电话QQ类型 = Enum电话QQ类型.企业类;
                entity地区系统设置.Int证书平台Id = 41;
                entity地区系统设置.Is是否自动弹出操作流程 = true;
                #region 招标项目
                entity地区系统设置.Str招标编制系统名称 = "五粮液资格预审文件编制系统";
                entity地区系统设置.Str招标编制系统版本号 = "1.0.7.210329";
                entity地区系统设置.Str招标文件接口版本号 = "1.0";
                entity地区系统设置.Str招标编制系统版本发布时间 = "2016-03-02 17:00";
                entity地区系统设置.Str范本标准号 = "201509";
                // This preset uses its own pair of tender extensions for the plain and signed
                // files. It assigns no ZBS, TBS, TBZ, TBY or TBT suffix, so those keep the class
                // defaults.
                entity地区系统设置.ZBJ后缀 = ".ZGY";
                entity地区系统设置.QZB后缀 = ".QZGY";
                // Two signature items: organisation code, then organisation name. The bid-side
                // list below holds the same pair.
                entity地区系统设置.Str招标文件签名内容 = new string[] { "机构代码", "机构名称" };
                entity地区系统设置.Str招标系统Guid = "YOUR_TENDER_SYSTEM_GUID_C";

                entity地区系统设置.Str投标编制系统名称 = "五粮液资格申请文件编制系统";
                entity地区系统设置.Str投标编制系统版本号 = "1.0.8.210810";
                entity地区系统设置.Str投标文件接口版本号 = "1.0";
                entity地区系统设置.Str投标编制系统版本发布时间 = "2016-03-02 17:00";
                entity地区系统设置.Str投标文件签名内容 = new string[] { "机构代码", "机构名称"};
                entity地区系统设置.TBJ后缀 = ".ZGS";
                entity地区系统设置.QTB后缀 = ".QZGS";
                // The unit of this limit is not defined here. The value 200 matches the Hebei and
                // 忻州 presets; 彭州 uses 100 and 绵阳 assigns none.
                entity地区系统设置.D投标文件大小最大限制 = 200;
                entity地区系统设置.Is支持消息 = true;
                entity地区系统设置.Str投标系统Guid = "YOUR_BID_SYSTEM_GUID_C";

                #endregion
                return entity地区系统设置;
            }
        }
    }
}
