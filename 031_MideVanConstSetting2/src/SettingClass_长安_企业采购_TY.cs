/*
 * Provides an enterprise-procurement edition's fixed settings through the ISettingClass getter,
 * which fills a fresh SettingClassInfo on each read. It records two region numbers and switches
 * off both version checking and the customer-service contact display. It turns on commercial
 * electronic sealing and a guide screen, and points server-side seal and signature calls at their
 * own endpoints. It then fills the technical tender and bid editors and the commercial tender, bid
 * and control-price editors.
 */
namespace MideVan.ConstSetting2
{
    using System;

    public class SettingClass_长安_企业采购_TY : ISettingClass
    {
        #region ISettingClass 成员

        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo entity = new SettingClassInfo();

                entity.Int登陆方式 = 1;

                entity.Str地区代码 = "ChangAn";
                // Two region numbers are stored: Int地区序号 takes the 企业 member while Int实际地区序号 takes
                // 长安. Each is converted to its enum's underlying integer, so code that reads one
                // never sees the other.
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.企业);
                entity.Int实际地区序号 = Convert.ToInt32(Enum地区序号.长安);
                entity.Str行业代码 = "QiYeCaiGou";
                entity.Str行业名称 = "企业采购";
                entity.Str专业代码 = Enum专业.TY.ToString();
                entity.Str专业名称 = "通用";
                entity.Str服务电话 = "400-000-0000";
                entity.Str服务QQ = "http://shang.qq.com/wpa/qunwpa?idkey=YOUR_QQ_GROUP_IDKEY";
                entity.Is电子签名 = true;

                entity.StrLic验证地址 = "http://www.purchase-portal.example";
                entity.StrLic下载地址 = "http://oss-bj.vendor.example/Config/";
                entity.Is显示范本选择窗体 = false;
                entity.StrLic验证网站 = "长安汽车电子采购平台";

                entity.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                entity.StrLicWebService添加证书信息 = "http://caws.purchase-portal.example/SZZSWebService.asmx";
                entity.Is是否东风编制 = true;
                entity.Is是否显示客服联系方式 = false;

                // False here; the other editions in this set either assign true or leave this
                // member unset.
                entity.Is是否验证系统版本 = false;

                entity.Is商务标编制电子签章 = true;//电子签章

                entity.Is是否显示引导界面 = true;

                // Server-side seal and server-side signature each get their own web service
                // endpoint; the two are independent literals, so moving the host means changing
                // both lines.
                entity.Str招标文件服务器签章WebService = "http://203.0.113.10:8089/iSignatureServer/services/KeyRegisterService";
                entity.Str招标文件服务器签名WebService = "http://203.0.113.10:8001/ServerSignWebService.asmx";

                entity.Str交易系统编制工具WebService = "http://ws.auto-trading.example/services/BZXTWebService?wsdl";

                entity.Str招标编制系统名称 = "招标文件编制系统";
                entity.Str招标编制系统版本号 = "1.0.4.190320";
                entity.Str招标文件接口版本号 = "1.0";
                entity.Str招标编制系统版本发布时间 = "2016-03-02 17:00";
                entity.Str范本标准号 = "201509";
                entity.ZBJ后缀 = ".ZBJ";
                entity.QZB后缀 = ".QZB";
                entity.ZBS后缀 = ".ZBS";
                // Only two field names are signed for tender files, while the bid list below has
                // four.
                entity.Str招标文件签名内容 = new string[]
				{
					"机构代码",
					"机构名称"
				};
                entity.Str招标系统Guid = "d4ca00c11e764a938f8e977801aaf0a7";

                entity.Str投标编制系统名称 = "投标文件编制系统";
                entity.Str投标编制系统版本号 = "1.0.4.190320";
                entity.Str投标文件接口版本号 = "1.0";
                entity.Str投标编制系统版本发布时间 = "2016-03-02 17:00";
                entity.Str投标文件签名内容 = new string[]
				{
					"机构代码",
					"机构名称",
					"法定代表人代码",
					"法定代表人姓名"
				};
                // Six bid extensions and three tender ones are set, all in plain unprefixed forms
                // such as .TBJ and .ZBJ.
                entity.TBJ后缀 = ".TBJ";
                entity.QTB后缀 = ".QTB";
                entity.TBS后缀 = ".TBS";
                entity.TBZ后缀 = ".TBZ";
                entity.TBY后缀 = ".TBY";
                entity.TBT后缀 = ".TBT";

