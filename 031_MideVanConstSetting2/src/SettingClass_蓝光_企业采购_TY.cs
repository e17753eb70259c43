/*
 * Supplies fixed settings for an enterprise-procurement deployment of the general tools, building
 * a new SettingClassInfo on each read of Entity地区系统设置. It differs from the regional configurations
 * in its typed support contacts, a platform API endpoint, an exchange-system web service and
 * onboarding screens. Its commercial-bid tools exchange data through .xml interface files.
 * Electronic signing and system version checks are switched off.
 */
using System;

namespace MideVan.ConstSetting2
{
    public class SettingClass_蓝光_企业采购_TY : ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo entity = new SettingClassInfo();
                entity.Int登陆方式 = 1;
                entity.Str地区代码 = "LanGuang";
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.蓝光);
                entity.Str行业代码 = "QiYeCaiGou";
                entity.Str行业名称 = "企业采购";
                entity.Str专业代码 = Enum专业.TY.ToString();
                entity.Str专业名称 = "通用";
                entity.Str服务电话 = "010-00000002";
                entity.Str服务QQ = "4000000002";
                
                // The phone type, the QQ type and the enum field hold the same 企业类 value, twice as
                // strings and once as an enum, so all three must change together to stay in
                // agreement.
                entity.Str服务电话类型 = Enum电话QQ类型.企业类.ToString();
                entity.Str服务QQ类型 = Enum电话QQ类型.企业类.ToString();
                entity.Enum电话QQ类型 = Enum电话QQ类型.企业类;
           
                // Is电子签名 is false, and Is电子签章 is not assigned here, so it keeps SettingClassInfo's
                // default.
                entity.Is电子签名 = false;

                entity.StrLic验证地址 = "http://www.buyer.example/";
                entity.StrLic下载地址 = "http://oss.vendor.example/Config/";

                entity.Is显示范本选择窗体 = false;

                entity.StrLic验证网站 = "云帆智慧采购平台";
                entity.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                // Certificate data is added through a service on the procurement host, while
                // licence verification still uses the shared licence web service above.
                entity.StrLicWebService添加证书信息 = "https://etp.procure.example/capt/caws/SZZSWebService.asmx";
                // The exchange-system web service is given as a WSDL address, as in the
                // below-threshold template configuration.
                entity.Str交易系统编制工具WebService = "https://etp.procure.example/jy-webservice/services/BZXTWebService?wsdl";

                entity.Str平台接口地址 = "http://api.buyer.example:8088/open/";

                entity.Is是否验证系统版本 = false;

                entity.Is商务标编制电子签章 = false;
                //新手引导界面
                entity.Is是否显示引导界面 = true;
                entity.Is是否显示操作流程 = true;

                entity.Str招标编制系统名称 = "云帆招标文件编制工具";
                entity.Str招标编制系统版本号 = "1.2.3.200604";
                // Among the configurations shown, only this one sets interface versions for tender
                // and bid files, both "1.0".
                entity.Str招标文件接口版本号 = "1.0";                    
                entity.Str招标编制系统版本发布时间 = "2016-03-02 17:00";
                entity.Str范本标准号 = "201509";
                entity.ZBJ后缀 = ".ZBJ";
                entity.QZB后缀 = ".QZB";
                entity.ZBS后缀 = ".ZBS";
                // The first label is a unified social credit code instead of an institution code,
                // and the bid list below adds the legal representative's ID card.
                entity.Str招标文件签名内容 = new string[] { "统一社会信用代码", "机构名称" };

                entity.Str投标编制系统名称 = "云帆投标文件编制工具";
                entity.Str投标编制系统版本号 = "1.2.2.200604";
                entity.Str投标文件接口版本号 = "1.0";
                entity.Str投标编制系统版本发布时间 = "2016-03-02 17:00";
                entity.Str投标文件签名内容 = new string[] { "统一社会信用代码", "机构名称", "法定代表人身份证","法定代表人姓名"  };
                entity.TBJ后缀 = ".TBJ";
                entity.QTB后缀 = ".QTB";
                entity.TBS后缀 = ".TBS";
                entity.TBZ后缀 = ".TBZ";
                entity.TBY后缀 = ".TBY";
                entity.TBT后缀 = ".TBT";
                // 200 is four times the 50 that the trailing note calls the default.
                entity.D投标文件大小最大限制 = 200;//默认50M

                entity.Is支持消息 = true;


                entity.Str商务标招标编制系统名称 = "云帆招标清单编制工具";
                entity.Str商务标招标编制系统版本号 = "1.1.6.200602";
                entity.Str商务标招标编制系统版本发布时间 = "2020-06-02 18:00";
                entity.Str商务标招标文件接口版本号 = "8.0.0.1";
                entity.Str商务标范本标准号 = "201808";
                entity.Str商务标招标工程文件后缀 = ".KZB";
                entity.Str商务标招标标书文件后缀 = ".ZBS";
                entity.Str商务标招标文件类型描述 = "商务标招标文件";
                // The tender, bid and control-price commercial-bid tools all use XML interface
                // files rather than area-specific extensions.
                entity.Str商务标招标接口文件后缀 = ".xml";
                entity.Str商务标招标接口文件类型描述 = "企业建设工程招投标数据交换文件";
                // The bid-letter template path is empty, unlike Guangdong and Ezhou, which point
                // into a Template_TBH subfolder.
                entity.Str商务标投标函路径 = "";
                entity.Str商务标招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" };

                entity.Str商务标投标编制系统名称 = "云帆投标报价编制工具";
                entity.Str商务标投标编制系统版本号 = "1.1.5.200602";
                entity.Str商务标投标编制系统版本发布时间 = "2020-06-02 18:00";
                entity.Str商务标投标工程文件后缀 = ".KTB";
                entity.Str商务标投标标书文件后缀 = ".TBS";
                entity.Str商务标投标文件类型描述 = "商务标投标文件";
                entity.Str商务标投标接口文件后缀 = ".xml;";
                entity.Str商务标投标接口文件类型描述 = "企业建设工程招投标数据交换文件";
                entity.Str商务标投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" };
                entity.Str商务标招标控制价编制系统名称 = "云帆标底编制工具";
                entity.Str商务标招标控制价编制系统版本号 = "1.1.5.200602";
                entity.Str商务标招标控制价编制系统版本发布时间 = "2020-06-02 18:00";
                entity.Str商务标招标控制价工程文件后缀 = ".KBD";
                entity.Str商务标招标控制价标书文件后缀 = ".BDS";
                entity.Str商务标招标控制价文件类型描述 = "商务标标底文件";
                entity.Str商务标招标控制价接口文件后缀 = ".xml";
                entity.Str商务标招标控制价接口文件类型描述 = "企业建设工程招投标数据交换文件";
                entity.Str商务标招标控制价文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" };

              
                // Only the bid report mode is set; the tender and control-price modes are left
                // unassigned and keep their defaults.
                entity.Int商务标投标报表页眉页脚 = 0;

                return entity;
            }
        }
    }
}
