/*
 * Builds the region settings for one region, industry and specialty by filling a single
 * SettingClassInfo and returning it through the ISettingClass property. The getter sets identity
 * codes first, then service endpoints and certificate, signing and encryption flags. After that it
 * sets base data for each system: the technical tender and bid editors, filing, evaluation, and
 * the commercial tender, bid and control-price editors. Every value comes from a literal or an
 * enum conversion, so nothing is read at run time.
 */
using System;
using MideVan.TLEnum;

namespace MideVan.ConstSetting2
{
    public class SettingClass_黄岛_水利_KC : ISettingClass
    {
        /// <summary>
        /// Each read builds a new SettingClassInfo, so changes a caller makes to the returned
        /// object are not seen by later reads.
        /// </summary>
        public SettingClassInfo Entity地区系统设置
        {
            get
            {

                var info = new SettingClassInfo();

                #region 黄岛_水利_KC
                info.Int登陆方式 = 1;
                info.Str地区代码 = "HuangDao";
                // The region number is the enum member converted to int, so it follows that enum's
                // numbering and not a literal here.
                info.Int地区序号 = Convert.ToInt32(Enum地区序号.黄岛);
                info.Str行业代码 = "ShuiLi";
                // The industry name and the specialty code below come from enum member names
                // through ToString, so renaming those members changes these stored strings. The
                // specialty name on the next lines is a separate literal.
                info.Str行业名称 = Enum行业.水利.ToString();
                info.Str专业代码 = Enum专业.KC.ToString();
                info.Str专业名称 = "勘察";
                info.Str服务电话 = "010-00000000";
                info.Str服务QQ = "https://vendor.udesk.cn/im_client/?web_plugin_id=PLUGIN_ID&group_id=GROUP_ID&language=zh-cn";//网页聊天插件_web_聊天_0626
                // Turns on electronic signing, electronic sealing and the smart customer-service
                // feature for this region.
                info.Is电子签名 = true;
                info.Is电子签章 = true;
                info.Is是否启用智能客服 = true;
                info.Str缴费页面 = "http://ca.vendor.example/";
                // The number of days before a certificate expires at which the warning starts.
                info.Int提示证书将要过期天数 = 30;
                info.StrLic验证地址 = "http://trading.example";
                info.StrLic下载地址 = "http://oss.vendor.example/Config/";
                info.Is显示范本选择窗体 = false;
                info.StrLic验证网站 = "示例平台";
                info.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                info.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";

                info.Str缴费页面 = "http://ca.vendor.example/";
                info.Int提示证书将要过期天数 = 30;
                info.Is是否验证系统版本 = true;
                info.Str服务CA所属地区 = "黄岛";
                info.Int证书平台Id = 9;
                info.Is显示扫码功能 = false;
                // The seal type is stored as the enum member's name string, not its numeric value.
                info.Str签章类型 = Enum签章类型.金格电子签章.ToString();
                // All three encryption flags are false: the choice box is hidden, and bid files
                // are neither required nor set by default to be encrypted.
                info.Is显示同时加密不加密选择框 = false;
                info.Is投标文件必须加密 = false;
                info.Is投标文件默认加密 = false;
                info.Is是否写入证书 = true;
                info.Str驱动名称 = "青岛市黄岛区招投标系列文件驱动程序安装包";
                info.Str驱动下载地址 = "https://trading.example/xiazaizhuanqu/xiazaizhuanqu_view.html?guid=8df1846b-ea0b-40e1-9143-9453b90e3e9f";

                info.Str招标系统Guid = "BID_SYSTEM_GUID";
                info.Str投标系统Guid = "TENDER_SYSTEM_GUID";
                info.Str扫码通信接口地址 = "https://certapp.scan.example/smfw/";
                info.Str扫码签章服务地址 = "https://sign.trading.example/iSignatureServer/OfficeServer.jsp";
                //*****分割静态库程序集后，文件编辑系统中系统设置需要******//
                #region 招标文件制作系统基础数据
                info.Str招标编制系统名称 = "青岛黄岛新区水利勘察设计技术标招标文件编制系统";
                info.Str招标编制系统版本号 = "1.0.1.170513";
                info.Str招标编制系统版本发布时间 = "2017-05-09 18:00";
                info.Str招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名" };//机构名称编码时顺序不可修改
                info.Str范本标准号 = "201304";
                // The technical tender editor's file suffixes share one prefix, and the bid editor
                // below uses its own distinct set.
                info.ZBJ后缀 = ".TYZBJ";
                info.QZB后缀 = ".TYQZB";
                info.ZBS后缀 = ".TYZBS";
                #endregion
                #region 投标文件制作系统基础数据
                info.Str投标编制系统名称 = "青岛黄岛新区水利勘察设计技术标投标文件编制系统";
                info.Str投标编制系统版本号 = "1.0.1.170513";
                info.Str投标编制系统版本发布时间 = "2017-05-09 18:00";
                info.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名" };//机构名称编码时顺序不可修改
                info.TBJ后缀 = ".TYTBJ";
                info.QTB后缀 = ".TYQTB";
                info.TBS后缀 = ".TYTBS";
                info.TBZ后缀 = ".TYTBZ";

                info.D投标文件大小最大限制 = 50;//添加默认值，修改界面时判断非空
                #endregion
                #region 备案系统基础数据
                // The filing system name is set to an empty string.
                info.Str备案系统名称 = "";
                #endregion
                #region 评标系统基础数据
                // The evaluation system has its own name, version and release time, kept apart
                // from the document editors.
                info.Str评标系统名称 = "黄岛市建设工程计算机辅助评标系统";
                info.Str评标系统版本号 = "1.0.0.1";
                info.Str评标系统版本发布时间 = "2013-05-31";
                #endregion
                //*****分割静态库程序集后，文件编辑系统中系统设置需要******//
                #endregion

                #region 黄岛_水利_KC_基础数据

                //*****分割静态库程序集后，文件编辑系统中系统设置需要******//
                #region 商务标招标文件制作系统基础数据
                info.Str商务标招标编制系统名称 = "青岛市黄岛区水利水电工程商务标招标文件编制系统";
                info.Str商务标招标编制系统版本号 = "1.0.1.170428";
                info.Str商务标招标编制系统版本发布时间 = "2017-04-28 18:00";
                info.Str商务标招标文件接口版本号 = "8.0.0.1";
                info.Str商务标范本标准号 = "201704";
                info.Str商务标招标工程文件后缀 = ".SLKZB";
                info.Str商务标招标标书文件后缀 = ".SLZBS";
                info.Str商务标招标文件类型描述 = "商务标招标文件";
                info.Str商务标招标接口文件后缀 = ".QDSLZ";
                info.Str商务标招标接口文件类型描述 = "青岛市水利水电工程招投标数据交换文件";
                // The doubled backslashes are C# escapes, so the stored relative path starts with
                // one backslash.
                info.Str商务标投标函路径 = "\\Template_TBH\\青岛市黄岛区";
                // The tender signing list extends the four organisation fields with four
                // cost-engineer fields, eight entries in all.
                info.Str商务标招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名", "造价师代码", "造价师姓名", "造价师机构代码", "造价师机构名称" };//机构名称编码时顺序不可修改
                // Tender reports use header/footer mode 2, while the bid section below sets 0.
                info.Int商务标招标报表页眉页脚 = 2;
                #endregion
                #region 商务标投标文件制作系统基础数据
                info.Str商务标投标编制系统名称 = "青岛市黄岛区水利水电工程商务标投标文件编制系统";
                info.Str商务标投标编制系统版本号 = "1.0.1.170428";
                info.Str商务标投标编制系统版本发布时间 = "2017-04-28 18:00";
                // Commercial bid files get their own suffixes, but the interface file type
                // description matches the tender one.
                info.Str商务标投标工程文件后缀 = ".SLKTB";
                info.Str商务标投标标书文件后缀 = ".SLTBS";
                info.Str商务标投标文件类型描述 = "商务标投标文件";
                info.Str商务标投标接口文件后缀 = ".QDSLT";
                info.Str商务标投标接口文件类型描述 = "青岛市水利水电工程招投标数据交换文件";
                // Bid signers use the same eight entries in the same order as the tender list.
                info.Str商务标投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名", "造价师代码", "造价师姓名", "造价师机构代码", "造价师机构名称" };//机构名称编码时顺序不可修改
                info.Int商务标投标报表页眉页脚 = 0;
                #endregion
                #region 商务标招标控制价文件制作系统基础数据
                info.Str商务标招标控制价编制系统名称 = "青岛市黄岛区水利水电工程商务标招标控制价文件编制系统";
                info.Str商务标招标控制价编制系统版本号 = "1.0.1.170428";
                info.Str商务标招标控制价编制系统版本发布时间 = "2017-04-28 18:00";
                // The control-price editor uses a third suffix set, so its project, document and
                // interface files stay apart from the tender and bid files.
                info.Str商务标招标控制价工程文件后缀 = ".SLKBD";
                info.Str商务标招标控制价标书文件后缀 = ".SLBDS";
                info.Str商务标招标控制价文件类型描述 = "商务标招标控制价文件";
                info.Str商务标招标控制价接口文件后缀 = ".QDSLD";
                info.Str商务标招标控制价接口文件类型描述 = "青岛市水利水电工程招投标数据交换文件";
                info.Str商务标招标控制价文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名", "造价师代码", "造价师姓名", "造价师机构代码", "造价师机构名称" };//机构名称编码时顺序不可修改
                info.Int商务标投标报表页眉页脚 = 0;
                #endregion
                //*****分割静态库程序集后，文件编辑系统中系统设置需要******//
                #endregion
                return info;
            }
        }
    }
}
