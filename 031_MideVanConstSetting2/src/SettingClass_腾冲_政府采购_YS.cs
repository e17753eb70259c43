/*
 * Supplies the constant settings for 腾冲 政府采购 资格预审 via ISettingClass. The only getter creates a
 * SettingClassInfo and fills it with more options than the 四川 or 深圳 profiles carry. These include
 * system GUIDs, certificate platform and signature type, a driver package name, a scan service,
 * and compression and encryption-choice flags. Tender, response and evaluation tool details
 * follow. The getter returns the new object and keeps no state.
 */
using System;
using System.Security.Cryptography;
using System.Xml.Serialization;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// 文件运行设置类_腾冲_政府采购
    /// </summary>
    public class SettingClass_腾冲_政府采购_YS : ISettingClass
    {
        #region SettingClassInfo
        /// <summary>
        /// 地区系统设置
        /// </summary>
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                // Created fresh on each read; properties left unassigned take SettingClassInfo's
                // defaults.
                SettingClassInfo entity = new SettingClassInfo();
                #region 地区系统信息
                entity.Is是否筑龙版本 = false;
                entity.Int登陆方式 = 1;
                entity.Str地区代码 = "TengChong";
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.腾冲);
                entity.Str行业代码 = "ZhengFuCaiGou";
                // The industry name comes from Enum行业.政府采购.ToString(), which is the member name
                // itself, while the industry code on the line above is a literal string.
                entity.Str行业名称 = Enum行业.政府采购.ToString();
                entity.Str专业代码 = Enum专业.YS.ToString();
                entity.Str专业名称 = "资格预审";
                entity.Str服务电话 = "010-55501234";
                // Str服务QQ holds a chat web address here rather than the digit string used in the
                // 四川 profile, so the form of this field's content varies between profiles.
                entity.Str服务QQ = "https://chat.vendor.example/im_client/?web_plugin_id=<WEB_PLUGIN_ID>&group_id=<GROUP_ID>&language=zh-cn";
                entity.Is电子签名 = true;
                entity.StrLic验证地址 = "http://www.tcsggzyjyw.com";
                entity.StrLic下载地址 = "http://oss-bj.vendor.example/Config/";
                entity.Is显示范本选择窗体 = false;
                entity.StrLic验证网站 = "腾冲市公共资源交易网";
                entity.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                entity.Str缴费页面 = "http://ca.vendor.example/";
                entity.Str申请证书页面 = "http://ca.vendor.example/";
                entity.Int提示证书将要过期天数 = 30;
                entity.Is是否验证系统版本 = true;
                entity.Str招标系统Guid = "<TENDER_SYSTEM_GUID>";
                entity.Str投标系统Guid = "<BID_SYSTEM_GUID>";
                entity.Int证书平台Id = 6;
                // Another enum-to-string conversion: the signature type is stored as the member
                // name of Enum签章类型.金格电子签章.
                entity.Str签章类型 = Enum签章类型.金格电子签章.ToString();
                // Unlike the string fields filled from enums, Enum电话QQ类型 is assigned the enum
                // member itself.
                entity.Enum电话QQ类型 = Enum电话QQ类型.政府类;
                entity.Str驱动名称 = @"云南省招投标系列文件驱动程序安装包";

                entity.Is显示扫码功能 = true;
                entity.Str扫码通信接口地址 = @"https://certapp.example/smfw/";
                entity.Is是否使用7Z压缩 = true;
                entity.Str服务CA所属地区 = "腾冲";
                entity.str京东云服务器上地区简称 = "tcTools";
                // The structure type is stored as the member name "标书结构30".
                entity.Str标书结构类型 = Enum标书结构类型.标书结构30.ToString();
                // These three related flags are all true in this profile, and no other shown
                // profile sets them.
                entity.Is显示同时加密不加密选择框 = true;
                entity.Is是否显示加密证书提示 = true;
                entity.Is同时加密不加密选择框默认勾选 = true;
                entity.Is是否启用智能客服 = true;

                #endregion

                #region 招标文件信息
                entity.Str招标编制系统名称 = "腾冲市政府采购资格预审文件编制系统";
                entity.Str招标编制系统版本号 = "1.1.5.201110";
                entity.Str招标编制系统版本发布时间 = "2015-12-14 17:00";
                entity.Str范本标准号 = "201310";
                entity.ZBJ后缀 = ".ZCYSZBJ";
                entity.QZB后缀 = ".ZCYSQZB";
                entity.ZBS后缀 = ".ZCYSZBS";
                // The tender and response sides use identical four-label arrays, each holding two
                // 代码/名称 pairs.
                entity.Str招标文件签名内容 = new string[4] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名" };
                #endregion

                #region 投标文件信息
                entity.Str投标编制系统名称 = "腾冲市政府采购资格预审响应文件编制系统";
                entity.Str投标编制系统版本号 = "1.1.7.201110";
                entity.Str投标编制系统版本发布时间 = "2015-12-14 17:00";
                entity.Str投标文件签名内容 = new string[4] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名" };
                entity.TBJ后缀 = ".ZCYSTBJ";
                entity.QTB后缀 = ".ZCYSQTB";
                entity.TBS后缀 = ".ZCYSTBS";
                entity.TBZ后缀 = ".ZCYSTBZ";
                entity.D投标文件大小最大限制 = 50;
                entity.Str备案系统名称 = "";
                #endregion

                #region 评标系统信息 范本资料略
                entity.Str评标系统名称 = "腾冲市政府采购计算机辅助评标系统";
                entity.Str评标系统版本号 = "1.0.0.1";
                entity.Str评标系统版本发布时间 = "2013-12-21";
                #endregion
                // Set last, after the evaluation region; order is irrelevant because every line is
                // an independent constant assignment.
                entity.Is支持消息 = true;
                return entity;
            }
        }
        #endregion
    }
}
