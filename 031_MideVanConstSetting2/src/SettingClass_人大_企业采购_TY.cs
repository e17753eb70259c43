/*
 * Returns the enterprise-procurement general (TY) profile for the 人大 region, building a new
 * SettingClassInfo on each read. It follows the same grouping as the other TY profile: service and
 * licence links, then the tender and bid tool names, versions and suffixes. After those come the
 * commercial-bid tender, bid and control-price tools with their signature field lists. It differs
 * mainly in three ways: it uses .xml interface files, it does not require encrypted bid files, and
 * it points the tool web service at a numeric host.
 */
namespace MideVan.ConstSetting2
{
    public class SettingClass_人大_企业采购_TY : ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo entity = new SettingClassInfo();
                entity.Int登陆方式 = 1;
                entity.Str地区代码 = "RenDa";
                // Convert.ToInt32 yields the underlying integer of the 人大 member, and both index
                // fields receive that same number.
                entity.Int地区序号 = System.Convert.ToInt32(Enum地区序号.人大);
                entity.Int实际地区序号 = System.Convert.ToInt32(Enum地区序号.人大);
                entity.Str行业代码 = "QiYeCaiGou";
                entity.Str行业名称 = "企业采购";
                entity.Str专业代码 = Enum专业.TY.ToString();
                entity.Str专业名称 = "通用";
                entity.Str服务电话 = "010-00000002";
                // The telephone/QQ type is the enterprise type here, while the fenrevan profile
                // uses the other type.
                entity.Enum电话QQ类型 = Enum电话QQ类型.企业类;
                entity.Is是否筑龙版本 = false;
                entity.Is是否显示二维码 = false;
                entity.Is电子签章 = true;
                entity.Str服务QQ = "1000000001";
                entity.Is电子签名 = true;
                entity.StrLic验证地址 = "https://www.platform-b.example";
                entity.StrLic下载地址 = "http://oss.vendor.example/Config/";
                entity.Is显示范本选择窗体 = false;
                entity.StrLic验证网站 = "电子招标投标交易平台";
                entity.Str驱动名称 = "招投标系列文件驱动程序安装包";
                // The licence check and the certificate service both go through port 10080 of the
                // same gateway host, each with its own path.
                entity.StrLicWebService验证地址 = "http://gateway.vendor.example:10080/vendor/lic-validation/BidLicenseWebService.asmx";
                entity.StrLicWebService添加证书信息 = "http://gateway.vendor.example:10080/capt/caapi-yitihua/api/cert/processdata";
                // The tool web service is reached over plain http with an IP literal and port
                // 8063. The REST-style api/bzxt/ path matches the one used by the 交易365山西 profile.
                entity.Str交易系统编制工具WebService = "http://203.0.113.10:8063/gt-jy-webservice/api/bzxt/";
                entity.Is是否验证系统版本 = true;
                entity.Is商务标编制电子签章 = true;
                entity.Is是否显示引导界面 = false;
                entity.Is是否显示操作流程 = true;
                entity.Is是否使用7Z压缩 = true;
                // This profile uses certificate platform id 83. The number is passed on unchanged.
                entity.Int证书平台Id = 83;
                entity.Str服务CA所属地区 = "人大";
                entity.Is是否写入证书 = true;
                entity.Is显示扫码功能 = false;
                // Bid files may be saved without encryption in this profile. The decryption-method
                // choice below is still shown.
                entity.Is投标文件必须加密 = false;
                entity.Str标书结构类型 = Enum标书结构类型.标书结构30.ToString();
                entity.D标书最终文件大小限制_商务标投标 = 100d;
                entity.Is显示选择解密方式 = true;
                entity.Is是否显示客服联系方式 = false;
                entity.Str招标编制系统名称 = "招标文件编制工具";
                entity.Str招标编制系统版本号 = "1.0.1.210108";
                entity.Str招标文件接口版本号 = "1.0";
                entity.Str招标编制系统版本发布时间 = "2016-03-02 17:00";
                entity.Str范本标准号 = "201509";
                entity.ZBJ后缀 = ".ZBJ";
                entity.QZB后缀 = ".QZB";
                entity.ZBS后缀 = ".ZBS";
                entity.ZGY后缀 = ".ZGY";
                entity.Str招标文件签名内容 = new string[]
                {
                    "统一社会信用代码",
                    "机构名称"
                };
                // Each tool in this profile has its own Guid string. Nothing in this getter checks
                // that the Guids are distinct.
                entity.Str招标系统Guid = "7fa6a65c4d00478784e7f80fc2404ff9";
                entity.Str投标编制系统名称 = "投标文件编制工具";
                entity.Str投标编制系统版本号 = "1.0.1.201208";
                entity.Str投标文件接口版本号 = "1.0";
                entity.Str投标编制系统版本发布时间 = "2016-03-02 17:00";
                entity.Str投标文件签名内容 = new string[]
                {
                    "统一社会信用代码",
                    "机构名称"
                };
                entity.TBJ后缀 = ".TBJ";
                entity.QTB后缀 = ".QTB";
                entity.TBS后缀 = ".TBS";
                entity.TBZ后缀 = ".TBZ";
                entity.TBY后缀 = ".TBY";
                entity.TBT后缀 = ".TBT";
                entity.TBG后缀 = ".TBG";
                entity.ZGS后缀 = ".ZGS";
                entity.D投标文件大小最大限制 = 200m;
                entity.Is支持消息 = true;
                entity.Str投标系统Guid = "13e377812f154e3d8b96853aca2704b6";
                entity.Str商务标招标编制系统名称 = "工程量清单编制工具";
                entity.Str商务标招标系统Guid = "3f5b6611179048f4be86afdf98aab753";
                entity.Str商务标招标文件接口版本号 = "8.0.0.1";
                entity.Str商务标范本标准号 = "202010";
                entity.Str商务标招标工程文件后缀 = ".KZB";
                entity.Str商务标招标标书文件后缀 = ".ZBS";
                entity.Str商务标招标文件类型描述 = "商务标招标文件";
                // All three commercial-bid tools use .xml for interface files, where the 交易365山西
                // profile uses tool-specific suffixes.
                entity.Str商务标招标接口文件后缀 = ".xml";
                entity.Str商务标招标接口文件类型描述 = "企业建设工程招投标数据交换文件";
                entity.Str商务标投标函路径 = "";
                // This six-field list is allocated again on every read. Changes a caller makes to
                // it stay local to that returned object.
                entity.Str商务标招标文件签名内容 = new string[]
                {
                    "机构代码",
                    "机构名称",
                    "法定代表人代码",
                    "法人代表姓名",
                    "造价人员代码",
                    "造价人员姓名"
                };
                entity.Str商务标投标编制系统名称 = "工程量清单报价工具";
                entity.Str商务标投标系统Guid = "9ff1ab3362e6471798ef65477483cb75";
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
                entity.Str商务标招标控制价编制系统名称 = "控制价清单编制工具";
                entity.Str商务标控制价系统Guid = "f12eb0ea221d42c5bb2c70fb5edf4895";
                entity.Str商务标招标控制价工程文件后缀 = ".KBD";
                entity.Str商务标招标控制价标书文件后缀 = ".BDS";
                entity.Str商务标招标控制价文件类型描述 = "商务标招标控制价文件";
                entity.Str商务标招标控制价接口文件后缀 = ".xml";
                entity.Str商务标招标控制价接口文件类型描述 = "企业建设工程招投标数据交换文件";
                // The control-price tool signs the same six fields as the commercial-bid tender
                // and bid tools.
                entity.Str商务标招标控制价文件签名内容 = new string[]
                {
                    "机构代码",
                    "机构名称",
                    "法定代表人代码",
                    "法人代表姓名",
                    "造价人员代码",
                    "造价人员姓名"
                };
                entity.Int商务标投标报表页眉页脚 = 0;
                return entity;
            }
        }
    }
}
