/*
 * Produces the constant settings for 鄂州 建设工程 监理 through ISettingClass. The getter builds a
 * SettingClassInfo on each read and sets system, licensing, certificate and version-check values.
 * It then sets the tender, bid and evaluation tool details and returns the object without keeping
 * any state.
 */
using System;
using System.Security.Cryptography;
using System.Xml.Serialization;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// 文件运行设置类_鄂州市_建设工程_监理
    /// </summary>
    public class SettingClass_鄂州_建设工程_JL : ISettingClass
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
                entity.Is是否筑龙版本 = false;
                entity.Int登陆方式 = 1;
                entity.Str地区代码 = "EZhou";
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.鄂州);
                entity.Str行业代码 = "JianShe";
                entity.Str行业名称 = "建设";
                entity.Str专业代码 = Enum专业.JL.ToString();
                entity.Str专业名称 = "监理";
                entity.Str服务电话 = "010-55501234";
                entity.Str服务QQ = "https://chat.vendor.example/im_client/?web_plugin_id=<WEB_PLUGIN_ID>&group_id=<GROUP_ID>&language=zh-cn";
                entity.Is电子签名 = true;
                entity.Is电子签章 = true;
                // StrLic验证地址 holds a plain sentence rather than an address here, paired with
                // Is是否自定义验证地址 set to true on the next line.
                entity.StrLic验证地址 = "公共资源交易网站下载。";
                entity.Is是否自定义验证地址 = true;
                entity.StrLic下载地址 = "http://www.vendor.example/FileVersion/EZhou/";
                entity.StrLic验证网站 = "鄂州市公共资源电子交易平台";
                entity.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                entity.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";
                // This is the only profile in this set that turns Is显示范本选择窗体 on.
                entity.Is显示范本选择窗体 = true;
                entity.Str缴费页面 = "http://ca.vendor.example/";
                entity.Int提示证书将要过期天数 = 30;
                entity.Is是否验证系统版本 = true;
                entity.Is是否显示操作流程 = true;
                entity.Is是否启用智能客服 = true;
                // Is驱动版本号验证 is false while Is是否验证系统版本 above is true; the two flags are set
                // independently.
                entity.Is驱动版本号验证 = false;
                entity.Str招标系统Guid = "<TENDER_SYSTEM_GUID>";
                entity.Str投标系统Guid = "<BID_SYSTEM_GUID>";
                
                #endregion

                #region 招标文件信息
                // The tender-side labels are assigned before the tool name here; their placement
                // inside the region has no effect on the returned object.
                entity.Str招标文件签名内容 = new string[4] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名" };
                entity.Str招标编制系统名称 = "鄂州市建设工程监理招标文件编制系统";
                entity.Str招标编制系统版本号 = "1.0.10.190702";
                entity.Str招标编制系统版本发布时间 = "2016-04-27 17:00";
                entity.Str范本标准号 = "201405";
                entity.ZBJ后缀 = ".JZBJ";
                // Only two tender suffixes are set; ZBS后缀 is not assigned in this profile, so it
                // keeps its default.
                entity.QZB后缀 = ".JQZB";
                #endregion

                #region 投标文件信息
                entity.Str投标编制系统名称 = "鄂州市建设工程监理投标文件编制系统";
                entity.Str投标编制系统版本号 = "1.0.9.190719";
                entity.Str投标编制系统版本发布时间 = "2016-04-27 17:00";
                entity.Str投标文件签名内容 = new string[4] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名" };
                entity.TBJ后缀 = ".JTBJ";
                entity.QTB后缀 = ".JQTB";
                entity.TBS后缀 = ".JTBS";
                entity.TBZ后缀 = ".JTBZ";
                // The same numeric limit of 50 as in the 深圳 and 腾冲 profiles.
                entity.D投标文件大小最大限制 = 50;

                entity.Str备案系统名称 = "";
                #endregion

                #region 评标系统信息 范本资料略
                entity.Str评标系统名称 = "鄂州市建设工程和市政工程计算机辅助评标系统";
                entity.Str评标系统版本号 = "1.0.0.1";
                entity.Str评标系统版本发布时间 = "2013-05-31";
                #endregion
                return entity;
            }
        }
        #endregion
    }
}
