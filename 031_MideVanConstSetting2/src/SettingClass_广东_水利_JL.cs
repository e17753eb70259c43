/*
 * Builds the fixed configuration for the 广东 水利 监理 profile behind the ISettingClass property
 * Entity地区系统设置. Each read creates a SettingClassInfo and fills its region identifiers, support
 * contacts, license and certificate addresses, and technical tender and bid tool settings. It then
 * fills the evaluation-system name and three commercial-bid blocks: tender, bid and control price.
 * No state is held between reads, and only one assignment depends on another: the
 * evaluation-system name reads the flag set at the top of the getter.
 */
using System;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// 地区类
    /// 
    /// 
    /// </summary>
    public class SettingClass_广东_水利_JL : ISettingClass
    {

        #region ISettingClass 成员

        /// <summary>
        /// 地区系统设置 
        /// </summary>
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                // Created fresh on each property read; members not assigned in this getter keep
                // SettingClassInfo's defaults.
                SettingClassInfo entity = new SettingClassInfo();
                entity.Is是否筑龙版本 = false;
                entity.Int登陆方式 = 1;///标志表示新项目（地区无关）；

                //////地区信息；
                //地区代码
                entity.Str地区代码 = "GuangDong";
                //区域
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.广东);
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
                entity.StrLic验证地址 = "https://203.0.113.10:84/guangdong-ggfwpt/index.html";
                entity.StrLic下载地址 = @"http://www.meldetra.com.cn/FileVersion/GuangDong/";
                //首页是否显示范本选择按钮设置
                entity.Is显示范本选择窗体 = false;
                entity.StrLic验证网站 = "广东省公共资源交易中心";

                entity.StrLicWebService验证地址 = "http://lic.meldetra.com.cn/BidLicenseWebservice.asmx";
                entity.StrLicWebService添加证书信息 = "http://caws.meldetra.com.cn/SZZSWebService.asmx";//加密证书版本；
                //首页是否显示范本选择按钮设置
                entity.Is显示范本选择窗体 = false;

                #region 招标编制系统；
                entity.Str招标编制系统名称 = "广东省水利水电工程监理招标书编制系统";
                // Only two signature labels here, against four in the 十堰 profile; the bid-side
                // array below uses the same two.
                entity.Str招标文件签名内容 = new string[] { "机构代码", "机构名称"};
                //版本；
                entity.Str招标编制系统版本号 = "1.0.3.180920";
                //编制系统发布时间；
                entity.Str招标编制系统版本发布时间 = "2017-08-01 17:00";
                entity.Str范本标准号 = "201707";

                // These extensions start with ".J", where the 十堰 supervision profile uses ".WJ",
                // so tender files from the two profiles carry different suffixes.
                entity.ZBJ后缀 = ".JZBJ";
                entity.QZB后缀 = ".JQZB";
                entity.ZBS后缀 = ".JZBS";
                #endregion

                #region 投标编制系统；
                entity.Str投标编制系统名称 = "广东省水利水电工程监理投标书编制系统";
                entity.Str投标文件签名内容 = new string[]{"机构代码","机构名称"};
                //版本；
                entity.Str投标编制系统版本号 = "1.0.3.180719";
                //编制系统发布时间；
                entity.Str投标编制系统版本发布时间 = "2017-08-01 17:00";
                entity.TBJ后缀 = ".JTBJ";
                entity.QTB后缀 = ".JQTB";
                entity.TBS后缀 = ".JTBS";
                entity.TBZ后缀 = ".JTBZ";
                entity.D投标文件大小最大限制 = 50;
                #endregion

                #region 备案系统
                //备案系统名称
                entity.Str备案系统名称 = "";
                #endregion

                #region 评标系统
                // The choice depends on Is是否筑龙版本 having been assigned earlier in this getter. With
                // it set to false above, the conditional takes its second branch, so the name
                // stored is the string after the colon. Setting the flag to true at the top would
                // switch it to the first string.
                entity.Str评标系统名称 = entity.Is是否筑龙版本 ? "筑龙工程建设标准版计算机辅助评标系统" : "广东市工程建设标准版计算机辅助评标系统";
                entity.Str评标系统版本号 = "1.0.0.1";
                entity.Str评标系统版本发布时间 = "2013-05-31";
                #endregion

                #region 招标商务编制系统

                // This profile fills three commercial-bid sections in addition to the technical
                // tender and bid tools. Each section gets its own name, version, release time,
                // file extensions, type description and signature labels.
                entity.Str商务标招标编制系统名称 = "广东市房屋建筑及市政工程商务标招标文件编制系统";
                //版本；
                entity.Str商务标招标编制系统版本号 = "1.0.0.6";
                //编制系统发布时间；
                entity.Str商务标招标编制系统版本发布时间 = "2014-02-28 18:00";
                entity.Str商务标招标文件接口版本号 = "8.0.0.3";
                entity.Str商务标范本标准号 = "201304";


                entity.Str商务标招标工程文件后缀 = ".KZB";
                entity.Str商务标招标标书文件后缀 = ".ZBS";
                entity.Str商务标招标文件类型描述 = "商务标招标文件";
                entity.Str商务标招标接口文件后缀 = ".YFJZ";
                entity.Str商务标招标接口文件类型描述 = "广东市房屋建筑及市政工程招投标数据交换文件";
                entity.Str商务标投标函路径 = @"\Template_TBH\广东市";
                // Six labels: the four organisation and legal-representative fields plus the cost
                // engineer's code and name.
                entity.Str商务标招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名", "造价工程师代码", "造价工程师姓名" };
                entity.Int商务标招标报表页眉页脚 = 2;

                #endregion

                #region 投标商务编制系统
                entity.Str商务标投标编制系统名称 = "广东市房屋建筑及市政工程商务标投标文件编制系统";
                //版本；
                entity.Str商务标投标编制系统版本号 = "1.0.0.8";
                //编制系统发布时间；
                entity.Str商务标投标编制系统版本发布时间 = "2014-02-28 18:00";

                entity.Str商务标投标工程文件后缀 = ".KTB";
                entity.Str商务标投标标书文件后缀 = ".TBS";
                entity.Str商务标投标文件类型描述 = "商务标投标文件";
                entity.Str商务标投标接口文件后缀 = ".YFJT";
                entity.Str商务标投标接口文件类型描述 = "广东市房屋建筑及市政工程招投标数据交换文件";
                // The last two labels read 造价工程师或造价员, whereas the tender-side array names only
                // 造价工程师.
                entity.Str商务标投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名", "造价工程师或造价员代码", "造价工程师或造价员姓名" };
                entity.Int商务标投标报表页眉页脚 = 0;
                #endregion

                #region 招标控制价编制系统
                entity.Str商务标招标控制价编制系统名称 = "广东市房屋建筑及市政工程商务标招标控制价文件编制系统";
                //版本；
                entity.Str商务标招标控制价编制系统版本号 = "1.0.0.1";
                //编制系统发布时间；
                entity.Str商务标招标控制价编制系统版本发布时间 = "2013-11-18 18:00";

                entity.Str商务标招标控制价工程文件后缀 = ".KBD";
                entity.Str商务标招标控制价标书文件后缀 = ".BDS";
                entity.Str商务标招标控制价文件类型描述 = "商务标招标控制价文件";
                // The control-price signature labels match the commercial-bid tender array entry
                // for entry.
                entity.Str商务标招标控制价文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名", "造价工程师代码", "造价工程师姓名" };
                entity.Int商务标招标控制价报表页眉页脚 = 0;
                #endregion

                return entity;
            }
        }

        #endregion
    }
}
