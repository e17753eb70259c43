/*
 * Builds the 忻州 enterprise-procurement preset for the TY specialty. It holds the technical tender
 * and bid tools, a commercial-standard section for three tools, and several display and packaging
 * flags. Each read of the getter allocates and fills a new SettingClassInfo and returns it, so
 * mutations by a caller do not carry over. Unassigned fields keep the SettingClassInfo defaults.
 */
using System;


namespace MideVan.ConstSetting2
{
    /// <summary>
    /// 忻州_通用地区系统设置
    /// </summary>
    public class SettingClass_忻州_企业采购_TY : ISettingClass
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
                entity地区系统设置.Str地区代码 = "XinZhou";
                entity地区系统设置.Int地区序号 = Convert.ToInt32(Enum地区序号.忻州);
                entity地区系统设置.Str行业代码 = "QiYeCaiGou";
                // The same code string, QiYeCaiGou, is used by the pridezo preset. Only the
                // specialty and the region fields tell the two presets apart.
                entity地区系统设置.Str行业名称 = "企业采购";
                entity地区系统设置.Str专业代码 = Enum专业.TY.ToString();
                entity地区系统设置.Str专业名称 = "通用";
                entity地区系统设置.Str服务电话 = "010-00000001";
                entity地区系统设置.Str服务QQ = "4000000001";
                entity地区系统设置.Is电子签名 = true;
                entity地区系统设置.StrLic验证地址 = "http://www.vendor.example/";
                entity地区系统设置.StrLic下载地址 = "http://oss-bj.vendor.example/Config/";
                entity地区系统设置.Is显示范本选择窗体 = false;
                entity地区系统设置.StrLic验证网站 = "忻州市电子招投标交易平台";
                entity地区系统设置.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                // The certificate-information endpoint here is an HTTPS API path, not an .asmx
                // service address. A consumer of this field therefore cannot count on one address
                // form across presets.
                entity地区系统设置.StrLicWebService添加证书信息 = "https://www.vendor.example/capt/web/api/cert/processdata";
                entity地区系统设置.Str交易系统编制工具WebService = "http://203.0.113.10:6001/xz-webservice/services/BZXTWebService?wsdl";
                entity地区系统设置.Is是否验证系统版本 = true;
                entity地区系统设置.Is商务标编制电子签章 = true;
                entity地区系统设置.Is是否显示引导界面 = false;
                // Certificate platform 53 is also used by the Hebei preset, while 彭州 uses 31 and
                // pridezo uses 41.
                entity地区系统设置.Int证书平台Id = 53;
                entity地区系统设置.Is是否写入证书 = true;

                // Among the presets shown, only this one assigns Is是否显示调用模板.
                entity地区系统设置.Is是否显示调用模板 = false;

                entity地区系统设置.Is是否使用7Z压缩 = true;
                entity地区系统设置.Is是否默认登录窗口 = false;
                entity地区系统设置.Str服务CA所属地区 = "忻州";
                entity地区系统设置.Is显示扫码功能 = false;
                // The signing type is stored as an enum member name, here a different member from
                // the one the pridezo preset picks.
                entity地区系统设置.Str签章类型 = Enum签章类型.北京电子签章.ToString();
                entity地区系统设置.Str驱动名称 = "招投标系列文件驱动程序安装包";
                // This preset uses the 政府类 phone/QQ type, whereas the pridezo preset uses 企业类.
                entity地区系统设置.Enum电话QQ类型 = Enum电话QQ类型.政府类;
                // Only this preset assigns the document-structure type, stored as the enum
                // member's name text.
                entity地区系统设置.Str标书结构类型 = Enum标书结构类型.标书结构30.ToString();
                #region 招标项目
                entity地区系统设置.Str招标编制系统名称 = "招标文件编制系统";
                entity地区系统设置.Str招标编制系统版本号 = "1.0.4.200929";
                entity地区系统设置.Str招标文件接口版本号 = "1.0";
                entity地区系统设置.Str招标编制系统版本发布时间 = "2016-03-02 17:00";
                entity地区系统设置.Str范本标准号 = "201509";
                entity地区系统设置.ZBJ后缀 = ".ZBJ";
                entity地区系统设置.QZB后缀 = ".QZB";
                entity地区系统设置.ZBS后缀 = ".ZBS";
                // The tender list has two signature items, while the bid list below has four,
                // adding the legal representative code and name.
                entity地区系统设置.Str招标文件签名内容 = new string[] { "机构代码", "机构名称"};
                // Technical tender and bid GUIDs are set only here and in the pridezo preset. This
                // preset also gives each of its three commercial tools a GUID.
                entity地区系统设置.Str招标系统Guid = "YOUR_TENDER_SYSTEM_GUID_A";
                entity地区系统设置.Str投标编制系统名称 = "投标文件编制系统";
                entity地区系统设置.Str投标编制系统版本号 = "1.0.4.200929";
                entity地区系统设置.Str投标文件接口版本号 = "1.0";
                entity地区系统设置.Str投标编制系统版本发布时间 = "2016-03-02 17:00";
                entity地区系统设置.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名"};
                entity地区系统设置.TBJ后缀 = ".TBJ";
                entity地区系统设置.QTB后缀 = ".QTB";
                entity地区系统设置.TBS后缀 = ".TBS";
                entity地区系统设置.TBZ后缀 = ".TBZ";
                entity地区系统设置.TBY后缀 = ".TBY";
                entity地区系统设置.TBT后缀 = ".TBT";
                entity地区系统设置.D投标文件大小最大限制 = 200;
                entity地区系统设置.Is支持消息 = true;
                entity地区系统设置.Str投标系统Guid = "YOUR_BID_SYSTEM_GUID_A";
                #endregion

