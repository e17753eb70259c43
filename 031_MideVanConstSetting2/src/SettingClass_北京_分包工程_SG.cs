/*
 * Builds the fixed configuration for the 北京 region with the FenBao industry code and the SG
 * specialty. A getter-only property returns a new SettingClassInfo filled from literals and enum
 * conversions. Callers read region, service, license, display and file-suffix settings from that
 * object.
 */
using System;
using MideVan.Interface;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// Keeps no fields, so every setting lives in the initializer below. Changing a value means
    /// editing that initializer.
    /// </summary>
    public class SettingClass_北京_分包工程_SG : ISettingClass
    {

        public SettingClassInfo Entity地区系统设置
        {
            // The object is rebuilt on every read. A caller that changes the returned instance
            // therefore does not affect the next read.
            get
            {
                // Properties not named here keep whatever defaults SettingClassInfo defines.
                // Int地区序号 is the underlying integer of Enum地区序号.北京. Str专业代码 is the enum member's
                // name, so Enum专业.SG.ToString() yields "SG", and renaming that member changes the
                // stored code.
                return new SettingClassInfo()
                {
                    Int登陆方式 = 1,

                    Str地区代码 = "BeiJing",
                    Int地区序号 = Convert.ToInt32(Enum地区序号.北京),


                    Str行业代码 = "FenBao",


                    Str专业代码 = Enum专业.SG.ToString(),
                    Str专业名称 = "施工",


                    Str服务电话 = "010-55550100",
                    Str服务QQ = "10000001、10000002",

                    Is电子签名 = true,
                    Is电子签章 = true,

                    StrLic验证地址 = "http://www.meldetra.com.cn",
                    StrLic下载地址 = "http://www.meldetra.com.cn/FileVersion/BeiJing/",
                    StrLicWebService验证地址 = "http://lic.meldetra.com.cn/BidLicenseWebservice.asmx",
                    StrLicWebService添加证书信息 = "http://caws.meldetra.com.cn/SZZSWebService.asmx",


                    Str文件版本类型 = "正式版",
                    Str平台数据接口版本号 = "1.2",
                    Is是否显示引导界面 = true,
                    Is是否显示了解更多 = false,
                    Is是否显示环境检测 = false,

                    Is显示范本选择窗体 = true,

                    
                    Str扫码通信接口地址 = "http://203.0.113.10:8866/",
                    AppId = "YOUR_APP_ID",
                    TenantId = "YOUR_TENANT_ID",



                    //招标编制系统相关设置
                    Str招标编制系统名称 = "北京市房建市政施工(专业承包、专业分包)招标文件编制系统",
                    Str招标编制系统版本号 = "1.3.10.230605",
                    Str招标编制系统版本发布时间 = "2015-11-05 09:00",

                    Str范本标准号 = "201404",

                    ZBJ后缀 = ".BJZ",
                    QZB后缀 = ".FBJZ",
                    ZBS后缀 = ".BJK",
                    TDY后缀 = ".FBJD",
                    NCF后缀 = ".BJD",
                    NDY后缀 = ".NBJD",
                    BDS后缀 = ".BJBD",

                    Str招标帮助视频地址 = "http://v.youku.com/v_show/id_XMTI1NTU3MDkwOA==.html?f=25815044",

                    //投标编制系统相关设置
                    Str投标编制系统名称 = "北京市房建市政施工(专业承包、专业分包)投标文件编制系统",
                    Str投标编制系统版本号 = "1.3.10.230605",
                    Str投标编制系统版本发布时间 = "2015-11-05 09:00",

                    TBJ后缀 = ".BJT",
                    QTB后缀 = ".FBJT",
                    TBS后缀 = "",
                    TBZ后缀 = "",

                    NNTF后缀 = ".BJT2",

                    Is是否需要下载网上资料 = false,

                    Str投标帮助视频地址 = "http://v.youku.com/v_show/id_XMTI1NTU3MzcwOA==.html?f=25815044",

                    Is支持消息 = true,
                    Is是否显示关于按钮 = false,
                    Is是否显示导出招标清单 = true,
                    Is是否显示刻录 = true,
                    Is是否显示导出施工平面图 = true,
                };
            }
        }
    }
}
