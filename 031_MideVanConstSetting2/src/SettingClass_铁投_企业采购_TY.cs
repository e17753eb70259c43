/*
 * Returns the fixed settings for the enterprise procurement tools of one platform, rebuilding the
 * SettingClassInfo on every read. The getter fills identity and region indexes, contact details
 * and licence web services. It then sets the trade-system web service, signature, guide and
 * certificate options, and the tender and bid tools with their interface versions, extensions,
 * size limit and Guids. After those come the commercial tender, bid and control-price groups, and
 * the populated object is returned.
 */
using System;

namespace MideVan.ConstSetting2
{
    public class SettingClass_铁投_企业采购_TY : ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo info = new SettingClassInfo();
                info.Int登陆方式 = 1;

                info.Str地区代码 = "BraneRia";//地区代码
                info.Int地区序号 = Convert.ToInt32(Enum地区序号.铁投);
                // Both the region index and the actual region index are converted from the same
                // enum member, so they always hold the same integer in this record.
                info.Int实际地区序号 = Convert.ToInt32(Enum地区序号.铁投);
                info.Str行业代码 = "QiYeCaiGou";
                info.Str行业名称 = "企业采购";
                info.Str专业代码 = Enum专业.TY.ToString();
                info.Str专业名称 = "通用";
                info.Str服务电话 = "010-55501236";
                info.Str服务QQ = "4000000002";
                info.Is电子签名 = true;

                info.StrLic验证地址 = "https://trade-ep.example/";
                info.StrLic下载地址 = "http://config-storage.example/Config/";
                info.Is显示范本选择窗体 = false;
                info.StrLic验证网站 = "企业电子招标采购平台";
                info.StrLicWebService验证地址 = "http://license-service.example/BidLicenseWebservice.asmx";
                info.StrLicWebService添加证书信息 = "http://ca-service.example/SZZSWebService.asmx";
                info.Str交易系统编制工具WebService = "http://bidding-gateway.example/jy-webservice/services/BZXTWebService?wsdl";
                info.Is是否验证系统版本 = true;

                // Commercial electronic sealing and the guide screen are switched on, while the
                // export tender file button is hidden.
                info.Is商务标编制电子签章 = true;
                info.Is是否显示引导界面 = true;
                info.Is是否显示导出招标文件按钮 = false;
                info.Int证书平台Id = 57;
                info.Str签章操作视频地址 = "http://vendor-site.example/serve/viedo.html?fileGuid=FILE_GUID_PLACEHOLDER&fuWuPingTaiName=PLATFORM_NAME_PLACEHOLDER&fuWuPingTaiGuid=PLATFORM_GUID_PLACEHOLDER";
                // The signature type is stored as the enum member's name string, whereas the next
                // line stores Enum电话QQ类型 as an enum value.
                info.Str签章类型 = Enum签章类型.金格电子签章.ToString();
                info.Enum电话QQ类型 = Enum电话QQ类型.企业类;

                //招标工程师
                info.Str招标编制系统名称 = "招标文件编制系统";
                info.Str招标编制系统版本号 = "1.0.4.190711";
                info.Str招标文件接口版本号 = "1.0";
                info.Str招标编制系统版本发布时间 = "2016-03-02 17:00";
                info.Str范本标准号 = "201509";
                info.ZBJ后缀 = ".ZBJ";
                info.QZB后缀 = ".QZB";
                info.ZBS后缀 = ".ZBS";
                // The technical signature arrays list a unified social credit code label rather
                // than the organisation code label used by the commercial arrays.
                info.Str招标文件签名内容 = new string[] { "统一社会信用代码", "机构名称" };
                info.Str招标系统Guid = "TENDER_SYSTEM_GUID_PLACEHOLDER";
                //投标人
                info.Str投标编制系统名称 = "投标文件编制系统";
                info.Str投标编制系统版本号 = "1.0.4.190717";
                info.Str投标文件接口版本号 = "1.0";
                info.Str投标编制系统版本发布时间 = "2016-03-02 17:00";
                info.Str投标文件签名内容 = new string[] { "统一社会信用代码", "机构名称", "法定代表人身份证", "法定代表人姓名" };
                info.TBJ后缀 = ".TBJ";
                info.QTB后缀 = ".QTB";
                info.TBS后缀 = ".TBS";
                info.TBZ后缀 = ".TBZ";
                // The bid tool sets six extensions, adding .TBY and .TBT to the usual .TBJ, .QTB,
                // .TBS and .TBZ.
                info.TBY后缀 = ".TBY";
                info.TBT后缀 = ".TBT";
                // The bid file size limit is the plain number 200, interpreted by whatever reads
                // D投标文件大小最大限制.
                info.D投标文件大小最大限制 = 200;
                info.Is支持消息 = true;
                info.Str投标系统Guid = "BID_SYSTEM_GUID_PLACEHOLDER";

                //清单电子文档制作系统－招标人
                info.Str商务标招标编制系统名称 = "商务标招标清单编制系统（铁投）";
                info.Str商务标招标编制系统版本号 = "1.0.1.190418";
                info.Str商务标招标编制系统版本发布时间 = "2019-04-18 18:00";
                info.Str商务标招标文件接口版本号 = "8.0.0.1";
                info.Str商务标范本标准号 = "201904";
                info.Str商务标招标工程文件后缀 = ".KZB";
                info.Str商务标招标标书文件后缀 = ".ZBS";
                info.Str商务标招标文件类型描述 = "商务标招标文件";
                // The commercial interface files use .xml rather than a region-specific suffix,
                // with the same type description in all three groups.
                info.Str商务标招标接口文件后缀 = ".xml";
                info.Str商务标招标接口文件类型描述 = "企业建设工程招投标数据交换文件";
                // The three commercial signature arrays are identical six-label lists but are
                // created as separate array instances on each read.
                info.Str商务标招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" };
                info.Str商务标投标函路径 = @"\Template_TBH\企业版";
                //商务标供应商
                info.Str商务标投标编制系统名称 = "商务标投标清单编制系统（铁投）";
                info.Str商务标投标编制系统版本号 = "1.0.2.190903";
                info.Str商务标投标编制系统版本发布时间 = "2019-09-03 18:00";
                info.Str商务标投标工程文件后缀 = ".KTB";
                info.Str商务标投标标书文件后缀 = ".TBS";
                info.Str商务标投标文件类型描述 = "商务标投标文件";
                info.Str商务标投标接口文件后缀 = ".xml;";
                info.Str商务标投标接口文件类型描述 = "企业建设工程招投标数据交换文件";
                info.Str商务标投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" };

                //商务控制价文件编制包功能
                info.Str商务标招标控制价编制系统名称 = "招标控制价清单编制系统（铁投）";
                info.Str商务标招标控制价编制系统版本号 = "1.0.1.190418";
                info.Str商务标招标控制价编制系统版本发布时间 = "2019-04-18 18:00";
                // The control-price group uses .KBD/.BDS, distinct from tender .KZB/.ZBS and bid
                // .KTB/.TBS.
                info.Str商务标招标控制价工程文件后缀 = ".KBD";
                info.Str商务标招标控制价标书文件后缀 = ".BDS";
                info.Str商务标招标控制价文件类型描述 = "商务标招标控制价文件";
                info.Str商务标招标控制价接口文件后缀 = ".xml";
                info.Str商务标招标控制价接口文件类型描述 = "企业建设工程招投标数据交换文件";
                info.Str商务标招标控制价文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" };
                // Only the commercial bid report header/footer mode is set, to 0. The commercial
                // tender mode keeps its default.
                info.Int商务标投标报表页眉页脚 = 0;
                return info;
            }
        }
    }
}
