/*
 * Produces the general-purpose configuration for the same region as the highway class. It shares
 * that class's region code, certificate platform id, signing type and login modes, but has its own
 * tool names, suffixes and GUIDs. Each read constructs a new SettingClassInfo and fills common
 * service, licence and scan settings. It then fills the technical-bid tender and bid tools, the
 * commercial-bid pair and the highest-bid-limit tool, and returns the object. Every property is
 * assigned once, so statement order does not change the result.
 */
using System;

namespace MideVan.ConstSetting2
{
    public class SettingClass_阿坝_通用_TY : ISettingClass
    {
        #region SettingClass的Entity地区系统设置
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo settingClassInfo = new SettingClassInfo();
                settingClassInfo.Int登陆方式 = Convert.ToInt32(1);
                settingClassInfo.Str地区代码 = "ABa";
                settingClassInfo.Int地区序号 = Convert.ToInt32(Enum地区序号.阿坝);
                settingClassInfo.Str行业代码 = "TongYong";
                settingClassInfo.Str行业名称 = Enum行业.通用.ToString();
                settingClassInfo.Str专业代码 = Enum专业.TY.ToString();
                settingClassInfo.Str服务电话 = "010-55500001";
                settingClassInfo.Str服务QQ = "https://support.vendor.example/im_client/?web_plugin_id=YOUR_WEB_PLUGIN_ID_1&group_id=YOUR_GROUP_ID&language=zh-cn";
                settingClassInfo.Is电子签名 = true;
                settingClassInfo.Is电子签章 = false;
                settingClassInfo.StrLic下载地址 = "http://oss.vendor.example/Config/";
                settingClassInfo.StrLic验证地址 = "";
                settingClassInfo.StrLic验证网站 = "筑龙招标采购助手";
                settingClassInfo.Is显示范本选择窗体 = false;
                settingClassInfo.Is支持消息 = true;
                settingClassInfo.Is是否显示操作流程 = true;
                settingClassInfo.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                settingClassInfo.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";
                // The project owner name is written directly into the query string without
                // percent-encoding.
                settingClassInfo.Str交易系统编制工具WebService = "https://www.vendor.example/bsbzs/webService/getTemplate?projectOwnerName=阿坝项目";
                settingClassInfo.Is是否验证系统版本 = true;
                settingClassInfo.Str招标系统Guid = "fe52bd4513d94bfba417987da4186af4";
                settingClassInfo.Str投标系统Guid = "0ea627aead0b46e09be8fc5e80d16675";
                settingClassInfo.Is是否写入证书 = false;
                settingClassInfo.Is关于是否显示验证信息 = true;
                settingClassInfo.Str服务CA所属地区 = "阿坝";
                settingClassInfo.Int证书平台Id = 34;
                settingClassInfo.Str签章类型 = Enum签章类型.四川省中心电子签章.ToString();
                settingClassInfo.Str驱动名称 = "阿坝州招投标系列文件驱动程序安装包";
                settingClassInfo.Str驱动下载地址 = "http://ggzyjy.region-a.example/QuDong_Download.aspx";
                // This class also sets a driver package GUID, which the highway class for the same
                // region does not.
                settingClassInfo.Str驱动包Guid = "238baf2fe9434ddea088973f0232a2cd";
                settingClassInfo.str京东云服务器上地区简称 = "abTools";
                settingClassInfo.Is生成Bskey文件 = false;
                settingClassInfo.Is是否启用智能客服 = true;
                settingClassInfo.Is是否启用微信筑龙服务号咨询 = true;
                settingClassInfo.Str租户Id = "YOUR_TENANT_ID";
                settingClassInfo.Is是否使用7Z压缩 = true;
                settingClassInfo.Is是否显示登录环境检测 = true;
                settingClassInfo.Str标书结构类型 = Enum标书结构类型.标书结构30.ToString();
                settingClassInfo.Is显示扫码功能 = true;
                settingClassInfo.Enum招标登录方式 = Enum登录方式.证书登录加移动数字证书互认登录;
                settingClassInfo.Enum投标登录方式 = Enum登录方式.证书登录加移动数字证书互认登录;
                settingClassInfo.Str二维码主体类型 = Enum二维码主体类型.移动数字证书互认.ToString();
                settingClassInfo.Str扫码通信接口地址 = "http://scan.vendor.example:18080/smfw/";
                settingClassInfo.Str扫码签章服务地址 = "http://scan.vendor.example:8085/iSignatureServer/services/SignInfoService";
                // Both SQLite options for saved document settings appear only in this class among
                // the settings classes here.
                settingClassInfo.Is保存标书设置SQLite无密码 = true;
                settingClassInfo.Is保存标书加密SQLite文件头 = true;

                // Tender file checking is switched on only in this class among the settings
                // classes here.
                settingClassInfo.Is招标文件检查 = true;

                #region 技术标
                settingClassInfo.Str投标系统网站 = "https://ggzyjy.region-a.example/Default.aspx";

                ///招标参数
                settingClassInfo.Str招标编制系统名称 = "阿坝州招标文件编制系统";
                // The tender list has two entries, while the bid list below extends it with
                // legal-representative and builder code/name pairs to six.
                settingClassInfo.Str招标文件签名内容 = new[] { "机构代码", "机构名称" };
                settingClassInfo.Str招标编制系统版本号 = "1.0.3.210706";
                settingClassInfo.Str招标编制系统版本发布时间 = "2021-02-02 18:00";
                settingClassInfo.Str范本标准号 = "202102";
                settingClassInfo.ZBJ后缀 = ".ZBJ";
                settingClassInfo.QZB后缀 = ".QZB";
                settingClassInfo.ZBS后缀 = ".ZBS";

