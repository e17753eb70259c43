/*
 * Builds the fixed configuration for the 十堰 水利 监理 profile and hands it out through the
 * ISettingClass property Entity地区系统设置. The getter creates a SettingClassInfo, fills it in
 * sections, and returns it. The sections cover region, industry and specialty identifiers; support
 * contacts; license and certificate addresses; and the tender, bid, filing and evaluation tool
 * names, versions and file extensions. No fields or static state are kept, so reading the property
 * twice yields two separate objects with the same values.
 */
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
                // A new instance is created on every read of the property, so changes a caller
                // makes to a returned object never show up in later reads. Any member not assigned
                // below keeps whatever SettingClassInfo gives it by default.
                SettingClassInfo entity = new SettingClassInfo();
                entity.Is是否筑龙版本 = false;
                entity.Int登陆方式 = 1;///标志表示新项目（地区无关）；

                //////地区信息；
                //地区代码
                entity.Str地区代码 = "ShiYan";
                //区域
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.十堰);
                //行业
                entity.Str行业代码 = "ShuiLi";
                entity.Str行业名称 = "水利";
                //专业
                entity.Str专业代码 = Enum专业.JL.ToString();
                entity.Str专业名称 = "监理";



                //////单机版系列；
                //服务电话；
                entity.Str服务电话 = "010-00000000";

                //电话QQ类型
                //Enum电话QQ类型
                //服务QQ；
                entity.Str服务QQ = "4000000000";
                entity.Is电子签名 = true;
                entity.Is电子签章 = true;
                entity.StrLic验证地址 = "公共资源交易网站下载。";
                entity.Is是否自定义验证地址 = true;
                entity.StrLic下载地址 = @"http://www.meldetra.com.cn/FileVersion/ShiYan/";
                entity.StrLic验证网站 = "十堰市公共资源电子交易平台";

                entity.StrLicWebService验证地址 = "http://lic.meldetra.com.cn/BidLicenseWebservice.asmx";
                entity.StrLicWebService添加证书信息 = "http://caws.meldetra.com.cn/SZZSWebService.asmx";//加密证书版本；
                //首页是否显示范本选择按钮设置
                entity.Is显示范本选择窗体 = true;
                //是否启用验证系统版本号
                entity.Is是否验证系统版本 = true;
                entity.Str申请证书页面 = "http://ca.meldetra.com.cn";
                entity.Str申请注册页面 = "http://ptsyf.meldetra.com.cn";
                entity.Str缴费页面 = "http://ptsyf.meldetra.com.cn";
                //提示证书将要过期天数设置；
                entity.Int提示证书将要过期天数 = 30;
                //---------------------------必须在此属性设定之后设置！------------>

                entity.Is是否自定义验证地址 = true;
                //---------------------------必须在此属性设定之后设置！<<----------

                entity.Str招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名" };

                #region 招标编制系统；
                entity.Str招标编制系统名称 = "十堰市水利水电施工监理技术标招标文件编制系统";
                //版本；
                entity.Str招标编制系统版本号 = "1.0.1.160919";
                //编制系统发布时间；
                entity.Str招标编制系统版本发布时间 = "2016-06-14 18:00";
                entity.Str范本标准号 = "201304";
                ///招标编制系统相关文件------------------------------------------------------；
                entity.ZBJ后缀 = ".WJZBJ";
                entity.QZB后缀 = ".WJQZB";
                entity.ZBS后缀 = ".WJZBS";
                #endregion

                #region 投标编制系统；
                entity.Str投标编制系统名称 = "十堰市水利水电施工监理技术标投标文件编制系统";
                //版本；
                entity.Str投标编制系统版本号 = "1.0.1.160919";
                //编制系统发布时间；
                entity.Str投标编制系统版本发布时间 = "2016-04-19 18:00";
                entity.Str投标文件签名内容 = new string[]{"机构代码","机构名称","法定代表人代码","法定代表人姓名"};

                ///投标编制系统相关文件------------------------------------------------------；
                entity.TBJ后缀 = ".WJTBJ";
                entity.QTB后缀 = ".WJQTB";
                entity.TBS后缀 = ".WJTBS";
                entity.TBZ后缀 = ".WJTBZ";
                entity.D投标文件大小最大限制 = 50;
                #endregion

                #region 备案系统
                //备案系统名称
                entity.Str备案系统名称 = "";
                #endregion

                #region 评标系统
                entity.Str评标系统名称 = "十堰市建设工程和市政工程计算机辅助评标系统";
                entity.Str评标系统版本号 = "1.0.0.1";
                entity.Str评标系统版本发布时间 = "2013-05-31";
                #endregion

                return entity;
            }
        }

        #endregion
    }
}
