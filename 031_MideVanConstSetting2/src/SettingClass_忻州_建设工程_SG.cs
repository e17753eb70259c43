/*
 * Supplies Xinzhou construction-work settings, built anew as a SettingClassInfo on each read. It
 * follows the same sequence as the Shanxi transformation-zone class: identity, contacts, license
 * and certificate endpoints, then the technical, business-bid and control-price tools with
 * versions, suffixes and signature fields. It differs in a few values. Only the nominal region
 * number is set, license files come from a region folder, and a certificate-info web service is
 * added. The bid size limit is lower, and the business-bid template standard is newer.
 */
using System;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// 地区信息：忻州市建设工程施工		
    /// </summary>
    public class SettingClass_忻州_建设工程_SG : ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo result = new SettingClassInfo();
                result.Int登陆方式 = 1;
                result.Str地区代码 = "XinZhou";
                // Only Int地区序号 is assigned; Int实际地区序号 is not set in this getter.
                result.Int地区序号 = Convert.ToInt32(Enum地区序号.忻州);
                result.Str行业代码 = "JianShe";
                result.Str行业名称 = "建设";
                result.Str专业代码 = Enum专业.SG.ToString();
                result.Str专业名称 = "施工";
                result.Str服务电话 = "010-12345678";
                result.Str服务QQ = "4000000001";
                result.Is电子签名 = true;
                result.Is电子签章 = true;
                result.StrLic验证地址 = "http://www.vendor-portal.example/";
                // License downloads come from a Xinzhou-specific folder rather than the shared
                // Config folder used by the Taiyuan and Shanxi classes.
                result.StrLic下载地址 = "http://www.vendor-portal.example/FileVersion/XinZhou/";
                result.StrLicWebService验证地址 = "http://lic.vendor-portal.example/BidLicenseWebservice.asmx";
                // The certificate-info web service is set here as in the Taiyuan class; the Shanxi
                // class does not set it.
                result.StrLicWebService添加证书信息 = "http://caws.vendor-portal.example/SZZSWebService.asmx";
                result.StrLic验证网站 = "示例软件服务商";
                result.Is显示范本选择窗体 = false;
                result.Int提示证书将要过期天数 = 30;
                result.Str申请证书页面 = "http://ca.vendor-portal.example";
                result.Str申请注册页面 = "http://ptsyf.vendor-portal.example";
                result.Str缴费页面 = "http://ptsyf.vendor-portal.example";
                // Technical signatures cover the four organisation and legal-representative
                // fields, as in the other construction classes.
                result.Str招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名" };
                result.Str招标编制系统名称 = "忻州市建设工程技术标招标文件编制系统";
                result.Str招标编制系统版本号 = "1.0.1.180709";
                result.Str招标编制系统版本发布时间 = "2017-05-27 18:00";
                result.Str范本标准号 = "201112";
                result.ZBJ后缀 = ".ZBJ";
                result.QZB后缀 = ".QZB";
                result.ZBS后缀 = ".ZBS";
                result.Str投标编制系统名称 = "忻州市建设工程技术标投标文件编制系统";
                result.Str投标编制系统版本号 = "1.0.1.180704";
                result.Str投标编制系统版本发布时间 = "2017-05-27 18:00";
                result.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名" };
                result.TBJ后缀 = ".TBJ";
                result.QTB后缀 = ".QTB";
                result.TBS后缀 = ".TBS";
                result.TBZ后缀 = ".TBZ";
                // Bid file size limit is 50, lower than the 100 and 200 set by the Shanxi and
                // Taiyuan classes; no unit is given here.
                result.D投标文件大小最大限制 = 50;
                result.Str备案系统名称 = "";
                result.Str评标系统名称 = "忻州市建设工程计算机辅助评标系统";
                result.Str评标系统版本号 = "1.0.0.1";
                result.Str评标系统版本发布时间 = "2015-03-30";
                result.Str商务标招标编制系统名称 = "忻州市建设工程商务标招标文件编制系统";
                result.Str商务标招标编制系统版本号 = "1.0.1.180706";
                result.Str商务标招标编制系统版本发布时间 = "2018-07-06 18:00";
                result.Str商务标招标文件接口版本号 = "8.0.0.1";
                // Business-bid template standard 201806 differs from the 201402 used by the Shanxi
                // and Taiyuan classes, while the technical tools keep 201112.
                result.Str商务标范本标准号 = "201806";
                result.Str商务标招标工程文件后缀 = ".KZB";
                result.Str商务标招标标书文件后缀 = ".ZBS";
                result.Str商务标招标文件类型描述 = "商务标招标文件";
                result.Str商务标招标接口文件后缀 = ".ZBIF";
                result.Str商务标招标接口文件类型描述 = "忻州市建设工程招投标数据交换文件";
                result.Str商务标投标函路径 = "";
                // Business-bid tender signatures add cost-engineer code and name, six fields in
                // all.
                result.Str商务标招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名", "造价工程师代码", "造价工程师姓名" };
                // Header/footer mode 2 for tender reports and 0 for bid and control-price reports
                // matches the other construction classes.
                result.Int商务标招标报表页眉页脚 = 2;
                result.Str商务标投标编制系统名称 = "忻州市建设工程商务标投标文件编制系统";
                result.Str商务标投标编制系统版本号 = "1.0.1.180706";
                result.Str商务标投标编制系统版本发布时间 = "2018-07-06 18:00";
                result.Str商务标投标工程文件后缀 = ".KTB";
                result.Str商务标投标标书文件后缀 = ".TBS";
                result.Str商务标投标文件类型描述 = "商务标投标文件";
                result.Str商务标投标接口文件后缀 = ".TBIF";
                result.Str商务标投标接口文件类型描述 = "忻州市建设工程招投标数据交换文件";
                result.Str商务标投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名", "造价工程师", "造价工程师姓名" };
                result.Int商务标投标报表页眉页脚 = 0;

                // The control-price tool shares version 1.0.1.180706 and its release time with
                // both business-bid tools, and uses the .KBD, .BDS and .DBIF suffixes.
                result.Str商务标招标控制价编制系统名称 = "忻州市建设工程商务标招标控制价文件编制系统";
                result.Str商务标招标控制价编制系统版本号 = "1.0.1.180706";
                result.Str商务标招标控制价编制系统版本发布时间 = "2018-07-06 18:00";
                result.Str商务标招标控制价工程文件后缀 = ".KBD";
                result.Str商务标招标控制价标书文件后缀 = ".BDS";
                result.Str商务标招标控制价文件类型描述 = "商务标招标控制价文件";
                result.Str商务标招标控制价接口文件后缀 = ".DBIF";
                result.Str商务标招标控制价接口文件类型描述 = "忻州市建设工程招投标数据交换文件";
                result.Str商务标招标控制价文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名", "造价工程师代码", "造价工程师姓名" };
                result.Int商务标招标控制价报表页眉页脚 = 0;
                return result;
            }
        }
    }
}
