/*
 * Defines fixed presets, one per region, industry and specialty, each implementing ISettingClass.
 * Every getter builds a new SettingClassInfo and fills it with constants: region, industry and
 * specialty codes, service and licence endpoints, interface switches, system names and versions,
 * signature field lists and the file extension of each document kind. SettingClass finds these
 * classes only by the name suffix after SettingClass_ and creates them by reflection, so renaming
 * a class breaks that lookup, and each class needs a public parameterless constructor. A property
 * a preset leaves unassigned keeps SettingClassInfo's default.
 */
using System;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// 深圳-建设工程-勘察
    /// </summary> 
    public class SettingClass_深圳_建设工程_KC : ISettingClass
    {
        #region ISettingClass 成员

        /// <summary>
        /// Reached only when the joined selection is exactly 深圳_建设工程_KC, because no entry of the
        /// redirect table in SettingClass points to this preset.
        /// </summary>
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo entity = new SettingClassInfo();
                entity.Int登陆方式 = 1;
                entity.Str地区代码 = "ShenZhen";
                // Convert.ToInt32 stores the underlying numeric value of the enum member, so the
                // stored number changes if that member's value in Enum地区序号 changes.
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.深圳);
                entity.Str行业代码 = "JianShe";
                entity.Str行业名称 = "建设";
                // Taking the code from Enum专业.KC.ToString() yields KC, the same text as this
                // class's suffix and as the specialty part of the selection key, so the three stay
                // aligned as long as the enum member keeps its name.
                entity.Str专业代码 = Enum专业.KC.ToString();
                entity.Str专业名称 = "勘察";
                entity.Str服务电话 = "010-55501234";
                entity.Str服务QQ = "4000000000";
                entity.Is电子签名 = true;

                entity.StrLic验证地址 = "http://www.construction-exchange.example";
                entity.StrLic下载地址 = "http://download.vendor.example/Config/";
                entity.StrLic验证网站 = "深圳市建设工程交易服务网";
                entity.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                entity.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";
                entity.Is显示范本选择窗体 = true;
                entity.Is显示向导界面 = true;
                entity.Is是否验证系统版本 = true;
                entity.Is是否显示投标授权信息 = false;
                entity.Is是否显示关于按钮 = true;
                // Names are in the order the tender-file signature lists them; the bid-file list
                // further down holds only the first four entries.
                entity.Str招标文件签名内容 = new string[] { "机构代码", "机构名称", "法人代码", "法人名称", "招标代理代码", "招标代理名称", "招标代理负责人代码", "招标代理负责人名称" };
                entity.Is是否显示数字证书服务电话 = false;
                entity.Str数字证书服务电话 = @"深圳CA：400-112-3838    广东CA：400-886-2801    网证通：400-830-1330    北京CA：010-58515511";
                // The web-service, scan, driver download and section check endpoints all sit on
                // the same host and port, so a host change has to be repeated in each of these
                // fields.
                entity.Str交易系统编制工具WebService = "https://www.construction-exchange.example:8001/jy-zhaobiao/services/JYZHAOBIAOWebService?wsdl";
                entity.Is是否验证系统版本=false;
                // The tender and bid systems get separate identifiers; both are fixed values and
                // are not derived from anything else in the preset.
                entity.Str招标系统Guid = "e6081e94c97744158abb036d7851e798";
                entity.Str投标系统Guid = "fbaf57b7f74c484ebdc2412877978d18";
                entity.Str扫码通信接口地址 = "https://www.construction-exchange.example:8001/smtxfw/";
                entity.Str驱动下载地址 = "https://www.construction-exchange.example:8001/file/downloadFile?fileId=32eee588-eeb5-43fb-b5c2-fe28fa02d189";
                entity.Is是否写入证书 = true;
                entity.Is招标版本号读配置 = false;
                entity.Str深圳标段验证地址 = "https://www.construction-exchange.example:8001/jy-zhaobiao/services/JYJiaoFeiService?wsdl"; 
                
                //是否启用智能客服
                entity.Is是否启用智能客服 = true;
                // Str服务下载地址 holds the same value as Str驱动下载地址.
                entity.Str服务下载地址 = "https://www.construction-exchange.example:8001/file/downloadFile?fileId=32eee588-eeb5-43fb-b5c2-fe28fa02d189";

                entity.Str服务CA所属地区 = "深圳";
                entity.Int证书平台Id = 80;

                entity.Str招标编制系统名称 = "深圳市建设工程勘察招标文件编制系统";
                entity.Str招标编制系统版本号 = "2.4.10.221114";
                entity.Str招标编制系统版本发布时间 = "2015-01-15";
                entity.Str范本标准号 = "201210";
                // Each extension carries its leading dot and, in this preset, a KC prefix, e.g.
                // .KCZBJ for ZBJ后缀; TBYJ后缀 is the one set without the prefix.
                entity.ZBJ后缀 = ".KCZBJ";
                entity.QZB后缀 = ".KCQZB";
                entity.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法人代码", "法人名称" };
                entity.Str投标编制系统名称 = "深圳市建设工程勘察投标文件编制系统";
                entity.Str投标编制系统名称 = "建设工程勘察投标文件编制系统";
                entity.Str投标编制系统版本号 = "2.2.28.230401";
                entity.Str投标编制系统版本发布时间 = "2015-01-15";
                
                entity.TBJ后缀 = ".KCTBJ";
                entity.QTB后缀 = ".KCQTB";
                entity.TBS后缀 = ".KCTBS";
                entity.TBZ后缀 = ".KCTBZ";
                entity.TBH后缀 = ".KCTBH";
                entity.ZXB后缀 = ".KCZXB";
                entity.TBM后缀 = ".KCTBM";
                entity.TBYJ后缀 = ".TBYJ";
                entity.Str备案系统名称 = "";
                entity.Str评标系统名称 = "深圳市建设工程货物评标系统";
                entity.Str评标系统版本号 = "1.0.0.1";
                entity.Str评标系统版本发布时间 = "";

                // All five view-button switches are turned on here; the other presets in this file
                // leave them unassigned, so there they keep their defaults.
                entity.Is显示查看资信标按钮 = true;
                entity.Is显示查看商务标按钮 = true;
                entity.Is显示查看资审文件按钮 = true;
                entity.Is显示查看投标函按钮 = true;
                entity.Is显示查看技术标文件按钮 = true;

                return entity;
            }
        }

        #endregion
    }

    /// <summary>
    /// 彭州-水利-监理
    /// </summary> 
    public class SettingClass_彭州_水利_JL : ISettingClass
    {
        #region ISettingClass 成员

        /// <summary>
        /// Shares the service phone, QQ number, licence download and web-service addresses with the
        /// 深圳 preset; its region, industry, specialty and extension values are its own.
        /// </summary>
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo entity = new SettingClassInfo();
                entity.Int登陆方式 = 1;
                entity.Str地区代码 = "PengZhou";
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.彭州);
                entity.Str行业代码 = "ShuiLi";
                entity.Str行业名称 = "水利";
                entity.Str专业代码 = Enum专业.JL.ToString();
                entity.Str专业名称 = "监理";
                entity.Str服务电话 = "010-55501234";
                entity.Str服务QQ = "4000000000";
                entity.Is电子签名 = true;
                entity.StrLic验证地址 = "http://www.resource-exchange.example";
                entity.StrLic下载地址 = "http://download.vendor.example/Config/";
                entity.StrLic验证网站 = "彭州市公共资源交易网";
                // Unlike the 深圳 preset, the template selection window is turned off here, and
                // Is支持消息 is set, which no other preset in this file assigns.
                entity.Is显示范本选择窗体 = false;
                entity.Is支持消息 = true;
                entity.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                entity.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";
                entity.Is是否验证系统版本 = true;
                entity.Str招标系统Guid = "e65825e70271429896bf0d0e94146936";
                entity.Str投标系统Guid = "e91da24e3e534c70aaf0228495a4d4a3";
                entity.Str扫码通信接口地址 = "http://test.vendor.example:8081/smfw/";
                // Str服务CA所属地区 and Int证书平台Id are set as a pair here, as in the 深圳 and 鄂州 公路
                // presets.
                entity.Str服务CA所属地区 = "四川省互联互通";
                entity.Int证书平台Id = 31;

                entity.Str招标编制系统名称 = "彭州市水利工程监理招标书编制系统";
                entity.Str招标编制系统版本号 = "1.1.6.190527";
                entity.Str招标编制系统版本发布时间 = "2015-09-01 18:00";
                entity.Str范本标准号 = "201405";
                // Extensions take a J prefix, e.g. .JZBJ and .JTBJ; unlike the 深圳 preset, ZBS后缀 is
                // also set on the tender side, while the bid side stops at TBZ后缀 with no TBH, ZXB
                // or TBM extension.
                entity.ZBJ后缀 = ".JZBJ";
                entity.QZB后缀 = ".JQZB";
                entity.ZBS后缀 = ".JZBS";

                entity.Str投标编制系统名称 = "彭州市水利工程监理投标书编制系统";
                entity.Str投标编制系统版本号 = "1.1.5.190527";
                entity.Str投标编制系统版本发布时间 = "2015-09-01 18:00"; 
                // Bid signatures add a chief-supervisor code and name after the four organisation
                // and legal-representative fields, giving six entries; no tender-file list is set
                // in this preset.
                entity.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法人代码", "法人名称", "项目总监代码", "项目总监名称" };
                entity.TBJ后缀 = ".JTBJ";
                entity.QTB后缀 = ".JQTB";
                entity.TBS后缀 = ".JTBS";
                entity.TBZ后缀 = ".JTBZ";
                // Caps the bid file size at 100, twice the 50 used by both 鄂州 presets; the 深圳
                // preset does not set this value.
                entity.D投标文件大小最大限制 = 100;
                entity.Str备案系统名称 = "";
                entity.Str评标系统名称 = "彭州市建设工程计算机辅助评标系统";
                entity.Str评标系统版本号 = "1.0.0.1";
                entity.Str评标系统版本发布时间 = "2013-09-31";

                return entity;
            }
        }

        #endregion
    }

    /// <summary>
    /// Besides the technical tender and bid settings, this preset fills three business-bid groups:
    /// tender, bid and control price; no other preset here fills the control-price group.
    /// </summary>
    public class SettingClass_广东_建设工程_SG : ISettingClass
    {
        #region ISettingClass 成员

        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo entity = new SettingClassInfo();

                // Must be assigned before the conditional fields below read it; with false, each
                // picks its second text, e.g. StrLic验证网站 becomes 广东省公共资源交易中心门户 and the
                // business-bid tender system name becomes 广东省房屋建筑及市政工程商务标招标文件编制系统.
                entity.Is是否筑龙版本 = false;

                entity.Int登陆方式 = 1;
                entity.Str地区代码 = "GuangDong";
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.广东);
                entity.Str行业代码 = "JianShe";
                entity.Str专业代码 = Enum专业.SG.ToString();
                entity.Str专业名称 = "施工";
                entity.Str服务电话 = "010-55501234";
                entity.Str服务QQ = "4000000000";
                entity.Is电子签名 = true;
                entity.Is电子签章 = true;

                entity.StrLic验证地址 =entity.Is是否筑龙版本? "http://www.vendor.example": "http://www.procurement.example";
                entity.StrLic下载地址 = "http://www.vendor.example/FileVersion/GuangDong/";

                entity.StrLic验证网站 = entity.Is是否筑龙版本 ?  "筑龙公共资源交易网": "广东省公共资源交易中心门户";
                entity.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                entity.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";
                entity.Is显示范本选择窗体 = true;

                entity.Str招标编制系统名称 = "广东省建设工程施工招标文件技术标编制系统";
                entity.Str招标编制系统版本号 = "1.0.0.1";
                entity.Str招标编制系统版本发布时间 = "2014-10-13";
                entity.Str范本标准号 = "201406";
                entity.ZBJ后缀 = ".ZBJ";
                entity.QZB后缀 = ".QZB";
                entity.ZBS后缀 = ".ZBS";
                // Tender signatures name the agency code and name after the organisation fields;
                // the bid list below swaps those for the chief-supervisor pair.
                entity.Str招标文件签名内容 = new string[] { "机构代码", "机构名称", "法人代码", "法人名称", "招标代理代码", "招标代理名称" };
                entity.Str投标编制系统名称 = "广东省建设工程施工投标文件技术标编制系统";
                entity.Str投标编制系统版本号 = "1.0.0.1";
                entity.Str投标编制系统版本发布时间 = "2014-10-13";
                entity.TBJ后缀 = ".TBJ";
                entity.QTB后缀 = ".QTB";
                entity.TBS后缀 = ".TBS";
                entity.TBZ后缀 = ".TBZ";
                entity.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法人代码", "法人名称", "项目总监代码", "项目总监名称" };
                entity.Str备案系统名称 = "";
                entity.Str评标系统名称 = "";
                entity.Str评标系统版本号 = "";
                entity.Str评标系统版本发布时间 = "";
                entity.Str商务标招标编制系统名称 = entity.Is是否筑龙版本? "高校招标采购工程类商务标招标文件编制系统": "广东省房屋建筑及市政工程商务标招标文件编制系统";
                entity.Str商务标招标编制系统版本号 = "1.0.1.160418";
                entity.Str商务标招标编制系统版本发布时间 = "2016-04-18 09:00";
                entity.Str商务标招标文件接口版本号 = "8.0.0.1";
                entity.Str商务标范本标准号 = "2015.03";
                // Business-bid tender files use .KZB for the project file and .ZBS for the bid
                // document, which is the same text as ZBS后缀 above, so the two document kinds share
                // one extension.
                entity.Str商务标招标工程文件后缀 = ".KZB";
                entity.Str商务标招标标书文件后缀 = ".ZBS";
                entity.Str商务标招标文件类型描述 = "商务标招标文件";
                entity.Str商务标招标接口文件后缀 = ".GFJZ";
                entity.Str商务标招标接口文件类型描述 = entity.Is是否筑龙版本? "筑龙工程类招投标数据交换文件": "广东省房屋建筑及市政工程招投标数据交换文件";
                // The verbatim string keeps the backslashes literal, and the value begins with
                // one.
                entity.Str商务标投标函路径 = @"\Template_TBH\广东省";
                // The tender side names a cost engineer with 造价工程师 wording while the bid side uses
                // 造价师, so the two business-bid lists differ in their last two labels.
                entity.Str商务标招标文件签名内容 = new string[] { "机构代码", "机构名称", "法人代码", "法人名称", "造价工程师代码", "造价工程师名称" };
                entity.Int商务标招标报表页眉页脚 = 2;

                entity.Str商务标投标编制系统名称 = entity.Is是否筑龙版本? "高校招标采购工程类商务标投标文件编制系统": "广东省房屋建筑及市政工程商务标投标文件编制系统";
                entity.Str商务标投标编制系统版本号 = "1.0.1.160418";
                entity.Str商务标投标编制系统版本发布时间 = "2016-04-18 09:00";
                entity.Str商务标投标工程文件后缀 = ".KTB";
                entity.Str商务标投标标书文件后缀 = ".TBS";
                entity.Str商务标投标文件类型描述 = "商务标投标文件";
                // .GFJT serves both the bid interface file and the control-price interface file,
                // so that extension alone does not tell these two apart; the tender interface file
                // uses .GFJZ.
                entity.Str商务标投标接口文件后缀 = ".GFJT";
                entity.Str商务标投标接口文件类型描述 = entity.Is是否筑龙版本? "筑龙工程类招投标数据交换文件": "广东省房屋建筑及市政工程招投标数据交换文件";
                entity.Str商务标投标文件签名内容 = new string[] { "机构代码", "机构名称", "法人代码", "法人名称", "造价师代码", "造价师名称" };
                entity.Int商务标投标报表页眉页脚 = 0;

                entity.Str商务标招标控制价编制系统名称 = "广东省房屋建筑及市政工程商务标招标控制价文件编制系统";
                entity.Str商务标招标控制价编制系统版本号 = "1.0.0.1";
                entity.Str商务标招标控制价编制系统版本发布时间 = "2015-03-23 09:00";
                // Control-price files use .KBD and .BDS, which are distinct from the .KZB/.ZBS
                // tender pair and the .KTB/.TBS bid pair.
                entity.Str商务标招标控制价工程文件后缀 = ".KBD";
                entity.Str商务标招标控制价标书文件后缀 = ".BDS";
                entity.Str商务标招标控制价文件类型描述 = "商务标招标控制价文件";
                entity.Str商务标招标控制价接口文件后缀 = ".GFJT";
                entity.Str商务标招标控制价接口文件类型描述 = entity.Is是否筑龙版本? "筑龙工程类招投标数据交换文件": "广东省房屋建筑及市政工程招投标数据交换文件";
                entity.Str商务标招标控制价文件签名内容 = new string[] { "机构代码", "机构名称", "法人代码", "法人名称", "招标代理代码", "招标代理名称" };
                entity.Int商务标投标报表页眉页脚 = 0;
                return entity;
            }
        }

        #endregion
    }

    /// <summary>
    /// 长安-模板-MB
    /// </summary> 
    public class SettingClass_长安_模板_MB : ISettingClass
    {
        #region ISettingClass 成员

        /// <summary>
        /// Fills only identity, service and template settings: it sets no tender or bid extensions,
        /// system names or signature lists, so all of those keep SettingClassInfo's defaults.
        /// </summary>
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo entity = new SettingClassInfo();
                entity.Int登陆方式 = 1;
                entity.Str地区代码 = "ChangAn";
                // Int地区序号 takes the 企业 value while Int实际地区序号 keeps 长安, so the preset is numbered
                // as 企业 and its actual region is held separately; no other preset here sets
                // Int实际地区序号.
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.企业);
                entity.Int实际地区序号 = Convert.ToInt32(Enum地区序号.长安);
                entity.Str行业代码 = "MoBan";
                entity.Str行业名称 = "模板";
                entity.Str专业代码 = Enum专业.MB.ToString();
                entity.Str专业名称 = "模板";
                entity.Str服务电话 = "400-000-0000";
                entity.StrLic下载地址 = "http://download.vendor.example/Config/";
                // Str服务QQ holds a web link here, whereas the 深圳 and 彭州 presets store a number in
                // it.
                entity.Str服务QQ = "http://shang.qq.com/wpa/qunwpa?idkey=YOUR_QQ_GROUP_IDKEY";
                entity.Str交易系统编制工具WebService = "http://ws.trading-center.example/services/BZXTWebService?wsdl";
                entity.Is是否验证系统版本 = false;
                entity.Is是否东风编制 = true;
                entity.Is是否显示客服联系方式 = false;

                entity.Str模板编制系统名称 = "模板文件编制工具";
                entity.Str模板编制系统版本号 = "1.0.5.190611";
                // The template file and its Q-prefixed counterpart use lowercase extensions, .mb
                // and .qmb, unlike the uppercase ones of the other presets.
                entity.MB后缀 = ".mb";
                entity.QMB后缀 = ".qmb";
                entity.Str模板系统Guid = "16538a22e61549c08c60f92544b13331";
                return entity;
            }
        }

        #endregion
    }

    /// <summary>
    /// 鄂州-建设工程-监理预审
    /// </summary> 
    public class SettingClass_鄂州_建设工程_JLYS : ISettingClass
    {
        #region ISettingClass 成员

        /// <summary>
        /// Shares Str地区代码, Int地区序号, the service contacts and the licence web-service addresses with
        /// the 鄂州 公路 preset; the specialty, GUIDs, names and extensions differ.
        /// </summary>
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo entity = new SettingClassInfo();

                entity.Is是否筑龙版本 = false;

                entity.Int登陆方式 = 1;
                entity.Str地区代码 = "EZhou";
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.鄂州);
                entity.Str行业代码 = "JianShe";
                entity.Str行业名称 = "建设";
                entity.Str专业代码 = Enum专业.JLYS.ToString();
                entity.Str专业名称 = "监理预审";
                entity.Str服务电话 = "010-55501234";
                entity.Str服务QQ = "https://support.vendor.example/im_client/?web_plugin_id=YOUR_PLUGIN_ID&group_id=YOUR_GROUP_ID&language=zh-cn";
                entity.Is电子签名 = true;
                entity.Is电子签章 = true;
                // StrLic验证地址 holds a plain sentence instead of an address and is paired with
                // Is是否自定义验证地址 set true; the 鄂州 公路 preset does the same.
                entity.StrLic验证地址 = "公共资源交易网站下载。";
                entity.StrLic下载地址 = "http://www.vendor.example/FileVersion/EZhou/";
                entity.Is是否自定义验证地址 = true;
                entity.StrLic验证网站 = "鄂州市公共资源电子交易平台";
                entity.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                entity.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";
                entity.Is显示范本选择窗体 = false;
                entity.Str缴费页面 = "http://ca.vendor.example/";
                // Int提示证书将要过期天数 is 30 in both 鄂州 presets, and no other preset here assigns it.
                entity.Int提示证书将要过期天数 = 30;
                entity.Is是否验证系统版本 = true;
                entity.Is是否显示操作流程 = true;
                entity.Is是否启用智能客服 = true;
                entity.Is驱动版本号验证 = false;
                entity.Str招标系统Guid = "a05ff31baabe42788ab2c186f64e1cd6";
                entity.Str投标系统Guid = "48561cf476194238822c75004d1ad764";
                entity.Str招标编制系统名称 = "鄂州市建设工程监理资格预审文件编制系统";
                entity.Str招标编制系统版本号 = "1.0.8.190521";
                entity.Str招标编制系统版本发布时间 = "2016-04-19 18:00";
                entity.Str范本标准号 = "201304";
                // Extensions take the JYS prefix on both sides, e.g. .JYSZBJ for tender and
                // .JYSTBJ for bid, with ZBS and TBS variants included.
                entity.ZBJ后缀 = ".JYSZBJ";
                entity.QZB后缀 = ".JYSQZB";
                entity.ZBS后缀 = ".JYSZBS";
                // The tender and bid signature lists are identical four-entry lists naming the
                // legal representative, using 法定代表人 wording rather than the 法人 labels of the 深圳
                // and 彭州 presets.
                entity.Str招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名" };
                entity.Str投标编制系统名称 = "鄂州市建设工程监理资格预审申请文件编制系统";
                entity.Str投标编制系统版本号 = "1.0.8.190521";
                entity.Str投标编制系统版本发布时间 = "2016-04-19 18:00";
                entity.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名" };
                entity.TBJ后缀 = ".JYSTBJ";
                entity.QTB后缀 = ".JYSQTB";
                entity.TBS后缀 = ".JYSTBS";
                entity.TBZ后缀 = ".JYSTBZ";
                // Caps the bid file size at 50, half of the 彭州 value.
                entity.D投标文件大小最大限制 = 50;
                entity.Str备案系统名称 = "";
                entity.Str评标系统名称 = "鄂州市建设工程计算机辅助评标系统";
                entity.Str评标系统版本号 = "1.0.0.1";
                entity.Str评标系统版本发布时间 = "2013-05-31";

                return entity;
            }
        }

        #endregion
    }

    /// <summary>
    /// 鄂州-公路-施工
    /// </summary> 
    public class SettingClass_鄂州_公路_SG : ISettingClass
    {
        #region ISettingClass 成员

        /// <summary>
        /// Adds scan, decryption-choice, 7Z compression, driver name and document-structure
        /// settings that no other preset here assigns, and fills the business-bid tender and bid
        /// groups with their own GUIDs.
        /// </summary>
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo entity = new SettingClassInfo();

                entity.Is是否筑龙版本 = false;

                entity.Int登陆方式 = 1;
                entity.Str地区代码 = "EZhou";
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.鄂州);
                entity.Str行业代码 = "GongLu";
                entity.Str行业名称 = "公路";
                entity.Str专业代码 = Enum专业.SG.ToString();
                entity.Str专业名称 = "施工";
                entity.Str服务电话 = "010-55501234";
                entity.Str服务QQ = "https://support.vendor.example/im_client/?web_plugin_id=YOUR_PLUGIN_ID&group_id=YOUR_GROUP_ID&language=zh-cn";
                entity.Is电子签名 = true;
                entity.Is电子签章 = true;
                entity.StrLic验证地址 = "公共资源交易网站下载。";
                entity.StrLic下载地址 = "http://download.vendor.example/Config/";
                entity.Is是否自定义验证地址 = true;
                entity.StrLic验证网站 = "鄂州市公共资源电子交易平台";
                entity.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                entity.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";
                entity.Is显示扫码功能 = true;
                // Both enum-derived strings store member names through ToString, so renaming 标信 or
                // 标书结构30 changes the stored text.
                entity.Str二维码主体类型 = Enum二维码主体类型.标信.ToString();
                entity.Is显示选择解密方式 = false;
                entity.Str服务CA所属地区 = "湖北";
                entity.Int证书平台Id = 5;
                entity.Is是否使用7Z压缩 = true;
                entity.Str驱动名称 = "湖北省招投标系列文件驱动程序安装包";
                entity.Str标书结构类型 = Enum标书结构类型.标书结构30.ToString();
                entity.Is显示范本选择窗体 = true;
                entity.Is是否验证系统版本 = true;
                // The registration and payment pages share one address, while the certificate page
                // has its own; the JLYS preset sets only the payment page.
                entity.Str申请证书页面 = "http://ca.vendor.example";
                entity.Str申请注册页面 = "http://ptsyf.vendor.example";
                entity.Str缴费页面 = "http://ptsyf.vendor.example";
                entity.Int提示证书将要过期天数 = 30;
                entity.Is是否显示操作流程 = true;
                entity.Is是否验证系统版本 = true;
                entity.Is是否启用智能客服 = true;
                entity.Is驱动版本号验证 = false;
                entity.Str招标系统Guid = "3ff06e636b7946ff9f6b83b16fc619d7";
                entity.Str投标系统Guid = "69fc45ba8010461aa533aecd767c7c90";
                entity.Str招标编制系统名称 = "鄂州市公路工程施工技术标招标文件编制系统";
                entity.Str招标编制系统版本号 = "1.0.7.190521";
                entity.Str招标编制系统版本发布时间 = "2016-06-14 18:00";
                entity.Str范本标准号 = "201304";
                // Technical extensions take the GL prefix, e.g. .GLZBS; the business-bid tender
                // and bid document extensions reuse .GLZBS and .GLTBS, so those kinds share an
                // extension.
                entity.ZBJ后缀 = ".GLZBJ";
                entity.QZB后缀 = ".GLQZB";
                entity.ZBS后缀 = ".GLZBS";
                entity.Str招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名" };
                entity.Str投标编制系统名称 = "鄂州市公路工程施工技术标投标文件编制系统";
                entity.Str投标编制系统版本号 = "1.0.7.190521";
                entity.Str投标编制系统版本发布时间 = "2016-04-19 18:00";
                entity.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名" };
                entity.TBJ后缀 = ".GLTBJ";
                entity.QTB后缀 = ".GLQTB";
                entity.TBS后缀 = ".GLTBS";
                entity.TBZ后缀 = ".GLTBZ";
                entity.D投标文件大小最大限制 = 50;
                entity.Str备案系统名称 = "";
                entity.Str评标系统名称 = "鄂州市建设工程和市政工程计算机辅助评标系统";
                entity.Str评标系统版本号 = "1.0.0.1";
                entity.Str评标系统版本发布时间 = "2013-05-31";
                //商务标
                entity.Str商务标招标编制系统名称 = "鄂州市公路工程商务标招标文件编制系统";
                // The business-bid systems have GUIDs of their own, separate from Str招标系统Guid and
                // Str投标系统Guid above.
                entity.Str商务标招标系统Guid = "35abcac7ab9545619ed35d110dc4f423";
                entity.Str商务标招标编制系统版本号 = "1.0.7.210202";
                entity.Str商务标招标编制系统版本发布时间 = "2021-02-02 18:00";
                entity.Str商务标招标文件接口版本号 = "8.0.0.1";
                entity.Str商务标范本标准号 = "201606";
                entity.Str商务标招标工程文件后缀 = ".GLKZB";
                entity.Str商务标招标标书文件后缀 = ".GLZBS";
                entity.Str商务标招标文件类型描述 = "商务标招标文件";
                // Unlike the single extensions elsewhere, this value holds two patterns joined by
                // a semicolon, the second with a leading *, so it cannot be compared directly with
                // one file extension; the bid side follows the same form.
                entity.Str商务标招标接口文件后缀 = ".xml;*.hbzb";
                entity.Str商务标招标接口文件类型描述 = "鄂州市建设工程招投标数据交换文件";
                entity.Str商务标投标函路径 = @"\Template_TBH\鄂州市";
                // Business-bid signatures append the cost-staff code and name to the four
                // organisation and legal-representative fields, giving six entries on both the
                // tender and bid sides.
                entity.Str商务标招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" };

                entity.Str商务标投标编制系统名称 = "鄂州市公路工程商务标投标文件编制系统";
                entity.Str商务标投标系统Guid = "803bc23367054063a34ee64225cc51d1";
                entity.Str商务标投标编制系统版本号 = "1.0.8.210202";
                entity.Str商务标投标编制系统版本发布时间 = "2021-02-02 18:00";
                entity.Str商务标投标工程文件后缀 = ".GLKTB";
                entity.Str商务标投标标书文件后缀 = ".GLTBS";
                entity.Str商务标投标文件类型描述 = "商务标投标文件";
                entity.Str商务标投标接口文件后缀 = ".xml;*.hbtb";
                entity.Str商务标投标接口文件类型描述 = "鄂州市建设工程招投标数据交换文件";
                entity.Str商务标投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" };
                // Int商务标投标报表页眉页脚 is 0 here, the same as in the 广东 preset.
                entity.Int商务标投标报表页眉页脚 = 0;
                return entity;
            }
        }

        #endregion
    }
}
