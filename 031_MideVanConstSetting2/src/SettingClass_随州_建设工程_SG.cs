/*
 * Builds the settings object for the 随州 tools in the 建设 industry, 施工 specialty (SG). Each read of
 * Entity地区系统设置 creates a new SettingClassInfo and fills several sections in order: the basic
 * section, the technical tender and bid sections, a filing section and an evaluation section. It
 * then fills the three business-bid sections for tender lists, bid quotes and control prices,
 * followed by the report option, and returns the object. Unlike the other presets here, it sets
 * version and release time inside each business-bid section. No state is shared between reads.
 */
using System;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// Implements ISettingClass through the single Entity地区系统设置 property.
    /// </summary>
    public class SettingClass_随州_建设工程_SG : ISettingClass
    {
        #region Entity地区系统设置

        /// <summary>
        /// 地区系统设置 Entity
        /// </summary> 
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                // Created per read; the getter keeps no copy, so each caller's edits stay in its
                // own instance.
                SettingClassInfo settingClass = new SettingClassInfo();

                #region 基本设置

                //是否筑龙版本（外网验证使用）
                settingClass.Is是否筑龙版本 = false;

                //登陆方式
                settingClass.Int登陆方式 = 1;
                //地区代码
                settingClass.Str地区代码 = "SuiZhou";
                //地区序号
                settingClass.Int地区序号 = Convert.ToInt32(Enum地区序号.随州);
                //行业代码
                settingClass.Str行业代码 = "JianShe";
                //行业名称
                settingClass.Str行业名称 = "建设";
                //专业代码
                settingClass.Str专业代码 = Enum专业.SG.ToString();
                //专业名称
                settingClass.Str专业名称 = "施工";
                //服务电话
                settingClass.Str服务电话 = "010-55501234";
                //服务QQ
                settingClass.Str服务QQ = "4000000001";

                //是否启用电子签名
                settingClass.Is电子签名 = true;
                //是否启用电子签章
                settingClass.Is电子签章 = true;
                //验证地址（主要用于显示，可以为空）
                settingClass.StrLic验证地址 = "公共资源交易网站下载。";

                //是否自定义验证地址
                settingClass.Is是否自定义验证地址 = true;
                //下载地址
                settingClass.StrLic下载地址 = "http://www.vendor.example/FileVersion/SuiZhou/";
                //验证网站
                settingClass.StrLic验证网站 = "随州市公共资源电子交易平台";
                //WS验证地址
                settingClass.StrLicWebService验证地址 = "http://portal.vendor.example:10080/vendor/lic-validation/BidLicenseWebService.asmx";
                //WS添加证书信息
                settingClass.StrLicWebService添加证书信息 = "http://portal.vendor.example:10080/capt/caws-vendor/SZZSWebService.asmx";

                //是否显示范本选择窗体
                settingClass.Is显示范本选择窗体 = true;

                //是否验证系统版本
                settingClass.Is是否验证系统版本 = true;

                //申记页面
                settingClass.Str申请证书页面 = "http://ca.vendor.example";
                //注册页面
                settingClass.Str申请注册页面 = "http://ptsyf.vendor.example";
                //缴费页面
                settingClass.Str缴费页面 = "http://ptsyf.vendor.example";
                //“即将过期”天数
                settingClass.Int提示证书将要过期天数 = 30;
                settingClass.Is是否显示关于按钮 = false;
                #endregion

                #region 招标参数配置
                //招标系统名称
                settingClass.Str招标编制系统名称 = "随州市房屋建筑和市政工程施工技术标招标文件编制系统";
                //招标系统版本号
                settingClass.Str招标编制系统版本号 = "1.0.1.180110";
                //招标系统版本发布时间
                settingClass.Str招标编制系统版本发布时间 = "2018-01-09 18:00";
                //范本标准号
                settingClass.Str范本标准号 = "201304";
                //招标工程文件后缀
                settingClass.ZBJ后缀 = ".ZBJ";
                //招标备份文件后缀
                settingClass.QZB后缀 = ".QZB";
                //招标标书文件后缀
                settingClass.ZBS后缀 = ".ZBS";
                //招标文件签名内容
                settingClass.Str招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名" };

                #endregion

                #region 投标参数配置
                //投标系统名称
                settingClass.Str投标编制系统名称 = "随州市房屋建筑和市政工程施工技术标投标文件编制系统";
                //投标系统版本号
                settingClass.Str投标编制系统版本号 = "1.0.1.180110";
                //投标系统版本发布时间
                settingClass.Str投标编制系统版本发布时间 = "2018-01-09 18:00";
                //投标文件签名内容
                settingClass.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名" };
                //投标工程文件后缀
                settingClass.TBJ后缀 = ".TBJ";
                //投标备份文件后缀
                settingClass.QTB后缀 = ".QTB";
                //投标标书文件后缀
                settingClass.TBS后缀 = ".TBS";
                //投标文件后缀
                settingClass.TBZ后缀 = ".TBZ";
                //投标文件大小最大限制
                settingClass.D投标文件大小最大限制 = 50;
                #endregion

                #region 备案参数配置
                //备案系统名称
                settingClass.Str备案系统名称 = "";
                #endregion

                #region 评标参数配置
                //评标系统名称
                settingClass.Str评标系统名称 = "鄂州市建设工程和市政工程计算机辅助评标系统";
                //评标系统版本号
                settingClass.Str评标系统版本号 = "1.0.0.1";
                //评标系统发布时间
                settingClass.Str评标系统版本发布时间 = "2013-05-31";
                #endregion

                #region 商务标招标编制参数配置
                // The three business-bid sections each set a system name, version, release time,
                // project and bid-book suffixes, a file-type description, an interface suffix and
                // description, and a signature list; this tender section also sets the interface
                // version, template standard number and bid-letter path.
                settingClass.Str商务标招标编制系统名称 = "随州市房屋建筑和市政工程施工商务标招标文件编制系统";
                settingClass.Str商务标招标编制系统版本号 = "1.0.1.180118";
                settingClass.Str商务标招标编制系统版本发布时间 = "2018-01-18 18:00";
                settingClass.Str商务标招标文件接口版本号 = "8.0.0.1";
                // Business-bid template standard number, a property separate from Str范本标准号 above,
                // which holds a different value.
                settingClass.Str商务标范本标准号 = "201512";
                settingClass.Str商务标招标工程文件后缀 = ".KZB";
                // Same .ZBS extension as the technical ZBS后缀; changing one does not change the
                // other.
                settingClass.Str商务标招标标书文件后缀 = ".ZBS";
                settingClass.Str商务标招标文件类型描述 = "商务标招标文件";
                // Two patterns in one string, separated by a semicolon; the quote and
                // control-price interface suffixes below have the same shape with their own
                // extensions.
                settingClass.Str商务标招标接口文件后缀 = ".xml;*.hbzb";
                settingClass.Str商务标招标接口文件类型描述 = "随州市建设工程招投标数据交换文件";
                // At run time the string is \Template_TBH\随州市 with single backslashes, starting
                // with a separator.
                settingClass.Str商务标投标函路径 = "\\Template_TBH\\随州市";
                // Six field names, each code before its name: organization, legal representative,
                // cost staff.
                settingClass.Str商务标招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" };
                #endregion

                #region 商务标投标编制参数配置
                settingClass.Str商务标投标编制系统名称 = "随州市房屋建筑和市政工程施工商务标投标文件编制系统";
                settingClass.Str商务标投标编制系统版本号 = "1.0.1.180118";
                settingClass.Str商务标投标编制系统版本发布时间 = "2018-01-18 18:00";
                settingClass.Str商务标投标工程文件后缀 = ".KTB";
                // Same .TBS extension as the technical TBS后缀.
                settingClass.Str商务标投标标书文件后缀 = ".TBS";
                settingClass.Str商务标投标文件类型描述 = "商务标投标文件";
                settingClass.Str商务标投标接口文件后缀 = ".xml;*.hbtb";
                settingClass.Str商务标投标接口文件类型描述 = "随州市建设工程招投标数据交换文件";
                // Same six names as the tender list, in a separate array.
                settingClass.Str商务标投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" };
                #endregion

                #region 商务标招标控制价编制参数配置
                settingClass.Str商务标招标控制价编制系统名称 = "随州市房屋建筑和市政工程施工商务标招标控制价文件编制系统";
                // Version and release time match those of the tender and quote sections.
                settingClass.Str商务标招标控制价编制系统版本号 = "1.0.1.180118";
                settingClass.Str商务标招标控制价编制系统版本发布时间 = "2018-01-18 18:00";
                settingClass.Str商务标招标控制价工程文件后缀 = ".KBD";
                settingClass.Str商务标招标控制价标书文件后缀 = ".BDS";
                settingClass.Str商务标招标控制价文件类型描述 = "商务标招标控制价文件";
                settingClass.Str商务标招标控制价接口文件后缀 = ".xml;*.hbkj";
                settingClass.Str商务标招标控制价接口文件类型描述 = "随州市建设工程招投标数据交换文件";
                // Its own array again, so each business-bid side can be changed alone.
                settingClass.Str商务标招标控制价文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" };
                #endregion

                #region 商务标投标报表参数
                //投标报表页眉页脚类型(0显示投标单位+被投标单位 1显示投标单位 2显示被投标单位 3不显示双方单位)
                settingClass.Int商务标投标报表页眉页脚 = 0;
                #endregion

                // Returns the filled instance after the report option, which is 0, the first of
                // the four choices listed in its comment.
                return settingClass;
            }
        }
        #endregion
    }
}