                #region 商务标编制系统
                entity地区系统设置.Str商务标招标编制系统名称 = "招标清单编制工具";
                // The commercial tools here carry GUIDs but no version number or release time.
                // Those fields keep their defaults, unlike in the Hebei preset, which sets them.
                entity地区系统设置.Str商务标招标系统Guid = "YOUR_COMMERCIAL_TENDER_SYSTEM_GUID_A";
                entity地区系统设置.Str商务标招标文件接口版本号 = "8.0.0.1";
                entity地区系统设置.Str商务标范本标准号 = "201807";
                entity地区系统设置.Str商务标招标工程文件后缀 = ".KZB";
                entity地区系统设置.Str商务标招标标书文件后缀 = ".ZBS";
                entity地区系统设置.Str商务标招标文件类型描述 = "商务标招标文件";
                entity地区系统设置.Str商务标招标接口文件后缀 = ".ZBIF";
                entity地区系统设置.Str商务标招标接口文件类型描述 = "企业建设工程招投标数据交换文件";
                // In this regular literal each doubled backslash stands for one backslash, giving
                // the relative path \Template_TBH\忻州市.
                entity地区系统设置.Str商务标投标函路径 = "\\Template_TBH\\忻州市";
                entity地区系统设置.Str商务标招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" };
                entity地区系统设置.Str商务标投标编制系统名称 = "投标报价编制工具";
                entity地区系统设置.Str商务标投标系统Guid = "YOUR_COMMERCIAL_BID_SYSTEM_GUID_A";
                entity地区系统设置.Str商务标投标工程文件后缀 = ".KTB";
                entity地区系统设置.Str商务标投标标书文件后缀 = ".TBS";
                entity地区系统设置.Str商务标投标文件类型描述 = "商务标投标文件";
                entity地区系统设置.Str商务标投标接口文件后缀 = ".TBIF;";
                entity地区系统设置.Str商务标投标接口文件类型描述 = "企业建设工程招投标数据交换文件";
                // All three commercial signature lists hold the same six items in the same order,
                // ending with the cost-engineer code and name.
                entity地区系统设置.Str商务标投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" };
                entity地区系统设置.Str商务标招标控制价编制系统名称 = "招标控制价清单编制工具";
                entity地区系统设置.Str商务标控制价系统Guid = "YOUR_CONTROL_PRICE_SYSTEM_GUID_A";
                entity地区系统设置.Str商务标招标控制价工程文件后缀 = ".KBD";
                entity地区系统设置.Str商务标招标控制价标书文件后缀 = ".BDS";
                entity地区系统设置.Str商务标招标控制价文件类型描述 = "商务标招标控制价文件";
                entity地区系统设置.Str商务标招标控制价接口文件后缀 = ".DBIF";
                entity地区系统设置.Str商务标招标控制价接口文件类型描述 = "企业建设工程招投标数据交换文件";
                entity地区系统设置.Str商务标招标控制价文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" };
                // As in the Hebei preset, only the bid-report header/footer value is assigned
                // here.
                entity地区系统设置.Int商务标投标报表页眉页脚 = 0;

                #endregion
                return entity地区系统设置;
            }
        }
    }
}
