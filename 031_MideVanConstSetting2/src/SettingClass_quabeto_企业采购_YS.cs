/*
 * Builds the settings object for the quabeto prequalification (YS) tools under the QiYeCaiGou
 * industry code. The class has one member, the Entity地区系统设置 getter. Each time it is read, it
 * creates a new SettingClassInfo, fills the basic section, then the tender-side and bid-side
 * sections, and returns it. The getter has no branches and keeps no state, so every read yields
 * equal values, and a caller that edits its copy does not affect the next read. Properties not
 * assigned here keep whatever default SettingClassInfo gives them.
 */
using System;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// Preset for the quabeto prequalification tools. It configures the prequalification-file editor
    /// and the application-file editor.
    /// </summary>
    public class SettingClass_quabeto_企业采购_YS : ISettingClass
    {
        #region Entity地区系统设置

        /// <summary>
        /// 地区系统设置 Entity
        /// </summary> 
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                // Created inside the getter rather than held in a field, so each caller receives
                // its own instance and edits made by one caller never reach another.
                SettingClassInfo settingClass = new SettingClassInfo();

                #region 基本设置

                //登陆方式
                settingClass.Int登陆方式 = 1;
                //地区代码
                settingClass.Str地区代码 = "RalneZo";
                //地区序号
                settingClass.Int地区序号 = Convert.ToInt32(Enum地区序号.quabeto);
                // Both region numbers come from the same enum member through Convert.ToInt32,
                // which yields the member's underlying integer, so the two stay equal here and
                // move together if that member's value changes.
                settingClass.Int实际地区序号 = Convert.ToInt32(Enum地区序号.quabeto);
                //行业代码
                settingClass.Str行业代码 = "QiYeCaiGou";
                //专业代码
                settingClass.Str专业代码 = Enum专业.YS.ToString();
                //专业名称
                settingClass.Str专业名称 = "预审";
                //服务电话
                settingClass.Str服务电话 = "010-55505678";
                //服务QQ
                settingClass.Str服务QQ = "4000000002";

                //是否启用电子签名
                settingClass.Is电子签名 = true;
                settingClass.StrLic下载地址 = "http://oss-bj.vendor.example/Config/";
                settingClass.Is显示范本选择窗体 = false;

                //验证网站
                settingClass.StrLic验证网站 = "电子招标投标交易平台";
                settingClass.Str驱动名称 = "天津能源招投标系列文件驱动程序安装包";

                // The web-service endpoints are literal URLs, including the .asmx or ?wsdl part;
                // nothing in the getter derives them from the region code or other fields.
                settingClass.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                //WS添加证书信息
                settingClass.StrLicWebService添加证书信息 = "https://www.customer-d.example/capt/caws/SZZSWebService.asmx";
                settingClass.Str交易系统编制工具WebService = "https://www.customer-d.example/gt-jy-webservice/services/BZXTWebService?wsdl";

                //是否显示扫码功能
                settingClass.Is显示扫码功能 = false;

                //是否验证系统版本
                settingClass.Is是否验证系统版本 = true;
                settingClass.Is商务标编制电子签章 = true;

                //标书是否支持操作步骤
                settingClass.Is是否显示引导界面 = false;
                settingClass.Is是否显示操作流程 = true;
                settingClass.Is是否使用7Z压缩 = true;

                //证书平台ID
                settingClass.Int证书平台Id = 85;

                //服务CA的所属地区  
                settingClass.Str服务CA所属地区 = "quabeto";
                settingClass.Is是否写入证书 = true;

                //是否显示二维码
                settingClass.Is是否显示二维码 = true;

                //是否显示同时加密不加密选择框
                settingClass.Is显示同时加密不加密选择框 = false;

                //申请文件是否默认加密
                settingClass.Is投标文件默认加密 = true;

                //投标文件默认为加密
                settingClass.Is投标文件必须加密 = true;

                settingClass.Enum电话QQ类型 = Enum电话QQ类型.企业类;
                // Tender and bid sides are given the same login mode; they are separate
                // properties, so one can change without the other.
                settingClass.Enum招标登录方式 = Enum登录方式.证书登录加帐号登录;
                settingClass.Enum投标登录方式 = Enum登录方式.证书登录加帐号登录;
                // Stored as the enum member's name through ToString, not its number, so renaming
                // that member changes the stored text.
                settingClass.Str签章类型 = Enum签章类型.金格电子签章V9.ToString();
                #endregion

                #region 招标参数配置
                //招标系统名称
                settingClass.Str招标编制系统名称 = "天津能源预审文件编制工具";
                //招标系统版本号
                settingClass.Str招标编制系统版本号 = "1.0.3.260318";
                //招标文件统一版本号
                settingClass.Str招标文件接口版本号 = "1.0";  //文件解密时需要获取版本信息
                //招标系统版本发布时间
                settingClass.Str招标编制系统版本发布时间 = "2016-03-02 17:00";
                //范本标准号
                settingClass.Str范本标准号 = "201509";
                //招标工程文件后缀
                settingClass.ZBJ后缀 = ".ZGY";
                //招标备份文件后缀
                settingClass.QZB后缀 = ".QZGY";
                //招标文件签名内容
                settingClass.Str招标文件签名内容 = new string[] { "机构代码", "机构名称" };
                // Tender-tool identifier written as 32 hex digits without dashes; the bid tool
                // gets its own distinct value at the end of the getter.
                settingClass.Str招标系统Guid = "3770cc8a46e14cd5b22872abe665c5b3";
                #endregion

                #region 投标参数配置
                //投标系统名称
                settingClass.Str投标编制系统名称 = "天津能源申请文件编制工具";
                //投标系统版本号
                settingClass.Str投标编制系统版本号 = "1.0.2.260318";
                //投标文件统一版本号
                settingClass.Str投标文件接口版本号 = "1.0";  //文件解密时需要获取版本信息
                //投标系统版本发布时间
                settingClass.Str投标编制系统版本发布时间 = "2016-03-02 17:00";
                //投标文件签名内容
                settingClass.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名" };
                //投标工程文件后缀
                settingClass.TBJ后缀 = ".ZGS";
                //投标备份文件后缀
                settingClass.QTB后缀 = ".QZGS";
                //投标文件大小最大限制
                settingClass.D投标文件大小最大限制 = 200;
                //是否支持消息（消息发送和接收功能）
                settingClass.Is支持消息 = true;
                settingClass.Str投标系统Guid = "b7417eb5005b444d967b5b4bcb4707cc";
                #endregion
                // In the suffixes above, each backup suffix is its project suffix with Q after the
                // dot: .ZGY pairs with .QZGY and .ZGS with .QZGS.
                return settingClass;
            }
        }
        #endregion
    }
}
