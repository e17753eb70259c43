/*
 * Builds the fixed settings record for Sichuan construction-works 施工 tools. The getter of
 * Entity地区系统设置 creates a new SettingClassInfo on every read. It fills in region and trade
 * identity, support contacts and licence-check addresses. It then sets the names, versions, file
 * suffixes and signature label lists for the technical tender, bid and evaluation tools, and for
 * the commercial (商务标) tender, bid and control-price tools. Nothing is cached and no assignment
 * reads another field, so the order of assignments only groups them. Fields not assigned here keep
 * whatever SettingClassInfo starts with.
 */
using System;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// 四川-建设工程-施工   系统设置类
    /// </summary>
    public class SettingClass_四川_建设工程_SG : ISettingClass
    {
        #region 属性
        /// <summary>
        /// 获取明细实体类
        /// </summary>
        public SettingClassInfo Entity地区系统设置
        {
            // Each call returns a fresh object, so a caller that edits the result does not change
            // what the next read returns; a caller that needs one shared copy must keep the
            // returned instance.
            get
            {
                SettingClassInfo info = new SettingClassInfo();
                info.Int登陆方式 = 1;
                #region 地区及行业信息
                info.Str地区代码 = "SiChuan";
                // Convert.ToInt32 yields the enum member's underlying integer, so this number
                // follows how Enum地区序号 declares 四川 rather than anything written here.
                info.Int地区序号 = Convert.ToInt32(Enum地区序号.四川);
                // Str行业名称 is not assigned in this getter, while the other region settings here
                // assign it, so it keeps SettingClassInfo's initial value.
                info.Str行业代码 = "JianShe";
                // Enum.ToString gives the member name, so the stored code is the text "SG";
                // renaming that enum member changes this stored value.
                info.Str专业代码 = Enum专业.SG.ToString();
                info.Str专业名称 = "施工";
                #endregion

                #region 客服咨询
                info.Str服务电话 = "010-00000000";
                info.Str服务QQ = "4000000000";

                #endregion

                #region 系统登陆
                // Both signing flags are false, and this block sets no certificate platform id,
                // seal type or scan-service address.
                info.Is电子签名 = false;
                info.Is电子签章 = false;
                info.StrLic验证地址 = "http://portal-a.example";
                info.StrLic下载地址 = "http://www.vendor.example/FileVersion/SiChuan/";
                info.StrLic验证网站 = "四川省公共资源交易网";
                info.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                info.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";
                info.Is显示范本选择窗体 = false;

                info.Is支持消息 = true;
                #endregion

                #region 业务-招标

                #region 编制系统
                info.Str招标编制系统名称 = "四川省房建及市政工程技术标招标文件编制系统";
                info.Str招标编制系统版本号 = "1.1.1.170527";
                info.Str招标编制系统版本发布时间 = "2017-05-02 18:00";
                #endregion

                #region 范本
                // Template standard for the technical tender; the commercial side keeps its own,
                // different standard number in Str商务标范本标准号 below.
                info.Str范本标准号 = "201405";
                #endregion

                #region 后缀
                // Suffixes include the leading dot, so they have the same form as the extension
                // System.IO.Path.GetExtension returns.
                info.ZBJ后缀 = ".ZBJ";
                info.QZB后缀 = ".QZB";
                info.ZBS后缀 = ".ZBS";
                #endregion
                #endregion

                #region 业务-投标
                info.Str投标编制系统名称 = "四川省房建及市政工程技术标投标文件编制系统";
                info.Str投标编制系统版本号 = "1.1.1.170527";
                info.Str投标编制系统版本发布时间 = "2015-11-18 18:00";
                #region 签名
                // Four labels in a fixed order: organisation code and name, then legal
                // representative code and name.
                info.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人名称" };
                #endregion

                #region 后缀
                info.TBJ后缀 = ".TBJ";
                info.QTB后缀 = ".QTB";
                info.TBS后缀 = ".TBS";
                info.TBZ后缀 = ".TBZ";
                #endregion
                #endregion

                #region 业务-备案
                info.Str备案系统名称 = "";
                #endregion

                #region 业务-评标
                info.Str评标系统名称 = "四川省建设工程计算机辅助评标系统";
                info.Str评标系统版本号 = "1.0.0.1";
                info.Str评标系统版本发布时间 = "2013-09-31";
                #endregion

                #region 业务-商务标招标
                #region 编制系统
                info.Str商务标招标编制系统名称 = "四川省房建及市政工程商务标招标文件编制系统";
                info.Str商务标招标编制系统版本号 = "1.2.3.170528";
                info.Str商务标招标编制系统版本发布时间 = "2017-05-28 18:00";
                // Interface version of the commercial data-exchange file, held in a separate field
                // from the tool version just above.
                info.Str商务标招标文件接口版本号 = "8.0.0.2";
                #endregion

                #region 范本
                info.Str商务标范本标准号 = "201512";
                #endregion

                #region 后缀
                // The commercial tender, bid and control-price sections all use .CJZ as the
                // interface suffix with the same description, while each keeps its own pair of
                // project and document suffixes (.KZB/.ZBS, .KTB/.TBS, .KBD/.BDS).
                info.Str商务标招标工程文件后缀 = ".KZB";
                info.Str商务标招标标书文件后缀 = ".ZBS";
                info.Str商务标招标文件类型描述 = "商务标招标文件";
                info.Str商务标招标接口文件后缀 = ".CJZ";
                info.Str商务标招标接口文件类型描述 = "四川省建设工程招投标数据交换文件";
                #endregion

                #region 路径
                // Relative path with a leading backslash and no trailing one, ending in the
                // province folder name.
                info.Str商务标投标函路径 = @"\Template_TBH\四川省";
                #endregion

                #region 签名
                // The three commercial signature arrays are the same six labels: organisation,
                // legal representative and cost staff, each as code then name. The
                // legal-representative name label here is 法人代表姓名, not the 法定代表人名称 used in the
                // technical bid list, so the two lists do not share that string.
                info.Str商务标招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" };
                #endregion
                #endregion

                #region 业务-商务标投标
                #region 编制系统
                info.Str商务标投标编制系统名称 = "四川省房建及市政工程商务标投标文件编制系统";
                info.Str商务标投标编制系统版本号 = "1.2.3.170602";
                info.Str商务标投标编制系统版本发布时间 = "2017-06-02 18:00";
                #endregion

                #region 后缀
                info.Str商务标投标工程文件后缀 = ".KTB";
                info.Str商务标投标标书文件后缀 = ".TBS";
                info.Str商务标投标文件类型描述 = "商务标投标文件";
                info.Str商务标投标接口文件后缀 = ".CJZ";
                info.Str商务标投标接口文件类型描述 = "四川省建设工程招投标数据交换文件";
                #endregion

                #region 签名
                info.Str商务标投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" };
                #endregion
                #endregion

                #region 业务-商务标招标控制价
                #region 编制系统
                info.Str商务标招标控制价编制系统名称 = "四川省房建及市政工程商务标招标控制价文件编制系统";
                info.Str商务标招标控制价编制系统版本号 = "1.2.3.170602";
                info.Str商务标招标控制价编制系统版本发布时间 = "2017-06-02 18:00";
                #endregion

                #region 后缀
                info.Str商务标招标控制价工程文件后缀 = ".KBD";
                info.Str商务标招标控制价标书文件后缀 = ".BDS";
                info.Str商务标招标控制价文件类型描述 = "商务标招标控制价文件";
                info.Str商务标招标控制价接口文件后缀 = ".CJZ";
                info.Str商务标招标控制价接口文件类型描述 = "四川省建设工程招投标数据交换文件";
                #endregion

                #region 签名
                info.Str商务标招标控制价文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法人代表姓名", "造价人员代码", "造价人员姓名" };
                #endregion
                #endregion

                #region 报表控制
                // Only the bid-side header/footer setting is assigned, as 0; the tender-side one
                // keeps SettingClassInfo's initial value.
                info.Int商务标投标报表页眉页脚 = 0;
                #endregion
                return info;
            }
        }
        #endregion
    }
}
