/*
 * Builds the settings record for Taiyuan government-procurement construction work. The getter
 * fills a new SettingClassInfo in groups: region and industry identity, contacts and signing
 * flags, then license, certificate and scan-to-sign endpoints and UI switches. Three document
 * families follow: the technical-bid tender and bid tools, the business-bid tender and bid tools,
 * and the control-price tool. Each family gets a system name with a GUID or version, file suffixes
 * and the field names its signature covers. The filled object is returned to whoever reads
 * Entity地区系统设置.
 */
using System;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// 地区信息：太原市政府采购工程施工
    /// </summary>
    public class SettingClass_太原_政府采购_SG : ISettingClass
    {
        /// <summary>
        /// Each read runs the whole getter and returns a separate SettingClassInfo, so a caller
        /// that edits the returned object changes only that instance and later reads get the values
        /// below again.
        /// </summary>
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo result = new SettingClassInfo();
                result.Int登陆方式 = 1;
                result.Str地区代码 = "TaiYuan";
                // Convert.ToInt32 turns the 太原 member into its underlying integer; unlike the 国招
                // and 山西转型 classes, this getter does not assign Int实际地区序号.
                result.Int地区序号 = Convert.ToInt32(Enum地区序号.太原);
                result.Str行业代码 = "ZhengFuCaiGou";
                // Enum.ToString returns the member name, so the industry name becomes the text
                // 政府采购, and two lines down the specialty code becomes SG.
                result.Str行业名称 = Enum行业.政府采购.ToString();
                result.Str专业代码 = Enum专业.SG.ToString();
                result.Str专业名称 = "施工";
                result.Str服务电话 = "010-12345678";
                result.Str服务QQ = "https://vendor-chat.example/im_client/?web_plugin_id=<TAIYUAN_PLUGIN_ID>&group_id=<SUPPORT_GROUP_ID>&language=zh-cn";
                result.Is电子签名 = true;
                result.Is电子签章 = true;
                result.StrLic验证地址 = "http://www.vendor-portal.example/";
                result.StrLic下载地址 = "http://oss-bj.vendor-portal.example/Config/";
                result.Is显示范本选择窗体 = false;
                result.StrLic验证网站 = "示例软件服务商";
                result.StrLicWebService验证地址 = "http://lic.vendor-portal.example/BidLicenseWebservice.asmx";
                result.StrLicWebService添加证书信息 = "http://caws.vendor-portal.example/SZZSWebService.asmx";
                result.Str扫码通信接口地址 = "https://certapp.scan-service.example/smfw/";
                result.Str扫码签章服务地址 = "http://myb.seal-ca.example/ESS/api/serviceForAip/";
                result.Str扫码签章服务登陆密码 = "<SEAL_SERVICE_PASSWORD>";
                result.Str扫码签章签名服务地址 = "http://myb.seal-ca.example/myb";
                result.Str缴费页面 = "http://ca.vendor-portal.example/";
                result.Str申请证书页面 = "http://ca.vendor-portal.example/";
                result.Int提示证书将要过期天数 = 30;
                result.Is是否验证系统版本 = true;
                result.Is是否显示操作流程 = true;
                result.Is是否显示导出招标文件按钮 = false;
                result.Is是否验证系统版本 = true;
                result.Str招标系统Guid = "<TENDER_SYSTEM_GUID>";
                result.Str投标系统Guid = "<BID_SYSTEM_GUID>";
                result.Is是否显示关于按钮 = false;
                result.Is是否显示客服联系方式 = false;
                result.Int证书平台Id = 79;
                result.Is是否写入证书 = true;
                // The bid-document structure type is kept as text, the member name 标书结构30, not as
                // the enum value.
                result.Str标书结构类型 = Enum标书结构类型.标书结构30.ToString();
                result.Str驱动下载地址 = "";
                result.Str驱动名称 = "太原市招投标系列文件驱动程序安装包";
                result.Is显示扫码功能 = true;
                result.Str服务CA所属地区 = "太原";
                result.str京东云服务器上地区简称 = "tyTools";
                result.Is是否验证系统版本 = true;
                result.Is保存标书设置SQLite无密码 = true;
                result.Is是否启用智能客服 = true;
                result.Is显示选择解密方式 = true;
                result.Str招标编制系统名称 = "太原市政府采购工程建设项目技术标招标文件编制系统";
                result.Str招标编制系统版本号 = "1.0.8.210510";
                result.Str招标文件接口版本号 = "1.0";
                result.Str招标编制系统版本发布时间 = "2016-05-05 17:00";
                result.Str范本标准号 = "201310";
                // Suffixes include their leading dot, so appending ZBJ后缀 to a base name such as
                // "x" gives "x.ZBJ".
                result.ZBJ后缀 = ".ZBJ";
                result.QZB后缀 = ".QZB";
                result.ZBS后缀 = ".ZBS";
                // The technical tender and bid signature lists name the same four fields:
                // organisation code and name, legal representative code and name.
                result.Str招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名" };
                result.Str投标编制系统名称 = "太原市政府采购工程建设项目技术标投标文件编制系统";
                result.Str投标编制系统版本号 = "1.0.7.210513";
                result.Str投标文件接口版本号 = "1.0";
                result.Str投标编制系统版本发布时间 = "2016-05-05 17:00";
                result.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名" };
                // The technical bid tool gets six suffixes, two more (TBY and TBT) than the Shanxi
                // transformation-zone and Xinzhou classes set.
                result.TBJ后缀 = ".TBJ";
                result.QTB后缀 = ".QTB";
                result.TBS后缀 = ".TBS";
                result.TBZ后缀 = ".TBZ";
                result.TBY后缀 = ".TBY";
                result.TBT后缀 = ".TBT";
                // Bid file size limit is 200 here; the unit is not stated in this getter, and the
                // business-bid limit set further down is a separate field holding 100.
                result.D投标文件大小最大限制 = 200;
                result.Str备案系统名称 = "";
                result.Str评标系统名称 = "太原市建设工程计算机辅助评标系统";
                result.Str评标系统版本号 = "1.0.0.1";
                result.Str评标系统版本发布时间 = "2013-12-21";
                result.Is支持消息 = true;
                // The business-bid tender tool is identified by a GUID; unlike the Shanxi and
                // Xinzhou classes, no version number or release time is set for the business-bid
                // tools.
                result.Str商务标招标编制系统名称 = "太原市政府采购工程建设项目商务标招标文件编制系统";
                result.Str商务标招标系统Guid = "<COMMERCIAL_TENDER_SYSTEM_GUID>";
                result.Str商务标招标文件接口版本号 = "8.0.0.4";
                result.Str商务标范本标准号 = "201402";
                result.Str商务标招标工程文件后缀 = ".KZB";
                // The business-bid tender document suffix .ZBS is the same text as the technical
                // tender ZBS后缀, and .TBS below likewise matches TBS后缀.
                result.Str商务标招标标书文件后缀 = ".ZBS";
                result.Str商务标招标文件类型描述 = "商务标招标文件";
                result.Str商务标招标接口文件后缀 = ".ZBIF";
                result.Str商务标招标接口文件类型描述 = "太原市政府采购招投标数据交换文件";
                result.Str商务标投标函路径 = "";
                // Business-bid signature lists add two cost-engineer fields to the four used for
                // technical files, six names in all.
                result.Str商务标招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名", "造价工程师代码", "造价工程师姓名" };
                // Report header/footer mode is 2 for tender reports and 0 for bid and
                // control-price reports; the meaning of each number lies with the code that reads
                // it.
                result.Int商务标招标报表页眉页脚 = 2;
                result.Str商务标投标编制系统名称 = "太原市政府采购工程建设项目商务标投标文件编制系统";
                result.Str商务标投标系统Guid = "<COMMERCIAL_BID_SYSTEM_GUID>";
                result.Str商务标投标工程文件后缀 = ".KTB";
                result.Str商务标投标标书文件后缀 = ".TBS";
                result.Str商务标投标文件类型描述 = "商务标投标文件";
                result.Str商务标投标接口文件后缀 = ".TBIF";
                result.Str商务标投标接口文件类型描述 = "太原市政府采购招投标数据交换文件";
                result.Str商务标投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名", "造价工程师","造价工程师姓名" };
                result.Int商务标投标报表页眉页脚 = 0;
                result.D标书最终文件大小限制_商务标投标 = 100;

                // The control-price tool gets its own GUID, the suffixes .KBD, .BDS and .DBIF, and
                // the same six signature fields as the business-bid tender tool.
                result.Str商务标招标控制价编制系统名称 = "太原市政府采购工程建设项目控制价文件编制系统";
                result.Str商务标控制价系统Guid = "<COMMERCIAL_CONTROL_PRICE_SYSTEM_GUID>";
                result.Str商务标招标控制价工程文件后缀 = ".KBD";
                result.Str商务标招标控制价标书文件后缀 = ".BDS";
                result.Str商务标招标控制价文件类型描述 = "商务标招标控制价文件";
                result.Str商务标招标控制价接口文件后缀 = ".DBIF";
                result.Str商务标招标控制价接口文件类型描述 = "太原市政府采购招投标数据交换文件";
                result.Str商务标招标控制价文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名", "造价工程师代码", "造价工程师姓名" };
                result.Int商务标招标控制价报表页眉页脚 = 0;
                return result;
            }
        }
    }
}
