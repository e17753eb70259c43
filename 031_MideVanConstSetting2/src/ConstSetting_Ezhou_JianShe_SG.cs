/*
 * Builds the construction-works settings for one region and specialty as a SettingClassInfo
 * returned from the ISettingClass property. The getter creates a new object per read and sets
 * identity codes, support contacts, licence, certificate and driver options, scan and decryption
 * switches, and certificate links with a 30-day expiry warning. It then fills the technical tender
 * and bid groups, the evaluation system identity, and three commercial groups for tender, bid and
 * control-price files. Each group carries its own Guid, name, version strings and suffixes.
 * Nothing is stored between calls, so every read repeats the whole build from scratch.
 */
using System;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// 鄂州_建设工程_施工　地区系统参数类
    /// </summary>
    public class SettingClass_鄂州_建设工程_SG : ISettingClass
    {
        #region ISettingClass　成员

        //通用设置，基本所有专业通用
        public SettingClassInfo Entity地区系统设置
        {
            // The body has no side effects beyond allocation. Repeated or concurrent reads each
            // get an independent object, so callers can adjust their result without touching
            // anyone else's copy.
            get
            {
                // Members not assigned in this getter keep the starting values SettingClassInfo
                // gives them, so adding a setting here overrides that type's default only for this
                // region.
                SettingClassInfo Entity = new SettingClassInfo();
                //分筑龙版本
                //系统类型
                Entity.Is是否筑龙版本 = false;
                //系统登陆方式
                //1 单证登陆
                //2 工程师号验证
                Entity.Int登陆方式 = 1;
                //地区代码描述
                Entity.Str地区代码 = "EZhou";
                //地区序号
                Entity.Int地区序号 = Convert.ToInt32(Enum地区序号.鄂州);
                //行业代码描述
                Entity.Str行业代码 = "JianShe";
                // Industry code and display name are both plain literals here, so a change to
                // either has to be mirrored by hand in the other.
                Entity.Str行业名称 = "建设";
                //专业代码描述
                Entity.Str专业代码 = Enum专业.SG.ToString();
                // Str专业代码 is the name string of Enum专业.SG, while this Chinese label is an
                // independent literal that must describe the same specialty.
                Entity.Str专业名称 = "施工";
                //服务电话
                Entity.Str服务电话 = "010-00000000";
                //服务QQ
                Entity.Str服务QQ = "https://support.vendor.example/im_client/?web_plugin_id=YOUR_PLUGIN_ID&group_id=YOUR_GROUP_ID&language=zh-cn";
                //是否电子签名
                Entity.Is电子签名 = true;
                //是否电子签章
                Entity.Is电子签章 = true;
                //验证地址
                Entity.StrLic验证地址 = "公共资源交易网站下载。";
                // Set to true together with a StrLic验证地址 that holds a sentence of Chinese text
                // rather than an address, so the two values belong together when either is edited.
                Entity.Is是否自定义验证地址 = true;
                //自动获取当前版本的验证下载地址
                Entity.StrLic下载地址 = "http://oss.vendor.example/Config/";
                //自动获取当前版本的验证网站
                Entity.StrLic验证网站 = "鄂州市公共资源电子交易平台";
                //验证webService地址
                Entity.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                //证书webService地址
                Entity.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";
                //是否显示扫码功能
                Entity.Is显示扫码功能 = true;
                //二维码主体类型 标信标平
                Entity.Str二维码主体类型 = Enum二维码主体类型.标信.ToString();
                //是否显示解密方式选择
                Entity.Is显示选择解密方式 = false;
                //服务CA所属地区
                Entity.Str服务CA所属地区 = "湖北";
                //证书平台Id
                Entity.Int证书平台Id = 5;
                //是否使用7Z压缩
                Entity.Is是否使用7Z压缩 = true;
                //驱动名称
                Entity.Str驱动名称 = "湖北省招投标系列文件驱动程序安装包";
                //标书结构类型
                Entity.Str标书结构类型 = Enum标书结构类型.标书结构30.ToString();
                //是否显示范本选择窗体
                Entity.Is显示范本选择窗体 = true;
                //是否验证系统版本
                Entity.Is是否验证系统版本 = true;
                //是否显示操作流程
                Entity.Is是否显示操作流程 = true;
                //是否启用智能客服
                Entity.Is是否启用智能客服 = true;
                // Assigned false after Str驱动名称 is set. Among these settings classes only this one
                // writes the flag, so the others return SettingClassInfo's default for it.
                Entity.Is驱动版本号验证 = false;
                #region　招标设置
                //系统Guid
                Entity.Str招标系统Guid = "9b39e2d3b2c044ccbbe8b357f9324a2b";
                //投标系统Guid
                Entity.Str投标系统Guid = "1988768d40854451bcb59abfdffea08d";
                //申请证书页面
                Entity.Str申请证书页面 = "http://ca.vendor.example";
                //申请注册页面
                Entity.Str申请注册页面 = "http://ptsyf.vendor.example";
                //缴费页面
                Entity.Str缴费页面 = "http://ptsyf.vendor.example";
                //提示将在??天后过期
                Entity.Int提示证书将要过期天数 = 30;
                //招标文件变量键名描述
                Entity.Str招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名" };
                //招标系统名称
                Entity.Str招标编制系统名称 = "鄂州市房屋建筑和市政工程施工技术标招标文件编制系统";
                //招标系统版本
                Entity.Str招标编制系统版本号 = "1.1.7.190521";
                //招标系统版本发布时间
                Entity.Str招标编制系统版本发布时间 = "2016-06-14 18:00";
                //范本标准号
                Entity.Str范本标准号 = "201304";
                //招标工程文件后缀
                Entity.ZBJ后缀 = ".ZBJ";
                //招标文件后缀
                Entity.QZB后缀 = ".QZB";
                //招标文件后缀
                Entity.ZBS后缀 = ".ZBS";
                #endregion

                #region　投标设置
                //投标编制系统名称
                Entity.Str投标编制系统名称 = "鄂州市房屋建筑和市政工程施工技术标投标文件编制系统";
                //投标编制系统版本
                Entity.Str投标编制系统版本号 = "1.1.7.190521";
                //投标系统版本发布时间
                Entity.Str投标编制系统版本发布时间 = "2016-04-19 18:00";
                //投标文件变量键名描述
                Entity.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名" };
                //投标文件后缀
                Entity.TBJ后缀 = ".TBJ";
                //投标文件后缀
                Entity.QTB后缀 = ".QTB";
                //投标文件后缀
                Entity.TBS后缀 = ".TBS";
                //投标加密解密文件后缀
                Entity.TBZ后缀 = ".TBZ";
                //投标文件大小最大限制
                Entity.D投标文件大小最大限制 = 50;
                // Explicitly set to an empty string, so readers receive a non-null value rather
                // than whatever SettingClassInfo would otherwise hold.
                Entity.Str备案系统名称 = "";
                #endregion

                // 评标系统名称
                Entity.Str评标系统名称 = "鄂州市建设工程和市政工程计算机辅助评标系统";
                // 评标系统版本号
                Entity.Str评标系统版本号 = "1.0.0.1";
                // 评标系统版本发布时间
                Entity.Str评标系统版本发布时间 = "2013-05-31";

                #region　招标文件（商务标）
                // 招标系统名称
                Entity.Str商务标招标编制系统名称 = "鄂州市房屋建筑和市政工程施工商务标招标文件编制系统";
                //系统Guid
                Entity.Str商务标招标系统Guid = "d96fc07e676545f5a58bd009a38f544e";
                // 招标系统版本
                Entity.Str商务标招标编制系统版本号 = "1.0.12.191129";
                // 系统版本发布时间
                Entity.Str商务标招标编制系统版本发布时间 = "2019-05-21 18:00";
                //接口版本号
                Entity.Str商务标招标文件接口版本号 = "8.0.0.1";
                // 范本标准号
                Entity.Str商务标范本标准号 = "201512";
                // 招标工程文件后缀
                Entity.Str商务标招标工程文件后缀 = ".KZB";
                // 招标标书文件后缀
                Entity.Str商务标招标标书文件后缀 = ".ZBS";
                // 招标标书文件描述
                Entity.Str商务标招标文件类型描述 = "商务标招标文件";
                // 招标接口文件后缀
                Entity.Str商务标招标接口文件后缀 = ".xml;*.hbzb";
                // 招标接口文件描述
                Entity.Str商务标招标接口文件类型描述 = "鄂州市建设工程招投标数据交换文件";
                //投标函
                Entity.Str商务标投标函路径 = "\\Template_TBH\\鄂州市";
               
                //签名
                Entity.Str商务标招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" };
                #endregion
                #region　投标文件（商务标）
                //投标系统Guid
                Entity.Str商务标投标系统Guid = "dc4a07ab49854886b1e7342868081254";
                //系统名称
                Entity.Str商务标投标编制系统名称 = "鄂州市房屋建筑和市政工程施工商务标投标文件编制系统";
                // 系统版本
                Entity.Str商务标投标编制系统版本号 = "1.0.13.191129";
                // 系统版本发布时间
                Entity.Str商务标投标编制系统版本发布时间 = "2019-05-21 18:00";
                // 投标工程文件后缀
                Entity.Str商务标投标工程文件后缀 = ".KTB";
                // 投标标书文件后缀
                Entity.Str商务标投标标书文件后缀 = ".TBS";
                // 投标标书文件描述
                Entity.Str商务标投标文件类型描述 = "商务标投标文件";
                // 投标接口文件后缀
                Entity.Str商务标投标接口文件后缀 = ".xml;*.hbtb";
                // 投标接口文件描述
                Entity.Str商务标投标接口文件类型描述 = "鄂州市建设工程招投标数据交换文件";
                // 签名
                Entity.Str商务标投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" };
                #endregion

                #region　招标文件（商务标控制价）
                // 招标系统名称
                Entity.Str商务标招标控制价编制系统名称 = "鄂州市房屋建筑和市政工程施工商务标招标控制价文件编制系统";
                //系统Guid
                Entity.Str商务标控制价系统Guid = "71cd2d499f48441aa9962af48a3b4834";
                // 招标系统版本
                Entity.Str商务标招标控制价编制系统版本号 = "1.0.13.191129";
                // 系统版本发布时间
                Entity.Str商务标招标控制价编制系统版本发布时间 = "2019-05-21 18:00";
                // 招标工程文件后缀
                Entity.Str商务标招标控制价工程文件后缀 = ".KBD";
                // 招标标书文件后缀
                Entity.Str商务标招标控制价标书文件后缀 = ".BDS";
                // 招标标书文件描述
                Entity.Str商务标招标控制价文件类型描述 = "商务标招标控制价文件";
                // 招标接口文件后缀
                Entity.Str商务标招标控制价接口文件后缀 = ".xml;*.hbkj";
                // 招标接口文件描述
                Entity.Str商务标招标控制价接口文件类型描述 = "鄂州市建设工程招投标数据交换文件";
                //签名
                Entity.Str商务标招标控制价文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" };

                #endregion
                //投标函页码位置
                Entity.Int商务标投标报表页眉页脚 = 0;
                // Returns the new object with no copy kept. Each of the three commercial interface
                // suffixes holds two entries joined by a semicolon, the second with a leading
                // wildcard (for example ".xml;*.hbzb"), so none of them is a single extension.
                return Entity;
            }
        }

        #endregion
    }
}
