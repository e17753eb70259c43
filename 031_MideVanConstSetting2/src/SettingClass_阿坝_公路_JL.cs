/*
 * Returns the configuration for a highway supervision profession as a freshly built
 * SettingClassInfo on each read. It fills region and service values, licence endpoints,
 * certificate and signing options, scan and mobile-certificate login settings, and then the
 * technical-bid tool names, versions, suffixes and signed items. Several properties are assigned
 * more than once. Because the getter runs straight through, the last assignment is what callers
 * receive.
 */
using System;

namespace MideVan.ConstSetting2
{
    public class SettingClass_阿坝_公路_JL : ISettingClass
    {
        #region SettingClass的Entity地区系统设置
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo settingClassInfo = new SettingClassInfo();
                settingClassInfo.Int登陆方式 = Convert.ToInt32(1);
                settingClassInfo.Str地区代码 = "ABa";
                settingClassInfo.Int地区序号 = Convert.ToInt32(Enum地区序号.阿坝);
                settingClassInfo.Str行业代码 = "GongLu";
                settingClassInfo.Str行业名称 = Enum行业.公路.ToString();
                settingClassInfo.Str专业代码 = Enum专业.JL.ToString();
                settingClassInfo.Str专业名称 = "监理";

                settingClassInfo.Str服务电话 = "010-55500001";
                settingClassInfo.Str服务QQ = "https://support.vendor.example/im_client/?web_plugin_id=YOUR_WEB_PLUGIN_ID_1&group_id=YOUR_GROUP_ID&language=zh-cn";


                settingClassInfo.Is电子签名 = true;
                settingClassInfo.StrLic验证地址 = "http://www.region-a-tc.example";
                settingClassInfo.StrLic下载地址 = "http://oss.vendor.example/Config/";
                settingClassInfo.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                settingClassInfo.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";
                settingClassInfo.StrLic验证网站 = "筑龙招标采购助手";
                settingClassInfo.Is显示范本选择窗体 = false;
                settingClassInfo.Is支持消息 = true;


                settingClassInfo.Is是否验证系统版本 = true;
                settingClassInfo.Is关于是否显示验证信息 = true;


                settingClassInfo.Str招标系统Guid = "0fdfd4473f5d4cd58393e8523a21f4b6";
                settingClassInfo.Str投标系统Guid = "3d384b4db88449a490e958299c403464";
                // Replaced further down by the second Str扫码通信接口地址 assignment before the object is
                // returned, so editing this value has no effect on callers.
                settingClassInfo.Str扫码通信接口地址 = "http://test.vendor.example:8081/smfw/";
                settingClassInfo.Str服务CA所属地区 = "阿坝";
                settingClassInfo.Int证书平台Id = 34;
                settingClassInfo.Str签章类型 = Enum签章类型.四川省中心电子签章.ToString();

                settingClassInfo.Str驱动下载地址 = "http://ggzyjy.region-a.example/QuDong_Download.aspx";
                settingClassInfo.Str驱动名称 = "阿坝州招投标系列文件驱动程序安装包";

                settingClassInfo.str京东云服务器上地区简称 = "abTools";
                settingClassInfo.Is生成Bskey文件 = false;
                settingClassInfo.Is是否启用智能客服 = true;
                settingClassInfo.Is是否启用微信筑龙服务号咨询 = true;
                // Assigned true again a few lines below; both writes agree, so removing either one
                // leaves the result unchanged.
                settingClassInfo.Is是否显示登录环境检测 = true;

                settingClassInfo.Str租户Id = "YOUR_TENANT_ID";

                settingClassInfo.Is是否显示登录环境检测 = true;
                settingClassInfo.Str标书结构类型 = Enum标书结构类型.标书结构30.ToString();

                // Set to true here and again after the login-mode lines; the later write decides
                // the returned value.
                settingClassInfo.Is显示扫码功能 = true;
                settingClassInfo.Str投标系统网站 = "https://ggzyjy.region-a.example/Default.aspx";
                settingClassInfo.Str签章操作视频地址 = "http://tbzs.vendor.example/editTool/assistantFunction/queryAllPz";
                // This is the scan interface address callers actually receive, since it overwrites
                // the earlier one.
                settingClassInfo.Str扫码通信接口地址 = "https://certapp.partner.example/smfw/";
                settingClassInfo.Str扫码签章服务地址 = "http://ggzyjy.region-a.example/iSignatureServer/OfficeServer.jsp";

                // Tendering and bidding use the same combined login mode, and the matching QR
                // subject type below is stored as the enum member's name.
                settingClassInfo.Enum招标登录方式 = Enum登录方式.证书登录加移动数字证书互认登录;
                settingClassInfo.Enum投标登录方式 = Enum登录方式.证书登录加移动数字证书互认登录;
                settingClassInfo.Str二维码主体类型 = Enum二维码主体类型.移动数字证书互认.ToString();

                settingClassInfo.Is显示扫码功能 = true;

                #region 技术标
                settingClassInfo.Str招标编制系统名称 = "阿坝州公路工程监理技术标招标书编制系统";
                settingClassInfo.Str招标编制系统版本号 = "1.0.14.250624";
                settingClassInfo.Str招标编制系统版本发布时间 = "2014-05-15 18:00";
                settingClassInfo.Str范本标准号 = "201405";
                // The technical-bid suffixes here use a J prefix (.JZBJ, .JQZB, .JZBS and the
                // .JTB* group), distinct from the unprefixed and PD-prefixed extensions that other
                // settings classes assign.
                settingClassInfo.ZBJ后缀 = ".JZBJ";
                settingClassInfo.QZB后缀 = ".JQZB";
                settingClassInfo.ZBS后缀 = ".JZBS";
                settingClassInfo.Str招标文件签名内容 = new[] { "机构代码", "机构名称" };

                settingClassInfo.Str投标编制系统名称 = "阿坝州公路工程监理技术标投标书编制系统";
                settingClassInfo.Str投标编制系统版本号 = "1.0.7.250605";
                settingClassInfo.Str投标编制系统版本发布时间 = "2014-05-15 18:00";
                // The tender and bid signature lists each hold only the organisation code and name
                // here, unlike the six-entry bid lists in other settings classes.
                settingClassInfo.Str投标文件签名内容 = new[] { "机构代码", "机构名称" };

                settingClassInfo.TBJ后缀 = ".JTBJ";
                settingClassInfo.QTB后缀 = ".JQTB";
                settingClassInfo.TBS后缀 = ".JTBS";
                settingClassInfo.TBZ后缀 = ".JTBZ";
                // Integer 100 is converted implicitly to the decimal property.
                settingClassInfo.D投标文件大小最大限制 = 100;

                settingClassInfo.Str备案系统名称 = "";
                settingClassInfo.Str评标系统名称 = "阿坝州建设工程计算机辅助评标系统";
                settingClassInfo.Str评标系统版本号 = "1.0.0.1";
                settingClassInfo.Str评标系统版本发布时间 = "2013-09-31";
                #endregion



                return settingClassInfo;
            }
        }


        #endregion


    }

}
