/*
 * Builds the settings profile for the Beijing subcontract prequalification system: the region,
 * industry and specialty codes filled in at login, support contacts, signing flags, license
 * service addresses, the names and versions of the tender and bid editors, and their file
 * suffixes. The only member is a property getter that creates a new SettingClassInfo and fills it
 * with constants. No state is shared, and each read of the property returns a separate object.
 * Within the getter, where a property is assigned twice, the later value is the one returned.
 */
using System;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// 北京_分包工程_YS
    /// </summary>
    public class SettingClass_北京_分包工程_YS : ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo settingInfo = new SettingClassInfo();

                settingInfo.Int登陆方式 = 1;
                #region 用于表示登陆时,会自动回填一些数据
                settingInfo.Str地区代码 = "BeiJing";
                // Convert.ToInt32 on an enum value yields that member's underlying integer, so the
                // region index follows Enum地区序号 rather than a hand-typed number.
                settingInfo.Int地区序号 = Convert.ToInt32(Enum地区序号.北京);
                settingInfo.Str行业代码 = "FenBao";
                // Enum ToString returns the member name, so this stores the text "YS"; renaming
                // that enum member changes the stored specialty code.
                settingInfo.Str专业代码 = Enum专业.YS.ToString();
                settingInfo.Str专业名称 = "资格预审";
                #endregion
                #region 版权信息设置
                settingInfo.Str服务电话 = "010-55550100";
                settingInfo.Str服务QQ = "10000001、10000002";
                #endregion
                #region 电子签
                settingInfo.Is电子签名 = true;
                settingInfo.Is电子签章 = true;
                #endregion
                #region 证书验证网站地址
                settingInfo.StrLic验证地址 = "http://www.vendor.example";
                settingInfo.StrLic下载地址 = "http://www.vendor.example/FileVersion/BeiJing/";
                settingInfo.StrLicWebService验证地址 = "http://license.example/BidLicenseWebservice.asmx";
                settingInfo.StrLicWebService添加证书信息 = "http://ca-service.example/SZZSWebService.asmx";
                #endregion
                #region 是否筑龙版本，1是筑龙版，0是集团版
                // This false is overwritten further down in the same region, so it has no effect
                // on the returned object.
                settingInfo.Is显示范本选择窗体 = false;
                settingInfo.Str文件版本类型 = "正式版";
                settingInfo.Str平台数据接口版本号 = "1.1";
                settingInfo.Is是否显示引导界面 = true;
                settingInfo.Is是否显示了解更多 = false;
                settingInfo.Is是否显示环境检测 = false;
                // This later assignment wins, so the returned settings do show the template
                // selection form.
                settingInfo.Is显示范本选择窗体 = true;
                #endregion
                #region 扫码
                settingInfo.Str扫码通信接口地址 = "http://203.0.113.10:8866/";
                settingInfo.AppId = "<APP_ID>";
                settingInfo.TenantId = "<TENANT_ID>";
                #endregion 
                #region 招标相关
                settingInfo.Str招标编制系统名称 = "北京市房建市政施工(专业承包、专业分包)资格预审文件编制系统";
                settingInfo.Str招标编制系统版本号 = "1.3.10.230605";
                settingInfo.Str招标编制系统版本发布时间 = "2015-11-05 09:00";
                settingInfo.Str范本标准号 = "201504";
                settingInfo.ZBJ后缀 = ".BJZSZ";
                settingInfo.QZB后缀 = ".FBJZSZ";
                settingInfo.ZBS后缀 = ".BJK";
                settingInfo.TDY后缀 = ".FBJZSD";
                settingInfo.NCF后缀 = ".BJZSD";
                settingInfo.NDY后缀 = ".NBJZSD";
                settingInfo.Str招标帮助视频地址 = "http://v.youku.com/v_show/id_XMTI1NTYwNzY0MA==.html?f=25815044";
                #endregion

                #region 投标相关
                settingInfo.Str投标编制系统名称 = "北京市房建市政施工(专业承包、专业分包)资格申请文件编制系统";
                settingInfo.Str投标编制系统版本号 = "1.3.10.230605";
                settingInfo.Str投标编制系统版本发布时间 = "2015-11-05 09:00";
                settingInfo.TBJ后缀 = ".BJZST";
                settingInfo.QTB后缀 = ".FBJZST";
                settingInfo.TBS后缀 = "";
                settingInfo.TBZ后缀 = "";
                settingInfo.NNTF后缀 = ".BJZST2";
                settingInfo.Is是否需要下载网上资料 = false;
                settingInfo.Str投标帮助视频地址 = "http://v.youku.com/v_show/id_XMTI1ODU2Nzk2MA==.html?f=25815044";
                #endregion 投标
                #region 备案
                //当为空时,客户端版本总管理中不显示此模块
                settingInfo.Str备案系统名称 = "";
                #endregion 备案
                #region 评标
                settingInfo.Str评标系统名称 = "";
                settingInfo.Str评标系统版本号 = "1.0.0.1";
                settingInfo.Str评标系统版本发布时间 = "2014-10-17 09:00";
                #endregion
                #region 会话
                settingInfo.Is支持消息 = true;
                #endregion

                settingInfo.Is是否显示关于按钮 = false;
                settingInfo.Is是否显示刻录 = false;
                settingInfo.Is是否显示导出施工平面图 = false;
                // The object is created anew on every read, so a caller may change it without
                // affecting what later readers get.
                return settingInfo;
            }
        }
    }
}
