namespace MideVan.ConstSetting2
{
    /// <summary>
    /// Fixed profile for 交易365山西 enterprise procurement, general (TY) specialty. Unlike 人大, bidders
    /// log in with a certificate only and bid files must be encrypted. A new object is built on
    /// every read.
    /// </summary>
    public class SettingClass_交易365山西_企业采购_TY : ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo tmpEntity = new SettingClassInfo();
                tmpEntity.Int登陆方式 = 1;
                tmpEntity.Str地区代码 = "JiaoYi365ShanXi";
                tmpEntity.Int地区序号 = System.Convert.ToInt32(Enum地区序号.交易365山西);
                tmpEntity.Int实际地区序号 = System.Convert.ToInt32(Enum地区序号.交易365山西);
                tmpEntity.Str行业代码 = "QiYeCaiGou";
                tmpEntity.Str行业名称 = "企业采购";
                tmpEntity.Str专业代码 = Enum专业.TY.ToString();
                tmpEntity.Str专业名称 = "通用";
                tmpEntity.Str服务电话 = "010-00000002";
                tmpEntity.Enum电话QQ类型 = Enum电话QQ类型.企业类;
                tmpEntity.Is是否筑龙版本 = false;
                tmpEntity.Is是否显示客服联系方式 = false;
                tmpEntity.Is电子签章 = true;
                tmpEntity.Str服务QQ = "1000000001";
                tmpEntity.Is电子签名 = true;
                tmpEntity.StrLic验证地址 = "https://sx.platform-c.example";
                tmpEntity.StrLic下载地址 = "http://oss.vendor.example/Config/";
                tmpEntity.Is显示范本选择窗体 = false;
                tmpEntity.StrLic验证网站 = "电子招标投标交易平台";
                tmpEntity.Str驱动名称 = "交易365招投标系列文件驱动程序安装包";
                // The signature type is stored as the enum member name string.
                tmpEntity.Str签章类型 = Enum签章类型.北京电子签章.ToString();
                tmpEntity.Str标书结构类型 = Enum标书结构类型.标书结构30.ToString();
                tmpEntity.Enum招标登录方式 = Enum登录方式.证书登录加帐号登录;
                // The tender side allows certificate or account login, but the bid side allows
                // only certificate login.
                tmpEntity.Enum投标登录方式 = Enum登录方式.证书登录;
                // These two SQLite flags work together. The saved settings database is written
                // without a password, and the file header of the saved bid file is encrypted.
                tmpEntity.Is保存标书设置SQLite无密码 = true;
                tmpEntity.Is保存标书加密SQLite文件头 = true;
                tmpEntity.Is包含PDF格式招标文件 = true;
                tmpEntity.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                tmpEntity.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";
                tmpEntity.Str交易系统编制工具WebService = "https://sx.platform-c.example/sx-jy-webservice/api/bzxt/";
                tmpEntity.Is是否验证系统版本 = true;
                tmpEntity.Is商务标编制电子签章 = true;
                tmpEntity.Is是否显示引导界面 = false;
                tmpEntity.Is是否显示操作流程 = true;
                tmpEntity.Is是否使用7Z压缩 = true;
                tmpEntity.Int证书平台Id = 86;
                tmpEntity.Str服务CA所属地区 = "交易365山西";
                tmpEntity.Is是否写入证书 = true;
                tmpEntity.Is显示扫码功能 = false;
                // Bid files must be encrypted under this profile. It works together with showing
                // the choice of decryption method below.
                tmpEntity.Is投标文件必须加密 = true;
                // The structure type is assigned a second time with the same value as above, so
                // the result is unchanged.
                tmpEntity.Str标书结构类型 = Enum标书结构类型.标书结构30.ToString();
                tmpEntity.D标书最终文件大小限制_商务标投标 = 100d;
                tmpEntity.Is显示选择解密方式 = true;
                // This shows the double-envelope button, which only this profile in this set turns
                // on.
                tmpEntity.Is是否有双信封按钮 = true;
                tmpEntity.Str招标编制系统名称 = "交易365招标文件编制工具";
                tmpEntity.Str招标编制系统版本号 = "1.1.1.210220";
                tmpEntity.Str招标文件接口版本号 = "1.0";
                tmpEntity.Str招标编制系统版本发布时间 = "2016-03-02 17:00";
                tmpEntity.Str范本标准号 = "201509";
                tmpEntity.ZBJ后缀 = ".ZBJ";
                tmpEntity.QZB后缀 = ".QZB";
                tmpEntity.ZBS后缀 = ".ZBS";
                tmpEntity.ZGY后缀 = ".ZGY";
                tmpEntity.Str招标文件签名内容 = new string[]
                {
                    "统一社会信用代码",
                    "机构名称"
                };
                tmpEntity.Str招标系统Guid = "91d4ab8360b94616a53db7e833f04a92";
                tmpEntity.Str投标编制系统名称 = "交易365投标文件编制工具";
                // The bid tool version (1.1.2.220613) is newer than the tender tool version
                // (1.1.1.210220). The two are versioned independently.
                tmpEntity.Str投标编制系统版本号 = "1.1.2.220613";
                tmpEntity.Str投标文件接口版本号 = "1.0";
                tmpEntity.Str投标编制系统版本发布时间 = "2016-03-02 17:00";
                tmpEntity.Str投标文件签名内容 = new string[]
                {
                    "统一社会信用代码",
                    "机构名称"
                };
                tmpEntity.TBJ后缀 = ".TBJ";
                tmpEntity.QTB后缀 = ".QTB";
                tmpEntity.TBS后缀 = ".TBS";
                tmpEntity.TBZ后缀 = ".TBZ";
                tmpEntity.TBY后缀 = ".TBY";
                tmpEntity.TBT后缀 = ".TBT";
                tmpEntity.TBG后缀 = ".TBG";
                tmpEntity.ZGS后缀 = ".ZGS";
                tmpEntity.D投标文件大小最大限制 = 200m;
                tmpEntity.Is支持消息 = true;
                tmpEntity.Str投标系统Guid = "5c1dfb5dad144759a22b154acdd07e18";
                tmpEntity.Str商务标招标编制系统名称 = "筑龙交易365招标采购商务标招标清单编制系统";
                tmpEntity.Str商务标招标系统Guid = "afaf0718bc684872a856dee30f015dff";
                tmpEntity.Str商务标招标文件接口版本号 = "8.0.0.1";
                tmpEntity.Str商务标范本标准号 = "202004";
                tmpEntity.Str商务标招标工程文件后缀 = ".KZB";
                tmpEntity.Str商务标招标标书文件后缀 = ".ZBS";
                tmpEntity.Str商务标招标文件类型描述 = "商务标招标文件";
                // The business-bid interface files use their own suffixes (.ZBIF, .TBIF, .DBIF)
                // instead of .xml.
                tmpEntity.Str商务标招标接口文件后缀 = ".ZBIF";
                tmpEntity.Str商务标招标接口文件类型描述 = "企业建设工程招投标数据交换文件";
                // This is a relative folder for bid-letter templates and starts with a backslash.
                // The escaped backslashes give \Template_TBH\cybelia.
                tmpEntity.Str商务标投标函路径 = "\\Template_TBH\\cybelia";
                tmpEntity.Str商务标招标文件签名内容 = new string[]
                {
                    "机构代码",
                    "机构名称",
                    "法定代表人代码",
                    "法人代表姓名",
                    "造价人员代码",
                    "造价人员姓名"
                };
                tmpEntity.Str商务标投标编制系统名称 = "筑龙交易365招标采购商务标投标报价编制系统";
                tmpEntity.Str商务标投标系统Guid = "4cf613ea126d4116972fd4679270ae32";
                tmpEntity.Str商务标投标工程文件后缀 = ".KTB";
                tmpEntity.Str商务标投标标书文件后缀 = ".TBS";
                tmpEntity.Str商务标投标文件类型描述 = "商务标投标文件";
                // This value carries a trailing semicolon, unlike the tender and control-price
                // interface suffixes.
                tmpEntity.Str商务标投标接口文件后缀 = ".TBIF;";
                tmpEntity.Str商务标投标接口文件类型描述 = "企业建设工程招投标数据交换文件";
                tmpEntity.Str商务标投标文件签名内容 = new string[]
                {
                    "机构代码",
                    "机构名称",
                    "法定代表人代码",
                    "法人代表姓名",
                    "造价人员代码",
                    "造价人员姓名"
                };
                tmpEntity.Str商务标招标控制价编制系统名称 = "筑龙交易365招标采购商务标控制价编制系统";
                // The control-price Guid is the same value as the business-bid bid-tool Guid
                // above.
                tmpEntity.Str商务标控制价系统Guid = "4cf613ea126d4116972fd4679270ae32";
                tmpEntity.Str商务标招标控制价工程文件后缀 = ".KBD";
                tmpEntity.Str商务标招标控制价标书文件后缀 = ".BDS";
                tmpEntity.Str商务标招标控制价文件类型描述 = "商务标招标控制价文件";
                tmpEntity.Str商务标招标控制价接口文件后缀 = ".DBIF";
                tmpEntity.Str商务标招标控制价接口文件类型描述 = "企业建设工程招投标数据交换文件";
                tmpEntity.Str商务标招标控制价文件签名内容 = new string[]
                {
                    "机构代码",
                    "机构名称",
                    "法定代表人代码",
                    "法人代表姓名",
                    "造价人员代码",
                    "造价人员姓名"
                };
                // Zero is the header/footer setting for business-bid report pages.
                tmpEntity.Int商务标投标报表页眉页脚 = 0;
                return tmpEntity;
            }
        }
    }
}
