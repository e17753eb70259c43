/*
 * Produces the fixed settings for the water-conservancy construction tools of one region, creating
 * a new SettingClassInfo on each read. The getter sets a shared block first: identity, contact,
 * licence, certificate pages, system Guids, signature type, scan service, compression and
 * encryption-choice flags. It then sets the technical tender and bid tools, the evaluation system,
 * and the commercial tender and bid tools. Fields left unassigned, such as the commercial tools'
 * version numbers, keep SettingClassInfo's starting values.
 */
using System;

namespace MideVan.ConstSetting2
{
    public class SettingClass_腾冲_水利_SG : ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo info = new SettingClassInfo();

                info.Int登陆方式 = 1;
                info.Str地区代码 = "TengChong";//地区代码
                info.Int地区序号 = Convert.ToInt32(Enum地区序号.腾冲);
                info.Str行业代码 = "ShuiLi";
                info.Str行业名称 = Enum行业.水利.ToString();//行业名称
                info.Str专业代码 = Enum专业.SG.ToString();
                info.Str专业名称 = "施工";
                info.Str服务电话 = "010-55501234";
                // The QQ field holds a chat link here instead of a number.
                info.Str服务QQ = "https://support-desk.example/im_client/?web_plugin_id=WEB_PLUGIN_ID&group_id=GROUP_ID&language=zh-cn";
                info.Is电子签名 = true;
                info.Is电子签章 = true;

                info.StrLic验证地址 = "http://trade-tc.example";
                info.StrLic下载地址 = "http://config-storage.example/Config/";
                info.StrLic验证网站 = "腾冲市公共资源交易网";
                info.StrLicWebService验证地址 = "http://license-service.example/BidLicenseWebservice.asmx";
                info.Is显示范本选择窗体 = false;
                // The technical tender signature array is assigned in this shared block, and the
                // tender tool group below does not set it again.
                info.Str招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名" };
                info.Str缴费页面 = "http://ca-portal.example/";
                info.Str申请证书页面 = "http://ca-portal.example/";
                // A literal 30 is the day count held for certificate-expiry prompting.
                info.Int提示证书将要过期天数 = 30;
                info.Is是否验证系统版本 = true;
                info.Str招标系统Guid = "TENDER_SYSTEM_GUID_PLACEHOLDER";
                info.Str投标系统Guid = "BID_SYSTEM_GUID_PLACEHOLDER";
                info.Int证书平台Id = 6;

                info.Str签章类型 = Enum签章类型.金格电子签章.ToString();
                // Unlike the name strings stored via ToString, Enum电话QQ类型 keeps the enum value
                // itself.
                info.Enum电话QQ类型 = Enum电话QQ类型.政府类;
                info.Str驱动名称 = "云南省招投标系列文件驱动程序安装包";
                info.Is显示扫码功能 = true;
                info.Str扫码通信接口地址 = "https://cert-app.example/smfw/";
                info.Is是否使用7Z压缩 = true;
                info.Str服务CA所属地区 = "腾冲";
                info.str京东云服务器上地区简称 = "tcTools";
                info.Str标书结构类型 = Enum标书结构类型.标书结构30.ToString();
                // All three encryption-choice flags are true, so the combined
                // encrypted/unencrypted option is shown, ticked by default, and the encryption
                // certificate prompt is shown.
                info.Is显示同时加密不加密选择框 = true;
                info.Is是否显示加密证书提示 = true;
                info.Is同时加密不加密选择框默认勾选 = true;
                info.Is是否启用智能客服 = true;
                //招标工程师

                info.Str招标编制系统名称 = "腾冲市水利水电工程技术标招标文件编制系统";
                info.Str招标编制系统版本号 = "1.1.5.201110";
                info.Str招标编制系统版本发布时间 = "2015-12-14 18:00";
                info.Str范本标准号 = "201304";
                info.ZBJ后缀 = ".SLZBJ";
                info.QZB后缀 = ".SLQZB";
                info.ZBS后缀 = ".SLZBS";

                //投标人

                info.Str投标编制系统名称 = "腾冲市水利水电工程技术标投标文件编制系统";
                info.Str投标编制系统版本号 = "1.1.8.210926";
                info.Str投标编制系统版本发布时间 = "2015-12-14 18:00";
                info.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名" };
                info.TBJ后缀 = ".SLTBJ";
                info.QTB后缀 = ".SLQTB";
                info.TBS后缀 = ".SLTBS";
                info.TBZ后缀 = ".SLTBZ";

                // The technical bid file size limit here is 50, a plain number whose unit depends
                // on the reading code.
                info.D投标文件大小最大限制 = 50;

                //备案系统
                info.Str备案系统名称 = "";
                //评标系统
                info.Str评标系统名称 = "腾冲市建设工程计算机辅助评标系统";
                info.Str评标系统版本号 = "1.0.0.1";
                info.Str评标系统版本发布时间 = "2013-05-31";

                //清单电子文档制作系统－招标人
                info.Str商务标招标编制系统名称 = "腾冲市水利水电工程商务标招标文件编制系统";
                // The commercial tools get system Guids instead of version numbers. Neither
                // commercial group sets a version number, and the tender group sets no release
                // time, so those fields stay at their defaults.
                info.Str商务标招标系统Guid = "PRICE_TENDER_SYSTEM_GUID_PLACEHOLDER";
                info.Str商务标招标文件接口版本号 = "8.0.0.2";
                info.Str商务标范本标准号 = "201304";
                info.Str商务标招标工程文件后缀 = ".SLKZB";
                info.Str商务标招标标书文件后缀 = ".SLZBS";
                info.Str商务标招标文件类型描述 = "商务标招标文件";
                // Unlike a shared interface suffix, tender and bid use different ones here: .YSLZ
                // for tender and .YSLT for bid.
                info.Str商务标招标接口文件后缀 = ".YSLZ";
                info.Str商务标招标接口文件类型描述 = "腾冲市水利水电工程招投标数据交换文件";
                info.Str商务标招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名", "造价工程师代码", "造价工程师姓名" };
                info.Str商务标投标函路径 = @"\Template_TBH\腾冲市";

                //商务标投标人
                info.Int商务标招标报表页眉页脚 = 2;
                info.Str商务标投标编制系统名称 = "腾冲市水利水电工程商务标投标文件编制系统";
                info.Str商务标投标系统Guid = "PRICE_BID_SYSTEM_GUID_PLACEHOLDER";
                info.Str商务标投标工程文件后缀 = ".SLKTB";
                info.Str商务标投标标书文件后缀 = ".SLTBS";
                info.Str商务标投标文件类型描述 = "商务标投标文件";
                info.Str商务标投标接口文件后缀 = ".YSLT";
                info.Str商务标投标接口文件类型描述 = "腾冲市水利水电工程招投标数据交换文件";
                // The bid array widens the last two labels to cover cost engineer or cost clerk,
                // while keeping six entries like the tender array.
                info.Str商务标投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名", "造价工程师或造价员代码", "造价工程师或造价员姓名" };
                info.Int商务标投标报表页眉页脚 = 0;

                return info;
            }
        }
    }
}
