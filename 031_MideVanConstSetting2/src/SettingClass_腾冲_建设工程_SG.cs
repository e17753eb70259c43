/*
 * Implements ISettingClass for the 腾冲 construction 施工 configuration, with the widest set of
 * options of these settings. Its getter creates a new SettingClassInfo on every read and sets
 * region and contact values. It then sets version checking with system GUIDs, the certificate
 * platform, the signature type, scan login, 7Z compression and the encryption checkbox flags,
 * followed by one block per document system. Is是否筑龙版本 is assigned first because the commercial
 * blocks choose their names through ternaries on it.
 */
using Config38;
namespace MideVan.ConstSetting2
{
    /// <summary>
    /// 腾冲_建设工程_施工
    /// </summary>
    public class SettingClass_腾冲_建设工程_SG:ISettingClass 
    {
        /// <summary>
        /// 地区系统设置
        /// </summary>
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo entity = new SettingClassInfo();
                // Because this is assigned first, the four ternaries in the commercial blocks read
                // false and pick the 腾冲市 program names and exchange-file descriptions.
                entity.Is是否筑龙版本 = false;
                entity.Int登陆方式 = 1; // 0为无登陆方式 1为账号密码登陆方式 2 为UKey登陆方式

                entity.Str地区代码 = "TengChong";
                entity.Int地区序号 = System.Convert.ToInt32(Enum地区序号.腾冲);
                entity.Str行业代码 = "JianShe";
                // ToString gives the enum member's name, so 行业名称 becomes the text 建设工程 and follows
                // any rename of that member.
                entity.Str行业名称 = Enum行业.建设工程.ToString();
                entity.Str专业代码 = Enum专业.SG.ToString();
                entity.Str专业名称 = "施工";
                entity.Str服务电话 = "010-55501234";
                // Here Str服务QQ holds a web chat address instead of the plain number used in the
                // other settings.
                entity.Str服务QQ = "https://chat.bidsoft.example/im_client/?web_plugin_id=00000&group_id=00000&language=zh-cn";
                entity.Is电子签名 = true;
                entity.Is电子签章 = true;
                entity.StrLic验证地址 = "http://www.trading-portal-a.example";
                // Unlike the other configurations, this download address does not end in a
                // region-code folder.
                entity.StrLic下载地址 = "http://oss.bidsoft.example/Config/";
                entity.StrLic验证网站 = "腾冲市公共资源交易网";
                entity.StrLicWebService验证地址 = "http://lic.bidsoft.example/BidLicenseWebservice.asmx";
                entity.Is显示范本选择窗体 = false;
                entity.Str缴费页面 = "http://ca.bidsoft.example/";
                entity.Str申请证书页面 ="http://ca.bidsoft.example/";
                entity.Int提示证书将要过期天数 = 30;
                // Version checking is enabled here, and this getter also assigns GUIDs for the
                // tender, bid, commercial tender and commercial bid programs.
                entity.Is是否验证系统版本 = true;


                entity.Str招标系统Guid = "<ZB_SYSTEM_GUID>";
                entity.Str投标系统Guid = "<TB_SYSTEM_GUID>";
                entity.Int证书平台Id = 6; // 证书平台账户类型ID 【1.山东、2.新疆、3.昆明、4.河北、5.陕西、6.其他地区、7 科隆】
                // The signature type is stored as the enum member's name string, so readers
                // compare it as text.
                entity.Str签章类型 = Enum签章类型.金格电子签章.ToString();

                // Unlike 签章类型 above, this field takes the enum value itself rather than its name.
                entity.Enum电话QQ类型 = Enum电话QQ类型.政府类;
                entity.Str驱动名称 = "云南省招投标系列文件驱动程序安装包";

                entity.Is显示扫码功能 = true; //软件登录界面显示《扫码登录》功能
                entity.Str扫码通信接口地址 = "https://certapp.scan-service.example/smfw/"; //扫码通信接口地址

                entity.Is是否使用7Z压缩 = true;//文件压缩方式 是否使用7Z压缩  【7Z压缩 或 WinZip压缩】
                entity.Str服务CA所属地区 = "腾冲";
                entity.str京东云服务器上地区简称 = "tcTools";
                #region  招标

                // The structure type is stored as the name of an Enum标书结构类型 member, not as the
                // enum value.
                entity.Str标书结构类型 = Enum标书结构类型.标书结构30.ToString();
                entity.Is显示同时加密不加密选择框 = true; //值为true时在封装标书时显示《同时封装加密标书和不加密标书》复选框
                entity.Is是否显示加密证书提示 = true;// 这个值为true时会显示文件加密提示信息 提示文件加密请使用ca证书加密 否则招标人及招标代理机构将无法解密 如果为false则不显示提示信息
                entity.Is同时加密不加密选择框默认勾选 = true;//值为true时在封装标书时显示《同时封装加密标书和不加密标书》复选框，并默认勾选该项

