/*
 * Supplies the settings record for the Huangdao template (模板) tool. Each read of Entity地区系统设置
 * creates a new SettingClassInfo. It fills in region identity, support, licence, login,
 * certificate, scan and signing-service data, then the template system name, version, suffixes and
 * GUID. It sets no tender, bid, evaluation or commercial fields, so those keep SettingClassInfo's
 * initial values.
 */
using System;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// 地区系统设置类
    /// </summary>
    public class SettingClass_黄岛_模板_MB : ISettingClass
    {
        #region 属性
        /// <summary>
        /// 获取明细实体类
        /// </summary>
        public SettingClassInfo Entity地区系统设置
        {
            // A new instance is built per read, so no state is shared between callers.
            get
            {
                SettingClassInfo info = new SettingClassInfo();
                info.Int登陆方式 = 1;
                #region 地区及行业信息
                info.Str地区代码 = "HuangDao";
                info.Int地区序号 = Convert.ToInt32(Enum地区序号.黄岛);
                // Trade code, trade name and specialty all describe the template tool rather than
                // a bidding trade; Enum专业.MB.ToString() below gives "MB".
                info.Str行业代码 = "MoBan";
                info.Str行业名称 = "模板";
                info.Str专业代码 = Enum专业.MB.ToString();
                info.Str专业名称 = "模板";
                #endregion

                #region 客服咨询
                info.Str服务电话 = "010-00000000";
                info.Str服务QQ = "https://vendor.udesk.example/im_client/?web_plugin_id=YOUR_PLUGIN_ID&group_id=YOUR_GROUP_ID&language=zh-cn";

                #endregion

                #region 系统登陆
                info.Enum电话QQ类型 = Enum电话QQ类型.政府类;
                info.StrLic下载地址 = "http://oss-bj.vendor.example/Config/";
                info.StrLic验证网站 = "青岛西海岸新区公共资源交易网";
                info.StrLic验证地址 = "http://portal-g.example";
                info.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                info.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";

                info.Is是否验证系统版本 = true;
                // CA login is required, while the default login window is switched off below.
                info.Is是否需要CA登陆 = true;
                info.Is是否显示调用模板 = false;

                info.Int证书平台Id = 9;
                info.Is是否使用7Z压缩 = true;
                info.Is是否默认登录窗口 = false;

                info.Str服务CA所属地区 = "黄岛";
                info.Is显示扫码功能 = true;
                info.Str驱动名称 = "青岛市黄岛区招投标系列文件驱动程序安装包";
                info.Str驱动下载地址 = "https://portal-g.example/xiazaizhuanqu/xiazaizhuanqu_view.html?guid=8df1846b-ea0b-40e1-9143-9453b90e3e9f";
                info.Is是否启用智能客服 = true;
                // Trading-system web service base address, ending with a slash; only this region
                // assigns it.
                info.Str交易系统编制工具WebService = "https://www.portal-h.example/gt-jy-webservice/api/bzxt/";
                info.Is是否显示二维码 = false;
                info.Str标书结构类型 = Enum标书结构类型.标书结构30.ToString();
                info.Is是否显示加密证书提示 = true;
                info.Str扫码通信接口地址 = "https://certapp.certservice.example/smfw/";
                // Scan-signing service address, separate from the scan communication address
                // above.
                info.Str扫码签章服务地址 = "https://sj-qianzhang.portal-g.example/iSignatureServer/OfficeServer.jsp";
                info.str京东云服务器上地区简称 = "hdTools";
                #endregion

                #region 业务-模板
                info.Str模板编制系统名称 = "青岛西海岸新区公共资源模板编制系统";
                info.Str模板编制系统版本号 = "1.0.1.201102";
                // Template suffixes are lower case (.mb, .qmb), unlike the upper-case suffixes in
                // the other settings, so case-sensitive string comparisons see them exactly as
                // written.
                info.MB后缀 = ".mb";
                info.QMB后缀 = ".qmb";
                info.Str模板系统Guid = "YOUR_TEMPLATE_SYSTEM_GUID";

                #endregion

                return info;
            }
        }
        #endregion

    }
}
