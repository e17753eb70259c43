/*
 * Supplies the fixed settings for the Beijing landscaping prequalification (YS) edition. The
 * Entity地区系统设置 getter fills a new SettingClassInfo with region, trade and specialty codes,
 * certificate-check endpoints, UI switches, and the names, versions and file suffixes of the
 * tender and application editing tools, then returns it. No fields are kept between calls, so
 * every read builds a separate object, and a caller's edits to one copy never reach the next.
 * Properties left unset here keep whatever SettingClassInfo gives them.
 */
using System;
using System.Xml.Serialization;

namespace MideVan.ConstSetting2
{
    public class SettingClass_北京_园林绿化_YS : ISettingClass
    {
        #region 实体地区系统设置
        /// <summary>
        /// 地区系统设置
        /// </summary>
        public SettingClassInfo Entity地区系统设置
        {
            // Because the getter has no backing field, two reads give objects that are unequal by
            // reference even though their values match, so cache the result if one shared instance
            // is wanted.
            get
            {
                SettingClassInfo Model = new SettingClassInfo();
                //基本信息
                Model.Int登陆方式 = 1;//0 登陆后首页   1 登陆前首页
                Model.Str地区代码 = "BeiJing";
                // Stores the enum member's underlying integer rather than its name, so renumbering
                // Enum地区序号 changes this value while Str地区代码 stays the same.
                Model.Int地区序号 = Convert.ToInt32(Enum地区序号.北京);
                Model.Str行业代码 = "YuanLinLvHua";
                // ToString on an enum member returns the member name, so this yields the text
                // "YS".
                Model.Str专业代码 = Enum专业.YS.ToString();
                Model.Str专业名称 = "资格预审";
                Model.Str服务电话 = "010-12345678";
                Model.Str服务QQ = "1000000001、1000000002";
                Model.Is电子签名 = true;
                Model.Is电子签章 = true;

                //验证证书时用到
                Model.StrLic验证地址 = "http://www.vendor.example";
                Model.StrLic下载地址 = "http://www.vendor.example/FileVersion/BeiJing/";
                Model.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                Model.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";

                Model.Str文件版本类型 = "正式版";//对外发布时为：正式版    测试时为：测试版
                Model.Str平台数据接口版本号 = "1.1";//平台与系统之间数据接口的版本号

                Model.Is是否显示引导界面 = true;
                Model.Is是否显示了解更多 = false;
                Model.Is是否显示环境检测 = false;
                Model.Is显示范本选择窗体 = true;

                Model.Str扫码通信接口地址 = "http://203.0.113.10:8866/";
                Model.AppId = "YOUR_APP_ID";
                Model.TenantId = "YOUR_TENANT_ID";
                //招标编制系统中带的信息
                Model.Str招标编制系统名称 = "北京市园林绿化工程施工预审文件编制系统";
                Model.Str招标编制系统版本号 = "1.1.3.230911";
                Model.Str招标编制系统版本发布时间 = "2014-11-04 09:00";
                Model.Str范本标准号 = "201305";
                Model.ZBJ后缀 = ".BJZSZ";
                Model.QZB后缀 = ".QBJZSZ";
                Model.ZBS后缀 = ".BJK";
                Model.TDY后缀 = ".QBJZSD";
                Model.NCF后缀 = ".BJZSD";
                Model.NDY后缀 = ".NBJZSD";
                Model.Str招标帮助视频地址 = "http://v.youku.com/v_show/id_XMTI1NTYwNzY0MA==.html?f=25815044";

                //投标编制系统中带的信息
                Model.Str投标编制系统名称 = "北京市园林绿化工程施工申请文件编制系统";
                Model.Str投标编制系统版本号 = "1.1.3.230828";
                Model.Str投标编制系统版本发布时间 = "2014-11-04 09:00";
                Model.TBJ后缀 = ".BJZST";
                Model.QTB后缀 = ".QBJZST";
                Model.TBS后缀 = "";
                Model.TBZ后缀 = "";
                Model.NNTF后缀 = ".BJZST2";
                Model.Is是否需要下载网上资料 = false;
                Model.Str投标帮助视频地址 = "http://v.youku.com/v_show/id_XMTI1ODU2Nzk2MA==.html?f=25815044";
                Model.Is支持消息 = true;

                Model.Is是否显示关于按钮 = false;
                Model.Is是否显示刻录 = false;
                Model.Is是否显示导出施工平面图 = false;

                return Model;
            }
        }
        #endregion
    }
}
