/*
 * Supplies the fixed settings for the 湖北 construction 监理 pre-qualification (JLYS) tools through
 * ISettingClass. Each read of Entity地区系统设置 constructs a new SettingClassInfo, sets region and 专业
 * identity, signature and seal flags, license locations, signing fields, tool names and versions
 * and .JYS file suffixes, and returns it, so no state is shared between reads.
 */
using System;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// 湖北省_监理项目_预审_配置信息类
    /// </summary>
    public class SettingClass_湖北_建设工程_JLYS : ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo info = new SettingClassInfo();
                info.Is是否筑龙版本 = false;                //是否筑龙版本
                info.Int登陆方式 = (int)Enum登录方式.地区网站用户;
                info.Str地区代码 = "HuBei";
                info.Int地区序号 = Convert.ToInt32(Enum地区序号.湖北);
                info.Str行业代码 = "JianShe";
                info.Str行业名称 = "建设";
                // ToString gives the member name, so this code reads "JLYS" and changes if the
                // enum member is renamed.
                info.Str专业代码 = Enum专业.JLYS.ToString();
                info.Str专业名称 = "监理预审";
                info.Str服务电话 = "010-55501234";
                info.Str服务QQ = "4000000000";

                info.Is电子签名 = true;
                // Both signature and seal are switched on here, whereas the 彭州 class sets only
                // 电子签名.
                info.Is电子签章 = true;

                // Unlike the 彭州 class, this field holds a Chinese text note rather than a URL,
                // alongside the custom-address flag set on the next line.
                info.StrLic验证地址 = "公共资源交易网站下载。";
                info.Is是否自定义验证地址 = true;   //用于切换html 和股换下载license文件的地址
                info.StrLic下载地址 = "http://www.vendor.example/FileVersion/hubei/";
                info.StrLic验证网站 = "湖北省公共资源电子交易平台";

                info.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                info.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";
                info.Is显示范本选择窗体 = false;

                info.Str缴费页面 = "http://ca.vendor.example/";
                info.Int提示证书将要过期天数 = 30;

                // Tender files are signed with the same four fields that are listed for bid files
                // below, but each list is its own array instance.
                info.Str招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名" };
                #region 招标编制系统

                //工程监理项目 资格预审 招标书编制系统名称、版本号
                info.Str招标编制系统名称 = "湖北省建设工程监理资格预审文件编制系统";
                info.Str招标编制系统版本号 = "1.0.1.160718";
                info.Str招标编制系统版本发布时间 = "2016-04-19 18:00";
                info.Str范本标准号 = "201304";
                // All tender and bid suffixes in this class start with .JYS and differ only in the
                // last three letters.
                info.ZBJ后缀 = ".JYSZBJ";
                info.QZB后缀 = ".JYSQZB";
                info.ZBS后缀 = ".JYSZBS";
                #endregion

                #region 投标编制系统
                info.Str投标编制系统名称 = "湖北省建设工程监理资格预审申请文件编制系统";
                info.Str投标编制系统版本号 = "1.0.1.160706";
                info.Str投标编制系统版本发布时间 = "2016-04-19 18:00";
                info.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名" };
                info.TBJ后缀 = ".JYSTBJ";
                info.QTB后缀 = ".JYSQTB";
                info.TBS后缀 = ".JYSTBS";
                info.TBZ后缀 = ".JYSTBZ";

                // The bid-file size cap is 50 here, compared with 100 in the 彭州 class.
                info.D投标文件大小最大限制 = 50;
                #endregion

                #region 备案管理系统

                info.Str备案系统名称 = "";

                #endregion

                #region 评标管理系统

                info.Str评标系统名称 = "湖北省建设工程计算机辅助评标系统";
                info.Str评标系统版本号 = "1.0.0.1";
                info.Str评标系统版本发布时间 = "2013-05-31";
                #endregion

                return info;
            }
        }
    }
}
