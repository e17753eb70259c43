namespace MideVan.ConstSetting2
{
    /// <summary>
    /// Fixed profile for 人大 enterprise procurement, general (TY) specialty. It adds the
    /// business-bid tender, bid and control-price tool settings to the base tender and bid tools. A
    /// new object is built on every read.
    /// </summary>
    public class SettingClass_人大_企业采购_TY : ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo tmpEntity = new SettingClassInfo();
                tmpEntity.Int登陆方式 = 1;
                tmpEntity.Str地区代码 = "RenDa";
                tmpEntity.Int地区序号 = System.Convert.ToInt32(Enum地区序号.人大);
                tmpEntity.Int实际地区序号 = System.Convert.ToInt32(Enum地区序号.人大);
                tmpEntity.Str行业代码 = "QiYeCaiGou";
                tmpEntity.Str行业名称 = "企业采购";
                tmpEntity.Str专业代码 = Enum专业.TY.ToString();
                tmpEntity.Str专业名称 = "通用";
                tmpEntity.Str服务电话 = "010-00000002";
                // The telephone/QQ type is the enterprise type here, while the fenrevan profile
                // uses the other type.
                tmpEntity.Enum电话QQ类型 = Enum电话QQ类型.企业类;
                tmpEntity.Is是否筑龙版本 = false;
                tmpEntity.Is是否显示二维码 = false;
                tmpEntity.Is电子签章 = true;
                tmpEntity.Str服务QQ = "1000000001";
                tmpEntity.Is电子签名 = true;
                tmpEntity.StrLic验证地址 = "https://www.platform-b.example";
                tmpEntity.StrLic下载地址 = "http://oss.vendor.example/Config/";
                tmpEntity.Is显示范本选择窗体 = false;
                tmpEntity.StrLic验证网站 = "电子招标投标交易平台";
                tmpEntity.Str驱动名称 = "招投标系列文件驱动程序安装包";
                // The licence check and certificate-registration services go through a gateway on
                // port 10080. The certificate endpoint is an API path, not a .asmx service.
                tmpEntity.StrLicWebService验证地址 = "http://gateway.vendor.example:10080/vendor/lic-validation/BidLicenseWebService.asmx";
                tmpEntity.StrLicWebService添加证书信息 = "http://gateway.vendor.example:10080/capt/caapi-yitihua/api/cert/processdata";
                // The trading-system service is reached by raw IP and port, and the base path ends
                // with a slash. Callers are expected to append the operation name.
                tmpEntity.Str交易系统编制工具WebService = "http://203.0.113.10:8063/gt-jy-webservice/api/bzxt/";
                tmpEntity.Is是否验证系统版本 = true;
                tmpEntity.Is商务标编制电子签章 = true;
                tmpEntity.Is是否显示引导界面 = false;
                tmpEntity.Is是否显示操作流程 = true;
                tmpEntity.Is是否使用7Z压缩 = true;
                tmpEntity.Int证书平台Id = 83;
                tmpEntity.Str服务CA所属地区 = "人大";
                tmpEntity.Is是否写入证书 = true;
                tmpEntity.Is显示扫码功能 = false;
                tmpEntity.Is投标文件必须加密 = false;
                // The structure type is stored as the enum member name string, not as the enum
                // value.
                tmpEntity.Str标书结构类型 = Enum标书结构类型.标书结构30.ToString();
                // The final business-bid size limit is a double literal (100d), while the overall
                // bid size limit below is a decimal. The two properties take different numeric
                // types.
                tmpEntity.D标书最终文件大小限制_商务标投标 = 100d;
                tmpEntity.Is显示选择解密方式 = true;
                tmpEntity.Is是否显示客服联系方式 = false;
                tmpEntity.Str招标编制系统名称 = "招标文件编制工具";
                // The tender and bid tool versions differ (210108 and 201208). Each side's version
                // is kept separately when the version check is on.
                tmpEntity.Str招标编制系统版本号 = "1.0.1.210108";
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
                tmpEntity.Str招标系统Guid = "7fa6a65c4d00478784e7f80fc2404ff9";
                tmpEntity.Str投标编制系统名称 = "投标文件编制工具";
                tmpEntity.Str投标编制系统版本号 = "1.0.1.201208";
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
                tmpEntity.Str投标系统Guid = "13e377812f154e3d8b96853aca2704b6";
                tmpEntity.Str商务标招标编制系统名称 = "工程量清单编制工具";
                tmpEntity.Str商务标招标系统Guid = "3f5b6611179048f4be86afdf98aab753";
                tmpEntity.Str商务标招标文件接口版本号 = "8.0.0.1";
                tmpEntity.Str商务标范本标准号 = "202010";
                tmpEntity.Str商务标招标工程文件后缀 = ".KZB";
                tmpEntity.Str商务标招标标书文件后缀 = ".ZBS";
                tmpEntity.Str商务标招标文件类型描述 = "商务标招标文件";
                tmpEntity.Str商务标招标接口文件后缀 = ".xml";
                tmpEntity.Str商务标招标接口文件类型描述 = "企业建设工程招投标数据交换文件";
                // An empty string here means no bid-letter template folder is configured for this
                // profile.
                tmpEntity.Str商务标投标函路径 = "";
                // The business-bid tender, bid and control-price signatures use the same six
                // fields in the same order. Editing one list alone makes them differ.
                tmpEntity.Str商务标招标文件签名内容 = new string[]
                {
                    "机构代码",
                    "机构名称",
                    "法定代表人代码",
                    "法人代表姓名",
                    "造价人员代码",
                    "造价人员姓名"
                };
                tmpEntity.Str商务标投标编制系统名称 = "工程量清单报价工具";
                tmpEntity.Str商务标投标系统Guid = "9ff1ab3362e6471798ef65477483cb75";
                tmpEntity.Str商务标投标工程文件后缀 = ".KTB";
                tmpEntity.Str商务标投标标书文件后缀 = ".TBS";
                tmpEntity.Str商务标投标文件类型描述 = "商务标投标文件";
                // This value carries a trailing semicolon, unlike the tender and control-price
                // interface suffixes.
                tmpEntity.Str商务标投标接口文件后缀 = ".xml;";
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
                tmpEntity.Str商务标招标控制价编制系统名称 = "控制价清单编制工具";
                tmpEntity.Str商务标控制价系统Guid = "f12eb0ea221d42c5bb2c70fb5edf4895";
                tmpEntity.Str商务标招标控制价工程文件后缀 = ".KBD";
                tmpEntity.Str商务标招标控制价标书文件后缀 = ".BDS";
                tmpEntity.Str商务标招标控制价文件类型描述 = "商务标招标控制价文件";
                tmpEntity.Str商务标招标控制价接口文件后缀 = ".xml";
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
