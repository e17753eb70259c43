/*
 * Builds the fixed settings for this edition the same way as the others: a fresh SettingClassInfo
 * on each read. It fills region and industry identity, license and service endpoints, and
 * certificate and seal choices. It then sets up the technical tender and bid editors with their
 * extensions and signed fields. A second block covers the commercial tender, bid and control-price
 * editors. Members left unassigned keep SettingClassInfo's construction values.
 */
namespace MideVan.ConstSetting2
{
    using System;

    public class SettingClass_安阳_通用_TY : ISettingClass
    {
        #region ISettingClass 成员

        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo entity = new SettingClassInfo();

                entity.Int登陆方式 = 1;

                entity.Str地区代码 = "AnYang";
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.安阳);
                entity.Str行业代码 = "TongYong";
                // Enum行业.通用.ToString() returns the member name, so the stored text is "通用", the
                // same string the specialty name gets two lines down; the other editions write the
                // industry name as a literal instead.
                entity.Str行业名称 = Enum行业.通用.ToString();
                entity.Str专业代码 = Enum专业.TY.ToString();
                entity.Str专业名称 = "通用";
                entity.Str服务电话 = "010-00000001";
                entity.Str服务QQ = "https://support.vendor.example/im_client/?web_plugin_id=YOUR_PLUGIN_ID&group_id=YOUR_GROUP_ID&language=zh-cn";
                entity.Is电子签名 = true;

                entity.StrLic验证地址 = "http://ggzy.anyang.gov.cn/";
                entity.StrLic下载地址 = "http://oss-bj.vendor.example/Config/";
                entity.Is显示范本选择窗体 = false;
                entity.StrLic验证网站 = "安阳市公共资源交易中心网站";

                entity.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                entity.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";
                entity.Str交易系统编制工具WebService = "http://10.1.128.32:8082/jsgc-fw/services/JYFuWuWebService?wsdl";
                entity.Is是否显示操作流程 = true;
                entity.Is是否验证系统版本 = true;
                entity.Str招标系统Guid = "5f44272b1d18457b98ec69bdd5b7917e";
                entity.Str投标系统Guid = "4d8c888dfa62418dad2e9b2958af924e";

                entity.Str服务CA所属地区 = "安阳";
                // Platform id 35 identifies the certificate platform for Anyang; dorrelio uses 40.
                entity.Int证书平台Id = 35;
                entity.Is显示扫码功能 = false;
                // The seal type is stored as the enum member's name, not its number, so renaming
                // that member changes the stored string.
                entity.Str签章类型 = Enum签章类型.互诚仟玺电子签章.ToString();
                entity.Str驱动下载地址 = "";
                entity.Str驱动名称 = "安阳市招投标系列文件驱动程序安装包";

                entity.Str标书结构类型 = Enum标书结构类型.标书结构30.ToString();
                // This commercial bid limit of 100 is held apart from the overall bid-file limit
                // of 200 set further down; each is assigned on its own and neither is derived from
                // the other.
                entity.D标书最终文件大小限制_商务标投标 = 100;
                entity.Is显示同时加密不加密选择框 = true;
                entity.str京东云服务器上地区简称 = "ayTools";
                entity.Is是否启用智能客服 = true;
                entity.Is是否显示招标帮助 = true;

                entity.Str招标编制系统名称 = "安阳市工程建设其他类招标文件编制系统";
                // Tender and bid editors carry separate version strings, and here they differ;
                // each is set by hand, so bumping one leaves the other unchanged.
                entity.Str招标编制系统版本号 = "1.0.9.210909";
                entity.Str招标文件接口版本号 = "1.0";
                entity.Str招标编制系统版本发布时间 = "2018-12-20 18:00";
                entity.Str范本标准号 = "201509";
                entity.ZBJ后缀 = ".BZBJ";
                entity.QZB后缀 = ".BQZB";
                entity.ZBS后缀 = ".BZBS";
                // Four field names are signed into tender files; the bid list below holds the same
                // four entries in a separate array.
                entity.Str招标文件签名内容 = new string[]
				{
					"机构代码",
					"机构名称",
					"法定代表人代码",
					"法定代表人名称"
				};

                entity.Str投标编制系统名称 = "安阳市工程建设其他类投标文件编制系统";
                entity.Str投标编制系统版本号 = "1.0.8.210910";
                entity.Str投标文件接口版本号 = "1.0";
                entity.Str投标编制系统版本发布时间 = "2017-05-26 17:00";
                entity.Str投标文件签名内容 = new string[]
				{
					"机构代码",
					"机构名称",
					"法定代表人代码",
					"法定代表人名称"
				};
                // Six bid extensions are set, against three tender ones above; each is an
                // independent literal.
                entity.TBJ后缀 = ".BTBJ";
                entity.QTB后缀 = ".BQTB";
                entity.TBS后缀 = ".BTBS";
                entity.TBZ后缀 = ".BTBZ";
                entity.TBY后缀 = ".BTBY";
                entity.TBT后缀 = ".BTBT";

                entity.D投标文件大小最大限制 = 200;//200M
                entity.Is支持消息 = true;

                #region 商务标编制 和标准编制参数

                entity.Str商务标招标编制系统名称 = "商务标招标清单编制系统（企业版）";
                entity.Str商务标招标编制系统版本号 = "1.0.1.170322";
                entity.Str商务标招标编制系统版本发布时间 = "2017-03-22 18:00";
                entity.Str商务标招标文件接口版本号 = "8.0.0.1";
                entity.Str商务标范本标准号 = "201512";
                entity.Str商务标招标工程文件后缀 = ".KZB";
                entity.Str商务标招标标书文件后缀 = ".ZBS";
                entity.Str商务标招标文件类型描述 = "商务标招标文件";
                entity.Str商务标招标接口文件后缀 = ".xml";
                entity.Str商务标招标接口文件类型描述 = "企业建设工程招投标数据交换文件";
                entity.Str商务标投标函路径 = @"\Template_TBH\企业版";
                // Each commercial list has six entries; the fourth reads 法人代表姓名, whereas the
                // technical lists above use 法定代表人名称, so the strings are not shared between the two
                // sets.
                entity.Str商务标招标文件签名内容 = new string[]
				{
					"机构代码",
					"机构名称",
					"法定代表人代码",
					"法人代表姓名",
					"造价人员代码",
					"造价人员姓名"
				};

                entity.Str商务标投标编制系统名称 = "商务标投标清单编制系统（企业版）";
                entity.Str商务标投标编制系统版本号 = "1.0.1.170417";
                entity.Str商务标投标编制系统版本发布时间 = "2017-04-17 18:00";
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

                // Control-price settings mirror the commercial tender block, with their own
                // extensions, .KBD and .BDS, and their own six-entry signature list.
                entity.Str商务标招标控制价编制系统名称 = "招标控制价清单编制系统（企业版）";
                entity.Str商务标招标控制价编制系统版本号 = "1.0.1.170322";
                entity.Str商务标招标控制价编制系统版本发布时间 = "2017-03-22 18:00";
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

                entity.Int商务标投标报表页眉页脚 = 0;//安阳

                #endregion

                return entity;
            }
        }

        #endregion
    }
}
