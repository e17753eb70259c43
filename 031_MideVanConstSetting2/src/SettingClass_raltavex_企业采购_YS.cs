/*
 * Produces the configuration for a pre-qualification profession. Each read of the property creates
 * a fresh SettingClassInfo, sets region and login values, licence and web-service endpoints, and
 * signing and certificate options. It then fills two grouped blocks for the tender-side and
 * applicant-side document tools and returns the object. All values are constants and each property
 * is assigned once, so reordering the statements does not change the result.
 */
using System;

namespace MideVan.ConstSetting2
{
    public class SettingClass_raltavex_企业采购_YS : ISettingClass
    {
        #region SettingClass的Entity地区系统设置
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo settingClassInfo = new SettingClassInfo();
                settingClassInfo.Int登陆方式 = Convert.ToInt32(1);
                settingClassInfo.Str地区代码 = "EltaLix";
                settingClassInfo.Int地区序号 = Convert.ToInt32(Enum地区序号.raltavex);
                settingClassInfo.Str行业代码 = "QiYeCaiGou";
                // Str行业名称 is not assigned in this class, unlike the other settings classes, so it
                // keeps whatever SettingClassInfo initialises it to.
                settingClassInfo.Str专业代码 = Enum专业.YS.ToString();
                settingClassInfo.Str专业名称 = "预审";
                settingClassInfo.Str服务电话 = "010-55500002";
                settingClassInfo.Enum电话QQ类型 = Enum电话QQ类型.企业类;
                settingClassInfo.Is是否筑龙版本 = false;
                settingClassInfo.Is是否显示二维码 = true;
                settingClassInfo.Str服务QQ = "4005550100";
                settingClassInfo.Is电子签名 = true;
                settingClassInfo.StrLic验证地址 = "https://zcpt.customer-c.example";
                settingClassInfo.StrLic下载地址 = "http://oss.vendor.example/Config/";
                settingClassInfo.Is显示范本选择窗体 = false;
                settingClassInfo.StrLic验证网站 = "安徽交控招标采购平台";
                settingClassInfo.Str驱动名称 = "安徽交控招投标系列文件驱动程序安装包";
                settingClassInfo.Is显示扫码功能 = false;
                settingClassInfo.Enum招标登录方式 = Enum登录方式.证书登录加帐号登录;
                settingClassInfo.Enum投标登录方式 = Enum登录方式.证书登录加帐号登录;
                settingClassInfo.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                settingClassInfo.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";
                settingClassInfo.Str交易系统编制工具WebService = "https://zcpt.customer-c.example/gt-jy-webservice/services/BZXTWebService?wsdl";
                settingClassInfo.Is是否验证系统版本 = true;
                settingClassInfo.Is商务标编制电子签章 = true;
                settingClassInfo.Is是否显示引导界面 = false;
                settingClassInfo.Is是否显示操作流程 = true;
                settingClassInfo.Is是否使用7Z压缩 = true;
                settingClassInfo.Int证书平台Id = 84;
                settingClassInfo.Str服务CA所属地区 = "raltavex";
                settingClassInfo.Is是否写入证书 = true;
                settingClassInfo.Is投标文件必须加密 = false;
                // The structure type and the signature type are both stored as enum member names
                // via ToString, so a consumer comparing strings depends on those names staying
                // unchanged.
                settingClassInfo.Str标书结构类型 = Enum标书结构类型.标书结构30.ToString();
                settingClassInfo.Str签章类型 = Enum签章类型.翔晟电子签章.ToString();
                settingClassInfo.Is生成Bskey文件 = true;

                #region 招标资报文件制作参数
                settingClassInfo.Str招标编制系统名称 = "安徽交控预审文件编制工具";
                settingClassInfo.Str招标编制系统版本号 = "1.0.1.210201";
                settingClassInfo.Str招标文件接口版本号 = "1.0";
                settingClassInfo.Str招标编制系统版本发布时间 = "2016-03-02 17:00";
                settingClassInfo.Str范本标准号 = "201509";
                settingClassInfo.ZBJ后缀 = ".ZGY";
                settingClassInfo.QZB后缀 = ".QZGY";
                // A new array is allocated on every read, so callers may modify it without
                // affecting later reads; the applicant-side list below holds the same two entries.
                settingClassInfo.Str招标文件签名内容 = new[] { "统一社会信用代码", "机构名称" };
                settingClassInfo.Str招标系统Guid = "027ced7e9a574839bc99ae7f3eb1e9c7";
                #endregion
                #region 投标资格文件制作参数
                settingClassInfo.Str投标编制系统名称 = "安徽交控申请文件编制工具";
                settingClassInfo.Str投标编制系统版本号 = "1.0.1.210204";
                settingClassInfo.Str投标文件接口版本号 = "1.0";
                settingClassInfo.Str投标编制系统版本发布时间 = "2016-03-02 17:00";
                settingClassInfo.Str投标文件签名内容 = new[] { "统一社会信用代码", "机构名称" };
                settingClassInfo.TBJ后缀 = ".ZGS";
                settingClassInfo.QTB后缀 = ".QZGS";
                // The m suffix makes 200 a decimal literal; other settings classes assign a plain
                // integer here, which C# widens to decimal implicitly.
                settingClassInfo.D投标文件大小最大限制 = 200m;
                #endregion

                settingClassInfo.Is支持消息 = true;
                settingClassInfo.Str投标系统Guid = "d14eca5e46d94e2f877000c7bc5857c2";
                return settingClassInfo;
            }
        }
        #endregion

    }

}
