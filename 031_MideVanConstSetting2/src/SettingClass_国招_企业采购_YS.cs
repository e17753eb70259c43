/*
 * Builds the settings object for the 国招 prequalification (YS) tools under the QiYeCaiGou industry
 * code. Each read of Entity地区系统设置 creates a new SettingClassInfo, fills the basic section, the
 * tender section for prequalification files and the bid section for application files, and returns
 * it. It assigns no business-bid properties, so those keep SettingClassInfo's defaults, and
 * nothing is kept between reads.
 */
using System;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// Preset for the dordenix prequalification (预审) tools. The tender side produces
    /// prequalification files and the bid side produces application files.
    /// </summary>
    public class SettingClass_国招_企业采购_YS : ISettingClass
    {
        #region Entity地区系统设置

        /// <summary>
        /// 地区系统设置 Entity
        /// </summary> 
        public SettingClassInfo Entity地区系统设置
        {
            // The getter has no parameters and no branches, so every read builds the same values.
            get
            {
                // New per read, so no caller's edits leak into another's copy.
                SettingClassInfo settingClass = new SettingClassInfo();

                #region 基本设置

                //登陆方式
                settingClass.Int登陆方式 = 1;
                //地区代码
                settingClass.Str地区代码 = "TelteVo";
                //地区序号
                settingClass.Int地区序号 = Convert.ToInt32(Enum地区序号.国招);
                // Both region numbers are the same enum member converted with Convert.ToInt32, so
                // they are equal; the region code above is a separate string.
                settingClass.Int实际地区序号 = Convert.ToInt32(Enum地区序号.国招);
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
                //验证地址（主要用于显示，可以为空）
                settingClass.StrLic验证地址 = "https://www.trading-b.example/xxgl/toXinXiList?xinXiGuanLiType=7";
                //下载地址
                settingClass.StrLic下载地址 = "http://www.vendor.example/FileVersion/TelteVo/";
                settingClass.Is显示范本选择窗体 = false;

                //验证网站
                settingClass.StrLic验证网站 = "深圳国招电子招标采购交易网";
                //服务热线类型
                settingClass.Enum电话QQ类型 = Enum电话QQ类型.企业类;
                //WS验证地址
                settingClass.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                //WS添加证书信息
                settingClass.StrLicWebService添加证书信息 = "https://www.trading-b.example/capt/caws/SZZSWebService.asmx";
                //招标交易系统WebService访问地址
                settingClass.Str交易系统编制工具WebService = "http://www.trading-b.example/jy-webservice/services/BZXTWebService?wsdl";

                //是否验证系统版本
                settingClass.Is是否验证系统版本 = true;
                //是否启用筑龙特色模板
                settingClass.Is是否筑龙版本 = true;
                //证书平台ID
                settingClass.Int证书平台Id = 58;
                //签章操作视频地址
                settingClass.Str签章操作视频地址 = "https://v.youku.com/v_show/id_XNDI4ODUwNzEwOA==.html?spm=a2hzp.8244740.0.0";
                //签章类型
                settingClass.Str签章类型 = Enum签章类型.金格电子签章.ToString();
                #endregion

                #region 招标参数配置
                //招标系统名称
                settingClass.Str招标编制系统名称 = "预审文件编制工具";
                //招标系统版本号
                settingClass.Str招标编制系统版本号 = "1.0.4.210121";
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
                // Tender-tool identifier, 32 hex digits without dashes. The tender side signs two
                // fields, organization code and name, while the bid side below signs four by
                // adding the legal representative's code and name.
                settingClass.Str招标系统Guid = "a9e573f46af3457caa4eccc573832eb4";
                #endregion

                #region 投标参数配置
                //投标系统名称
                settingClass.Str投标编制系统名称 = "申请文件编制工具";
                //投标系统版本号
                settingClass.Str投标编制系统版本号 = "1.0.4.210719";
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
                settingClass.D投标文件大小最大限制 = 50;
                //是否支持消息（消息发送和接收功能）
                settingClass.Is支持消息 = true;
                // Bid-tool identifier, distinct from the tender one. The bid-file size limit set
                // just above is 50, a quarter of the 200 used by the other prequalification
                // presets in this set.
                settingClass.Str投标系统Guid = "4726aa7b30bd41f5863eec33ab6ad436";
                #endregion
                // The suffix pairs above follow the backup rule of Q after the dot: .ZGY with
                // .QZGY, .ZGS with .QZGS.
                return settingClass;
            }
        }
        #endregion
    }
}
