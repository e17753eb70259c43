/*
 * Builds the settings preset for the Zhaotong region's general (TY) enterprise-procurement tools.
 * Each read of Entity地区系统设置 creates and fills a new SettingClassInfo with region and contact data,
 * signing, login and SQLite options, and licence, scan-login and trading endpoints. It then fills
 * the tender, bid and three business-bid tool sections and returns the object. Unlike the
 * enterprise standard preset, it gives the business-bid tools fixed names and system GUIDs instead
 * of choosing them on Is是否筑龙版本.
 */
using System;

namespace MideVan.ConstSetting2
{
    public class SettingClass_昭通_企业采购_TY : ISettingClass
    {

        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                //直接放回配置文件参数

                SettingClassInfo setting = new SettingClassInfo();

                setting.Int登陆方式 = 1;
                setting.Str地区代码 = "ZhaoTong";
                setting.Int地区序号 = Convert.ToInt32(Enum地区序号.昭通);
                setting.Str行业代码 = "QiYeCaiGou";
                setting.Str行业名称 = "企业采购";
                setting.Str专业代码 = Enum专业.TY.ToString();
                setting.Str专业名称 = "通用";
                setting.Str服务电话 = "010-00000002";
                // Marks the contact as government-type, where the 中资 preset uses 企业类.
                setting.Enum电话QQ类型 = Enum电话QQ类型.政府类;
                
                setting.Is是否筑龙版本 = false;
                setting.Is是否显示客服联系方式 = false;
                setting.Is电子签章 = true;
                
                setting.Str服务QQ = "4000000000";
                setting.Is电子签名 = true;
                
                setting.StrLic验证地址 = "https://www.bidtool.example/tools/?sourceGuid=zczs_云南_昭通资源配置阳光E平台";
                setting.StrLic下载地址 = "http://oss.vendor.example/Config/";

                setting.Is显示范本选择窗体 = false;//招标专用
            
                setting.StrLic验证网站 = "昭通资源配置阳光E平台";
                setting.Str驱动名称 = "云南省招投标系列文件驱动程序安装包";
                // Signature and structure types are stored as enum member names through ToString,
                // so readers compare by name; here they are "金格电子签章" and "标书结构30".
                setting.Str签章类型 = Enum签章类型.金格电子签章.ToString();
                setting.Str标书结构类型 = Enum标书结构类型.标书结构30.ToString();
                // Login methods keep the enum type itself, and both tender and bid use 证书登录 (value
                // 0).
                setting.Enum招标登录方式 = Enum登录方式.证书登录;
                setting.Enum投标登录方式 = Enum登录方式.证书登录;
                setting.Is保存标书设置SQLite无密码 = true;
                setting.Is保存标书加密SQLite文件头 = true;
                
                setting.Is包含PDF格式招标文件 = false;
                
                setting.Is显示同时加密不加密选择框 = true;
                setting.Is是否显示加密证书提示 = true;
                setting.str京东云服务器上地区简称 = "ynTools";
                setting.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                setting.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";


                setting.Str交易系统编制工具WebService = "http://www.trading-platform.example:80/zt-jy-webservice/api/bzxt/";
                setting.Str扫码通信接口地址 = "https://certapp.vendor.example/smfw/";
                setting.Is是否验证系统版本 = true;
                setting.Is商务标编制电子签章 = true;
                setting.Is是否显示引导界面 = false;
                setting.Is是否显示操作流程 = true;
                setting.Is是否使用7Z压缩 = true;
                setting.Int证书平台Id = 93;
                setting.Str服务CA所属地区 = "云南";
                setting.Is是否写入证书 = true;

                // Scan features are shown here, alongside the Str扫码通信接口地址 endpoint set above,
                // whereas the 中资 preset hides them.
                setting.Is显示扫码功能 = true;
                setting.Is投标文件必须加密 = true;

                
                setting.Str标书结构类型 = Enum标书结构类型.标书结构30.ToString();
                // Business-bid final files are limited to 100, half the 200 set later for bid
                // files.
                setting.D标书最终文件大小限制_商务标投标 = 100;
                setting.Is显示选择解密方式 = true;

                setting.Str招标编制系统名称 = "昭通资源配置阳光E平台招标编制系统";

                setting.Str招标编制系统版本号 = "1.0.7.220223";
                setting.Str招标文件接口版本号 = "1.0";

