/*
 * Builds the settings object for the 人大 prequalification (YS) tools under the QiYeCaiGou industry
 * code. Every read of Entity地区系统设置 creates a new SettingClassInfo, fills the basic section, the
 * prequalification-file tender section and the application-file bid section, and returns it. No
 * business-bid properties are set, so they keep SettingClassInfo's defaults, and no state is
 * shared between reads.
 */
using System;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// Implements ISettingClass through its single property, Entity地区系统设置; it has no fields or
    /// other members.
    /// </summary>
    public class SettingClass_人大_企业采购_YS : ISettingClass
    {
        #region Entity地区系统设置

        /// <summary>
        /// 地区系统设置 Entity
        /// </summary> 
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                // Fresh per read, so changes a caller makes never reach later reads.
                SettingClassInfo settingClass = new SettingClassInfo();

                #region 基本设置

                //登陆方式
                settingClass.Int登陆方式 = 1;
                //地区代码
                settingClass.Str地区代码 = "RenDa";
                //地区序号
                settingClass.Int地区序号 = Convert.ToInt32(Enum地区序号.人大);
                // Region number and actual region number both come from the same enum member
                // through Convert.ToInt32, so they hold the same integer.
                settingClass.Int实际地区序号 = Convert.ToInt32(Enum地区序号.人大);
                //行业代码
                settingClass.Str行业代码 = "QiYeCaiGou";
                //专业代码
                settingClass.Str专业代码 = Enum专业.YS.ToString();
                //专业名称
                settingClass.Str专业名称 = "预审";
                //服务电话
                settingClass.Str服务电话 = "010-55505678";

                settingClass.Enum电话QQ类型 = Enum电话QQ类型.企业类;
                //是否筑龙版本（外网验证使用）
                settingClass.Is是否筑龙版本 = false;

                //是否显示二维码
                settingClass.Is是否显示二维码 = false;

                //服务QQ
                settingClass.Str服务QQ = "4000000002";

                //是否启用电子签名
                settingClass.Is电子签名 = true;
                settingClass.StrLic验证地址 = "https://www.platform-a.example";
                settingClass.StrLic下载地址 = "http://oss-bj.vendor.example/Config/";
                settingClass.Is显示范本选择窗体 = false;

                //验证网站
                settingClass.StrLic验证网站 = "电子招标投标交易平台";
                settingClass.Str驱动名称 = "招投标系列文件驱动程序安装包";
                //是否显示扫码功能
                settingClass.Is显示扫码功能 = false;

                // The three service endpoints starting here are literal URLs with explicit ports;
                // the getter does not build them from the region code or other settings.
                settingClass.StrLicWebService验证地址 = "http://portal.vendor.example:10080/vendor/lic-validation/BidLicenseWebService.asmx";
                settingClass.StrLicWebService添加证书信息 = "http://portal.vendor.example:10080/capt/caapi-yitihua/api/cert/processdata";
                settingClass.Str交易系统编制工具WebService = "http://203.0.113.10:8063/gt-jy-webservice/api/bzxt/";
                //是否验证系统版本
                settingClass.Is是否验证系统版本 = true;
                settingClass.Is商务标编制电子签章 = true;

                //标书是否支持操作步骤
                settingClass.Is是否显示引导界面 = false;
                settingClass.Is是否显示操作流程 = true;
                settingClass.Is是否使用7Z压缩 = true;

                //证书平台ID
                settingClass.Int证书平台Id = 83;

                //服务CA的所属地区  
                settingClass.Str服务CA所属地区 = "人大";
                // Certificate writing is on while bid-file encryption is not required; the two
                // flags are set independently.
                settingClass.Is是否写入证书 = true;
                //投标文件默认为加密
                settingClass.Is投标文件必须加密 = false;
                //是否显示客服联系方式
                settingClass.Is是否显示客服联系方式 = false;
                #endregion

                #region 招标参数配置
                //招标系统名称
                settingClass.Str招标编制系统名称 = "预审文件编制工具";
                //招标系统版本号
                settingClass.Str招标编制系统版本号 = "1.0.1.201111";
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
                settingClass.Str招标文件签名内容 = new string[] { "统一社会信用代码", "机构名称" };
                // Tender and bid sides sign the same two fields, unified social credit code then
                // organization name, each in its own array.
                settingClass.Str招标系统Guid = "9050e5e5801e45d5b1868961fa3a5249";
                #endregion

                #region 投标参数配置
                //投标系统名称
                settingClass.Str投标编制系统名称 = "申请文件编制工具";
                //投标系统版本号
                settingClass.Str投标编制系统版本号 = "1.0.1.201117";
                //投标文件统一版本号
                settingClass.Str投标文件接口版本号 = "1.0";  //文件解密时需要获取版本信息
                //投标系统版本发布时间
                settingClass.Str投标编制系统版本发布时间 = "2016-03-02 17:00";
                //投标文件签名内容
                settingClass.Str投标文件签名内容 = new string[] { "统一社会信用代码", "机构名称" };
                //投标工程文件后缀
                settingClass.TBJ后缀 = ".ZGS";
                //投标备份文件后缀
                settingClass.QTB后缀 = ".QZGS";
                //投标文件大小最大限制
                settingClass.D投标文件大小最大限制 = 200;
                //是否支持消息（消息发送和接收功能）
                settingClass.Is支持消息 = true;
                // Bid-tool identifier, distinct from the tender-tool one above.
                settingClass.Str投标系统Guid = "958b160114e145e4a9445bd3205c4170";
                #endregion
                // Backup suffixes set above are the project suffixes with Q after the dot: .ZGY to
                // .QZGY and .ZGS to .QZGS.
                return settingClass;
            }
        }
        #endregion
    }
}
