/*
 * Supplies one fixed bundle of configuration for the ISettingClass contract. The Entity地区系统设置
 * getter fills a fresh SettingClassInfo with region and industry identifiers, login and signing
 * switches, and licence service endpoints. It also sets the names, version strings, file suffixes
 * and signature field lists of several tender, bid, evaluation and cost-control editing tools.
 * Nothing is cached or shared, and each read of the property rebuilds the object from the literals
 * and enum values below.
 */
using System;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// 系统，地区，行业，专业 的 设置信息类
    /// </summary>
    public class SettingClass_高校_通用_TY : MideVan.ConstSetting2.ISettingClass
    {
        #region 地区系统设置
        /// <summary>
        /// 地区系统设置
        /// </summary>
        public SettingClassInfo Entity地区系统设置
        {
            // Because the getter builds a new instance on every access, changes a caller makes to
            // the returned object are not seen by the next caller.
            get
            {
                // Later lines read info.Is是否筑龙版本 back to choose the tool names, so that flag must
                // be assigned before them; with false, each ternary picks its longer, prefixed
                // name.
                SettingClassInfo info = new SettingClassInfo();
                ////是否为筑龙版本
                info.Is是否筑龙版本 = false;
                ////当用户登陆时存储了密码时用来判断应用哪种登陆方式
                info.Int登陆方式 = 1;
                info.Str地区代码 = "GaoXiao";
                // The region number is the integer value of the enum member, so it follows the
                // numbering in Enum地区序号 rather than a literal here.
                info.Int地区序号 = Convert.ToInt32(Enum地区序号.高校);
                info.Str行业代码 = "TongYong";
                // Enum ToString returns the member's identifier, so the stored name and code are
                // the enum member names themselves; renaming those members changes these strings.
                info.Str行业名称 = Enum行业.通用.ToString();
                info.Str专业代码 = Enum专业.TY.ToString();
                info.Str专业名称 = "通用";
                info.Str服务电话 = "000-00000000";
                info.Str服务QQ = "0000000000";
                ////是否启用数字签名
                info.Is电子签名 = true;
                ////是否启用数字证书
                info.Is电子签章 = true;

                ////是否显示范本选择窗体
                info.Is显示范本选择窗体 = false;
                ////系统升级时是否验证系统版本
                info.Is是否验证系统版本 = false;

                ////下载Lic文件的地址目录
                info.StrLic下载地址 = "http://oss.vendor.example/Config/";
                ////验证Lic文件的地址
                info.StrLic验证地址 = "http://www.portal.example/xxgl/toXinXiList?xinXiGuanLiType=7";
                ////验证Lic文件的网站名称
                info.StrLic验证网站 = "高校电子招投标平台";

                ////验证Lic所对应的WebService地址
                info.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                ////验证时添加证书信息WebService地址
                info.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";

                ////系统升级时是否验证系统版本
                info.Is是否验证系统版本 = true;

                ////招标文件编制系统zbApp中uniqueIdentification的值
                info.Str招标系统Guid = "21d40530ad4a47fcb13be28348b4e1ef";
                 ////投标文件编制系统tbApp中uniqueIdentification的值
                info.Str投标系统Guid = "00a5aec6ead0424bad0d3682daa74b31";
                ////签章操作视频地址
                info.Str签章操作视频地址 = "http://www.vendor.example/serve/viedo.html?fileGuid=acf9f961-8851-4cde-90d6-9f872d650f02&fuWuPingTaiName=platform&fuWuPingTaiGuid=c26403f9-06f3-45fb-9cd6-85d1f54bbf16";
                ////签章类型
                info.Str签章类型 = Enum签章类型.金格电子签章.ToString();
                ////电话和QQ号类型
                info.Enum电话QQ类型 = Enum电话QQ类型.企业类;
                // The four labels name the signer fields used when a tender file is signed; the
                // bid list below repeats the same four.
                info.Str招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名" };

                //工程类招标编制系统
                info.Str招标编制系统名称 = info.Is是否筑龙版本 ? "招标采购工程类招标文件编制系统" : "高校招标采购工程类招标文件编制系统";
                info.Str招标编制系统版本号 = "1.3.3.191104";
                info.Str招标编制系统版本号 = "1.3.1.190522";
                info.Str招标编制系统版本发布时间 = "2016-07-07 17:00";
                info.Str范本标准号 = "201503";
                // Suffixes keep their leading dot, so they can be appended to or compared with
                // file names directly.
                info.ZBJ后缀 = ".TYZBJ";
                info.QZB后缀 = ".TYQZB";
                info.ZBS后缀 = ".ZBS";
                info.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名" };
                //工程类投标编制系统  
                info.Str投标编制系统名称 = info.Is是否筑龙版本 ? "招标采购工程类投标文件编制系统" : "高校招标采购工程类投标文件编制系统";
                info.Str投标编制系统版本号 = "1.3.3.191014";
                info.Str投标编制系统版本号 = "1.3.2.191216";
                info.Str投标编制系统版本发布时间 = "2016-07-07 17:00";
                info.TBJ后缀 = ".TYTBJ";
                info.QTB后缀 = ".TYQTB";
                info.TBS后缀 = ".TBS";
                info.TBZ后缀 = ".TYTBZ";
                info.TBY后缀 = ".TYTBY";
                info.TBT后缀 = ".TYTBT";
                // The M suffix makes 100 a decimal literal, as a decimal-typed limit field
                // requires.
                info.D投标文件大小最大限制 = 100M;

               //备案系统
                info.Str备案系统名称 = "";
                //评标系统
                info.Str评标系统名称 = "高校招标采购工程类计算机辅助评标系统";
                info.Str评标系统版本号 = "1.0.0.1";
                info.Str评标系统版本发布时间 = "2013-05-31";

                //高校招标编制系统
                info.Str商务标招标编制系统名称 = info.Is是否筑龙版本 ? "招标采购工程类商务标招标文件编制系统" : "高校招标采购工程类商务标招标文件编制系统";
                // The three commercial-bid tools set the same version and release-time strings.
                info.Str商务标招标编制系统版本号 = "1.2.3.210521";
                info.Str商务标招标编制系统版本发布时间 = "2021-05-31 18:00";
                info.Str商务标招标文件接口版本号 = "8.0.0.3";
                info.Str商务标范本标准号 = "2015.03";
                info.Str商务标招标工程文件后缀 = ".KZB";
                info.Str商务标招标标书文件后缀 = ".ZBS";
                info.Str商务标招标文件类型描述 = "商务标招标文件";
                info.Str商务标招标接口文件后缀 = ".xml";
                info.Str商务标招标接口文件类型描述 = "工程类招投标数据交换文件";
                // The verbatim @ string keeps the backslashes literal; the path starts with a
                // separator and has no drive letter.
                info.Str商务标投标函路径 = @"\Template_TBH\高校";
                // Commercial-bid tender signatures carry six labels, adding a cost-engineer code
                // and name to the organisation and legal-person pairs.
                info.Str商务标招标文件签名内容 = new string[] { "机构代码", "机构名称", "法人代码", "法人名称", "造价工程师代码", "造价工程师名称" };//签名内容
                // The tender report header/footer value is 2 here, while the bid report value
                // below is 0.
                info.Int商务标招标报表页眉页脚 = 2;//非筑龙版本

                //高校投标编制系统
                info.Str商务标投标编制系统名称 = info.Is是否筑龙版本 ? "招标采购工程类商务标投标文件编制系统" : "高校招标采购工程类商务标投标文件编制系统";
                info.Str商务标投标编制系统版本号 = "1.2.3.210521";
                info.Str商务标投标编制系统版本发布时间 = "2021-05-31 18:00";
                info.Str商务标投标工程文件后缀 = ".KTB";
                info.Str商务标投标标书文件后缀 = ".TBS";
                info.Str商务标投标文件类型描述 = "商务标投标文件";
                info.Str商务标投标接口文件后缀 = ".xml";
                info.Str商务标投标接口文件类型描述 = "工程类招投标数据交换文件";
                info.Str商务标投标文件签名内容 = new string[] { "机构代码", "机构名称", "法人代码", "法人名称", "造价师代码", "造价师名称" };//签名内容
                info.Int商务标投标报表页眉页脚 = 0;//非筑龙版本

                //高校商务标招标控制价编制系统

                info.Str商务标招标控制价编制系统名称 = info.Is是否筑龙版本 ? "招标采购工程类商务标招标控制价文件编制系统" : "高校招标采购工程类商务标招标控制价文件编制系统";
                info.Str商务标招标控制价编制系统版本号 = "1.2.3.210521";
                info.Str商务标招标控制价编制系统版本发布时间 = "2021-05-31 18:00";
                info.Str商务标招标控制价工程文件后缀 = ".KBD";
                info.Str商务标招标控制价标书文件后缀 = ".BDS";
                info.Str商务标招标控制价文件类型描述 = "商务标招标控制价文件";
                info.Str商务标招标控制价接口文件后缀 = ".xml";
                info.Str商务标招标控制价接口文件类型描述 = "工程类招投标数据交换文件";
                // Cost-control signatures replace the cost-engineer pair with a tendering-agent
                // code and name.
                info.Str商务标招标控制价文件签名内容 = new string[] { "机构代码", "机构名称", "法人代码", "法人名称", "招标代理代码", "招标代理名称" };//签名内容
                info.Int商务标投标报表页眉页脚 = 0;//非筑龙版本
                // Callers receive the fully populated object, and no field is validated here.
                return info;
            }
        }
        #endregion
    }
}