                // Among these settings, only this configuration assigns Is是否启用智能客服.
                entity.Is是否启用智能客服 = true;
                entity.Str招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名" };
                entity.Str招标编制系统名称 = "腾冲市房屋建筑及市政工程技术标招标文件编制系统";
                entity.Str招标编制系统版本号 = "1.3.6.210802";
                entity.Str招标编制系统版本发布时间 = "2016-11-15 18:00";
                entity.Str范本标准号 = "201304";
                entity.ZBJ后缀 = ".ZBJ";
                entity.QZB后缀 = ".QZB";
                entity.ZBS后缀 = ".ZBS";
                #endregion
                #region 投标
                entity.Str投标编制系统名称 = "腾冲市房屋建筑及市政工程技术标投标文件编制系统";
                entity.Str投标编制系统版本号 = "1.2.8.201110";
                entity.Str投标编制系统版本发布时间 = "2015-12-17 18:00";
                entity.Str投标文件签名内容 = new string[] {
                    "机构代码",
                    "机构名称",
                    "法定代表人或负责人代码",
                    "法定代表人或负责人姓名"
                };
                entity.TBJ后缀 = ".TBJ";
                entity.QTB后缀 = ".QTB";
                entity.TBS后缀 = ".TBS";
                entity.TBZ后缀 = ".TBZ";
                // Only four bid suffixes are assigned; TBY后缀 and TBT后缀 are not set in this getter.
                entity.D投标文件大小最大限制 = 50;
                #endregion
                #region 备案
                entity.Str备案系统名称 = "";
                #endregion
                #region 评标
                entity.Str评标系统名称 = "腾冲市建设工程计算机辅助评标系统";
                entity.Str评标系统版本号 = "1.0.0.1";
                entity.Str评标系统版本发布时间 = "2013-05-31";
                #endregion
                #region 商务标招标
                entity.Str商务标招标编制系统名称 = entity.Is是否筑龙版本 ? "筑龙工程类商务标招标文件编制系统" : "腾冲市房屋建筑及市政工程商务标招标文件编制系统";
                // The commercial tender and bid programs are identified by GUID fields here. No
                // commercial version number or release time is assigned in this getter.
                entity.Str商务标招标系统Guid = "<SWB_ZB_SYSTEM_GUID>";
                entity.Str商务标招标文件接口版本号 = "8.0.0.4";
                entity.Str商务标范本标准号 = "201304";
                entity.Str商务标招标工程文件后缀 = ".KZB";
                entity.Str商务标招标标书文件后缀 = ".ZBS";
                entity.Str商务标招标文件类型描述 = "商务标招标文件";
                entity.Str商务标招标接口文件后缀 = ".YFJZ";
                entity.Str商务标招标接口文件类型描述 = entity.Is是否筑龙版本 ? "筑龙工程类招投标数据交换文件" : "腾冲市房屋建筑及市政工程招投标数据交换文件";
                // This template path uses a differently named top folder from the plain
                // Template_TBH in the 昆明, 湖北 and 绵阳 settings.
                entity.Str商务标投标函路径 = "\\Template_TBH-2016-09-07\\腾冲市";
                entity.Str商务标招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名", "造价工程师代码", "造价工程师姓名" };
                entity.Int商务标招标报表页眉页脚 = 2;
                #endregion
                #region 商务标投标
                entity.Str商务标投标编制系统名称 = entity.Is是否筑龙版本 ? "筑龙工程类商务标投标文件编制系统" : "腾冲市房屋建筑及市政工程商务标投标文件编制系统";
                entity.Str商务标投标系统Guid = "<SWB_TB_SYSTEM_GUID>";
                entity.Str商务标投标工程文件后缀 = ".KTB";
                entity.Str商务标投标标书文件后缀 = ".TBS";
                entity.Str商务标投标文件类型描述 = "商务标投标文件";
                entity.Str商务标投标接口文件后缀 = ".YFJT";
                entity.Str商务标投标接口文件类型描述 = entity.Is是否筑龙版本 ? "筑龙工程类招投标数据交换文件" : "腾冲市房屋建筑及市政工程招投标数据交换文件";
                entity.Str商务标投标文件签名内容 = new string[] {
                    "机构代码",
                    "机构名称",
                    "法定代表人或负责人代码",
                    "法定代表人或负责人姓名",
                    "造价工程师或造价员代码",
                    "造价工程师或造价员姓名"
                };
                // The commercial tender reports use header-footer value 2, and commercial bid
                // reports use 0. No control-price block is filled in this configuration.
                entity.Int商务标投标报表页眉页脚 = 0;
                #endregion

                // The fresh object is returned. Repeated reads yield separate instances with
                // separate arrays.
                return entity;
            }
        }
    }
}
