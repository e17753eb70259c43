/*
 * Supplies the fixed settings for 鄂州, 水利 and the SG specialty through Entity地区系统设置. Each get
 * builds a new SettingClassInfo, and its shared block sets more switches than the other classes:
 * QR scanning, decryption choice, 7Z compression, driver and version checks, a certificate
 * platform id and system Guid strings. The technical, filing, evaluation and commercial tender and
 * bid sections follow. There is no control-price section, so those fields keep their defaults.
 */
using System;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// Stateless; the property is computed anew on each access.
    /// </summary>
    public class SettingClass_鄂州_水利_SG : ISettingClass
    {
        #region ISettingClass 成员

        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                // A fresh instance, with fresh arrays, on every get.
                SettingClassInfo entity = new SettingClassInfo();
                #region 公共
                entity.Is是否筑龙版本 = false;
                entity.Int登陆方式 = 1;
                entity.Str地区代码 = "EZhou";
                // Stores the integer value of the 鄂州 enum member.
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.鄂州);
                entity.Str行业代码 = "ShuiLi";
                entity.Str行业名称 = "水利";
                entity.Str专业代码 = Enum专业.SG.ToString();
                entity.Str专业名称 = "施工";

                entity.Str服务电话 = "010-55501234";
                // Holds a web address with query parameters rather than a number, so code that
                // shows this value cannot assume digits.
                entity.Str服务QQ = "https://chat.vendor.example/im_client/?web_plugin_id=PLUGIN_ID&group_id=GROUP_ID&language=zh-cn";
                entity.Is电子签名 = true;
                entity.Is电子签章 = true;
                entity.StrLic验证地址 = "公共资源交易网站下载。";
                entity.Is是否自定义验证地址 = true;
                // The download location differs from the shared path used by the 湖北 classes.
                entity.StrLic下载地址 = "http://oss-bj.vendor.example/Config/";
                entity.StrLic验证网站 = "鄂州市公共资源电子交易平台";
                entity.Is显示扫码功能 = true;
                // Stores the enum member name, not its number.
                entity.Str二维码主体类型 = Enum二维码主体类型.标信.ToString();
                entity.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                entity.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";
                entity.Is显示选择解密方式 = false;
                entity.Str服务CA所属地区 = "湖北";
                entity.Int证书平台Id = 5;
                entity.Is是否使用7Z压缩 = true;
                entity.Str驱动名称 = "湖北省招投标系列文件驱动程序安装包";
                // Also stored as the enum member's name.
                entity.Str标书结构类型 = Enum标书结构类型.标书结构30.ToString();
                entity.Is显示范本选择窗体 = true;
                entity.Is是否验证系统版本 = true;
                entity.Is是否启用智能客服 = true;
                // Set to false while Is是否验证系统版本 above is true; they are separate switches.
                entity.Is驱动版本号验证 = false;
                // Both Guid strings are 32 hex digits without hyphens, so any comparison must use
                // the same form.
                entity.Str招标系统Guid = "9435289fcd964f67b23ba79668c022c0";
                entity.Str投标系统Guid = "9d0f1e7eab5c4aed878961bba7ab20dd";

                entity.Str申请证书页面 = "http://ca.vendor.example";
                entity.Str申请注册页面 = "http://ptsyf.vendor.example";
                entity.Str缴费页面 = "http://ptsyf.vendor.example";
                entity.Int提示证书将要过期天数 = 30;
                entity.Str招标文件签名内容 = new string[]
                 { 
                     "机构代码", 
                     "机构名称",
                     "法定代表人代码",
                     "法定代表人姓名"
                 };
                // Set last in the shared block.
                entity.Is是否显示操作流程 = true;
                #endregion

                #region 技术标招标
                entity.Str招标编制系统名称 = "鄂州市水利工程施工技术标招标文件编制系统";
                // The tender and bid tools carry different version strings, so each must be
                // updated on its own.
                entity.Str招标编制系统版本号 = "1.1.3.190521";
                entity.Str招标编制系统版本发布时间 = "2016-06-14 18:00";
                entity.Str范本标准号 = "201304";
                // The SL prefix separates these suffixes from the other classes' sets.
                entity.ZBJ后缀 = ".SLZBJ";
                entity.QZB后缀 = ".SLQZB";
                entity.ZBS后缀 = ".SLZBS";
                #endregion

                #region 技术标投标
                entity.Str投标编制系统名称 = "鄂州市水利工程施工技术标投标文件编制系统";
                entity.Str投标编制系统版本号 = "1.1.2.190521";
                entity.Str投标编制系统版本发布时间 = "2016-04-19 18:00";
                entity.Str投标文件签名内容 = new string[] 
                 { 
                     "机构代码", 
                     "机构名称",
                     "法定代表人代码",
                     "法定代表人姓名"
                 };
                entity.TBJ后缀 = ".SLTBJ";
                entity.QTB后缀 = ".SLQTB";
                entity.TBS后缀 = ".SLTBS";
                entity.TBZ后缀 = ".SLTBZ";
                entity.D投标文件大小最大限制 = 50;

                #endregion

                #region 备案
                entity.Str备案系统名称 = "";
                #endregion

                #region 评标
                entity.Str评标系统名称 = "鄂州市建设工程和市政工程计算机辅助评标系统";
                entity.Str评标系统版本号 = "1.0.0.1";
                entity.Str评标系统版本发布时间 = "2013-05-31";
                #endregion

                #region 商务标招标
                entity.Str商务标招标编制系统名称 = "鄂州市水利水电工程商务标招标文件编制系统";
                // A Guid for the commercial tender tool, assigned only in this class.
                entity.Str商务标招标系统Guid = "49d1d5e3aaac47f7ab0c0c969f05a713";
                entity.Str商务标招标编制系统版本号 = "1.1.4.210202";
                entity.Str商务标招标编制系统版本发布时间 = "2021-02-02 18:00";
                entity.Str商务标招标文件接口版本号 = "8.0.0.2";
                entity.Str商务标范本标准号 = "201606";
                entity.Str商务标招标工程文件后缀 = ".SLKZB";
                entity.Str商务标招标标书文件后缀 = ".SLZBS";
                entity.Str商务标招标文件类型描述 = "商务标招标文件";
                // Two patterns in one string, split by a semicolon.
                entity.Str商务标招标接口文件后缀 = ".xml;*.hbzb";
                entity.Str商务标招标接口文件类型描述 = "鄂州市建设工程招投标数据交换文件";
                // A verbatim string that begins with a separator.
                entity.Str商务标投标函路径 = @"\Template_TBH\鄂州市";
                entity.Str商务标招标文件签名内容 = new string[]
                 { 
                     "机构代码", 
                     "机构名称",
                     "法定代表人代码",
                     "法人代表姓名",
                     "造价人员代码",
                     "造价人员姓名"
                 };
                #endregion

                #region 商务标投标
                entity.Str商务标投标编制系统名称 = "鄂州市水利水电工程商务标投标文件编制系统";
                // The bid tool's own Guid, separate from the tender one.
                entity.Str商务标投标系统Guid = "c3406dcbfcf64a1e9aedd85d29a26dc1";
                entity.Str商务标投标编制系统版本号 = "1.1.4.210202";
                entity.Str商务标投标编制系统版本发布时间 = "2021-02-02 18:00";
                entity.Str商务标投标工程文件后缀 = ".SLKTB";
                entity.Str商务标投标标书文件后缀 = ".SLTBS";
                entity.Str商务标投标文件类型描述 = "商务标投标文件";
                entity.Str商务标投标接口文件后缀 = ".xml;*.hbtb";
                entity.Str商务标投标接口文件类型描述 = "鄂州市建设工程招投标数据交换文件";
                // Same six labels as the commercial tender list, but a separate array.
                entity.Str商务标投标文件签名内容 = new string[]
                 { 
                     "机构代码", 
                     "机构名称",
                     "法定代表人代码",
                     "法人代表姓名",
                     "造价人员代码",
                     "造价人员姓名"
                 };
                #endregion

                // Returns without touching any 招标控制价 field or any of the three 页眉页脚 settings, so
                // they keep their SettingClassInfo defaults.
                return entity;
            }
        }

        #endregion
    }
}
