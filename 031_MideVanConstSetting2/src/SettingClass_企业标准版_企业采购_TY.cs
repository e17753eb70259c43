/*
 * Builds the settings preset for the enterprise standard edition's general (TY)
 * enterprise-procurement tools. Each read creates a new SettingClassInfo and sets region and
 * contact data and licence and trading web-service endpoints. It then fills the tender section,
 * the bid section and three business-bid sections (tender list, bid quotation, control price) with
 * names, versions, file suffixes and signature fields, and returns the object. Is是否筑龙版本 is
 * assigned first because every business-bid section branches on it.
 */
using System;

namespace MideVan.ConstSetting2
{
    public class SettingClass_企业标准版_企业采购_TY : ISettingClass
    {

        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                //直接放回配置文件参数

                SettingClassInfo setting = new SettingClassInfo();

                // Must be assigned before the business-bid section reads it; with false, each
                // ternary below picks its second value, e.g. tender list version 1.0.5.190402.
                setting.Is是否筑龙版本 = false;
                setting.Int登陆方式 = 1;
                setting.Str地区代码 = "QiYeBiaoZhunBan";
                // Int地区序号 gets 限额以下 while Int实际地区序号 below gets 企业标准版, so the two fields hold
                // different region indices for this preset.
                setting.Int地区序号 = Convert.ToInt32(Enum地区序号.限额以下);
                setting.Str行业代码 = "QiYeCaiGou";

                setting.Int实际地区序号 = Convert.ToInt32(Enum地区序号.企业标准版);

                setting.Str行业名称 = "企业采购";
                // Stores the enum member name, "TY", not its number.
                setting.Str专业代码 = Enum专业.TY.ToString();

                setting.Str专业名称 = "通用";
                setting.Str服务电话 = "400-0000-000";
                setting.Str服务QQ = "4000000000";
                
                setting.Is电子签名 = true;
                
                setting.StrLic验证地址 = "http://zbcg-home.vendor.example/";
                setting.StrLic下载地址 = "http://oss.vendor.example/Config/";

                setting.Is显示范本选择窗体 = false;//招标专用
            
                setting.StrLic验证网站 = "电子招投标交易平台";
                setting.StrLicWebService验证地址 = "http://lic-test.vendor.example:10080/vendor/lic-validation/BidLicenseWebService.asmx";
                setting.StrLicWebService添加证书信息 = "http://lic-test.vendor.example:10080/capt/caws-vendor/SZZSWebService.asmx";

                setting.Str交易系统编制工具WebService = "http://203.0.113.10:8083/ese-jy-webservice/services/BZXTWebService?wsdl";
                // Version checking is on, whereas the 中资 preset turns it off.
                setting.Is是否验证系统版本 = true;
                setting.Is商务标编制电子签章 = true;
                setting.Is是否显示引导界面 = true;
                setting.Is是否显示操作流程 = true;
                setting.Int证书平台Id = 64;
                setting.Is是否写入证书 = false;
                setting.Str招标编制系统名称 = "招标文件编制系统";

                setting.Str招标编制系统版本号 = "1.0.1.190606";
                setting.Str招标文件接口版本号 = "1.0";

                setting.Str招标编制系统版本发布时间 = "2016-03-02 17:00";

                setting.Str范本标准号 = "201509";

                setting.ZBJ后缀 = ".ZBJ";
                setting.QZB后缀 = ".QZB";
                setting.ZBS后缀 = ".ZBS";

                // Tender files sign two items; the bid list below adds the legal representative's
                // code and name for four.
                setting.Str招标文件签名内容 = new string[] { "机构代码", "机构名称" };
                setting.Str招标系统Guid = "";

                setting.Str投标编制系统名称 = "投标文件编制系统";

                setting.Str投标编制系统版本号 = "1.0.1.190531";
                setting.Str投标文件接口版本号 = "1.0";

                setting.Str投标编制系统版本发布时间 = "2016-03-02 17:00";

                setting.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名" };

