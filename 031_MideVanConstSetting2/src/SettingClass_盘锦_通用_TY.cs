/*
 * Builds the fixed settings for 盘锦, the 通用 industry and the TY specialty through ISettingClass.
 * Each read of Entity地区系统设置 creates a new SettingClassInfo. It first fills contact, licensing,
 * certificate, signing and compression options. Next come the technical-bid tender and bid tools
 * with versions, suffixes and system GUIDs, then the evaluation system. The commercial-bid tender
 * and bid tools come last, with GUIDs, standard number and suffixes but no version numbers or
 * release times. Unassigned properties keep SettingClassInfo's own initial values.
 */
using System;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// SettingClass_盘锦_通用_TY-系统设置参数类
    /// </summary>
    public class SettingClass_盘锦_通用_TY : ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo Entity = new SettingClassInfo();

                Entity.Int登陆方式 = 1;
                Entity.Str地区代码 = "PanJin";
                Entity.Int地区序号 = Convert.ToInt32(Enum地区序号.盘锦);
                Entity.Str行业代码 = "TongYong";
                Entity.Str行业名称 = Enum行业.通用.ToString();
                Entity.Str专业代码 = Enum专业.TY.ToString();
                Entity.Str服务电话 = "010-00000000";
                // The service contact is a plain number rather than a chat link. Only this class
                // also sets Enum电话QQ类型, to 政府类, below.
                Entity.Str服务QQ = "4000000000";

                Entity.Is电子签名 = true;//专用于银行电子签名

                Entity.Is电子签章 = true;
                Entity.StrLic验证地址 = "http://www.trading-c.example";
                Entity.StrLic验证网站 = "盘锦市公共资源交易信息网";
                Entity.StrLic下载地址 = "http://oss.vendor.example/Config/";

                Entity.Enum电话QQ类型 = Enum电话QQ类型.政府类;

                Entity.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx"; //证书验证webservice地址
                Entity.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";

                // A single assignment of the trading-system web-service endpoint, pointing at a
                // WSDL address.
                Entity.Str交易系统编制工具WebService = "http://203.0.113.11/pj-jsgc-fw/services/JYFuWuWebService?wsdl";

                Entity.Is是否显示引导界面 = false;
                Entity.Is是否显示操作流程 = true;//盘锦市比较特殊
                Entity.Is是否写入证书 = true;
                Entity.Str服务CA所属地区 = "盘锦";
                Entity.Int证书平台Id = 69;
                Entity.Is显示扫码功能 = false;
                Entity.Is是否使用7Z压缩 = true;

                Entity.Str签章类型 = Enum签章类型.点聚电子签章.ToString();
                Entity.Str驱动名称 = "盘锦市招投标系列文件驱动程序安装包";
                Entity.Str驱动下载地址 = "";
                // Only this class sets Is驱动版本号验证, and it sets it to false; the driver download
                // address above is an empty string.
                Entity.Is驱动版本号验证 = false;

                Entity.Is强制电子签章 = true;//盘锦市比较特殊
                Entity.Str标书结构类型 = Enum标书结构类型.标书结构30.ToString();


                Entity.Str招标编制系统名称 = "盘锦市招标文件编制系统";
                Entity.Str招标编制系统版本号 = "1.0.10.240719";
                Entity.Str招标编制系统版本发布时间 = "2018-11-15 15:00";
                Entity.Str范本标准号 = "201306";
                // These unprefixed suffixes match the commercial-bid 标书 suffixes below: .ZBS for
                // tender and .TBS for bid.
                Entity.ZBJ后缀 = ".ZBJ";
                Entity.QZB后缀 = ".QZB";
                Entity.ZBS后缀 = ".ZBS";
                Entity.Str招标文件签名内容 = new string[] { "机构代码", "机构名称" };
                Entity.Str招标系统Guid = "YOUR_TENDER_SYSTEM_GUID";

                Entity.Str投标编制系统名称 = "盘锦市投标文件编制系统";
                Entity.Str投标编制系统版本号 = "1.0.8.240801";
                Entity.Str投标编制系统版本发布时间 = "2018-11-15 15:00";
                // The bid side lists six labels, adding legal-person and 建造师 entries to the two on
                // the tender side.
                Entity.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法人代码", "法人名称", "建造师代码", "建造师名称" };
                Entity.TBJ后缀 = ".TBJ";
                Entity.QTB后缀 = ".QTB";
                Entity.TBS后缀 = ".TBS";
                Entity.TBZ后缀 = ".TBZ";
                // A limit of 100 for the technical-bid file. The commercial-bid final file gets
                // its own limit near the end.
                Entity.D投标文件大小最大限制 = 100;
                Entity.Is是否有双信封按钮 = true;
                Entity.Str投标系统Guid = "YOUR_BID_SYSTEM_GUID";


                // Evaluation-system name, version and release time. The technical and commercial
                // tools have no matching entries.
                Entity.Str评标系统名称 = "盘锦市建设工程计算机辅助评标系统";      // evaluation file loader
                Entity.Str评标系统版本号 = "1.0.0.1";
                Entity.Str评标系统版本发布时间 = "2013-07-01";
                Entity.Is支持消息 = true;//消息推送相关

                Entity.Str商务标招标编制系统名称 = "盘锦市商务标招标书编制系统";
                // Commercial-bid GUIDs are set for both tender and bid tools, alongside the
                // technical-bid GUIDs above.
                Entity.Str商务标招标系统Guid = "YOUR_COMMERCIAL_TENDER_SYSTEM_GUID";
                Entity.Str商务标招标文件接口版本号 = "8.0.0.1";
                Entity.Str商务标范本标准号 = "2019.03";
                Entity.Str商务标招标工程文件后缀 = ".KZB";
                Entity.Str商务标招标标书文件后缀 = ".ZBS";
                Entity.Str商务标招标文件类型描述 = "商务标招标文件";
                Entity.Str商务标招标接口文件后缀 = ".ZLJSZ";
                Entity.Str商务标招标接口文件类型描述 = "盘锦市建设工程招投标数据交换文件";
                
                Entity.Str商务标投标函路径 = "\\Template_TBH\\盘锦市";
                Entity.Str商务标招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名", "造价工程师代码", "造价工程师姓名" };

                Entity.Str商务标投标编制系统名称 = "盘锦市商务标投标书编制系统";
                Entity.Str商务标投标系统Guid = "YOUR_COMMERCIAL_BID_SYSTEM_GUID";
                Entity.Str商务标投标工程文件后缀 = ".KTB";
                Entity.Str商务标投标标书文件后缀 = ".TBS";
                Entity.Str商务标投标文件类型描述 = "商务标投标文件";
                Entity.Str商务标投标接口文件后缀 = ".ZLJST";
                Entity.Str商务标投标接口文件类型描述 = "盘锦市建设工程招投标数据交换文件";
                Entity.Str商务标投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名", "造价人员代码", "造价人员姓名" };

                Entity.D标书最终文件大小限制_商务标投标 = 100;//单位是M

                // The bid-report header/footer value is explicitly 0; the tender-report
                // counterpart is not assigned here.
                Entity.Int商务标投标报表页眉页脚 = 0;
                return Entity;
            }

        }//Entity

    }//class
}
