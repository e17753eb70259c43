/*
 * Produces the configuration for the Suining construction supervision system. Its single property
 * getter creates a new SettingClassInfo and fills in region, industry and specialty codes, support
 * contact, license and driver download addresses, scan-code parameters, the signing stamp type and
 * the tender, bid and evaluation system details. Several values come from enum member names or
 * enum integers, so they follow the enums. Each read returns a freshly built object, and no state
 * is shared.
 */
using System;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// 遂宁_建设工程_JL
    /// </summary>
    public class SettingClass_遂宁_建设工程_JL : ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo settingInfo = new SettingClassInfo();

                settingInfo.Int登陆方式 = 1;
                #region 用于表示登陆时,会自动回填一些数据
                settingInfo.Str地区代码 = "SuiNing";
                settingInfo.Int地区序号 = Convert.ToInt32(Enum地区序号.遂宁);
                settingInfo.Str行业代码 = "JianShe";
                // Enum ToString gives the member name, so the industry name stored is "建设工程".
                settingInfo.Str行业名称 = Enum行业.建设工程.ToString();
                settingInfo.Str专业代码 = Enum专业.JL.ToString();
                settingInfo.Str专业名称 = "监理";
                #endregion
                #region 版权信息设置
                settingInfo.Str服务电话 = "010-55550100";
                // The QQ field holds a helpdesk web address here rather than a number, so it is
                // treated as free text.
                settingInfo.Str服务QQ = "https://helpdesk.example/im_client/?web_plugin_id=72091&group_id=102513&language=zh-cn";
                #endregion
                #region 电子签
                settingInfo.Is电子签名 = true;
                #endregion
                #region 证书验证网站地址
                settingInfo.StrLic验证地址 = "http://www.trade-a.example/";
                settingInfo.StrLic下载地址 = "http://config.example/Config/";
                settingInfo.StrLicWebService验证地址 = "http://license.example/BidLicenseWebservice.asmx";
                settingInfo.StrLicWebService添加证书信息 = "http://ca-service.example/SZZSWebService.asmx";
                #endregion
                #region 是否筑龙版本，1是筑龙版，0是集团版
                settingInfo.Is显示范本选择窗体 = false;
                // Turns system version checking on for this region.
                settingInfo.Is是否验证系统版本 = true;
                #endregion
                #region 招标接口Guid 投标接口Guid
                settingInfo.Str招标系统Guid = "b488aecbbf944f849ca0e64751f1de68";
                settingInfo.Str投标系统Guid = "8319cbefce94436a8ba5c1c8586653a0";
                #endregion
                #region 扫码
                settingInfo.Str扫码通信接口地址 = "http://scan-test.example:8081/smfw/";
                settingInfo.Str服务CA所属地区 = "遂宁";
                settingInfo.Int证书平台Id = 26;
                // The scan service address, CA region and platform id are still filled in, even
                // though the scan feature itself is switched off.
                settingInfo.Is显示扫码功能 = false;
                #endregion 
                // The stamp type is stored as the enum member's name text, not as its integer.
                settingInfo.Str签章类型 = Enum签章类型.点聚电子签章.ToString();
                //驱动
                settingInfo.Str驱动名称 = "遂宁市招投标系列文件驱动程序安装包";
                settingInfo.Str驱动下载地址 = "http://www.trade-a2.example/QuDong_Download";
                settingInfo.str京东云服务器上地区简称 = "snTools";
                #region 智能客服
                settingInfo.Is是否启用智能客服 = true;
                #endregion
                #region 招标相关

                settingInfo.Str招标编制系统名称 = "遂宁市建设工程监理招标书编制系统";
                settingInfo.Str招标编制系统版本号 = "1.3.10.191023";
                settingInfo.Str招标编制系统版本发布时间 = "2017-02-13 12:00";
                settingInfo.Str范本标准号 = "201303";
                settingInfo.ZBJ后缀 = ".JZBJ";
                settingInfo.QZB后缀 = ".JQZB";
                // The tender file is signed with two labels, while the bid file below uses six,
                // adding legal representative and chief supervisor fields.
                settingInfo.Str招标文件签名内容 = new string[] { "机构代码",
                "机构名称"};

                #endregion
                #region 投标相关

                settingInfo.Str投标编制系统名称 = "遂宁市建设工程监理投标书编制系统";
                settingInfo.Str投标编制系统版本号 = "1.2.7.191121";
                settingInfo.Str投标编制系统版本发布时间 = "2014-01-17 18:00";
                settingInfo.TBJ后缀 = ".JTBJ";
                settingInfo.QTB后缀 = ".JQTB";
                settingInfo.TBZ后缀 = ".JTBZ";
                settingInfo.Str投标文件签名内容 = new string[] { "机构代码",
                        "机构名称",
                "法人代码",
                "法人名称",
                "项目总监代码",
                "项目总监名称" };
                // A numeric cap on bid file size; the unit is set by whatever reads
                // SettingClassInfo.
                settingInfo.D投标文件大小最大限制 = 100;

                #endregion
                #region 备案
                //当为空时,客户端版本总管理中不显示此模块
                settingInfo.Str备案系统名称 = "";
                #endregion 备案
                #region 评标
                settingInfo.Str评标系统名称 = "遂宁监理工程计算机辅助评标系统";
                settingInfo.Str评标系统版本号 = "1.0.0.1";
                settingInfo.Str评标系统版本发布时间 = "2013-05-24 18:00";
                #endregion
                #region 会话
                settingInfo.Is支持消息 = true;
                #endregion
                // Returns a new object on each property read.
                return settingInfo;
            }
        }
    }
}
