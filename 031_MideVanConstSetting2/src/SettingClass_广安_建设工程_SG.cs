/*
 * Supplies the settings profile for the Guang'an construction works system, covering both
 * technical-bid and commercial-bid documents. A single property getter creates a new
 * SettingClassInfo and fills it with constants for region identity, support contacts, signing,
 * license services, editor names and versions, file suffixes and signing-content labels. Nothing
 * is cached, so each read produces an independent object. The commercial sections reuse some
 * suffixes from the technical sections, so these values should be edited together.
 */
using System;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// 广安_建设工程_SG
    /// </summary>
    public class SettingClass_广安_建设工程_SG : ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo settingInfo = new SettingClassInfo();

                settingInfo.Int登陆方式 = 1;
                #region 用于表示登陆时,会自动回填一些数据
                settingInfo.Str地区代码 = "GuangAn";
                // The region index is the underlying integer of Enum地区序号.广安, obtained through
                // Convert.ToInt32.
                settingInfo.Int地区序号 = Convert.ToInt32(Enum地区序号.广安);
                settingInfo.Str行业代码 = "JianShe";
                // The enum member name is stored as text, so this specialty code is "SG".
                settingInfo.Str专业代码 = Enum专业.SG.ToString();
                settingInfo.Str专业名称 = "施工";
                #endregion
                #region 版权信息设置
                settingInfo.Str服务电话 = "010-55550100";
                settingInfo.Str服务QQ = "4000000002";
                #endregion
                #region 电子签
                // Only the electronic signature flag is assigned here; 电子签章 is not assigned and
                // keeps whatever value SettingClassInfo gives it.
                settingInfo.Is电子签名 = true;

                #endregion
                #region 证书验证网站地址
                settingInfo.StrLic验证地址 = "http://www.trade-b.example";
                settingInfo.StrLic下载地址 = "http://www.vendor.example/FileVersion/GuangAn/";
                settingInfo.StrLic验证网站 = "示例平台乙";
                #endregion
                #region 是否筑龙版本，1是筑龙版，0是集团版
                settingInfo.Is显示范本选择窗体 = false;
                settingInfo.Is支持消息 = true;
                settingInfo.StrLicWebService验证地址 = "http://license.example/BidLicenseWebservice.asmx";
                settingInfo.StrLicWebService添加证书信息 = "http://ca-service.example/SZZSWebService.asmx";
                #endregion

                #region 招标相关
                settingInfo.Str招标编制系统名称 = "广安市建设工程技术标招标书编制系统";
                settingInfo.Str招标编制系统版本号 = "1.0.1.1";
                settingInfo.Str招标编制系统版本发布时间 = "2015-05-30 18:00";
                settingInfo.Str范本标准号 = "201501";
                settingInfo.ZBJ后缀 = ".ZBJ";
                settingInfo.QZB后缀 = ".QZB";
                settingInfo.ZBS后缀 = ".ZBS";
                #endregion
                #region 投标相关
                settingInfo.Str投标编制系统名称 = "广安市建设工程技术标投标书编制系统";
                settingInfo.Str投标编制系统版本号 = "1.0.1.1";
                settingInfo.Str投标编制系统版本发布时间 = "2015-05-30 18:00";
                // Four labels for the technical bid; the commercial-bid arrays below carry six,
                // including the cost staff code and name.
                settingInfo.Str投标文件签名内容 = new string[] { "机构代码",
                        "机构名称",
                    "法定代表人代码",
                    "法定代表人名称"};
                settingInfo.TBJ后缀 = ".TBJ";
                settingInfo.QTB后缀 = ".QTB";
                // ".TBS" here is the same suffix as the commercial bid document suffix below, just
                // as ".ZBS" is shared on the tender side.
                settingInfo.TBS后缀 = ".TBS";
                settingInfo.TBZ后缀 = ".TBZ";
                #endregion 投标
                #region 备案
                //当为空时,客户端版本总管理中不显示此模块
                settingInfo.Str备案系统名称 = "";
                #endregion 备案
                #region 评标
                settingInfo.Str评标系统名称 = "广安建设工程计算机辅助评标系统";
                settingInfo.Str评标系统版本号 = "1.0.0.1";
                settingInfo.Str评标系统版本发布时间 = "2013-09-31";
                #endregion
                #region 商务标招标
                settingInfo.Str商务标招标工程文件后缀 = ".KZB";
                settingInfo.Str商务标招标标书文件后缀 = ".ZBS";
                settingInfo.Str商务标招标文件类型描述 = "商务标招标文件";
                settingInfo.Str商务标招标接口文件后缀 = ".Z";
                settingInfo.Str商务标招标文件签名内容 = new string[] { "机构代码", "机构名称",
                                                            "法人代表",
                                                            "法人代表姓名",
                                                            "造价人员代码",
                                                            "造价人员姓名"};
                #endregion
                #region 商务标投标

                settingInfo.Str商务标投标工程文件后缀 = ".KTB";
                settingInfo.Str商务标投标标书文件后缀 = ".TBS";
                settingInfo.Str商务标投标文件类型描述 = "商务标投标文件";
                settingInfo.Str商务标投标接口文件后缀 = ".T";
                // Same six labels as the tender array above, but a separate array instance, so
                // changing one on the returned object leaves the other untouched.
                settingInfo.Str商务标投标文件签名内容 = new string[] { "机构代码", "机构名称",
                                                            "法人代表",
                                                            "法人代表姓名",
                                                            "造价人员代码",
                                                            "造价人员姓名"};
                #endregion
                // A new instance is returned on each read, so edits by one caller do not reach
                // another.
                return settingInfo;
            }
        }
    }
}