                setting.Str招标编制系统版本发布时间 = "2021-04-29 17:00";

                setting.Str范本标准号 = "201509";

                setting.ZBJ后缀 = ".ZBJ";
                setting.QZB后缀 = ".QZB";
                setting.ZBS后缀 = ".ZBS";
                // Adds the ZGY suffix; the bid section likewise adds TBG and ZGS beyond the
                // enterprise standard preset's suffix set.
                setting.ZGY后缀 = ".ZGY";

                // Tender and bid files both sign the unified social credit code and organisation
                // name, while the business-bid sections keep the six-item list.
                setting.Str招标文件签名内容 = new string[] { "统一社会信用代码", "机构名称" };
                setting.Str招标系统Guid = "TENDER_SYSTEM_GUID";

                setting.Str投标编制系统名称 = "昭通资源配置阳光E平台投标编制系统";

                setting.Str投标编制系统版本号 = "1.0.4.220223";
                setting.Str投标文件接口版本号 = "1.0";

                setting.Str投标编制系统版本发布时间 = "2021-04-29 17:00";

                setting.Str投标文件签名内容 = new string[] { "统一社会信用代码", "机构名称" };

                setting.TBJ后缀 = ".TBJ";
                setting.QTB后缀 = ".QTB";
                setting.TBS后缀 = ".TBS";
                setting.TBZ后缀 = ".TBZ";
                setting.TBY后缀 = ".TBY";
                setting.TBT后缀 = ".TBT";
                setting.TBG后缀 = ".TBG";
                setting.ZGS后缀 = ".ZGS";

                setting.D投标文件大小最大限制 = 200;

                setting.Is支持消息 = true;

                setting.Str投标系统Guid = "BID_SYSTEM_GUID";


                // 商务标
                setting.Str商务标招标编制系统名称 ="昭通资源配置阳光E平台商务标招标清单编制系统";
                // Each business-bid tool gets its own system GUID, one per section.
                setting.Str商务标招标系统Guid = "BUSINESS_TENDER_SYSTEM_GUID";

                setting.Str商务标招标文件接口版本号 = "8.0.0.1";

                // Business-bid template standard is 202004 here, where the enterprise standard
                // preset uses 201612.
                setting.Str商务标范本标准号 = "202004";
                setting.Str商务标招标工程文件后缀 = ".KZB";
                setting.Str商务标招标标书文件后缀 = ".ZBS";
                setting.Str商务标招标文件类型描述 = "商务标招标文件";
                setting.Str商务标招标接口文件后缀 = ".ZBIF";
                setting.Str商务标招标接口文件类型描述 = "企业建设工程招投标数据交换文件";
                // The bid-letter template path starts with a backslash and differs per preset.
                setting.Str商务标投标函路径 = @"\Template_TBH\阳光E平台";
                setting.Str商务标招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" };



                setting.Str商务标投标编制系统名称 = "昭通资源配置阳光E平台商务标投标报价编制系统";
                setting.Str商务标投标系统Guid = "BUSINESS_BID_SYSTEM_GUID";

                setting.Str商务标投标工程文件后缀 = ".KTB";
                setting.Str商务标投标标书文件后缀 = ".TBS";
                setting.Str商务标投标文件类型描述 = "商务标投标文件";
                setting.Str商务标投标接口文件后缀 = ".TBIF;";
                setting.Str商务标投标接口文件类型描述 = "企业建设工程招投标数据交换文件";
                setting.Str商务标投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" };


                setting.Str商务标招标控制价编制系统名称 = "昭通资源配置阳光E平台商务标控制价编制系统";
                setting.Str商务标控制价系统Guid = "BUSINESS_CONTROL_PRICE_SYSTEM_GUID";
                setting.Str商务标招标控制价工程文件后缀 = ".KBD";
                setting.Str商务标招标控制价标书文件后缀 = ".BDS";
                setting.Str商务标招标控制价文件类型描述 = "商务标招标控制价文件";
                setting.Str商务标招标控制价接口文件后缀 = ".DBIF";
                setting.Str商务标招标控制价接口文件类型描述 = "企业建设工程招投标数据交换文件";
                setting.Str商务标招标控制价文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" };

                // Report header/footer option for business bids, 0 as in the enterprise standard
                // preset.
                setting.Int商务标投标报表页眉页脚 = 0;
                return setting;
            }
        }

    }
}