                entity.D投标文件大小最大限制 = 200;//200M
                entity.Is支持消息 = true;
                entity.Str投标系统Guid = "3f0ef1029da242a69ef5481d2e6d509b";

                #region 商务标编制 和标准编制参数

                // The commercial tender, bid and control-price editors share the version string
                // 1.0.1.180423, but each copy is a separate literal that must be updated on its
                // own.
                entity.Str商务标招标编制系统名称 = "商务标招标清单编制系统（ixlanor）";
                entity.Str商务标招标编制系统版本号 = "1.0.1.180423";
                entity.Str商务标招标编制系统版本发布时间 = "2018-04-23 18:00";
                entity.Str商务标招标文件接口版本号 = "8.0.0.1";
                entity.Str商务标范本标准号 = "201512";
                entity.Str商务标招标工程文件后缀 = ".KZB";
                entity.Str商务标招标标书文件后缀 = ".ZBS";
                entity.Str商务标招标文件类型描述 = "商务标招标文件";
                entity.Str商务标招标接口文件后缀 = ".xml";
                entity.Str商务标招标接口文件类型描述 = "企业建设工程招投标数据交换文件";
                entity.Str商务标投标函路径 = @"\Template_TBH\企业版";
                // Each commercial signature list holds six names, including the two cost-staff
                // fields that the technical lists lack.
                entity.Str商务标招标文件签名内容 = new string[]
				{
					"机构代码",
					"机构名称",
					"法定代表人代码",
					"法人代表姓名",
					"造价人员代码",
					"造价人员姓名"
				};

                entity.Str商务标投标编制系统名称 = "商务标投标清单编制系统（ixlanor）";
                entity.Str商务标投标编制系统版本号 = "1.0.1.180423";
                entity.Str商务标投标编制系统版本发布时间 = "2018-04-23 18:00";
                entity.Str商务标投标工程文件后缀 = ".KTB";
                entity.Str商务标投标标书文件后缀 = ".TBS";
                entity.Str商务标投标文件类型描述 = "商务标投标文件";
                entity.Str商务标投标接口文件后缀 = ".xml;";
                entity.Str商务标投标接口文件类型描述 = "企业建设工程招投标数据交换文件";
                entity.Str商务标投标文件签名内容 = new string[]
				{
					"机构代码",
					"机构名称",
					"法定代表人代码",
					"法人代表姓名",
					"造价人员代码",
					"造价人员姓名"
				};

                entity.Str商务标招标控制价编制系统名称 = "招标控制价清单编制系统（ixlanor）";
                entity.Str商务标招标控制价编制系统版本号 = "1.0.1.180423";
                entity.Str商务标招标控制价编制系统版本发布时间 = "2018-04-23 18:00";
                entity.Str商务标招标控制价工程文件后缀 = ".KBD";
                entity.Str商务标招标控制价标书文件后缀 = ".BDS";
                entity.Str商务标招标控制价文件类型描述 = "商务标招标控制价文件";
                entity.Str商务标招标控制价接口文件后缀 = ".xml";
                entity.Str商务标招标控制价接口文件类型描述 = "企业建设工程招投标数据交换文件";
                entity.Str商务标招标控制价文件签名内容 = new string[]
				{
					"机构代码",
					"机构名称",
					"法定代表人代码",
					"法人代表姓名",
					"造价人员代码",
					"造价人员姓名"
				};

                // Report header and footer mode 0, the same number that every edition here with a
                // commercial block sets.
                entity.Int商务标投标报表页眉页脚 = 0;

                #endregion

                return entity;
            }
        }

        #endregion
    }
}
