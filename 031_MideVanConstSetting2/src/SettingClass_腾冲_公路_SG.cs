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
                // The getter builds a new SettingClassInfo on every read, so edits a caller makes
                // to one returned object never carry over to the next read.
                SettingClassInfo ET = new SettingClassInfo();

                // Every profile in this set uses login mode 1.
                ET.Int登陆方式 = 1;///标志表示新项目（地区无关）；

                //////地区信息；
                //地区代码
                ET.Str地区代码 = "TengChong";
                //区域
                ET.Int地区序号 = Convert.ToInt32(Enum地区序号.腾冲);
                //行业
                ET.Str行业代码 = "GongLu";
                // The industry name comes from the enum member's ToString, so renaming that member
                // changes the stored name.
                ET.Str行业名称 = Enum行业.公路.ToString();
                //专业
                ET.Str专业代码 = Enum专业.SG.ToString();
                ET.Str专业名称 = "施工";



                //////单机版系列；
                //服务电话；
                ET.Str服务电话 = "010-00000000";

                //电话QQ类型
                //Enum电话QQ类型
                //服务QQ；
                ET.Str服务QQ = "https://meldetra.udesk.cn/im_client/?web_plugin_id=PLUGIN_ID&group_id=GROUP_ID&language=zh-cn";
                ET.Is电子签名 = true;
                ET.Is电子签章 = true;
                ET.StrLic验证地址 = "http://www.tcsggzyjyw.com";
                ET.StrLic下载地址 = "http://oss-bj.meldetra.com.cn/Config/";
                ET.StrLic验证网站 = "腾冲市公共资源交易网";
                
                ET.StrLicWebService验证地址 = "http://lic.meldetra.com.cn/BidLicenseWebservice.asmx";
                ET.StrLicWebService添加证书信息 = "http://caws.meldetra.com.cn/SZZSWebService.asmx";//加密证书版本；
                //首页是否显示范本选择按钮设置
                ET.Is显示范本选择窗体 = false;

                // The technical tender and bid signature lists hold the same four entries. The
                // business-bid lists further down add two cost-engineer entries.
                ET.Str招标文件签名内容 = new string[] { "机构代码", "机构名称","法定代表人或负责人代码","法定代表人或负责人姓名" };
                ET.Str缴费页面="http://ca.meldetra.com.cn/";
                ET.Str申请证书页面="http://ca.meldetra.com.cn/";
                //提示证书将要过期天数设置；
                ET.Int提示证书将要过期天数=30;
                //是否启用验证系统版本号
                ET.Is是否验证系统版本 = true;
                ET.Int证书平台Id = 6;
                //签章类型
                ET.Str签章类型 = Enum签章类型.金格电子签章.ToString();

                //str电话QQ类型
                ET.Enum电话QQ类型 = Enum电话QQ类型.政府类;
                //驱动名称
                ET.Str驱动名称 = "云南省招投标系列文件驱动程序安装包";
                ET.Is显示扫码功能 = true;
                ET.Str扫码通信接口地址 = "https://certapp.jiaoyi365.com/smfw/";
                ET.Is是否使用7Z压缩 = true;
                ET.Str服务CA所属地区 = "腾冲";
                ET.str京东云服务器上地区简称 = "tcTools";
                ET.Str标书结构类型 = Enum标书结构类型.标书结构30.ToString();
                // The business-bid final file limit is 100, double the technical bid limit of 50
                // set in the bid section.
                ET.D标书最终文件大小限制_商务标投标 = 100;
                ET.Is显示同时加密不加密选择框 = true;
                ET.Is是否显示加密证书提示 = true;
                ET.Is同时加密不加密选择框默认勾选 = true;
                ET.Is是否启用智能客服 = true;

                #region 招标编制系统；

                ET.Str招标编制系统名称 = "腾冲市公路工程技术标招标文件编制系统";
                //版本；
                ET.Str招标编制系统版本号 = "1.1.5.201110";
                // Each tool carries its own GUID, and the four GUIDs in this profile all differ
                // from each other.
                ET.Str招标系统Guid = "5e22070ce33644aa93c4bfde42757bb3";
                //编制系统发布时间；
                ET.Str招标编制系统版本发布时间 = "2015-12-14 18:00";
                ET.Str范本标准号 = "201304";
                ///招标编制系统相关文件------------------------------------------------------；
                ET.ZBJ后缀 = ".GLZBJ";
                ET.QZB后缀 = ".GLQZB";
                ET.ZBS后缀 = ".GLZBS";
                #endregion

                #region 投标编制系统；
                ET.Str投标编制系统名称 = "腾冲市公路工程技术标投标文件编制系统";
                //版本；
                ET.Str投标编制系统版本号 = "1.1.8.210926";
                ET.Str投标系统Guid = "c4abd4e3eaac468898405b00b9a7820a";
                //编制系统发布时间；
                ET.Str投标编制系统版本发布时间 = "2015-12-14 18:00";
                ET.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名" };

                ///投标编制系统相关文件------------------------------------------------------；
                ET.TBJ后缀 = ".GLTBJ";
                ET.QTB后缀 = ".GLQTB";
                ET.TBS后缀 = ".GLTBS";
                ET.TBZ后缀 = ".GLTBZ";
                ET.D投标文件大小最大限制 =50;
                #endregion

                #region 备案系统
                //备案系统名称
                ET.Str备案系统名称 = "";
                #endregion

                #region 评标系统
                ET.Str评标系统名称 ="腾冲市建设工程计算机辅助评标系统";
                ET.Str评标系统版本号 = "1.0.0.1";
                ET.Str评标系统版本发布时间 = "2013-05-31";
                #endregion

                #region 招标商务编制系统

                ET.Str商务标招标编制系统名称 = "腾冲市公路工程商务标招标文件编制系统";
                // The business tender tool has its own GUID, separate from the technical tender
                // tool's GUID.
                ET.Str商务标招标系统Guid = "e334974c3b4f4e32bc1875461954960a";
                //版本；
                ET.Str商务标招标文件接口版本号 = "8.0.0.5";
                //编制系统发布时间；
                ET.Str商务标范本标准号 = "201304";

                
                ET.Str商务标招标工程文件后缀 = ".GLKZB";
                // This business tender document suffix is the same text as the technical ZBS
                // suffix above.
                ET.Str商务标招标标书文件后缀 = ".GLZBS";
                ET.Str商务标招标文件类型描述 = "商务标招标文件";
                ET.Str商务标招标接口文件后缀 =".YGLZ";
                ET.Str商务标招标接口文件类型描述 = "腾冲市公路工程招投标数据交换文件";
                ET.Str商务标投标函路径 =@"\Template_TBH\腾冲市";
                ET.Str商务标招标文件签名内容 = new string[] { "机构代码", "机构名称","法定代表人或负责人代码","法定代表人或负责人姓名","造价工程师代码","造价工程师姓名" };
                // The tender report header/footer setting is 2, while the business bid below uses
                // 0.
                ET.Int商务标招标报表页眉页脚 = 2;

                #endregion

                #region 投标商务编制系统
                ET.Str商务标投标编制系统名称 = "腾冲市公路工程商务标投标文件编制系统";
                ET.Str商务标投标系统Guid = "f81198b6745a47118d1e501f296633f4";

                ET.Str商务标投标工程文件后缀 = ".GLKTB";
                ET.Str商务标投标标书文件后缀 = ".GLTBS";
                ET.Str商务标投标文件类型描述 = "商务标投标文件";
                ET.Str商务标投标接口文件后缀 =".YGLT";
                ET.Str商务标投标接口文件类型描述 = "腾冲市公路工程招投标数据交换文件";
                ET.Str商务标投标文件签名内容 = new string[] {"机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名" ,"造价工程师或造价员代码","造价工程师或造价员姓名"};
                ET.Int商务标投标报表页眉页脚 =0;

                #endregion

                // Fields not assigned in this getter keep whatever SettingClassInfo gives them by
                // default.
                return ET;
            }
        }

        #endregion
    }
}
