/*
 * Builds the Hebei general-purpose preset, which covers both the technical tender and bid tools
 * and a commercial-standard section for three separate tools. Each read of the getter allocates
 * and fills a new SettingClassInfo, so changes a caller makes are never seen by later reads.
 * Fields not assigned keep the defaults of SettingClassInfo.
 */
using System;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// 交易365河北_通用地区系统设置
    /// </summary>
    public class SettingClass_交易365河北_通用_TY : ISettingClass
    {
        /// <summary>
        /// 获取地区系统设置对象
        /// </summary>
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo entity地区系统设置 = new SettingClassInfo();
                entity地区系统设置.Int登陆方式 = 1;
                entity地区系统设置.Str地区代码 = "FentaVoHeBei";
                // The numeric region index and the region code string are separate fields. Here
                // the index is the underlying value of the 承德 member, so a lookup by Int地区序号 lands
                // on that entry, not on one named after Hebei.
                entity地区系统设置.Int地区序号 = Convert.ToInt32(Enum地区序号.承德);
                entity地区系统设置.Str行业代码 = "TongYong";
                // Unlike the pridezo preset, this one fills the industry display name alongside
                // the industry code.
                entity地区系统设置.Str行业名称 = "通用";
                entity地区系统设置.Str专业代码 = Enum专业.TY.ToString();
                entity地区系统设置.Str专业名称 = "通用";
                entity地区系统设置.Str服务电话 = "400-000-0002";
                // In this preset the QQ field holds a plain number, while the pridezo preset
                // stores a web link in the same field. Readers of Str服务QQ meet both forms.
                entity地区系统设置.Str服务QQ = "4000000002";
                entity地区系统设置.Is电子签名 = true;
                entity地区系统设置.StrLic验证地址 = "http://www.vendor.example/";
                entity地区系统设置.StrLic下载地址 = "http://oss-bj.vendor.example/Config/";
                entity地区系统设置.Is显示范本选择窗体 = false;
                entity地区系统设置.StrLic验证网站 = "cybelia（河北）招投标电子交易平台";


                // These licence web-service endpoints carry an explicit port and are not the
                // shared endpoints used by the pridezo, 彭州 and 绵阳 presets.
                entity地区系统设置.StrLicWebService验证地址 = "http://112.vendor.example:10080/vendor/lic-validation/BidLicenseWebService.asmx";
                entity地区系统设置.StrLicWebService添加证书信息 = "http://112.vendor.example:10080/capt/caws-vendor/SZZSWebService.asmx?wsdl";
                entity地区系统设置.Str交易系统编制工具WebService = "http://203.0.113.11:8083/xz-webservice/services/BZXTWebService?wsdl";
                entity地区系统设置.Is是否验证系统版本 = true;
                entity地区系统设置.Is商务标编制电子签章 = true;
                entity地区系统设置.Is是否显示引导界面 = false;
                entity地区系统设置.Int证书平台Id = 53;
                // Certificate writing is turned off here, whereas the pridezo and 忻州 presets set
                // Is是否写入证书 to true.
                entity地区系统设置.Is是否写入证书 = false;
                entity地区系统设置.Is是否显示操作流程 = true;
                #region 招标项目
                entity地区系统设置.Str招标编制系统名称 = "cybelia（河北）招标文件编制工具";
                entity地区系统设置.Str招标编制系统版本号 = "1.0.1.190317";
                entity地区系统设置.Str招标文件接口版本号 = "1.0";
                entity地区系统设置.Str招标编制系统版本发布时间 = "2016-03-02 17:00";
                entity地区系统设置.Str范本标准号 = "201509";
                entity地区系统设置.ZBJ后缀 = ".ZBJ";
                entity地区系统设置.QZB后缀 = ".QZB";
                // Besides the plain and signed tender suffixes, this preset sets ZBS. On the bid
                // side it fills all six suffix slots, each with a distinct extension.
                entity地区系统设置.ZBS后缀 = ".ZBS";
                // Four signature items: unified social credit code, organisation name, legal
                // representative code and legal representative name. The bid list below is
                // identical.
                entity地区系统设置.Str招标文件签名内容 = new string[] { "统一社会信用代码", "机构名称", "法定代表人代码", "法定代表人姓名" };
                entity地区系统设置.Str投标编制系统名称 = "cybelia（河北）投标文件编制系统";
                entity地区系统设置.Str投标编制系统版本号 = "1.0.1.190317";
                entity地区系统设置.Str投标文件接口版本号 = "1.0";
                entity地区系统设置.Str投标编制系统版本发布时间 = "2016-03-02 17:00";
                entity地区系统设置.Str投标文件签名内容 = new string[] { "统一社会信用代码", "机构名称", "法定代表人代码", "法定代表人姓名" };
                entity地区系统设置.TBJ后缀 = ".TBJ";
                entity地区系统设置.QTB后缀 = ".QTB";
                entity地区系统设置.TBS后缀 = ".TBS";
                entity地区系统设置.TBZ后缀 = ".TBZ";
                entity地区系统设置.TBY后缀 = ".TBY";
                entity地区系统设置.TBT后缀 = ".TBT";
                entity地区系统设置.D投标文件大小最大限制 = 200;
                entity地区系统设置.Is支持消息 = true;
                #endregion

                #region 商务标编制系统
                // Three commercial tools are configured: tender list, bid quotation and
                // control-price list. Each has its own name, version, release text, project-file
                // suffix, document suffix, interchange suffix, type descriptions and a six-item
                // signature list.
                entity地区系统设置.Str商务标招标编制系统名称 = "招标清单制工具";
                entity地区系统设置.Str商务标招标编制系统版本号 = "1.0.1.180918";
                entity地区系统设置.Str商务标招标编制系统版本发布时间 = "2018-09-18 18:00";  
                entity地区系统设置.Str商务标招标文件接口版本号 = "8.0.0.1";  
                entity地区系统设置.Str商务标范本标准号 = "201807";
                entity地区系统设置.Str商务标招标工程文件后缀 = ".KZB";
                // The commercial tender document suffix equals the technical ZBS suffix above, and
                // the commercial bid document suffix equals TBS, so both sections share those
                // extensions.
                entity地区系统设置.Str商务标招标标书文件后缀 = ".ZBS";
                entity地区系统设置.Str商务标招标文件类型描述 = "商务标招标文件";
                entity地区系统设置.Str商务标招标接口文件后缀 = ".ZBIF";
                entity地区系统设置.Str商务标招标接口文件类型描述 = "企业建设工程招投标数据交换文件";
                // In a regular C# string literal each doubled backslash is a single backslash, so
                // the stored relative template path is \Template_TBH\忻州市, the same value the 忻州
                // preset uses.
                entity地区系统设置.Str商务标投标函路径 = "\\Template_TBH\\忻州市";
                entity地区系统设置.Str商务标招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" };
                entity地区系统设置.Str商务标投标编制系统名称 = "投标报价编制工具";
                entity地区系统设置.Str商务标投标编制系统版本号 = "1.0.2.181012";
                entity地区系统设置.Str商务标投标编制系统版本发布时间 = "2018-10-12 18:00";  
                entity地区系统设置.Str商务标投标工程文件后缀 = ".KTB";
                entity地区系统设置.Str商务标投标标书文件后缀 = ".TBS";
                entity地区系统设置.Str商务标投标文件类型描述 = "商务标投标文件";
                entity地区系统设置.Str商务标投标接口文件后缀 = ".TBIF;";
                entity地区系统设置.Str商务标投标接口文件类型描述 = "企业建设工程招投标数据交换文件";
                entity地区系统设置.Str商务标投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" };
                entity地区系统设置.Str商务标招标控制价编制系统名称 = "招标控制价清单编制工具";
                entity地区系统设置.Str商务标招标控制价编制系统版本号 = "1.0.1.180918";
                entity地区系统设置.Str商务标招标控制价编制系统版本发布时间 = "2018-09-18 18:00";  
                entity地区系统设置.Str商务标招标控制价工程文件后缀 = ".KBD";
                entity地区系统设置.Str商务标招标控制价标书文件后缀 = ".BDS";
                entity地区系统设置.Str商务标招标控制价文件类型描述 = "商务标招标控制价文件";
                entity地区系统设置.Str商务标招标控制价接口文件后缀 = ".DBIF";
                entity地区系统设置.Str商务标招标控制价接口文件类型描述 = "企业建设工程招投标数据交换文件";
                entity地区系统设置.Str商务标招标控制价文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" };
                // Only the bid-report header/footer value is assigned. The tender and
                // control-price counterparts keep their defaults.
                entity地区系统设置.Int商务标投标报表页眉页脚 = 0;
                #endregion
                return entity地区系统设置;
            }
        }
    }
}
