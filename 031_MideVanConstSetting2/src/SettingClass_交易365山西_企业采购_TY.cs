/*
 * Supplies one fixed settings profile for the enterprise-procurement general (TY) tools under the
 * 交易365山西 region value. The single getter builds a new SettingClassInfo on every read, fills it
 * with constants, and returns it. The constants come in groups: login and service links, the
 * tender tool, the bid tool, then the commercial-bid tender, bid and control-price tools. Nothing
 * is cached or shared between reads. Any property left unassigned keeps whatever value
 * SettingClassInfo itself gives it.
 */
namespace MideVan.ConstSetting2
{
    public class SettingClass_交易365山西_企业采购_TY : ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo entity = new SettingClassInfo();
                entity.Int登陆方式 = 1;
                entity.Str地区代码 = "JiaoYi365ShanXi";
                // Both index fields get the enum member's underlying integer through
                // Convert.ToInt32. If the enum is renumbered, the stored number changes with it,
                // even though this file does not change.
                entity.Int地区序号 = System.Convert.ToInt32(Enum地区序号.交易365山西);
                entity.Int实际地区序号 = System.Convert.ToInt32(Enum地区序号.交易365山西);
                entity.Str行业代码 = "QiYeCaiGou";
                entity.Str行业名称 = "企业采购";
                // ToString on an enum member returns its name, so this stores the text "TY".
                // Renaming that enum member would change the stored code.
                entity.Str专业代码 = Enum专业.TY.ToString();
                entity.Str专业名称 = "通用";
                entity.Str服务电话 = "010-00000002";
                entity.Enum电话QQ类型 = Enum电话QQ类型.企业类;
                entity.Is是否筑龙版本 = false;
                entity.Is是否显示客服联系方式 = false;
                entity.Is电子签章 = true;
                entity.Str服务QQ = "1000000001";
                entity.Is电子签名 = true;
                entity.StrLic验证地址 = "https://sx.platform-c.example";
                entity.StrLic下载地址 = "http://oss.vendor.example/Config/";
                entity.Is显示范本选择窗体 = false;
                entity.StrLic验证网站 = "电子招标投标交易平台";
                entity.Str驱动名称 = "交易365招投标系列文件驱动程序安装包";
                // The signature type is stored as text through ToString, so the value is the
                // member name 北京电子签章 and not its number.
                entity.Str签章类型 = Enum签章类型.北京电子签章.ToString();
                entity.Str标书结构类型 = Enum标书结构类型.标书结构30.ToString();
                // Login rules differ by side. Tender editing accepts a certificate plus an
                // account, while bid editing accepts only a certificate.
                entity.Enum招标登录方式 = Enum登录方式.证书登录加帐号登录;
                entity.Enum投标登录方式 = Enum登录方式.证书登录;
                entity.Is保存标书设置SQLite无密码 = true;
                entity.Is保存标书加密SQLite文件头 = true;
                entity.Is包含PDF格式招标文件 = true;
                entity.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                entity.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";
                entity.Str交易系统编制工具WebService = "https://sx.platform-c.example/sx-jy-webservice/api/bzxt/";
                entity.Is是否验证系统版本 = true;
                entity.Is商务标编制电子签章 = true;
                entity.Is是否显示引导界面 = false;
                entity.Is是否显示操作流程 = true;
                entity.Is是否使用7Z压缩 = true;
                // The certificate platform id is a bare integer passed on as is. Each profile in
                // this document that sets it uses a different value, and this one uses 86.
                entity.Int证书平台Id = 86;
                entity.Str服务CA所属地区 = "交易365山西";
                entity.Is是否写入证书 = true;
                entity.Is显示扫码功能 = false;
                // Bid files must be encrypted in this profile. The 人大 TY profile sets this to
                // false.
                entity.Is投标文件必须加密 = true;
                entity.Str标书结构类型 = Enum标书结构类型.标书结构30.ToString();
                // This limit is typed as double (d suffix), while the bid file size cap further
                // down is decimal (m suffix). Each literal suffix must match its property's type,
                // because a double literal does not convert implicitly to decimal.
                entity.D标书最终文件大小限制_商务标投标 = 100d;
                entity.Is显示选择解密方式 = true;
                entity.Is是否有双信封按钮 = true;
                entity.Str招标编制系统名称 = "交易365招标文件编制工具";
                entity.Str招标编制系统版本号 = "1.1.1.210220";
                entity.Str招标文件接口版本号 = "1.0";
                entity.Str招标编制系统版本发布时间 = "2016-03-02 17:00";
                entity.Str范本标准号 = "201509";
                entity.ZBJ后缀 = ".ZBJ";
                entity.QZB后缀 = ".QZB";
                entity.ZBS后缀 = ".ZBS";
                entity.ZGY后缀 = ".ZGY";
                // A new array is allocated on every read. A caller that edits the returned array
                // therefore does not change what later reads return.
                entity.Str招标文件签名内容 = new string[]
                {
                    "统一社会信用代码",
                    "机构名称"
                };
                entity.Str招标系统Guid = "91d4ab8360b94616a53db7e833f04a92";
                entity.Str投标编制系统名称 = "交易365投标文件编制工具";
                entity.Str投标编制系统版本号 = "1.1.2.220613";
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
                entity.Str投标系统Guid = "5c1dfb5dad144759a22b154acdd07e18";
                entity.Str商务标招标编制系统名称 = "筑龙交易365招标采购商务标招标清单编制系统";
                entity.Str商务标招标系统Guid = "afaf0718bc684872a856dee30f015dff";
                entity.Str商务标招标文件接口版本号 = "8.0.0.1";
                entity.Str商务标范本标准号 = "202004";
                // The commercial-bid tender tool uses .KZB for project files, .ZBS for bid
                // documents and .ZBIF for interface files. The bid tool below uses .KTB and .TBS,
                // and the control-price tool uses .KBD and .BDS.
                entity.Str商务标招标工程文件后缀 = ".KZB";
                entity.Str商务标招标标书文件后缀 = ".ZBS";
                entity.Str商务标招标文件类型描述 = "商务标招标文件";
                entity.Str商务标招标接口文件后缀 = ".ZBIF";
                entity.Str商务标招标接口文件类型描述 = "企业建设工程招投标数据交换文件";
                // This is a relative folder for bid-letter templates and starts with a backslash.
                // The escaped backslashes give \Template_TBH\cybelia.
                entity.Str商务标投标函路径 = "\\Template_TBH\\cybelia";
                // The commercial-bid tools each sign six fields, a longer list than the two fields
                // used by the base tender and bid tools above. The same six names are repeated for
                // the bid and control-price tools.
                entity.Str商务标招标文件签名内容 = new string[]
                {
                    "机构代码",
                    "机构名称",
                    "法定代表人代码",
                    "法人代表姓名",
                    "造价人员代码",
                    "造价人员姓名"
                };
                entity.Str商务标投标编制系统名称 = "筑龙交易365招标采购商务标投标报价编制系统";
                entity.Str商务标投标系统Guid = "4cf613ea126d4116972fd4679270ae32";
                entity.Str商务标投标工程文件后缀 = ".KTB";
                entity.Str商务标投标标书文件后缀 = ".TBS";
                entity.Str商务标投标文件类型描述 = "商务标投标文件";
                entity.Str商务标投标接口文件后缀 = ".TBIF;";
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
                entity.Str商务标招标控制价编制系统名称 = "筑龙交易365招标采购商务标控制价编制系统";
                entity.Str商务标控制价系统Guid = "4cf613ea126d4116972fd4679270ae32";
                entity.Str商务标招标控制价工程文件后缀 = ".KBD";
                entity.Str商务标招标控制价标书文件后缀 = ".BDS";
                entity.Str商务标招标控制价文件类型描述 = "商务标招标控制价文件";
                entity.Str商务标招标控制价接口文件后缀 = ".DBIF";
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
                // The header/footer setting for commercial-bid reports is set explicitly to 0 for
                // this profile.
                entity.Int商务标投标报表页眉页脚 = 0;
                return entity;
            }
        }
    }
}
