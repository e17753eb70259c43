/*
 * Assembles the configuration for the Huangdao highway construction systems. It covers the
 * technical tender and bid editors, the commercial tender, bid and control-price editors, and CA,
 * scan-code, signing, encryption and driver settings. A single property getter creates a new
 * SettingClassInfo, assigns constants in sequence and returns it, so each read yields an
 * independent object. The payment page and the certificate-expiry warning are assigned twice with
 * identical values. The three commercial sections share signing labels and interface-file
 * descriptions, and the bid section's BDS suffix matches the control-price document suffix, so
 * related values must be edited in step.
 */
using System;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// 黄岛_公路_SG
    /// </summary>
    public class SettingClass_黄岛_公路_SG : ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo settingInfo = new SettingClassInfo();

                settingInfo.Int登陆方式 = 1;
                #region 用于表示登陆时,会自动回填一些数据
                settingInfo.Str地区代码 = "HuangDao";
                // The region index is the underlying integer of Enum地区序号.黄岛, and the industry and
                // specialty below are stored as enum member names ("公路", "SG").
                settingInfo.Int地区序号 = Convert.ToInt32(Enum地区序号.黄岛);
                settingInfo.Str行业代码 = "GongLu";
                settingInfo.Str行业名称 = Enum行业.公路.ToString();
                settingInfo.Str专业代码 = Enum专业.SG.ToString();
                settingInfo.Str专业名称 = "施工";
                #endregion
                #region 版权信息设置
                settingInfo.Str服务电话 = "010-55550100";
                // Here the QQ field holds a helpdesk web address rather than a number.
                settingInfo.Str服务QQ = "https://helpdesk.example/im_client/?web_plugin_id=93991&group_id=102513&language=zh-cn";
                #endregion
                #region 电子签
                settingInfo.Is电子签名 = true;
                settingInfo.Is电子签章 = true;
                #endregion
                #region 智能客服
                settingInfo.Is是否启用智能客服 = true;
                #endregion 
                #region CA
                //缴费界面
                settingInfo.Str缴费页面 = "http://ca-portal.example/";
                //CA证书到期提示
                settingInfo.Int提示证书将要过期天数 = 30;
                #endregion
                #region 证书验证网站地址
                settingInfo.StrLic验证地址 = "http://www.trade-c.example";
                settingInfo.StrLic下载地址 = "http://config.example/Config/";
                // The template selection form is turned off for this region.
                settingInfo.Is显示范本选择窗体 = false;
                settingInfo.StrLic验证网站 = "示例平台丙";
                settingInfo.StrLicWebService验证地址 = "http://license.example/BidLicenseWebservice.asmx";
                settingInfo.StrLicWebService添加证书信息 = "http://ca-service.example/SZZSWebService.asmx";
                #endregion
                #region 是否筑龙版本，1是筑龙版，0是集团版
                //CA
                settingInfo.Str缴费页面 = "http://ca-portal.example/";
                //CA证书到期提示
                settingInfo.Int提示证书将要过期天数 = 30;

                // Turns system version checking on.
                settingInfo.Is是否验证系统版本 = true;
                #endregion
                #region 扫码
                settingInfo.Str扫码通信接口地址 = "https://certapp.example/smfw/";
                settingInfo.Str扫码签章服务地址 = "https://sign.trade-c.example/iSignatureServer/OfficeServer.jsp";
                settingInfo.Str服务CA所属地区 = "黄岛";
                settingInfo.Int证书平台Id = 9;
                // Unlike the Suining settings, the scan feature is enabled, and it uses the scan
                // and signing server addresses set just above.
                settingInfo.Is显示扫码功能 = true;
                #endregion
                //电子签章 
                settingInfo.Str签章类型 = Enum签章类型.金格电子签章.ToString();
                #region 招标系统限制
                // The tender editor does not offer the combined encrypted and unencrypted choice
                // box.
                settingInfo.Is显示同时加密不加密选择框 = false;
                #endregion
                #region 投标系统限制

                // Bid files are neither forced nor defaulted to encryption, but the certificate is
                // still written into them.
                settingInfo.Is投标文件必须加密 = false;
                settingInfo.Is投标文件默认加密 = false;
                settingInfo.Is是否写入证书 = true;

                #endregion
                //驱动
                settingInfo.Str驱动名称 = "青岛市黄岛区招投标系列文件驱动程序安装包";
                settingInfo.Str驱动下载地址 = "https://www.trade-c.example/xiazaizhuanqu/xiazaizhuanqu_view.html?guid=8df1846b-ea0b-40e1-9143-9453b90e3e9f";
                settingInfo.Str招标系统Guid = "1e2b140fbc1a4e15b3445a91132cb9c8";
                settingInfo.Str投标系统Guid = "b6aed8cdeb3b400188609fc00d036a02";
                settingInfo.str京东云服务器上地区简称 = "hdTools";
                #region 服务器交互
                // The structure type is stored as the enum member name, "标书结构30".
                settingInfo.Str标书结构类型 = Enum标书结构类型.标书结构30.ToString();
                settingInfo.Is是否显示加密证书提示 = true;
                #endregion
                #region 招标相关

                settingInfo.Str招标编制系统名称 = "青岛西海岸新区公路工程技术标招标文件编制系统";
                settingInfo.Str招标编制系统版本号 = "1.0.7.210401";
                settingInfo.Str招标编制系统版本发布时间 = "2018-11-21 18:00";
                // The technical tender and bid files both sign with the same four organisation and
                // legal-representative labels.
                settingInfo.Str招标文件签名内容 = new string[] {
                    "机构代码",
                    "机构名称",
                    "法定代表人或负责人代码",
                    "法定代表人或负责人姓名"
                };
                settingInfo.Str范本标准号 = "201304";
                settingInfo.ZBJ后缀 = ".GLZBJ";
                settingInfo.QZB后缀 = ".GLQZB";
                settingInfo.ZBS后缀 = ".GLZBS";
                #endregion
                #region 投标相关

                settingInfo.Str投标编制系统名称 = "青岛西海岸新区公路工程技术标投标文件编制系统";
                settingInfo.Str投标编制系统版本号 = "1.0.5.210401";
                settingInfo.Str投标编制系统版本发布时间 = "2018-11-21 18:00";
                settingInfo.Str投标文件签名内容 = new string[] { "机构代码", "机构名称",
                    "法定代表人或负责人代码",
                    "法定代表人或负责人姓名" };
                settingInfo.TBJ后缀 = ".GLTBJ";
                settingInfo.QTB后缀 = ".GLQTB";
                settingInfo.TBS后缀 = ".GLTBS";
                settingInfo.TBZ后缀 = ".GLTBZ";

                // The bid size cap is 50 here, half the 100 used in the Suining and university
                // settings; the unit is defined by the consumer.
                settingInfo.D投标文件大小最大限制 = 50;
                // ".GLBDS" is also the control-price document suffix set below, so the two should
                // change together.
                settingInfo.BDS后缀 = ".GLBDS";

                #endregion
                #region 备案
                //当为空时,客户端版本总管理中不显示此模块
                settingInfo.Str备案系统名称 = "";
                #endregion 备案
                #region 评标
                settingInfo.Str评标系统名称 = "黄岛市建设工程计算机辅助评标系统";
                settingInfo.Str评标系统版本号 = "1.0.0.1";
                settingInfo.Str评标系统版本发布时间 = "2013-05-31";
                #endregion
                #region 商务标招标
                settingInfo.Str商务标招标编制系统名称 = "青岛西海岸新区公路工程商务标招标清单文件编制系统";
                settingInfo.Str商务标招标系统Guid = "a751af8b679142fdab01d907a3e3ca51";
                settingInfo.Str商务标招标文件接口版本号 = "8.0.0.4";
                settingInfo.Str商务标范本标准号 = "201704";
                settingInfo.Str商务标招标工程文件后缀 = ".GLKZB";
                settingInfo.Str商务标招标标书文件后缀 = ".GLZBS";
                settingInfo.Str商务标招标文件类型描述 = "商务标招标文件";
                settingInfo.Str商务标招标接口文件后缀 = ".QDGLZ";
                settingInfo.Str商务标招标接口文件类型描述 = "青岛市公路工程招投标数据交换文件";
                // The doubled backslashes are C# escapes, so the runtime value is
                // \Template_TBH\黄岛市.
                settingInfo.Str商务标投标函路径 = "\\Template_TBH\\黄岛市";

                // Eight labels: the legal-representative fields plus cost engineer and cost
                // engineer organisation codes and names.
                settingInfo.Str商务标招标文件签名内容 = new string[] { "机构代码",
                "机构名称",
                "法定代表人或负责人代码",
                "法定代表人或负责人姓名",
                "造价师代码",
                "造价师姓名",
                "造价师机构代码",
                "造价师机构名称" };
                // Tender reports use header and footer mode 2, while the bid and control-price
                // reports below use 0; the meaning of these integers is not defined in this class.
                settingInfo.Int商务标招标报表页眉页脚 = 2;
                #endregion
                #region 商务标投标
                settingInfo.Str商务标投标编制系统名称 = "青岛西海岸新区公路工程商务标投标报价文件编制系统";
                settingInfo.Str商务标投标系统Guid = "fc427d9f676d44a3b0f5144056bf6641";
                settingInfo.Str商务标投标工程文件后缀 = ".GLKTB";
                settingInfo.Str商务标投标标书文件后缀 = ".GLTBS";
                settingInfo.Str商务标投标文件类型描述 = "商务标投标文件";
                settingInfo.Str商务标投标接口文件后缀 = ".QDGLT";
                settingInfo.Str商务标投标接口文件类型描述 = "青岛市公路工程招投标数据交换文件";
                // Same eight labels as the tender array, but a separate array instance.
                settingInfo.Str商务标投标文件签名内容 = new string[] { "机构代码",
                "机构名称",
                "法定代表人或负责人代码",
                "法定代表人或负责人姓名",
                "造价师代码",
                "造价师姓名",
                "造价师机构代码",
                "造价师机构名称" };
                settingInfo.Int商务标投标报表页眉页脚 = 0;
                #endregion
                #region 商务标控制价入口
                settingInfo.Str商务标招标控制价编制系统名称 = "青岛西海岸新区公路工程商务标招标控制价文件编制系统";
                // The control-price editor has its own identifier, distinct from the tender and
                // bid Guids above.
                settingInfo.Str商务标控制价系统Guid = "d290df4134c9496d9d0abacf44ac6bd0";
                settingInfo.Str商务标招标控制价工程文件后缀 = ".GLKBD";
                settingInfo.Str商务标招标控制价标书文件后缀 = ".GLBDS";
                settingInfo.Str商务标招标控制价文件类型描述 = "商务标招标控制价文件";
                settingInfo.Str商务标招标控制价接口文件后缀 = ".QDGLD";
                settingInfo.Str商务标招标控制价接口文件类型描述 = "青岛市公路工程招投标数据交换文件";
                // A third separate copy of the eight commercial signing labels.
                settingInfo.Str商务标招标控制价文件签名内容 = new string[] { "机构代码",
                "机构名称",
                "法定代表人或负责人代码",
                "法定代表人或负责人姓名",
                "造价师代码",
                "造价师姓名",
                "造价师机构代码",
                "造价师机构名称" };
                settingInfo.Int商务标招标控制价报表页眉页脚 = 0;
                #endregion
                // Returns the newly built object; nothing is cached between reads.
                return settingInfo;
            }
        }
    }
}
