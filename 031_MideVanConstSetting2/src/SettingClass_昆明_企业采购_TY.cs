/*
 * Supplies the fixed configuration for the 昆明 region, 企业采购 industry and TY specialty through
 * ISettingClass. The Entity地区系统设置 getter fills a new SettingClassInfo and returns it. The values
 * cover login, licensing, certificate and signing, web-service endpoints and file naming. Nothing
 * is cached, so every read builds a separate object, and changes a caller makes to one copy never
 * reach the next. Properties this getter leaves unassigned keep whatever SettingClassInfo starts
 * them with. Assignments run in groups: general and licensing first, then the technical-bid tender
 * and bid tools, then the commercial-bid tender, bid and control-price tools.
 */
using System;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// SettingClass_昆明_企业采购_TY-系统设置参数类
    /// </summary>
    public class SettingClass_昆明_企业采购_TY : ISettingClass
    {
        /// <summary>
        /// Read-only property whose get runs the whole block below on every access, allocating one
        /// SettingClassInfo and five string arrays per call.
        /// </summary>
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo Entity = new SettingClassInfo();
                Entity.Int登陆方式 = 1;
                Entity.Str地区代码 = "KunMing";
                // Convert.ToInt32 on the enum gives the underlying integer of 昆明, so renumbering
                // Enum地区序号 changes this value while the literal Str地区代码 stays the same.
                Entity.Int地区序号 = Convert.ToInt32(Enum地区序号.昆明);
                Entity.Str行业代码 = "QiYeCaiGou";
                // Enum ToString() stores the member name, here 企业采购, so renaming that enum member
                // changes the stored text; the code strings beside it are plain literals and do
                // not follow.
                Entity.Str行业名称 = Enum行业.企业采购.ToString();
                Entity.Str专业代码 = Enum专业.TY.ToString();
                Entity.Str专业名称 = "通用";
                Entity.Str服务电话 = "010-00000000";
                Entity.Str服务QQ = "https://chat.vendor.example/im_client/?web_plugin_id=YOUR_PLUGIN_ID&group_id=YOUR_GROUP_ID&language=zh-cn";

                Entity.Is电子签名 = true;//专用于银行电子签名

                Entity.StrLic验证地址 = "http://www.vendor.example/";
                Entity.StrLic下载地址 = "http://oss.vendor.example/Config/";
                Entity.Is显示范本选择窗体 = false;
                Entity.StrLic验证网站 = "昆明市公共资源交易网";

                Entity.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx"; //证书验证webservice地址

                Entity.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";

                // Str交易系统编制工具WebService is assigned twice in a row, so the returned object carries
                // only the second value, the getTemplate address.
                Entity.Str交易系统编制工具WebService = "http://203.0.113.12:10080/km-control-center/services/CenterWebService?wsdl";
                Entity.Str交易系统编制工具WebService = "https://www.vendor.example/bsbzs/webService/getTemplate?projectOwnerName=昆明项目";
                Entity.Is是否写入证书 = false;//java生成pdf章
                Entity.Is是否手动导入模版 = true;
                Entity.Is是否验证系统版本 = true;

                Entity.Is商务标编制电子签章 = true;

                Entity.Is是否显示引导界面 = false;
                Entity.Int证书平台Id = 53;

                // Repeats an assignment made above with the same value; Int证书平台Id is likewise set
                // to 53 twice, so neither repeat changes the result.
                Entity.Is是否验证系统版本 = true;//是否验证版本号
                Entity.Str招标系统Guid = "YOUR_TENDER_SYSTEM_GUID";
                Entity.Str投标系统Guid = "YOUR_BID_SYSTEM_GUID";
                Entity.Str扫码通信接口地址 = "https://certapp.trading.example/smfw/";
                Entity.Str服务CA所属地区 = "昆明";
                Entity.Int证书平台Id = 53;
                Entity.Is显示扫码功能 = true;
                // Stored as the enum member name of 金格电子签章, so the string depends on the spelling
                // of Enum签章类型.
                Entity.Str签章类型 = Enum签章类型.金格电子签章.ToString();
                Entity.Str驱动下载地址 = "";
                Entity.Str驱动名称 = "云南省招投标系列文件驱动程序安装包";
                Entity.Is是否显示加密证书提示 = true;
                Entity.Is同时加密不加密选择框默认勾选 = true;
                Entity.str京东云服务器上地区简称 = "kmTools";
                Entity.Is是否使用7Z压缩 = true;
                Entity.Str标书结构类型 = Enum标书结构类型.标书结构30.ToString();
                Entity.Is是否启用智能客服 = true;

                Entity.Is是否有双信封按钮 = true;

                Entity.Str招标编制系统名称 = "招标文件编制系统";
                Entity.Str招标编制系统版本号 = "1.0.3.210603";
                Entity.Str招标文件接口版本号 = "1.0";
                Entity.Str招标编制系统版本发布时间 = "2016-03-02 17:00";
                Entity.Str范本标准号 = "201509";
                // The technical-bid tender suffixes carry an LM prefix, which keeps them distinct
                // from the commercial-bid suffixes set further down, such as .ZBS and .TBS.
                Entity.ZBJ后缀 = ".LMZBJ";
                Entity.QZB后缀 = ".LMQZB";
                Entity.ZBS后缀 = ".LMZBS";
                // A fresh array is built on each call; the tender side lists two labels, and the
                // bid-side array below adds the two legal-representative labels.
                Entity.Str招标文件签名内容 = new string[] { "机构代码", "机构名称" };

                Entity.Str投标编制系统名称 = "投标文件编制系统";
                Entity.Str投标编制系统版本号 = "1.0.2.210107";
                Entity.Str投标文件接口版本号 = "1.0";
                Entity.Str投标编制系统版本发布时间 = "2016-03-02 17:00";
                Entity.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名" };
                Entity.TBJ后缀 = ".LMTBJ";
                Entity.QTB后缀 = ".LMQTB";
                Entity.TBS后缀 = ".LMTBS";
                Entity.TBZ后缀 = ".LMTBZ";
                Entity.TBY后缀 = ".LMTBY";
                Entity.TBT后缀 = ".LMTBT";
                // Set to 200 here, twice the 100 that the 盘锦 and 资阳 政府采购 classes assign to the
                // same property.
                Entity.D投标文件大小最大限制 = 200;

                Entity.Is支持消息 = true;

                Entity.Str商务标招标编制系统名称 = "招标清单制工具";
                Entity.Str商务标招标编制系统版本号 = "1.0.1.180918";
                Entity.Str商务标招标编制系统版本发布时间 = "2018-09-18 18:00";
                Entity.Str商务标招标文件接口版本号 = "8.0.0.1";
                Entity.Str商务标范本标准号 = "201807";
                // The commercial-bid tender, bid and control-price tools each get their own
                // project suffix (.KZB, .KTB, .KBD) and 标书 suffix (.ZBS, .TBS, .BDS). They share
                // one interface-file type description.
                Entity.Str商务标招标工程文件后缀 = ".KZB";
                Entity.Str商务标招标标书文件后缀 = ".ZBS";
                Entity.Str商务标招标文件类型描述 = "商务标招标文件";
                Entity.Str商务标招标接口文件后缀 = ".ZBIF";
                Entity.Str商务标招标接口文件类型描述 = "企业建设工程招投标数据交换文件";
                Entity.Str商务标投标函路径 = "\\Template_TBH\\忻州市";
                Entity.Str商务标招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" };

                Entity.Str商务标投标编制系统名称 = "投标报价编制工具";
                Entity.Str商务标投标编制系统版本号 = "1.0.2.181012";
                Entity.Str商务标投标编制系统版本发布时间 = "2018-10-12 18:00";
                Entity.Str商务标投标工程文件后缀 = ".KTB";
                Entity.Str商务标投标标书文件后缀 = ".TBS";
                Entity.Str商务标投标文件类型描述 = "商务标投标文件";
                Entity.Str商务标投标接口文件后缀 = ".TBIF;";
                Entity.Str商务标投标接口文件类型描述 = "企业建设工程招投标数据交换文件";
                Entity.Str商务标投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" };

                Entity.Str商务标招标控制价编制系统名称 = "招标控制价清单编制工具";
                Entity.Str商务标招标控制价编制系统版本号 = "1.0.1.180918";
                Entity.Str商务标招标控制价编制系统版本发布时间 = "2018-09-18 18:00";
                Entity.Str商务标招标控制价工程文件后缀 = ".KBD";
                Entity.Str商务标招标控制价标书文件后缀 = ".BDS";
                Entity.Str商务标招标控制价文件类型描述 = "商务标招标控制价文件";
                Entity.Str商务标招标控制价接口文件后缀 = ".DBIF";
                Entity.Str商务标招标控制价接口文件类型描述 = "企业建设工程招投标数据交换文件";
                Entity.Str商务标招标控制价文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" };

                // Only the bid-report header/footer value is set, to 0; the tender-side
                // Int商务标招标报表页眉页脚 is left at its default in this class.
                Entity.Int商务标投标报表页眉页脚 = 0;
                return Entity;
            }

        }//Entity

    }//class
}