                setting.TBJ后缀 = ".TBJ";
                setting.QTB后缀 = ".QTB";
                setting.TBS后缀 = ".TBS";
                setting.TBZ后缀 = ".TBZ";
                setting.TBY后缀 = ".TBY";
                setting.TBT后缀 = ".TBT";

                setting.D投标文件大小最大限制 = 200;

                setting.Is支持消息 = true;

                setting.Str投标系统Guid = "";


                // 商务标
                setting.Str商务标招标编制系统名称 = setting.Is是否筑龙版本 ? "交易365工程量清单编制工具" : "润世和商务标招标清单编制系统";
                // Version and release time use the same flag as the name, so changing Is是否筑龙版本
                // switches all three together.
                setting.Str商务标招标编制系统版本号 = setting.Is是否筑龙版本 ? "1.0.1.181121" : "1.0.5.190402";                
                setting.Str商务标招标编制系统版本发布时间 = setting.Is是否筑龙版本 ? "2018-11-21 18:00" : "2019-04-02 18:00";

                setting.Str商务标招标文件接口版本号 = "8.0.0.1";

                setting.Str商务标范本标准号 = "201612";
                setting.Str商务标招标工程文件后缀 = ".KZB";
                setting.Str商务标招标标书文件后缀 = ".ZBS";
                setting.Str商务标招标文件类型描述 = "商务标招标文件";
                setting.Str商务标招标接口文件后缀 = ".ZBIF";
                setting.Str商务标招标接口文件类型描述 = "企业建设工程招投标数据交换文件";
                setting.Str商务标投标函路径 = @"\Template_TBH\dorrelio";
                // All three business-bid sections sign the same six items: organisation, legal
                // representative and cost engineer, each by code and name.
                setting.Str商务标招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" };



                setting.Str商务标投标编制系统名称 = setting.Is是否筑龙版本 ? "交易365工程量清单报价工具" : "润世和商务标投标清单编制系统";
                // With the flag false the bid tool gets 1.0.4.190227, while the tender list tool
                // above gets 1.0.5.190402.
                setting.Str商务标投标编制系统版本号 = setting.Is是否筑龙版本 ? "1.0.1.181121" : "1.0.4.190227";
                setting.Str商务标投标编制系统版本发布时间 = setting.Is是否筑龙版本 ? "2018-11-21 18:00" : "2019-02-27 18:00";

                setting.Str商务标投标工程文件后缀 = ".KTB";
                setting.Str商务标投标标书文件后缀 = ".TBS";
                setting.Str商务标投标文件类型描述 = "商务标投标文件";
                setting.Str商务标投标接口文件后缀 = ".TBIF;";
                setting.Str商务标投标接口文件类型描述 = "企业建设工程招投标数据交换文件";
                setting.Str商务标投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" };


                // The control-price tool follows the same flag pattern and, with false, shares the
                // bid tool's version 1.0.4.190227.
                setting.Str商务标招标控制价编制系统名称 = setting.Is是否筑龙版本 ? "交易365控制价清单编制工具" : "润世和招标控制价清单编制系统";
                setting.Str商务标招标控制价编制系统版本号 = setting.Is是否筑龙版本 ? "1.0.1.181121" : "1.0.4.190227";
                setting.Str商务标招标控制价编制系统版本发布时间 = setting.Is是否筑龙版本 ? "2018-11-21 18:00" : "2019-02-27 18:00";

                setting.Str商务标招标控制价工程文件后缀 = ".KBD";
                setting.Str商务标招标控制价标书文件后缀 = ".BDS";
                setting.Str商务标招标控制价文件类型描述 = "商务标招标控制价文件";
                setting.Str商务标招标控制价接口文件后缀 = ".DBIF";
                setting.Str商务标招标控制价接口文件类型描述 = "企业建设工程招投标数据交换文件";
                setting.Str商务标招标控制价文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" };

                // Report header/footer option for business bids, 0 here as in the Zhaotong preset.
                setting.Int商务标投标报表页眉页脚 = 0;

                return setting;
            }
        }

    }
}
