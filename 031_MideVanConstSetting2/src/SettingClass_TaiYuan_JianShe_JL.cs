/*
 * Returns a newly built SettingClassInfo on every read of Entity地区系统设置, holding one city's
 * construction supervision 监理 settings. These cover region and industry identity, licence and
 * certificate pages, CA and driver details, and the technical tender, bid and evaluation systems.
 * The industry name, specialty code and signature type are taken from enum member names, so
 * renaming those members changes the stored text.
 */
using System;

namespace MideVan.ConstSetting2
{
    public class SettingClass_太原_建设工程_JL : ISettingClass
    {
        /// <summary>
        /// 太原系统设置
        /// </summary>
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo classInfo = new SettingClassInfo();


                classInfo.Int登陆方式 = 1;
                classInfo.Str地区代码 = "TaiYuan";
                classInfo.Int地区序号 = Convert.ToInt32(Enum地区序号.太原);
                classInfo.Str行业代码 = "JianShe";
                // ToString on Enum行业.建设工程 yields the member name 建设工程, whereas Str行业代码 just above
                // is the literal JianShe; the two are set independently.
                classInfo.Str行业名称 = Enum行业.建设工程.ToString();
                classInfo.Str专业代码 = Enum专业.JL.ToString();
                classInfo.Str专业名称 = "监理";
                classInfo.Str服务电话 = "010-55500000";
                classInfo.Str服务QQ = "4000000000";
                classInfo.Is电子签名 = true;
                classInfo.Is电子签章 = true;

                classInfo.StrLic验证地址 = "http://www.meldetra.example/";
                classInfo.StrLic下载地址 = "http://www.meldetra.example/FileVersion/TaiYuan/";
                classInfo.StrLicWebService验证地址 = "http://lic.meldetra.example/BidLicenseWebservice.asmx";
                classInfo.StrLic验证网站 = "北京筑龙信息技术有限责任公司";
                classInfo.Is显示范本选择窗体 = false;
                classInfo.Int提示证书将要过期天数 = 30;

                //CA信息，目前只有云证书平台用到
                classInfo.Str招标系统Guid = "YOUR_TENDER_SYSTEM_GUID";
                classInfo.Str投标系统Guid = "YOUR_BID_SYSTEM_GUID";
                classInfo.Is是否显示操作流程 = true;
                //配置申请证书 、申请注册、缴费页面
                classInfo.Str申请证书页面 = "http://ca.meldetra.example";
                classInfo.Str申请注册页面 = "http://ptsyf.meldetra.example";
                classInfo.Str缴费页面 = "http://ptsyf.meldetra.example";

                //CA信息
                classInfo.Str服务CA所属地区 = "太原";
                // The signature type is stored as the enum member's name, as text, rather than as
                // the enum value or its number.
                classInfo.Str签章类型 = Enum签章类型.金格电子签章.ToString();
                classInfo.Str驱动下载地址 = "";
                classInfo.Str驱动名称 = "太原市招投标系列文件驱动程序安装包";
                classInfo.Is显示扫码功能 = false;
                classInfo.str京东云服务器上地区简称 = "tyTools";

                #region 招标文件设置
                classInfo.Str招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名" };
                classInfo.Str招标编制系统名称 = "太原市监理工程招标文件编制系统";
                // The tender and bid editors carry different version strings, while their
                // release-time strings are identical.
                classInfo.Str招标编制系统版本号 = "2.1.12.200917";
                classInfo.Str招标编制系统版本发布时间 = "2015-03-30 18:00";
                classInfo.Str范本标准号 = "201207";
                // Every tender and bid suffix here starts with a J after the dot, for example
                // .JZBJ and .JTBJ, so these files get extensions distinct from the plain .ZBJ and
                // .TBJ forms.
                classInfo.ZBJ后缀 = ".JZBJ";
                classInfo.QZB后缀 = ".JQZB";
                classInfo.ZBS后缀 = ".JZBS";
                #endregion

                #region 投标文件设置
                classInfo.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名" };
                classInfo.Str投标编制系统名称 = "太原市监理工程投标文件编制系统";
                classInfo.Str投标编制系统版本号 = "2.0.8.200921";
                classInfo.Str投标编制系统版本发布时间 = "2015-03-30 18:00";
                classInfo.TBJ后缀 = ".JTBJ";
                classInfo.QTB后缀 = ".JQTB";
                classInfo.TBS后缀 = ".JTBS";
                classInfo.TBZ后缀 = ".JTBZ";

                // The bid size limit is 200 in this class, compared with 50 and 100 in the other
                // classes in this set that assign it.
                classInfo.D投标文件大小最大限制 = 200;
                #endregion

                #region 备案文件设置
                classInfo.Str备案系统名称 = "";
                #endregion

                #region 评标系统设置
                classInfo.Str评标系统名称 = "太原市监理工程计算机辅助评标系统";
                classInfo.Str评标系统版本号 = "1.0.0.1";
                classInfo.Str评标系统版本发布时间 = "2014-05-12";
                #endregion

                classInfo.Is支持消息 = true;
                return classInfo;
            }
        }
    }
}
