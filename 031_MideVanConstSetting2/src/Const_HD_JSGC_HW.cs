/*
 * Produces the configuration for another region, industry and specialty through the same
 * ISettingClass property. Each read builds a new SettingClassInfo and assigns region identity,
 * licence and CA service endpoints, and signing and encryption switches. It then fills the
 * per-tool names, versions, extensions and signing fields, including version and release-time
 * values for the 商务标 tools, and returns the object. No state survives between reads, so callers
 * may modify the result freely.
 */
using System;

namespace MideVan.ConstSetting2
{
    public class SettingClass_黄岛_建设工程_HW : ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                // A new instance is built on each read; properties not assigned below keep the
                // defaults SettingClassInfo supplies.
                SettingClassInfo entity = new SettingClassInfo();
                #region 地区系统信息
                entity.Is是否筑龙版本 = false;
                entity.Int登陆方式 = 1;
                entity.Str地区代码 = "HuangDao";
                // Convert.ToInt32 turns the enum member into its underlying integer for Int地区序号.
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.黄岛);
                entity.Str行业代码 = "JianShe";
                // Str行业名称 and Str专业代码 come from enum member names via ToString, so renaming 建设工程
                // or HW in those enums changes the stored text. Str专业名称 below is a literal
                // instead.
                entity.Str行业名称 = Enum行业.建设工程.ToString();
                entity.Str专业代码 = Enum专业.HW.ToString();
                entity.Str专业名称 = "货物";
                entity.Str服务电话 = "010-55501002";
                entity.Str服务QQ = "https://support.example/im_client/?web_plugin_id=PLUGIN_ID&group_id=GROUP_ID&language=zh-cn";
                entity.Is电子签名 = true;
                //项目链接
                entity.StrLic验证地址 = "http://trade.example";
                //新下载地址
                entity.StrLic下载地址 = "http://download.example/Config/";
                entity.Is显示范本选择窗体 = false;
                entity.StrLic验证网站 = "青岛西海岸新区公共资源交易网";
                entity.StrLicWebService验证地址 = "http://lic.example/BidLicenseWebservice.asmx";
                entity.StrLicWebService添加证书信息 = "http://caws.example/SZZSWebService.asmx";
                entity.Str缴费页面 = "http://ca.example/";
                entity.Int提示证书将要过期天数 = 30;
                entity.Is是否验证系统版本 = true;
                entity.Is是否显示导出招标文件按钮 = false;
                entity.Is是否启用智能客服 = true;
                entity.Str扫码通信接口地址 = "https://certapp.example/smfw/";
                entity.Str扫码签章服务地址 = "https://sign.trade.example/iSignatureServer/OfficeServer.jsp";
                entity.Str服务CA所属地区 = "黄岛";
                entity.Int证书平台Id = 9;

                // Stored as the enum member name, so renaming 金格电子签章 changes this value.
                entity.Str签章类型 = Enum签章类型.金格电子签章.ToString();
                entity.Is显示同时加密不加密选择框 = false;
                entity.Is投标文件必须加密 = false;
                entity.Is投标文件默认加密 = false;
                entity.Is是否写入证书 = true;
                entity.Str驱动名称 = "青岛市黄岛区招投标系列文件驱动程序安装包";
                entity.Str驱动下载地址 = "https://trade.example/xiazaizhuanqu/xiazaizhuanqu_view.html?guid=8df1846b-ea0b-40e1-9143-9453b90e3e9f";
                entity.Str招标系统Guid = "d5674a721e1a45e3b2cd4781ff30cad8";
                entity.Str投标系统Guid = "8468a9e5ed864e8395d1c39fb06b22a0";
                entity.Is显示扫码功能 = true;
                entity.Str标书结构类型 = Enum标书结构类型.标书结构30.ToString();
                entity.Is是否显示加密证书提示 = true;
                entity.str京东云服务器上地区简称 = "hdTools";
                #endregion

                #region 招标编制信息相关
                entity.Str招标编制系统名称 = "青岛市西海岸新区工程货物招标文件编制系统";
                entity.Str招标编制系统版本号 = "1.0.4.210401";
                entity.Str招标编制系统版本发布时间 = "2016-05-17 17:00";
                entity.Str范本标准号 = "201310";
                // Extensions keep their leading dot. This class uses its own H-prefixed set for
                // the 招标 and 投标 files, while the 商务标 groups below use unprefixed ones such as
                // .KZB.
                entity.ZBJ后缀 = ".HZBJ";
                entity.QZB后缀 = ".HQZB";
                entity.ZBS后缀 = ".HZBS";
                entity.BDS后缀 = ".HBDS";
                // Array size must equal the initializer count. The 4-element arrays here and the
                // 8-element arrays in the 商务标 groups need both the size and the list edited
                // together.
                entity.Str招标文件签名内容 = new String[4] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名" };
                #endregion

                #region 投标编制信息相关
                entity.Str投标编制系统名称 = "青岛市西海岸新区工程货物投标文件编制系统";
                entity.Str投标编制系统版本号 = "1.0.4.210401";
                entity.Str投标编制系统版本发布时间 = "2016-05-17 17:00";
                entity.Str投标文件签名内容 = new String[4] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名" };
                entity.TBJ后缀 = ".HTBJ";
                entity.QTB后缀 = ".HQTB";
                entity.TBS后缀 = ".HTBS";
                entity.TBZ后缀 = ".HTBZ";
                entity.TBY后缀 = ".HTBY";
                entity.TBT后缀 = ".HTBT";
                entity.D投标文件大小最大限制 = 100;
                #endregion
                #region 商务标招标编制信息相关
                entity.Str商务标招标编制系统名称 = "青岛市黄岛区房建及市政工程商务标招标文件编制系统";
                entity.Str商务标招标编制系统版本号 = "1.0.10.171115";
                entity.Str商务标招标编制系统版本发布时间 = "2017-11-15 18:00";
                entity.Str商务标招标文件接口版本号 = "8.0.0.1";
                entity.Str商务标范本标准号 = "201606";
                entity.Str商务标招标工程文件后缀 = ".KZB";
                entity.Str商务标招标标书文件后缀 = ".ZBS";
                entity.Str商务标招标文件类型描述 = "商务标招标文件";
                // Two extension patterns are joined by ';*', so this value names both .QDSWZ and
                // .QDZ. The 投标 and 控制价 entries below follow the same form.
                entity.Str商务标招标接口文件后缀 = ".QDSWZ;*.QDZ";
                entity.Str商务标招标接口文件类型描述 = "山东省建设工程招投标数据交换文件";
                // In a regular string literal each doubled backslash is one backslash, so the
                // stored path is \Template_TBH\青岛市黄岛区 and starts with a separator.
                entity.Str商务标投标函路径 = "\\Template_TBH\\青岛市黄岛区";
                entity.Str商务标招标文件签名内容 = new String[8] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名", "造价师代码", "造价师姓名", "造价师机构代码", "造价师机构名称" };

                #endregion
                #region 商务标投标编制信息相关
                entity.Str商务标投标编制系统名称 = "青岛市黄岛区房建及市政工程商务标投标文件编制系统";
                entity.Str商务标投标编制系统版本号 = "1.0.12.171117";
                entity.Str商务标投标编制系统版本发布时间 = "2017-11-17 18:00";
                entity.Str商务标投标工程文件后缀 = ".KTB";
                entity.Str商务标投标标书文件后缀 = ".TBS";
                entity.Str商务标投标文件类型描述 = "商务标投标文件";
                entity.Str商务标投标接口文件后缀 = ".QDSWT;*.QDZ";
                entity.Str商务标投标接口文件类型描述 = "山东省建设工程招投标数据交换文件";
                entity.Str商务标投标文件签名内容 = new String[8] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名", "造价师代码", "造价师姓名", "造价师机构代码", "造价师机构名称" };
                #endregion
                #region 商务标招标控制价编制信息相关
                // The 招标控制价 group reuses the .KBD and .BDS extensions. The .BDS here is separate
                // from BDS后缀, which this class sets to .HBDS.
                entity.Str商务标招标控制价编制系统名称 = "青岛市黄岛区房建及市政工程商务标招标控制价文件编制系统";
                entity.Str商务标招标控制价编制系统版本号 = "1.0.12.171117";
                entity.Str商务标招标控制价编制系统版本发布时间 = "2017-11-17 18:00";
                entity.Str商务标招标控制价工程文件后缀 = ".KBD";
                entity.Str商务标招标控制价标书文件后缀 = ".BDS";
                entity.Str商务标招标控制价文件类型描述 = "商务标招标控制价文件";
                entity.Str商务标招标控制价接口文件后缀 = ".QDSWT;*.QDZ";
                entity.Str商务标招标控制价接口文件类型描述 = "山东省建设工程招投标数据交换文件";
                entity.Str商务标招标控制价文件签名内容 = new String[8] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名", "造价师代码", "造价师姓名", "造价师机构代码", "造价师机构名称" };

                #endregion
                #region 商务标投标报表模板
                entity.Int商务标投标报表页眉页脚 = 0;
                #endregion
                // Returns the newly built object; the class keeps no reference to it.
                return entity;
            }
        }
    }
}
