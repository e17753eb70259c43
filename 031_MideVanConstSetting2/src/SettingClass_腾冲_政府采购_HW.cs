/*
 * Builds the settings record for Tengchong government-procurement goods tools. On each read, the
 * getter creates a new SettingClassInfo and sets region and trade identity, support and licence
 * data. It also sets the CA payment and application pages, certificate options, the scan service,
 * compression and document-structure options. Then come the tender, bid and evaluation tool names
 * and versions, the ZC-prefixed suffixes and the signature lists. It is the only settings record
 * here in the procurement trade, and it has no commercial sections.
 */
using System;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// 地区系统设置类
    /// </summary>
    public class SettingClass_腾冲_政府采购_HW : ISettingClass
    {
        #region 属性
        /// <summary>
        /// 获取明细实体类
        /// </summary>
        public SettingClassInfo Entity地区系统设置
        {
            // Nothing is cached, so each read yields a separate instance with its own arrays.
            get
            {
                SettingClassInfo info = new SettingClassInfo();
                info.Is是否筑龙版本 = false;
                info.Int登陆方式 = 1;
                #region 地区及行业信息
                info.Str地区代码 = "TengChong";
                info.Int地区序号 = Convert.ToInt32(Enum地区序号.腾冲);
                info.Str行业代码 = "ZhengFuCaiGou";
                // Enum.ToString stores the member name "政府采购", paired with the pinyin code
                // "ZhengFuCaiGou".
                info.Str行业名称 = Enum行业.政府采购.ToString();
                info.Str专业代码 = Enum专业.HW.ToString();
                info.Str专业名称 = "货物";
                #endregion

                #region 客服咨询
                info.Str服务电话 = "010-00000000";
                // Here Str服务QQ holds a web chat address rather than a number, and Enum电话QQ类型 below
                // is set to 政府类.
                info.Str服务QQ = "https://vendor.udesk.example/im_client/?web_plugin_id=YOUR_PLUGIN_ID&group_id=YOUR_GROUP_ID&language=zh-cn";
                #endregion

                #region 系统登陆
                info.Is电子签名 = true;
                info.StrLic验证地址 = "http://www.portal-c.example";
                info.StrLic下载地址 = "http://oss-bj.vendor.example/Config/";
                info.Is显示范本选择窗体 = false;
                info.StrLic验证网站 = "腾冲市公共资源交易网";
                info.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                info.Str缴费页面 = "http://ca.vendor.example/";
                info.Str申请证书页面 = "http://ca.vendor.example/";
                // Days before certificate expiry for the expiry notice; this is the only settings
                // record here that assigns this threshold.
                info.Int提示证书将要过期天数 = 30;

                info.Is是否验证系统版本 = true;
                info.Str招标系统Guid = "YOUR_BIDDING_SYSTEM_GUID";
                info.Str投标系统Guid = "YOUR_TENDER_SYSTEM_GUID";

                info.Int证书平台Id = 6;
                info.Str签章类型 = Enum签章类型.金格电子签章.ToString();
                info.Enum电话QQ类型 = Enum电话QQ类型.政府类;
                info.Str驱动名称 = "云南省招投标系列文件驱动程序安装包";
                info.Is显示扫码功能 = true;
                info.Str扫码通信接口地址 = "https://certapp.certservice.example/smfw/";

                // Compression via Is是否使用7Z压缩 is enabled, as in the Huangdao settings.
                info.Is是否使用7Z压缩 = true;

                info.Str服务CA所属地区 = "腾冲";
                info.str京东云服务器上地区简称 = "tcTools";
                // The document structure type is stored as the name of the enum member 标书结构30, the
                // same as Huangdao.
                info.Str标书结构类型 = Enum标书结构类型.标书结构30.ToString();
                // The encrypted/unencrypted choice box is shown and ticked by default; the two
                // flags are separate, so visibility and default state can be changed apart.
                info.Is显示同时加密不加密选择框 = true;
                info.Is是否显示加密证书提示 = true;
                info.Is同时加密不加密选择框默认勾选 = true;
                info.Is是否启用智能客服 = true;
                #endregion

                #region 业务-招标

                #region 编制系统
                info.Str招标编制系统名称 = "腾冲市政府采购招标文件编制系统";
                info.Str招标编制系统版本号 = "1.1.5.201110";
                info.Str招标编制系统版本发布时间 = "2016-05-05 17:00";
                #endregion

                #region 范本
                info.Str范本标准号 = "201310";
                #endregion

                #region 后缀
                info.ZBJ后缀 = ".ZCZBJ";
                info.QZB后缀 = ".ZCQZB";
                info.ZBS后缀 = ".ZCZBS";
                #endregion

                #region 签名
                // Tender and bid signature lists are the same four labels, naming a legal
                // representative or responsible person.
                info.Str招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名" };
                #endregion
                #endregion

                #region 业务-投标
                info.Str投标编制系统名称 = "腾冲市政府采购投标文件编制系统";
                info.Str投标编制系统版本号 = "1.1.7.201110";
                info.Str投标编制系统版本发布时间 = "2016-05-05 17:00";
                #region 签名
                info.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名" };
                #endregion

                #region 后缀
                info.TBJ后缀 = ".ZCTBJ";
                info.QTB后缀 = ".ZCQTB";
                info.TBS后缀 = ".ZCTBS";
                info.TBZ后缀 = ".ZCTBZ";
                // Besides the usual four, the bid side adds TBY and TBT suffixes, all prefixed ZC.
                info.TBY后缀 = ".ZCTBY";
                info.TBT后缀 = ".ZCTBT";
                #endregion

                #region 其他
                // Bid size limit of 50, the same as Shenzhen.
                info.D投标文件大小最大限制 = 50;
                #endregion
                #endregion

                #region 业务-备案
                info.Str备案系统名称 = "";
                #endregion

                #region 业务-评标
                info.Str评标系统名称 = "腾冲市政府采购计算机辅助评标系统";
                info.Str评标系统版本号 = "1.0.0.1";
                info.Str评标系统版本发布时间 = "2013-12-21";
                #endregion

                // Message support is written just before return; its placement does not matter,
                // since nothing in the getter reads info back.
                info.Is支持消息 = true;

                return info;
            }
        }
        #endregion

    }
}
