/*
 * Supplies fixed per-deployment configuration. Each of the eight classes implements ISettingClass
 * through one getter-only property, Entity地区系统设置. That getter creates a new SettingClassInfo,
 * fills it with literals and enum-derived values, and returns it. The classes share no state and
 * never call one another, so reading one has no effect on any other. The chosen class decides the
 * region, industry and specialty, the service endpoints, the feature switches, and the names,
 * versions and file suffixes of the tender, bid, bill or template tools. Members a class does not
 * assign keep whatever SettingClassInfo gives them on construction.
 */
using System;

namespace MideVan.ConstSetting2
{
    /// <summary>
    ///  濮阳/通用TY
    /// </summary>
    public class SettingClass_濮阳_通用_TY : ISettingClass
    {
        /// <summary>
        /// The getter allocates a fresh SettingClassInfo on every read. A caller can change the
        /// returned object without affecting the next read, but two reads never return the same
        /// reference.
        /// </summary>
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                // Template-tool members such as Str模板编制系统名称 are not assigned in this class, so
                // they keep their construction values.
                SettingClassInfo Entity地区系统设置class = new SettingClassInfo();
                Entity地区系统设置class.Int登陆方式 = 1;
                Entity地区系统设置class.Str地区代码 = "PuYang";
                // Convert.ToInt32 on an enum member returns its underlying integer. The stored
                // region number therefore follows whatever value Enum地区序号.濮阳 has in its
                // declaration, and changing that value changes this setting.
                Entity地区系统设置class.Int地区序号 = Convert.ToInt32(Enum地区序号.濮阳);
                Entity地区系统设置class.Str行业代码 = "TongYong";
                // ToString on a defined enum member returns the member name, so the industry name
                // is stored as the text 通用. Renaming the enum member would change the stored text.
                Entity地区系统设置class.Str行业名称 = Enum行业.通用.ToString();
                // Like the industry name, the specialty code is the member name text, here "TY".
                // Str专业名称 below is a separate literal and is not derived from it.
                Entity地区系统设置class.Str专业代码 = Enum专业.TY.ToString();
                Entity地区系统设置class.Str专业名称 = "通用";
                Entity地区系统设置class.Str服务电话 = "010-55500001";
                // In this class the contact member Str服务QQ holds a web chat address. Other classes
                // put a plain digit string in the same member, so anything reading it must accept
                // both forms.
                Entity地区系统设置class.Str服务QQ = "https://chat.vendor.example/im_client/?web_plugin_id=<web-plugin-id>&group_id=<group-id>";
                Entity地区系统设置class.Is电子签名 = true;
                Entity地区系统设置class.StrLic验证地址 = "http://www.region-trading-a.example/";
                Entity地区系统设置class.StrLic下载地址 = "http://files.vendor.example/Config/";
                Entity地区系统设置class.StrLic验证网站 = "濮阳公共资源交易网";
                Entity地区系统设置class.Is显示范本选择窗体 = false;
                Entity地区系统设置class.StrLicWebService验证地址 = "http://license.vendor.example/BidLicenseWebservice.asmx";
                Entity地区系统设置class.StrLicWebService添加证书信息 = "http://ca.vendor.example/SZZSWebService.asmx";
                // The editing-tool web service is a fixed literal endpoint with an explicit port.
                // Moving the service means editing this string, because nothing in this getter
                // derives it from other settings.
                Entity地区系统设置class.Str交易系统编制工具WebService = "http://10.1.128.32:8082/jsgc-fw/services/JYFuWuWebService?wsdl";
                Entity地区系统设置class.Is是否写入证书 = true;
                Entity地区系统设置class.Is是否验证系统版本 = true;
                Entity地区系统设置class.Str招标系统Guid = "<tender-system-guid>";
                Entity地区系统设置class.Str投标系统Guid = "<bid-system-guid>";
                Entity地区系统设置class.Is是否显示操作流程 = true;
                Entity地区系统设置class.Str服务CA所属地区 = "濮阳";
                Entity地区系统设置class.Int证书平台Id = 44;
                Entity地区系统设置class.Is显示扫码功能 = false;
                // The signature type is stored as the Enum签章类型 member name text, not as the enum
                // value.
                Entity地区系统设置class.Str签章类型 = Enum签章类型.互诚仟玺电子签章.ToString();
                Entity地区系统设置class.Str驱动下载地址 = "";
                Entity地区系统设置class.Str驱动名称 = "濮阳市招投标系列文件驱动程序安装包";
                Entity地区系统设置class.Str标书结构类型 = Enum标书结构类型.标书结构30.ToString();
                // Only this class sets D标书最终文件大小限制_商务标投标 and Is显示选择解密方式. The limit is given as the
                // integer literal 100, while the bid-file maximum further down is a separate
                // member set with a decimal literal.
                Entity地区系统设置class.D标书最终文件大小限制_商务标投标 = 100;
                Entity地区系统设置class.Is显示选择解密方式 = true;
                Entity地区系统设置class.str京东云服务器上地区简称 = "pyTools";
                Entity地区系统设置class.Is是否启用智能客服 = true;
                Entity地区系统设置class.Str招标编制系统名称 = "濮阳市工程建设其他类招标文件编制系统";
                //如果需要升级请累加发布版本号
                Entity地区系统设置class.Str招标编制系统版本号 = "1.0.7.210312";
                Entity地区系统设置class.Str招标文件接口版本号 = "1.0";
                Entity地区系统设置class.Str招标编制系统版本发布时间 = "2018-01-23 17:00";
                Entity地区系统设置class.Str范本标准号 = "201801";
                // Every suffix includes its leading dot. This deployment uses B-prefixed tender
                // suffixes and a GL-prefixed document suffix, not the plain .ZBJ/.QZB/.ZBS that
                // welmelix and 承德 use.
                Entity地区系统设置class.ZBJ后缀 = ".BZBJ";
                Entity地区系统设置class.QZB后缀 = ".BQZB";
                Entity地区系统设置class.ZBS后缀 = ".GLZBS";
                // Each read builds a new array of signature field labels. Editing the returned
                // array does not alter later results. The tender and bid lists here hold the same
                // four labels.
                Entity地区系统设置class.Str招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人名称" };
                Entity地区系统设置class.Str投标编制系统名称 = "濮阳市工程建设其他类投标文件编制系统";
                //如果需要升级请累加发布版本号
                Entity地区系统设置class.Str投标编制系统版本号 = "1.0.9.210312";
                Entity地区系统设置class.Str投标文件接口版本号 = "1.0";
                Entity地区系统设置class.Str投标编制系统版本发布时间 = "2018-01-23 17:00";
                Entity地区系统设置class.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人名称" };
                Entity地区系统设置class.TBJ后缀 = ".BTBJ";
                Entity地区系统设置class.QTB后缀 = ".BQTB";
                Entity地区系统设置class.TBS后缀 = ".GLTBS";
                Entity地区系统设置class.TBZ后缀 = ".BTBZ";
                Entity地区系统设置class.TBY后缀 = ".BTBY";
                Entity地区系统设置class.TBT后缀 = ".BTBT";
                // The M suffix makes 150 a decimal literal. Each class that sets this limit uses a
                // different or equal decimal: 150M, 200M, 200M and 50M.
                Entity地区系统设置class.D投标文件大小最大限制 = 150M;
                Entity地区系统设置class.Is支持消息 = true;
                return Entity地区系统设置class;
            }
        }
    }
    /// <summary>
    ///  南京/建设工程/地铁监理
    /// </summary>
    public class SettingClass_南京_建设工程_DTJL : ISettingClass
    {
        /// <summary>
        /// Same getter pattern as the other classes: a new SettingClassInfo on every read, with
        /// only the members listed below assigned.
        /// </summary>
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo Entity地区系统设置class = new SettingClassInfo();
                // 南京 is the only class that sets Int登陆方式 to 0; the other seven set 1.
                Entity地区系统设置class.Int登陆方式 = 0;
                Entity地区系统设置class.Str地区代码 = "NanJing";
                Entity地区系统设置class.Int地区序号 = Convert.ToInt32(Enum地区序号.南京);
                Entity地区系统设置class.Str行业代码 = "JianShe";
                // The industry name is a literal here, while 濮阳 derives its name from Enum行业.
                // Either way the member ends up holding plain text.
                Entity地区系统设置class.Str行业名称 = "建设";
                Entity地区系统设置class.Str专业代码 = Enum专业.DTJL.ToString();
                Entity地区系统设置class.Str专业名称 = "地铁监理";
                Entity地区系统设置class.Str服务电话 = "4000000001";
                Entity地区系统设置class.Str服务QQ = "10000001";
                Entity地区系统设置class.Is电子签名 = true;
                // This class assigns no StrLic验证地址, StrLic下载地址, certificate platform id or CA
                // region. Instead it sets a driver download location, a file-version label and a
                // platform data-interface version, which no other class here assigns.
                Entity地区系统设置class.StrLic验证网站 = "南京市建设工程信息网";
                Entity地区系统设置class.Is显示范本选择窗体 = false;
                Entity地区系统设置class.Str加密锁驱动程序下载地址 = "http://trading.region-b.example/njweb/";
                Entity地区系统设置class.Str文件版本类型 = "正式版";
                Entity地区系统设置class.Str平台数据接口版本号 = "5.0";
                Entity地区系统设置class.StrLicWebService验证地址 = "http://www.region-info-b.example/JianLiWebservice/Service.asmx";
                Entity地区系统设置class.Str招标编制系统名称 = "南京建设工程地铁监理网上招标工具";
                //如果需要升级请累加发布版本号
                Entity地区系统设置class.Str招标编制系统版本号 = "1.4.1";
                Entity地区系统设置class.Str招标编制系统版本发布时间 = "2018-1-24 18:00";
                Entity地区系统设置class.Str范本标准号 = "201308";
                Entity地区系统设置class.ZBJ后缀 = ".JDZF";
                Entity地区系统设置class.QZB后缀 = ".JDZB";
                // TDY后缀, NCF后缀 and NDY后缀 are assigned only in this class. NNTF后缀 on the bid side
                // below is likewise unique to it.
                Entity地区系统设置class.TDY后缀 = ".JDDY";
                Entity地区系统设置class.NCF后缀 = ".JDCF";
                Entity地区系统设置class.NDY后缀 = ".JDNDY";
                // This is the only class that sets update-check XML locations and installer
                // download locations, one pair for the tender tool and one for the bid tool. The
                // installer addresses are percent-encoded literals and must stay encoded when
                // edited.
                Entity地区系统设置class.Str招标更新信息XML文件地址 = "http://version.tools.example/ZhaoBiao/DTJLZBUpdate.xml";
                Entity地区系统设置class.Str招标最新程序下载地址 = "http://static.tools.example/ztb/%E5%8D%97%E4%BA%AC%E5%BB%BA%E8%AE%BE%E5%B7%A5%E7%A8%8B%E5%9C%B0%E9%93%81%E7%9B%91%E7%90%86%E7%BD%91%E4%B8%8A%E6%8B%9B%E6%A0%87%E5%B7%A5%E5%85%B7.exe";
                Entity地区系统设置class.Str投标编制系统名称 = "南京建设工程地铁监理网上投标工具";
                //如果需要升级请累加发布版本号
                Entity地区系统设置class.Str投标编制系统版本号 = "1.2.1";
                Entity地区系统设置class.Str投标编制系统版本发布时间 = "2018-1-24 18:00";
                Entity地区系统设置class.TBJ后缀 = ".JDTF";
                Entity地区系统设置class.QTB后缀 = ".JDTB";
                Entity地区系统设置class.NNTF后缀 = ".nJDTF";
                Entity地区系统设置class.Str投标更新信息XML文件地址 = "http://version.tools.example/TouBiao/DTJLTBUpdate.xml";
                Entity地区系统设置class.Str投标最新程序下载地址 = "http://static.tools.example/ztb/%E5%8D%97%E4%BA%AC%E5%BB%BA%E8%AE%BE%E5%B7%A5%E7%A8%8B%E5%9C%B0%E9%93%81%E7%9B%91%E7%90%86%E7%BD%91%E4%B8%8A%E6%8A%95%E6%A0%87%E5%B7%A5%E5%85%B7.exe";
                // Is是否需要刻录文件 is switched on only in this class.
                Entity地区系统设置class.Is是否需要刻录文件 = true;
                return Entity地区系统设置class;
            }
        }
    }
    /// <summary>
    ///  蓝光/企业采购/合同
    /// </summary>
    public class SettingClass_蓝光_企业采购_HT : ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo Entity地区系统设置class = new SettingClassInfo();
                Entity地区系统设置class.Int登陆方式 = 1;
                // Str地区代码 carries this literal, which is not derived from the class name or from
                // Enum地区序号.
                Entity地区系统设置class.Str地区代码 = "SelriRex";
                Entity地区系统设置class.Int地区序号 = Convert.ToInt32(Enum地区序号.蓝光);
                Entity地区系统设置class.Str行业代码 = "QiYeCaiGou";
                Entity地区系统设置class.Str行业名称 = "企业采购";
                Entity地区系统设置class.Str专业代码 = Enum专业.HT.ToString();
                Entity地区系统设置class.Str专业名称 = "合同";
                Entity地区系统设置class.Str服务电话 = "010-55500002";
                Entity地区系统设置class.Str服务QQ = "4000000005";
                // The contact type is recorded three times: as the text name of Enum电话QQ类型.企业类 in
                // two string members, and as the enum value itself. Changing one without the
                // others leaves them disagreeing.
                Entity地区系统设置class.Str服务电话类型 = Enum电话QQ类型.企业类.ToString();
                Entity地区系统设置class.Str服务QQ类型 = Enum电话QQ类型.企业类.ToString();
                Entity地区系统设置class.Enum电话QQ类型 = Enum电话QQ类型.企业类;
                Entity地区系统设置class.Is电子签名 = true;
                Entity地区系统设置class.StrLic验证地址 = "http://www.customer-c.example/";
                Entity地区系统设置class.StrLic下载地址 = "http://files.vendor.example/Config/";
                Entity地区系统设置class.Is显示范本选择窗体 = false;
                Entity地区系统设置class.StrLic验证网站 = "蓝光智慧采购平台";
                Entity地区系统设置class.StrLicWebService验证地址 = "http://license.vendor.example/BidLicenseWebservice.asmx";
                Entity地区系统设置class.StrLicWebService添加证书信息 = "https://etp.customer-d.example/capt/caws-yiqi/SZZSWebService.asmx";
                Entity地区系统设置class.Str交易系统编制工具WebService = "https://etp.customer-d.example/jy-webservice/services/BZXTWebService?wsdl";
                Entity地区系统设置class.Is是否验证系统版本 = false;
                Entity地区系统设置class.Is商务标编制电子签章 = false;
                Entity地区系统设置class.Is是否显示引导界面 = true;
                Entity地区系统设置class.Is是否显示操作流程 = true;
                // Only tender-tool members are assigned here: name, version and two suffixes. No
                // bid-tool, bill or template member is set, so all of those keep their
                // construction values.
                Entity地区系统设置class.Str招标编制系统名称 = "蓝光BRC合同文件编制工具";
                //如果需要升级请累加发布版本号
                Entity地区系统设置class.Str招标编制系统版本号 = "1.2.2.200604";
                // The tender document suffix is the ordinary .pdf extension, paired with .qht for
                // the QZB file.
                Entity地区系统设置class.ZBJ后缀 = ".pdf";
                Entity地区系统设置class.QZB后缀 = ".qht";
                return Entity地区系统设置class;
            }
        }
    }
    /// <summary>
    ///  welmelix/企业采购/通用TY
    /// </summary>
    public class SettingClass_welmelix_企业采购_TY : ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo Entity地区系统设置class = new SettingClassInfo();
                Entity地区系统设置class.Int登陆方式 = 1;
                // The region code literal is spelled independently of the class name and of
                // Str服务CA所属地区, which is set to welmelix below.
                Entity地区系统设置class.Str地区代码 = "BrariTix";
                // The region number is the declared value of the welmelix member of Enum地区序号.
                Entity地区系统设置class.Int地区序号 = Convert.ToInt32(Enum地区序号.welmelix);
                Entity地区系统设置class.Str行业代码 = "QiYeCaiGou";
                Entity地区系统设置class.Str行业名称 = "企业采购";
                Entity地区系统设置class.Str专业代码 = Enum专业.TY.ToString();
                Entity地区系统设置class.Str专业名称 = "通用";
                Entity地区系统设置class.Str服务电话 = "400-000-0003";
                Entity地区系统设置class.Enum电话QQ类型 = Enum电话QQ类型.企业类;
                Entity地区系统设置class.Is是否筑龙版本 = false;
                Entity地区系统设置class.Is是否显示二维码 = false;
                // This class is the only one that sets Is是否显示客服联系方式, Is是否显示关于按钮 and
                // Is优先读取网上的公共服务电话. All three are turned off together with the QR-code display.
                Entity地区系统设置class.Is是否显示客服联系方式 = false;
                Entity地区系统设置class.Is是否显示关于按钮 = false;
                Entity地区系统设置class.Is优先读取网上的公共服务电话 = false;
                Entity地区系统设置class.Str服务QQ = "4000000005";
                Entity地区系统设置class.Is电子签名 = true;
                Entity地区系统设置class.StrLic验证地址 = "https://www.customer-e.example";
                Entity地区系统设置class.StrLic下载地址 = "http://files.vendor.example/Config/";
                Entity地区系统设置class.Is显示范本选择窗体 = false;
                Entity地区系统设置class.StrLic验证网站 = "潇湘交易云平台";
                Entity地区系统设置class.Str驱动名称 = "潇湘交易云平台招投标系列文件驱动程序安装包";
                Entity地区系统设置class.StrLicWebService验证地址 = "http://license.vendor.example/BidLicenseWebservice.asmx";
                Entity地区系统设置class.StrLicWebService添加证书信息 = "http://www.customer-f.example/capt/caapi/api/cert/processdata";
                Entity地区系统设置class.Str交易系统编制工具WebService = "https://www.customer-f.example/gt-jy-webservice/api/bzxt/";
                // Only this class sets Str证书平台签名Key. Its certificate endpoint and editing-tool
                // endpoint are API-style paths rather than .asmx or ?wsdl services.
                Entity地区系统设置class.Str证书平台签名Key = "<cert-platform-sign-key>";
                Entity地区系统设置class.Is是否验证系统版本 = true;
                Entity地区系统设置class.Is商务标编制电子签章 = true;
                Entity地区系统设置class.Is是否显示引导界面 = false;
                Entity地区系统设置class.Is是否显示操作流程 = true;
                // 7Z compression is enabled in five classes: welmelix, 承德, both 朔州 classes and 忻州.
                // 濮阳, 南京 and 蓝光 leave it unassigned.
                Entity地区系统设置class.Is是否使用7Z压缩 = true;
                Entity地区系统设置class.Int证书平台Id = 87;
                Entity地区系统设置class.Str服务CA所属地区 = "welmelix";
                Entity地区系统设置class.Is是否写入证书 = true;
                Entity地区系统设置class.Is显示扫码功能 = false;
                // Bid-file encryption is explicitly not mandatory here and in 承德. The other
                // classes leave this member unassigned.
                Entity地区系统设置class.Is投标文件必须加密 = false;
                Entity地区系统设置class.Str标书结构类型 = Enum标书结构类型.标书结构30.ToString();
                Entity地区系统设置class.Str招标编制系统名称 = "潇湘交易云平台招标文件编制工具";
                //如果需要升级请累加发布版本号
                Entity地区系统设置class.Str招标编制系统版本号 = "1.0.7.251202";
                Entity地区系统设置class.Str招标文件接口版本号 = "1.0";
                Entity地区系统设置class.Str招标编制系统版本发布时间 = "2016-03-02 17:00";
                Entity地区系统设置class.Str范本标准号 = "201509";
                Entity地区系统设置class.ZBJ后缀 = ".ZBJ";
                Entity地区系统设置class.QZB后缀 = ".QZB";
                Entity地区系统设置class.ZBS后缀 = ".ZBS";
                // ZGY后缀 is set here alongside the ordinary tender suffixes. 朔州_企业采购_YS instead
                // uses the same .ZGY text as its ZBJ后缀, so the literal plays different roles in
                // different deployments.
                Entity地区系统设置class.ZGY后缀 = ".ZGY";
                Entity地区系统设置class.Str招标文件签名内容 = new string[] { "统一社会信用代码", "机构名称" };
                Entity地区系统设置class.Str招标系统Guid = "<tender-system-guid>";
                Entity地区系统设置class.Str投标编制系统名称 = "潇湘交易云平台投标文件编制工具";
                //如果需要升级请累加发布版本号
                Entity地区系统设置class.Str投标编制系统版本号 = "1.0.7.251202";
                Entity地区系统设置class.Str投标文件接口版本号 = "1.0";
                Entity地区系统设置class.Str投标编制系统版本发布时间 = "2016-03-02 17:00";
                Entity地区系统设置class.Str投标文件签名内容 = new string[] { "统一社会信用代码", "机构名称" };
                Entity地区系统设置class.TBJ后缀 = ".TBJ";
                Entity地区系统设置class.QTB后缀 = ".QTB";
                Entity地区系统设置class.TBS后缀 = ".TBS";
                Entity地区系统设置class.TBZ后缀 = ".TBZ";
                Entity地区系统设置class.TBY后缀 = ".TBY";
                Entity地区系统设置class.TBT后缀 = ".TBT";
                // TBG后缀 and ZGS后缀 are assigned only in this class. The .ZGS text also appears in
                // 朔州_企业采购_YS, but there it is stored as TBJ后缀.
                Entity地区系统设置class.TBG后缀 = ".TBG";
                Entity地区系统设置class.ZGS后缀 = ".ZGS";
                Entity地区系统设置class.D投标文件大小最大限制 = 200M;
                Entity地区系统设置class.Is支持消息 = true;
                Entity地区系统设置class.Str投标系统Guid = "<bid-system-guid>";
                // The 商务标 settings form three parallel groups: tender, bid and control price. Each
                // group has a system name, GUID, project-file suffix, document suffix, type
                // description, interface-file suffix and signature labels. Editing one group does
                // not update the others. Unlike 承德, this class sets no 商务标 version numbers or
                // release times.
                Entity地区系统设置class.Str商务标招标编制系统名称 = "潇湘交易云平台工程量清单编制工具";
                Entity地区系统设置class.Str商务标招标系统Guid = "<bill-tender-system-guid>";
                Entity地区系统设置class.Str商务标招标文件接口版本号 = "8.0.0.1";
                Entity地区系统设置class.Str商务标范本标准号 = "202004";
                Entity地区系统设置class.Str商务标招标工程文件后缀 = ".KZB";
                // The .ZBS text matches ZBS后缀 set above, and the bill bid document suffix .TBS
                // matches TBS后缀. 承德 keeps the same pairing.
                Entity地区系统设置class.Str商务标招标标书文件后缀 = ".ZBS";
                Entity地区系统设置class.Str商务标招标文件类型描述 = "商务标招标文件";
                Entity地区系统设置class.Str商务标招标接口文件后缀 = ".SWZ";
                Entity地区系统设置class.Str商务标招标接口文件类型描述 = "企业建设工程招投标数据交换文件";
                Entity地区系统设置class.Str商务标投标函路径 = "";
                // Each of the three 商务标 groups lists six signature labels, while the tender and
                // bid files above list two. Each list is a separate new array.
                Entity地区系统设置class.Str商务标招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" };
                Entity地区系统设置class.Str商务标投标编制系统名称 = "潇湘交易云平台工程量清单报价工具";
                Entity地区系统设置class.Str商务标投标系统Guid = "<bill-bid-system-guid>";
                Entity地区系统设置class.Str商务标投标工程文件后缀 = ".KTB";
                Entity地区系统设置class.Str商务标投标标书文件后缀 = ".TBS";
                Entity地区系统设置class.Str商务标投标文件类型描述 = "商务标投标文件";
                Entity地区系统设置class.Str商务标投标接口文件后缀 = ".SWT;";
                Entity地区系统设置class.Str商务标投标接口文件类型描述 = "企业建设工程招投标数据交换文件";
                Entity地区系统设置class.Str商务标投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" };
                Entity地区系统设置class.Str商务标招标控制价编制系统名称 = "潇湘交易云平台控制价清单编制工具";
                Entity地区系统设置class.Str商务标控制价系统Guid = "<control-price-system-guid>";
                Entity地区系统设置class.Str商务标招标控制价工程文件后缀 = ".KBD";
                Entity地区系统设置class.Str商务标招标控制价标书文件后缀 = ".BDS";
                Entity地区系统设置class.Str商务标招标控制价文件类型描述 = "商务标招标控制价文件";
                Entity地区系统设置class.Str商务标招标控制价接口文件后缀 = ".SWT";
                Entity地区系统设置class.Str商务标招标控制价接口文件类型描述 = "企业建设工程招投标数据交换文件";
                Entity地区系统设置class.Str商务标招标控制价文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" };
                Entity地区系统设置class.Int商务标投标报表页眉页脚 = 0;
                return Entity地区系统设置class;
            }
        }
    }
    /// <summary>
    ///  朔州/模板/MB
    /// </summary>
    public class SettingClass_朔州_模板_MB : ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo Entity地区系统设置class = new SettingClassInfo();
                Entity地区系统设置class.Int登陆方式 = 1;
                Entity地区系统设置class.Str地区代码 = "ShuoZhou";
                Entity地区系统设置class.Int地区序号 = Convert.ToInt32(Enum地区序号.朔州);
                // The license-check region number comes from 忻州, while the class's own region
                // number is 朔州. The two members are set independently, and the CA region below is
                // also 忻州.
                Entity地区系统设置class.IntLic验证时地区序号 = Convert.ToInt32(Enum地区序号.忻州);
                Entity地区系统设置class.Str行业代码 = "MoBan";
                Entity地区系统设置class.Str行业名称 = "模板";
                Entity地区系统设置class.Str专业代码 = Enum专业.MB.ToString();
                Entity地区系统设置class.Str专业名称 = "模板";
                Entity地区系统设置class.Str服务电话 = "010-55500001";
                Entity地区系统设置class.Str服务QQ = "https://chat.vendor.example/im_client/?web_plugin_id=<web-plugin-id>&group_id=<group-id>";
                Entity地区系统设置class.StrLic验证地址 = "http://www.vendor.example/";
                Entity地区系统设置class.StrLic下载地址 = "http://files.vendor.example/Config/";
                // This endpoint is the same literal used by 朔州_企业采购_YS. 承德 and 忻州 share a
                // different one.
                Entity地区系统设置class.Str交易系统编制工具WebService = "http://203.0.113.10:8083/xz-webservice/services/BZXTWebService?wsdl";
                Entity地区系统设置class.Is是否验证系统版本 = false;
                // Only the two template classes set Is是否显示调用模板 and Is是否默认登录窗口, both to false.
                Entity地区系统设置class.Is是否显示调用模板 = false;
                Entity地区系统设置class.Is是否默认登录窗口 = false;
                Entity地区系统设置class.Is显示扫码功能 = false;
                Entity地区系统设置class.Enum电话QQ类型 = Enum电话QQ类型.政府类;
                Entity地区系统设置class.Str服务CA所属地区 = "忻州";
                Entity地区系统设置class.Is是否使用7Z压缩 = true;
                Entity地区系统设置class.Str驱动名称 = "招投标系列文件驱动程序安装包";
                Entity地区系统设置class.Is是否启用智能客服 = true;
                // The template classes assign the Str模板 members and the MB/QMB suffixes instead of
                // any tender or bid tool members. They also leave Is电子签名 unassigned.
                Entity地区系统设置class.Str模板编制系统名称 = "朔州模板文件编制工具";
                //如果需要升级请累加发布版本号
                Entity地区系统设置class.Str模板编制系统版本号 = "1.0.2.200814";
                // The template suffixes are lowercase and identical in 朔州_模板_MB and 忻州_模板_MB.
                Entity地区系统设置class.MB后缀 = ".mb";
                Entity地区系统设置class.QMB后缀 = ".qmb";
                Entity地区系统设置class.Str模板系统Guid = "<template-system-guid>";
                return Entity地区系统设置class;
            }
        }
    }
    /// <summary>
    ///  承德/通用TY-五级文件夹(加密)
    /// </summary>
    public class SettingClass_承德_通用_TY : ISettingClass
    {   
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo Entity地区系统设置class = new SettingClassInfo();
                Entity地区系统设置class.Int登陆方式 = 1;
                Entity地区系统设置class.Str地区代码 = "ChengDe";
                Entity地区系统设置class.Int地区序号 = Convert.ToInt32(Enum地区序号.承德);
                Entity地区系统设置class.Str行业代码 = "TongYong";
                Entity地区系统设置class.Str行业名称 = "通用";
                Entity地区系统设置class.Str专业代码 = Enum专业.TY.ToString();
                Entity地区系统设置class.Str专业名称 = "通用";
                Entity地区系统设置class.Str服务电话 = "010-55500001";
                Entity地区系统设置class.Str服务QQ = "https://chat.vendor.example/im_client/?web_plugin_id=<web-plugin-id>&group_id=<group-id>&language=zh-cn";
                Entity地区系统设置class.Is电子签名 = true;
                Entity地区系统设置class.StrLic验证地址 = "http://www.vendor.example/";
                Entity地区系统设置class.StrLic下载地址 = "http://files.vendor.example/Config/";
                Entity地区系统设置class.Is显示范本选择窗体 = false;
                Entity地区系统设置class.StrLic验证网站 = "承德市公共资源交易平台";
                Entity地区系统设置class.Enum电话QQ类型 = Enum电话QQ类型.政府类;
                Entity地区系统设置class.Is是否启用智能客服 = true;
                // Is生成Bskey文件 is assigned only in this class.
                Entity地区系统设置class.Is生成Bskey文件 = false;
                Entity地区系统设置class.str京东云服务器上地区简称 = "cdTools";
                Entity地区系统设置class.Is是否启用微信筑龙服务号咨询 = true;
                Entity地区系统设置class.Is是否显示二维码 = false;
                Entity地区系统设置class.StrLicWebService验证地址 = "http://license.vendor.example/BidLicenseWebservice.asmx";
                Entity地区系统设置class.StrLicWebService添加证书信息 = "http://ca.vendor.example/SZZSWebService.asmx?wsdl";
                Entity地区系统设置class.Str交易系统编制工具WebService = "http://203.0.113.20:6001/xz-webservice/services/BZXTWebService?wsdl";
                Entity地区系统设置class.Str扫码通信接口地址 = "http://scan.vendor.example:18080/smfw/";
                Entity地区系统设置class.Is是否验证系统版本 = true;
                Entity地区系统设置class.Is商务标编制电子签章 = true;
                Entity地区系统设置class.Is是否显示引导界面 = false;
                Entity地区系统设置class.Int证书平台Id = 61;
                // Certificate writing is off here, while 濮阳, welmelix and 朔州_企业采购_YS switch it on.
                Entity地区系统设置class.Is是否写入证书 = false;
                Entity地区系统设置class.Is是否显示操作流程 = true;
                Entity地区系统设置class.Is是否使用7Z压缩 = true;
                Entity地区系统设置class.Str服务CA所属地区 = "承德";
                Entity地区系统设置class.Str签章类型 = Enum签章类型.河北腾翔电子签章.ToString();
                // The resulting text is the region name followed by the exact driver name that the
                // 朔州 and 忻州 classes use on its own.
                Entity地区系统设置class.Str驱动名称 = "承德" + "招投标系列文件驱动程序安装包";
                // The signature-file button flag is set only in this class.
                Entity地区系统设置class.Is是否有生成签章文件按钮 = true;
                Entity地区系统设置class.Is显示扫码功能 = true;
                Entity地区系统设置class.Is投标文件必须加密 = false;
                // Tender and bid login modes are set only here, both to certificate-plus-scan.
                // This matches the scan feature and scan interface address enabled in the same
                // class.
                Entity地区系统设置class.Enum招标登录方式 = Enum登录方式.证书登录加扫码登录;
                Entity地区系统设置class.Enum投标登录方式 = Enum登录方式.证书登录加扫码登录;
                Entity地区系统设置class.Str招标编制系统名称 = "承德市招标文件编制系统";
                //如果需要升级请累加发布版本号
                Entity地区系统设置class.Str招标编制系统版本号 = "1.0.19.230925";
                Entity地区系统设置class.Str招标文件接口版本号 = "1.0";
                Entity地区系统设置class.Str招标编制系统版本发布时间 = "2016-03-02 17:00";
                Entity地区系统设置class.Str范本标准号 = "201509";
                Entity地区系统设置class.ZBJ后缀 = ".ZBJ";
                Entity地区系统设置class.QZB后缀 = ".QZB";
                Entity地区系统设置class.ZBS后缀 = ".ZBS";
                Entity地区系统设置class.Str招标文件签名内容 = new string[] { "统一社会信用代码", "机构名称" };
                Entity地区系统设置class.Str招标系统Guid = "<tender-system-guid>";
                Entity地区系统设置class.Str投标编制系统名称 = "承德市投标文件编制系统";
                //如果需要升级请累加发布版本号
                Entity地区系统设置class.Str投标编制系统版本号 = "1.0.20.230911";
                Entity地区系统设置class.Str投标文件接口版本号 = "1.0";
                Entity地区系统设置class.Str投标编制系统版本发布时间 = "2016-03-02 17:00";
                Entity地区系统设置class.Str投标文件签名内容 = new string[] { "统一社会信用代码", "机构名称" };
                Entity地区系统设置class.TBJ后缀 = ".TBJ";
                Entity地区系统设置class.QTB后缀 = ".QTB";
                Entity地区系统设置class.TBS后缀 = ".TBS";
                Entity地区系统设置class.TBZ后缀 = ".TBZ";
                Entity地区系统设置class.TBY后缀 = ".TBY";
                Entity地区系统设置class.TBT后缀 = ".TBT";
                Entity地区系统设置class.D投标文件大小最大限制 = 200M;
                Entity地区系统设置class.Is支持消息 = true;
                Entity地区系统设置class.Str投标系统Guid = "<bid-system-guid>";
                Entity地区系统设置class.Str商务标招标编制系统名称 = "招标清单制工具";
                Entity地区系统设置class.Str商务标招标系统Guid = "<bill-tender-system-guid>";
                // 承德 also sets a version and release time for each of the three 商务标 groups, all
                // with the same values. welmelix leaves these unassigned.
                Entity地区系统设置class.Str商务标招标编制系统版本号 = "1.0.1.191009";
                Entity地区系统设置class.Str商务标招标编制系统版本发布时间 = "2019-10-09 18:00";
                Entity地区系统设置class.Str商务标招标文件接口版本号 = "8.0.0.1";
                Entity地区系统设置class.Str商务标范本标准号 = "201807";
                Entity地区系统设置class.Str商务标招标工程文件后缀 = ".KZB";
                Entity地区系统设置class.Str商务标招标标书文件后缀 = ".ZBS";
                Entity地区系统设置class.Str商务标招标文件类型描述 = "商务标招标文件";
                Entity地区系统设置class.Str商务标招标接口文件后缀 = ".ZLJSZ";
                Entity地区系统设置class.Str商务标招标接口文件类型描述 = "建设工程招投标数据交换文件";
                // The escaped backslashes give the runtime text \Template_TBH\承德, a path fragment
                // that begins with a separator.
                Entity地区系统设置class.Str商务标投标函路径 = "\\Template_TBH\\承德";
                Entity地区系统设置class.Str商务标招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" };
                Entity地区系统设置class.Str商务标投标编制系统名称 = "投标报价编制工具";
                Entity地区系统设置class.Str商务标投标系统Guid = "<bill-bid-system-guid>";
                Entity地区系统设置class.Str商务标投标编制系统版本号 = "1.0.1.191009";
                Entity地区系统设置class.Str商务标投标编制系统版本发布时间 = "2019-10-09 18:00";
                Entity地区系统设置class.Str商务标投标工程文件后缀 = ".KTB";
                Entity地区系统设置class.Str商务标投标标书文件后缀 = ".TBS";
                Entity地区系统设置class.Str商务标投标文件类型描述 = "商务标投标文件";
                Entity地区系统设置class.Str商务标投标接口文件后缀 = ".ZLJST;";
                Entity地区系统设置class.Str商务标投标接口文件类型描述 = "建设工程招投标数据交换文件";
                Entity地区系统设置class.Str商务标投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" };
                Entity地区系统设置class.Str商务标招标控制价编制系统名称 = "招标控制价清单编制工具";
                Entity地区系统设置class.Str商务标控制价系统Guid = "<control-price-system-guid>";
                Entity地区系统设置class.Str商务标招标控制价编制系统版本号 = "1.0.1.191009";
                Entity地区系统设置class.Str商务标招标控制价编制系统版本发布时间 = "2019-10-09 18:00";
                Entity地区系统设置class.Str商务标招标控制价工程文件后缀 = ".KBD";
                Entity地区系统设置class.Str商务标招标控制价标书文件后缀 = ".BDS";
                Entity地区系统设置class.Str商务标招标控制价文件类型描述 = "商务标招标控制价文件";
                Entity地区系统设置class.Str商务标招标控制价接口文件后缀 = ".ZLJSD";
                Entity地区系统设置class.Str商务标招标控制价接口文件类型描述 = "建设工程招投标数据交换文件";
                Entity地区系统设置class.Str商务标招标控制价文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" };
                Entity地区系统设置class.Int商务标投标报表页眉页脚 = 0;
                return Entity地区系统设置class;
            }
        }
    }
    /// <summary>
    ///  忻州/模板/MB
    /// </summary>
    public class SettingClass_忻州_模板_MB : ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                // Unlike 朔州_模板_MB, no IntLic验证时地区序号 is assigned, and Str服务QQ holds a digit string
                // rather than a chat address.
                SettingClassInfo Entity地区系统设置class = new SettingClassInfo();
                Entity地区系统设置class.Int登陆方式 = 1;
                Entity地区系统设置class.Str地区代码 = "XinZhou";
                Entity地区系统设置class.Int地区序号 = Convert.ToInt32(Enum地区序号.忻州);
                Entity地区系统设置class.Str行业代码 = "MoBan";
                Entity地区系统设置class.Str行业名称 = "模板";
                Entity地区系统设置class.Str专业代码 = Enum专业.MB.ToString();
                Entity地区系统设置class.Str专业名称 = "模板";
                Entity地区系统设置class.Str服务电话 = "010-55500001";
                Entity地区系统设置class.Str服务QQ = "4000000004";
                Entity地区系统设置class.StrLic验证地址 = "http://www.vendor.example/";
                Entity地区系统设置class.StrLic下载地址 = "http://files.vendor.example/Config/";
                Entity地区系统设置class.Str交易系统编制工具WebService = "http://203.0.113.20:6001/xz-webservice/services/BZXTWebService?wsdl";
                Entity地区系统设置class.Is是否验证系统版本 = false;
                Entity地区系统设置class.Is是否显示调用模板 = false;
                Entity地区系统设置class.Str服务CA所属地区 = "忻州";
                Entity地区系统设置class.Is显示扫码功能 = false;
                Entity地区系统设置class.Is是否默认登录窗口 = false;
                Entity地区系统设置class.Is是否使用7Z压缩 = true;
                // 忻州_模板_MB and 朔州_企业采购_YS use the same signature type. 朔州_模板_MB leaves Str签章类型
                // unassigned.
                Entity地区系统设置class.Str签章类型 = Enum签章类型.北京电子签章.ToString();
                Entity地区系统设置class.Str驱动名称 = "招投标系列文件驱动程序安装包";
                Entity地区系统设置class.Enum电话QQ类型 = Enum电话QQ类型.政府类;
                Entity地区系统设置class.Str模板编制系统名称 = "模板文件编制工具";
                //如果需要升级请累加发布版本号
                Entity地区系统设置class.Str模板编制系统版本号 = "1.0.4.200730";
                Entity地区系统设置class.MB后缀 = ".mb";
                Entity地区系统设置class.QMB后缀 = ".qmb";
                Entity地区系统设置class.Str模板系统Guid = "<template-system-guid>";
                // Template classes set no Int证书平台Id, no license web service and no tender or bid
                // suffixes. Those members keep their construction values.
                return Entity地区系统设置class;
        }
    }
    }    
    /// <summary>
    ///  朔州/企业采购/YS
    /// </summary>
    public class SettingClass_朔州_企业采购_YS : ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo Entity地区系统设置class = new SettingClassInfo();
                Entity地区系统设置class.Int登陆方式 = 1;
                Entity地区系统设置class.Str地区代码 = "ShuoZhou";
                // This class shares Str地区代码, Int地区序号 and the license-check region number with
                // 朔州_模板_MB. The two are told apart only by their industry and specialty codes.
                Entity地区系统设置class.Int地区序号 = Convert.ToInt32(Enum地区序号.朔州);
                Entity地区系统设置class.IntLic验证时地区序号 = Convert.ToInt32(Enum地区序号.忻州);
                Entity地区系统设置class.Str行业代码 = "QiYeCaiGou";
                Entity地区系统设置class.Str行业名称 = "企业采购";
                Entity地区系统设置class.Str专业代码 = Enum专业.YS.ToString();
                Entity地区系统设置class.Str专业名称 = "预审";
                Entity地区系统设置class.Str服务电话 = "010-55500001";
                Entity地区系统设置class.Str服务QQ = "https://chat.vendor.example/im_client/?web_plugin_id=<web-plugin-id>&group_id=<group-id>";
                Entity地区系统设置class.Is电子签名 = true;
                Entity地区系统设置class.StrLic验证地址 = "http://www.vendor.example/";
                Entity地区系统设置class.StrLic下载地址 = "http://files.vendor.example/Config/";
                Entity地区系统设置class.Is显示范本选择窗体 = false;
                Entity地区系统设置class.StrLic验证网站 = "朔州市电子招投标交易平台";
                Entity地区系统设置class.StrLicWebService验证地址 = "http://license.vendor.example/BidLicenseWebservice.asmx";
                Entity地区系统设置class.StrLicWebService添加证书信息 = "http://ca.vendor.example/SZZSWebService.asmx";
                Entity地区系统设置class.Str交易系统编制工具WebService = "http://203.0.113.10:8083/xz-webservice/services/BZXTWebService?wsdl";
                Entity地区系统设置class.Is是否验证系统版本 = true;
                // Each class that sets a certificate platform id uses a different number: 44, 87,
                // 61 and 53.
                Entity地区系统设置class.Int证书平台Id = 53;
                Entity地区系统设置class.Is是否显示引导界面 = false;
                Entity地区系统设置class.Is是否写入证书 = true;
                Entity地区系统设置class.Str服务CA所属地区 = "忻州";
                Entity地区系统设置class.Is是否使用7Z压缩 = true;
                Entity地区系统设置class.Str签章类型 = Enum签章类型.北京电子签章.ToString();
                Entity地区系统设置class.Is显示扫码功能 = false;
                Entity地区系统设置class.Enum电话QQ类型 = Enum电话QQ类型.政府类;
                Entity地区系统设置class.Str驱动名称 = "招投标系列文件驱动程序安装包";
                Entity地区系统设置class.Is是否启用智能客服 = true;
                Entity地区系统设置class.Str招标编制系统名称 = "朔州资格预审文件编制系统";
                //如果需要升级请累加发布版本号
                Entity地区系统设置class.Str招标编制系统版本号 = "1.0.2.200901";
                Entity地区系统设置class.Str招标文件接口版本号 = "1.0";
                Entity地区系统设置class.Str招标编制系统版本发布时间 = "2016-03-02 17:00";
                Entity地区系统设置class.Str范本标准号 = "201509";
                // The tender side here uses the qualification suffixes .ZGY/.QZGY in the
                // ZBJ后缀/QZB后缀 members. No ZBS后缀 is assigned.
                Entity地区系统设置class.ZBJ后缀 = ".ZGY";
                Entity地区系统设置class.QZB后缀 = ".QZGY";
                Entity地区系统设置class.Str招标文件签名内容 = new string[] { "机构代码", "机构名称" };
                Entity地区系统设置class.Str招标系统Guid = "<tender-system-guid>";
                Entity地区系统设置class.Str投标编制系统名称 = "朔州资格申请文件编制系统";
                //如果需要升级请累加发布版本号
                Entity地区系统设置class.Str投标编制系统版本号 = "1.0.2.200825";
                Entity地区系统设置class.Str投标文件接口版本号 = "1.0";
                Entity地区系统设置class.Str投标编制系统版本发布时间 = "2016-03-02 17:00";
                // The bid signature list has four labels while the tender list has two, so the two
                // arrays are not interchangeable.
                Entity地区系统设置class.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名"};
                Entity地区系统设置class.TBJ后缀 = ".ZGS";
                Entity地区系统设置class.QTB后缀 = ".QZGS";
                // At 50M this is the smallest bid-file size limit among the classes that set one.
                // Only TBJ后缀 and QTB后缀 are assigned on the bid side.
                Entity地区系统设置class.D投标文件大小最大限制 = 50M;
                Entity地区系统设置class.Is支持消息 = true;
                Entity地区系统设置class.Str投标系统Guid = "<bid-system-guid>";
                return Entity地区系统设置class;
            }
        }
    }
}
