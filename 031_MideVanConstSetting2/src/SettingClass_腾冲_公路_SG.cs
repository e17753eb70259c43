/*
 * Builds the fixed configuration for the 腾冲 公路 施工 profile behind the ISettingClass property
 * Entity地区系统设置. Each read creates a SettingClassInfo and fills it with region identifiers and
 * support contacts. It adds license, certificate, payment, scan, compression, encryption-prompt
 * and support-chat settings. Then come the technical tender and bid tools, evaluation details, and
 * commercial-bid tender and bid sections, each tool with its own identifier string. No field or
 * static state is used, so every read returns an independent object with identical content.
 */
using System;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// 地区类
    /// 
    /// 
    /// </summary>
    public class SettingClass_腾冲_公路_SG : ISettingClass
    {

        #region ISettingClass 成员

        /// <summary>
        /// 地区系统设置 
        /// </summary>
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                // A new object per read; anything not set below, such as Is是否筑龙版本, keeps
                // SettingClassInfo's default.
                SettingClassInfo entity = new SettingClassInfo();

                entity.Int登陆方式 = 1;///标志表示新项目（地区无关）；

                //////地区信息；
                //地区代码
                entity.Str地区代码 = "TengChong";
                //区域
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.腾冲);
                //行业
                entity.Str行业代码 = "GongLu";
                entity.Str行业名称 = Enum行业.公路.ToString();
                //专业
                entity.Str专业代码 = Enum专业.SG.ToString();
                entity.Str专业名称 = "施工";



                //////单机版系列；
                //服务电话；
                entity.Str服务电话 = "010-00000000";

                //电话QQ类型
                //Enum电话QQ类型
                //服务QQ；
                entity.Str服务QQ = "https://meldetra.udesk.cn/im_client/?web_plugin_id=PLUGIN_ID&group_id=GROUP_ID&language=zh-cn";
                entity.Is电子签名 = true;
                entity.Is电子签章 = true;
                entity.StrLic验证地址 = "http://www.tcsggzyjyw.com";
                entity.StrLic下载地址 = "http://oss-bj.meldetra.com.cn/Config/";
                entity.StrLic验证网站 = "腾冲市公共资源交易网";
                
                entity.StrLicWebService验证地址 = "http://lic.meldetra.com.cn/BidLicenseWebservice.asmx";
                entity.StrLicWebService添加证书信息 = "http://caws.meldetra.com.cn/SZZSWebService.asmx";//加密证书版本；
                //首页是否显示范本选择按钮设置
                entity.Is显示范本选择窗体 = false;

                // The labels here read 法定代表人或负责人, where most other profiles use 法定代表人; the
                // technical bid array uses the same four.
                entity.Str招标文件签名内容 = new string[] { "机构代码", "机构名称","法定代表人或负责人代码","法定代表人或负责人姓名" };
                entity.Str缴费页面="http://ca.meldetra.com.cn/";
                // Payment and certificate pages share one address in this profile.
                entity.Str申请证书页面="http://ca.meldetra.com.cn/";
                //提示证书将要过期天数设置；
                entity.Int提示证书将要过期天数=30;
                //是否启用验证系统版本号
                entity.Is是否验证系统版本 = true;
                entity.Int证书平台Id = 6;
                //签章类型
                entity.Str签章类型 = Enum签章类型.金格电子签章.ToString();

                //str电话QQ类型
                entity.Enum电话QQ类型 = Enum电话QQ类型.政府类;
                //驱动名称
                entity.Str驱动名称 = "云南省招投标系列文件驱动程序安装包";
                // Scanning is switched on together with its communication address on the next
                // line; 攀枝花 sets an address but leaves this flag off.
                entity.Is显示扫码功能 = true;
                entity.Str扫码通信接口地址 = "https://certapp.jiaoyi365.com/smfw/";
                entity.Is是否使用7Z压缩 = true;
                entity.Str服务CA所属地区 = "腾冲";
                entity.str京东云服务器上地区简称 = "tcTools";
                entity.Str标书结构类型 = Enum标书结构类型.标书结构30.ToString();
                entity.D标书最终文件大小限制_商务标投标 = 100;
                // Three related flags: show the encrypt/unencrypt choice, tick it by default, and
                // show the encryption-certificate prompt; all three are on here.
                entity.Is显示同时加密不加密选择框 = true;
                entity.Is是否显示加密证书提示 = true;
                entity.Is同时加密不加密选择框默认勾选 = true;
                entity.Is是否启用智能客服 = true;

                #region 招标编制系统；

                entity.Str招标编制系统名称 = "腾冲市公路工程技术标招标文件编制系统";
                //版本；
                entity.Str招标编制系统版本号 = "1.1.5.201110";
                // Each of the four tools in this profile gets its own identifier: technical
                // tender, technical bid, commercial tender and commercial bid.
                entity.Str招标系统Guid = "5e22070ce33644aa93c4bfde42757bb3";
                //编制系统发布时间；
                entity.Str招标编制系统版本发布时间 = "2015-12-14 18:00";
                entity.Str范本标准号 = "201304";
                ///招标编制系统相关文件------------------------------------------------------；
                entity.ZBJ后缀 = ".GLZBJ";
                entity.QZB后缀 = ".GLQZB";
                entity.ZBS后缀 = ".GLZBS";
                #endregion

                #region 投标编制系统；
                entity.Str投标编制系统名称 = "腾冲市公路工程技术标投标文件编制系统";
                //版本；
                entity.Str投标编制系统版本号 = "1.1.8.210926";
                entity.Str投标系统Guid = "c4abd4e3eaac468898405b00b9a7820a";
                //编制系统发布时间；
                entity.Str投标编制系统版本发布时间 = "2015-12-14 18:00";
                entity.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名" };

                ///投标编制系统相关文件------------------------------------------------------；
                entity.TBJ后缀 = ".GLTBJ";
                entity.QTB后缀 = ".GLQTB";
                entity.TBS后缀 = ".GLTBS";
                entity.TBZ后缀 = ".GLTBZ";
                // Technical bid limit is 50, while the final commercial-bid limit set earlier is
                // 100.
                entity.D投标文件大小最大限制 =50;
                #endregion

                #region 备案系统
                //备案系统名称
                entity.Str备案系统名称 = "";
                #endregion

                #region 评标系统
                entity.Str评标系统名称 ="腾冲市建设工程计算机辅助评标系统";
                entity.Str评标系统版本号 = "1.0.0.1";
                entity.Str评标系统版本发布时间 = "2013-05-31";
                #endregion

                #region 招标商务编制系统

                entity.Str商务标招标编制系统名称 = "腾冲市公路工程商务标招标文件编制系统";
                // The commercial tender section sets an identifier, interface version and template
                // standard but no tool version or release time, which keep their defaults.
                entity.Str商务标招标系统Guid = "e334974c3b4f4e32bc1875461954960a";
                //版本；
                entity.Str商务标招标文件接口版本号 = "8.0.0.5";
                //编制系统发布时间；
                entity.Str商务标范本标准号 = "201304";

                
                entity.Str商务标招标工程文件后缀 = ".GLKZB";
                entity.Str商务标招标标书文件后缀 = ".GLZBS";
                entity.Str商务标招标文件类型描述 = "商务标招标文件";
                entity.Str商务标招标接口文件后缀 =".YGLZ";
                entity.Str商务标招标接口文件类型描述 = "腾冲市公路工程招投标数据交换文件";
                entity.Str商务标投标函路径 =@"\Template_TBH\腾冲市";
                // Six labels, the four 法定代表人或负责人 fields plus the cost engineer's code and name.
                entity.Str商务标招标文件签名内容 = new string[] { "机构代码", "机构名称","法定代表人或负责人代码","法定代表人或负责人姓名","造价工程师代码","造价工程师姓名" };
                // The commercial tender report setting is 2 and the bid one below is 0, the same
                // pair the 广东 profile uses.
                entity.Int商务标招标报表页眉页脚 = 2;

                #endregion

                #region 投标商务编制系统
                entity.Str商务标投标编制系统名称 = "腾冲市公路工程商务标投标文件编制系统";
                entity.Str商务标投标系统Guid = "f81198b6745a47118d1e501f296633f4";

                entity.Str商务标投标工程文件后缀 = ".GLKTB";
                entity.Str商务标投标标书文件后缀 = ".GLTBS";
                entity.Str商务标投标文件类型描述 = "商务标投标文件";
                entity.Str商务标投标接口文件后缀 =".YGLT";
                entity.Str商务标投标接口文件类型描述 = "腾冲市公路工程招投标数据交换文件";
                // The bid array widens the last two labels to 造价工程师或造价员, matching the 广东 bid-side
                // wording.
                entity.Str商务标投标文件签名内容 = new string[] {"机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名" ,"造价工程师或造价员代码","造价工程师或造价员姓名"};
                entity.Int商务标投标报表页眉页脚 =0;

                #endregion

                return entity;
            }
        }

        #endregion
    }
}