                //投标参数
                settingClassInfo.Str投标编制系统名称 = "阿坝州投标文件编制系统";
                settingClassInfo.Str投标编制系统版本号 = "1.0.3.210706";
                settingClassInfo.Str投标编制系统版本发布时间 = "2021-02-02 18:00";
                settingClassInfo.Str投标文件签名内容 = new[] { "机构代码", "机构名称" ,     "法定代表人代码", "法定代表人名称",
                                                     "建造师代码", "建造师名称"   };
                // These are the unprefixed suffixes, unlike the J- and PD-prefixed sets in the
                // highway and construction classes.
                settingClassInfo.TBJ后缀 = ".TBJ";
                settingClassInfo.QTB后缀 = ".QTB";
                settingClassInfo.TBS后缀 = ".TBS";
                settingClassInfo.TBZ后缀 = ".TBZ";
                // Uses a decimal literal of 200, while the commercial-bid final size limit further
                // down is set with the integer 100.
                settingClassInfo.D投标文件大小最大限制 = 200m;

                //备案参数
                settingClassInfo.Str备案系统名称 = "";
                settingClassInfo.Str评标系统名称 = "阿坝州计算机辅助评标系统";
                settingClassInfo.Str评标系统版本号 = "1.0.0.1";
                settingClassInfo.Str评标系统版本发布时间 = "2013-09-31";
                #endregion

                #region 商务标
                settingClassInfo.Str商务标招标编制系统名称 = "阿坝州商务标招标书编制系统";
                // The commercial-bid tender and bid tools each get their own GUID here, and the
                // control-price tool below gets a third. These are in addition to the
                // technical-bid GUIDs set earlier.
                settingClassInfo.Str商务标招标系统Guid = "920efa3835224a35ae9310fb833100c3";
                settingClassInfo.Str商务标招标文件接口版本号 = "8.0.0.1";
                settingClassInfo.Str商务标范本标准号 = "202004";
                settingClassInfo.Str商务标招标工程文件后缀 = ".KZB";
                settingClassInfo.Str商务标招标标书文件后缀 = ".ZBS";
                settingClassInfo.Str商务标招标文件类型描述 = "商务标招标文件";
                settingClassInfo.Str商务标招标接口文件后缀 = ".CJZ";
                settingClassInfo.Str商务标招标接口文件类型描述 = "阿坝州招投标数据交换文件";
                // Doubled backslashes are escapes, so the stored path has single backslashes and a
                // leading separator; the construction class stores another city name in the same
                // form.
                settingClassInfo.Str商务标投标函路径 = "\\Template_TBH\\阿坝州";

                // The tender, bid and control-price commercial lists here are identical six-entry
                // arrays, each allocated separately on every read.
                settingClassInfo.Str商务标招标文件签名内容 = new[] { "机构代码", "机构名称",  "法人代表", "法人代表姓名",
                                                         "造价人员代码", "造价人员姓名"     };

                settingClassInfo.Str商务标投标编制系统名称 = "阿坝州商务标投标书编制系统";
                settingClassInfo.Str商务标投标系统Guid = "a9502dd1a9c948358a292bcb3834176e";
                settingClassInfo.Str商务标投标工程文件后缀 = ".KTB";
                settingClassInfo.Str商务标投标标书文件后缀 = ".TBS";
                settingClassInfo.Str商务标投标文件类型描述 = "商务标投标文件";
                settingClassInfo.Str商务标投标接口文件后缀 = ".CJZ";
                settingClassInfo.Str商务标投标接口文件类型描述 = "阿坝州招投标数据交换文件";

                settingClassInfo.Str商务标投标文件签名内容 = new[] { "机构代码", "机构名称",  "法人代表", "法人代表姓名",
                                                         "造价人员代码", "造价人员姓名"     };
                // A separate final-size limit for commercial bid files, independent of the
                // D投标文件大小最大限制 value set above.
                settingClassInfo.D标书最终文件大小限制_商务标投标 = 100;
                #endregion

                #region 最高投标限价参数
                settingClassInfo.Str商务标招标控制价编制系统名称 = "阿坝州商务标最高投标限价文件编制系统";

                settingClassInfo.Str商务标控制价系统Guid = "1232539a76ce4c1bb608154a519b6875";
                // The control-price suffixes .KBD and .BDS and the shared .CJZ interface suffix
                // match those of the construction class, while the type description names a
                // highest-bid-limit file.
                settingClassInfo.Str商务标招标控制价工程文件后缀 = ".KBD";
                settingClassInfo.Str商务标招标控制价标书文件后缀 = ".BDS";
                settingClassInfo.Str商务标招标控制价文件类型描述 = "商务标最高投标限价文件";
                settingClassInfo.Str商务标招标控制价接口文件后缀 = ".CJZ";
                settingClassInfo.Str商务标招标控制价接口文件类型描述 = "阿坝州招投标数据交换文件";
                settingClassInfo.Str商务标招标控制价文件签名内容 = new[] { "机构代码", "机构名称",  "法人代表", "法人代表姓名",
                                                                    "造价人员代码", "造价人员姓名"     };
                #endregion
                settingClassInfo.Int商务标投标报表页眉页脚 = 0;
                return settingClassInfo;
            }
        }


        #endregion


    }

}
