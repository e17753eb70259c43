using System;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// 地区类
    /// 
    /// 
    /// </summary>
    public class SettingClass_十堰_水利_JL : ISettingClass
    {

        #region ISettingClass 成员

        /// <summary>
        /// 地区系统设置 
        /// </summary>
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo ET = new SettingClassInfo();
                // Assigned before the evaluation name so any logic that reads it sees this value.
                ET.Is是否筑龙版本 = false;
                ET.Int登陆方式 = 1;///标志表示新项目（地区无关）；

                //////地区信息；
                //地区代码
                ET.Str地区代码 = "ShiYan";
                //区域
                ET.Int地区序号 = Convert.ToInt32(Enum地区序号.十堰);
                //行业
                ET.Str行业代码 = "ShuiLi";
                // This profile sets the industry name as a literal string, not through the enum.
                ET.Str行业名称 = "水利";
                //专业
                ET.Str专业代码 = Enum专业.JL.ToString();
                ET.Str专业名称 = "监理";



                //////单机版系列；
                //服务电话；
                ET.Str服务电话 = "010-00000000";

                //电话QQ类型
                //Enum电话QQ类型
                //服务QQ；
                ET.Str服务QQ = "4000000000";
                ET.Is电子签名 = true;
                ET.Is电子签章 = true;
                // This holds display text, not a URL. It works with Is是否自定义验证地址, which is set to
                // true.
                ET.StrLic验证地址 = "公共资源交易网站下载。";
                // This flag is set again further down after the expiry-days setting, to keep the
                // order the marked comment there requires.
                ET.Is是否自定义验证地址 = true;
                ET.StrLic下载地址 = @"http://www.meldetra.com.cn/FileVersion/ShiYan/";
                ET.StrLic验证网站 = "十堰市公共资源电子交易平台";

                ET.StrLicWebService验证地址 = "http://lic.meldetra.com.cn/BidLicenseWebservice.asmx";
                ET.StrLicWebService添加证书信息 = "http://caws.meldetra.com.cn/SZZSWebService.asmx";//加密证书版本；
                //首页是否显示范本选择按钮设置
                ET.Is显示范本选择窗体 = true;
                //是否启用验证系统版本号
                ET.Is是否验证系统版本 = true;
                ET.Str申请证书页面 = "http://ca.meldetra.com.cn";
                ET.Str申请注册页面 = "http://ptsyf.meldetra.com.cn";
                // The payment page and the registration page share the same address.
                ET.Str缴费页面 = "http://ptsyf.meldetra.com.cn";
                //提示证书将要过期天数设置；
                ET.Int提示证书将要过期天数 = 30;
                //---------------------------必须在此属性设定之后设置！------------>

                ET.Is是否自定义验证地址 = true;
                //---------------------------必须在此属性设定之后设置！<<----------

                ET.Str招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名" };

                #region 招标编制系统；
                ET.Str招标编制系统名称 = "十堰市水利水电施工监理技术标招标文件编制系统";
                //版本；
                ET.Str招标编制系统版本号 = "1.0.1.160919";
                //编制系统发布时间；
                ET.Str招标编制系统版本发布时间 = "2016-06-14 18:00";
                // The template standard number is kept in yyyymm form.
                ET.Str范本标准号 = "201304";
                ///招标编制系统相关文件------------------------------------------------------；
                ET.ZBJ后缀 = ".WJZBJ";
                ET.QZB后缀 = ".WJQZB";
                ET.ZBS后缀 = ".WJZBS";
                #endregion

                #region 投标编制系统；
                ET.Str投标编制系统名称 = "十堰市水利水电施工监理技术标投标文件编制系统";
                //版本；
                ET.Str投标编制系统版本号 = "1.0.1.160919";
                //编制系统发布时间；
                ET.Str投标编制系统版本发布时间 = "2016-04-19 18:00";
                ET.Str投标文件签名内容 = new string[]{"机构代码","机构名称","法定代表人代码","法定代表人姓名"};

                ///投标编制系统相关文件------------------------------------------------------；
                ET.TBJ后缀 = ".WJTBJ";
                ET.QTB后缀 = ".WJQTB";
                ET.TBS后缀 = ".WJTBS";
                ET.TBZ后缀 = ".WJTBZ";
                // The bid file size limit is 50.
                ET.D投标文件大小最大限制 = 50;
                #endregion

                #region 备案系统
                //备案系统名称
                ET.Str备案系统名称 = "";
                #endregion

                #region 评标系统
                ET.Str评标系统名称 = "十堰市建设工程和市政工程计算机辅助评标系统";
                ET.Str评标系统版本号 = "1.0.0.1";
                ET.Str评标系统版本发布时间 = "2013-05-31";
                #endregion

                // Business-bid fields are never set in this profile, so they keep their defaults.
                return ET;
            }
        }

        #endregion
    }
}
