/*
 * Builds the configuration profile for the 阿坝 / 建设工程 / 勘察 combination as a SettingClassInfo.
 * Besides the shared codes, endpoints, tool names, versions and suffixes, it fills e-seal and scan
 * settings, driver download details, a certificate platform id, and flags for message support, a
 * Bskey file and the smart support feature. It never sets Is是否筑龙版本 or Is电子签章, so those keep
 * SettingClassInfo's defaults. The technical signature lists hold only two labels. One ".CJZ"
 * interface suffix is shared by the business tender, bid and control price tools.
 */
using System;
using MideVan.Interface;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// 阿坝 建设工程 勘察
    /// </summary>
    public class SettingClass_阿坝_建设工程_KC : ISettingClass
    {
        /// <summary>
        /// 地区系统设置  如果代码不在 地区设置类中 默认返回
        /// </summary>
        public SettingClassInfo Entity地区系统设置
        {
            // Each read constructs a fresh SettingClassInfo, so edits made by one caller never
            // leak into another caller's copy.
            get
            {
                //表结构见SettingClassInfo类
                SettingClassInfo setting = new SettingClassInfo();

                setting.Int登陆方式 = 1; //1表示kjx使用原来的登陆验证和绑定证书；2表示TZ登陆用kjx的登陆和绑定证书；3表示wh登陆用排队系统验证登陆，用带证号和UserID验证绑定证书
                setting.Str地区代码 = "ABa";
                // The region number is the underlying integer of Enum地区序号.阿坝. It changes if that
                // enum is renumbered.
                setting.Int地区序号 = System.Convert.ToInt32(Enum地区序号.阿坝);
                setting.Str行业代码 = "JianShe";
                // Unlike the other profiles, this one takes the industry name from an enum.
                // ToString() yields the member name "建设工程", so renaming that member renames the
                // stored industry.
                setting.Str行业名称 = Enum行业.建设工程.ToString();
                // The specialty code stored is the member name "KC".
                setting.Str专业代码 = Enum专业.KC.ToString();
                setting.Str专业名称 = "勘察";
                setting.Str服务电话 = "010-55550100";
                // In this profile the QQ field holds a web address, not a number.
                setting.Str服务QQ = "https://support.vendor.example/im_client/?web_plugin_id=00000&group_id=00000&language=zh-cn";
                setting.Is电子签名 = true;

                setting.StrLic验证地址 = "http://www.tenderportal.example";
                setting.StrLic下载地址 = "http://www.vendor.example/FileVersion/ABa/";
                setting.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                setting.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";
                setting.StrLic验证网站 = "阿坝藏族羌族自治州招标投标交易网";
               
                setting.Is显示范本选择窗体 = false;
                setting.Is支持消息 = true;
                setting.Is是否验证系统版本=true;

                #region 20200305 电子签章增加属性
                setting.Str招标系统Guid = "YOUR_TENDER_SYSTEM_GUID";
                setting.Str投标系统Guid = "YOUR_BID_SYSTEM_GUID";
                setting.Str扫码通信接口地址 = "http://scan.vendor.example:8081/smfw/";
                setting.Str服务CA所属地区 = "阿坝";
                // The platform id is the fixed integer 34, stored as written.
                setting.Int证书平台Id = 34;
                setting.Is显示扫码功能 = false;
                // Enum.ToString() stores the member's name as the seal type string. Renaming the
                // member changes the stored value.
                setting.Str签章类型 = Enum签章类型.金格电子签章V9.ToString();
                setting.Str驱动下载地址 = "http://drivers.tenderportal.example/QuDong_Download.aspx";
                setting.Str驱动名称 = "阿坝州招投标系列文件驱动程序安装包";
                setting.str京东云服务器上地区简称 = "abTools";
                #endregion

                #region 20200616 bd2-->bskey
                // Bskey file generation is turned off for this profile.
                setting.Is生成Bskey文件 = false;
                #endregion

                #region 20200616 建设工程 智能客服
                setting.Is是否启用智能客服 = true;
                #endregion

                #region 招标设置

                setting.Str招标编制系统名称 = "阿坝州建设工程勘察技术标招标书编制系统";
                setting.Str招标编制系统版本号 = "1.0.2.191120";
                setting.Str招标编制系统版本发布时间 = "2014-05-15 18:00";
                // Only two labels are listed here, where the other profiles use four. The bid-side
                // list below matches this one.
                setting.Str招标文件签名内容 = new string[] { "机构代码", "机构名称" };
                setting.Str范本标准号 = "201405";
                // The technical tender and bid suffixes share the "KS" prefix.
                setting.ZBJ后缀 = ".KSZBJ";
                setting.QZB后缀 = ".KSQZB";
                setting.ZBS后缀 = ".KSZBS";

                #endregion

                #region 投标设置

                setting.Str投标编制系统名称 = "阿坝州建设工程勘察技术标投标书编制系统";
                setting.Str投标编制系统版本号 = "1.0.3.200429";
                setting.Str投标编制系统版本发布时间 = "2014-05-15 18:00";
                setting.Str投标文件签名内容 = new string[] { "机构代码", "机构名称" };
                setting.TBJ后缀 = ".KSTBJ";
                setting.QTB后缀 = ".KSQTB";
                setting.TBS后缀 = ".KSTBS";
                setting.TBZ后缀 = ".KSTBZ";
                // The file size limit is 100 in this profile and 50 in every other one.
                setting.D投标文件大小最大限制 = 100;

                #endregion

                #region 备案设置

                setting.Str备案系统名称 = "";
                #endregion

                #region 评标设置

                setting.Str评标系统名称 = "阿坝州建设工程计算机辅助评标系统";
                setting.Str评标系统版本号 = "1.0.0.1";
                setting.Str评标系统版本发布时间 = "2013-09-31";


                #endregion


                #region 招标编制系统_商务标8.0

                setting.Str商务标招标编制系统名称 = "阿坝州房建及市政工程商务标招标文件编制系统";
                setting.Str商务标招标编制系统版本号 = "1.1.2.170919";
                setting.Str商务标招标编制系统版本发布时间 = "2017-09-19 18:00";
                // This holds six ordered labels, and the third one reads "法人代表" instead of a code
                // label. The bid and control price lists repeat it exactly.
                setting.Str商务标招标文件签名内容 = new string[]{"机构代码","机构名称", "法人代表", "法人代表姓名", "造价人员代码", "造价人员姓名"};
                setting.Str商务标招标文件接口版本号 = "8.0.0.2";
                setting.Str商务标范本标准号 = "201512";
                setting.Str商务标招标工程文件后缀 = ".KZB";
                setting.Str商务标招标标书文件后缀 = ".ZBS";
                setting.Str商务标招标文件类型描述 = "商务标招标文件";
                // The tender, bid and control price interface suffixes are all the single
                // extension ".CJZ", unlike the ';'-joined pairs used by the 湖北 profiles.
                setting.Str商务标招标接口文件后缀 = ".CJZ";
                setting.Str商务标招标接口文件类型描述 = "阿坝州建设工程招投标数据交换文件";
                // The escaped string stores \Template_TBH\阿坝州.
                setting.Str商务标投标函路径 = "\\Template_TBH\\阿坝州";
                #endregion

                #region 投标编制系统_商务标8.0

                setting.Str商务标投标编制系统名称 = "阿坝州房建及市政工程商务标投标文件编制系统";
                setting.Str商务标投标编制系统版本号 = "1.1.2.171103";
                setting.Str商务标投标编制系统版本发布时间 = "2017-11-03 18:00"; 
                setting.Str商务标投标工程文件后缀 = ".KTB";
                setting.Str商务标投标标书文件后缀 = ".TBS";
                setting.Str商务标投标文件类型描述 = "商务标投标文件";
                setting.Str商务标投标接口文件后缀 = ".CJZ";
                setting.Str商务标投标接口文件类型描述 = "阿坝州建设工程招投标数据交换文件";
                setting.Str商务标投标文件签名内容 = new string[] { "机构代码", "机构名称", "法人代表", "法人代表姓名", "造价人员代码", "造价人员姓名" };
                #endregion

                #region 商务标 招标控制价
                setting.Str商务标招标控制价编制系统名称 = "阿坝州房建及市政工程商务标招标控制价文件编制系统";
                setting.Str商务标招标控制价编制系统版本号 = "1.1.1.170703";
                setting.Str商务标招标控制价编制系统版本发布时间 = "2017-07-03 18:00";
                // The control price tool has its own ".KBD" and ".BDS" suffixes, separate from the
                // tender ".KZB"/".ZBS" and the bid ".KTB"/".TBS".
                setting.Str商务标招标控制价工程文件后缀 = ".KBD";
                setting.Str商务标招标控制价标书文件后缀 = ".BDS";
                setting.Str商务标招标控制价文件类型描述 = "商务标招标控制价文件";
                setting.Str商务标招标控制价接口文件后缀 = ".CJZ";
                setting.Str商务标招标控制价接口文件类型描述 = "阿坝州建设工程招投标数据交换文件";
                setting.Str商务标招标控制价文件签名内容 = new string[] { "机构代码", "机构名称", "法人代表", "法人代表姓名", "造价人员代码", "造价人员姓名" };

                #endregion

                // The bid report header/footer mode is set after all the regions, just before the
                // object is returned. Its value is 0.
                setting.Int商务标投标报表页眉页脚 = 0;
                return setting;
            }
        }
    }
}
