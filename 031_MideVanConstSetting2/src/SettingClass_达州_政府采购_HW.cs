/*
 * Builds a new SettingClassInfo on each read of Entity地区系统设置 for one region, industry and
 * specialty combination, and returns it. Its region number comes from Enum地区序号.达州, while a
 * separate license-check region number is taken from Enum地区序号.四川. The tender and bid tool settings
 * follow, then the evaluation tool's name and version.
 */
using System;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// SettingClass_达州_政府采购_HW
    /// </summary>
    public class SettingClass_达州_政府采购_HW : ISettingClass
    {
        #region 地区系统设置

        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo entity = new SettingClassInfo();

                #region 结点信息
				entity.Int登陆方式 = 1;
                entity.Str地区代码 = "DaZhou";
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.达州);
                // IntLic验证时地区序号 is filled from a different enum member than Int地区序号. Both are
                // stored as underlying integers via Convert.ToInt32, so a renumbered enum changes
                // both.
                entity.IntLic验证时地区序号 = Convert.ToInt32(Enum地区序号.四川);
                entity.Str行业代码 = "ZhengFuCaiGou";
                entity.Str专业代码 = Enum专业.HW.ToString();
                entity.Str专业名称 = "货物";
                entity.Str服务电话 = "010-00000000";
                entity.Str服务QQ = "https://meldetra.udesk.cn/im_client/?web_plugin_id=148381";
                entity.Is电子签名 = true;
                entity.Is电子签章 = false;
                entity.StrLic验证地址 = "http://www.city-bidding.example/";
                entity.StrLic下载地址 = "http://www.meldetra.com.cn/FileVersion/PanZhiHua/";
                entity.StrLic验证网站 = "攀枝花市公共资源交易网";
                entity.Is显示范本选择窗体 = false;
                entity.Is支持消息 = true;
				entity.StrLicWebService验证地址 = "http://lic.meldetra.com.cn/BidLicenseWebservice.asmx";
				entity.StrLicWebService添加证书信息 = "http://caws.meldetra.com.cn/SZZSWebService.asmx";
                entity.Is是否写入证书 = true;
				entity.Str扫码通信接口地址 = "http://jdtest.meldetra.com.cn:8081/smfw/";
				entity.Str服务CA所属地区 = "攀枝花";
				entity.Int证书平台Id = 94;
				entity.Is显示扫码功能 = false;

                entity.Str招标系统Guid = "664da0014e3d4e4c8ca6b4d131760d87";
                entity.Str投标系统Guid = "2bd5b62091624eb4a25194335779ac37";

                // The signature type is stored as the member's name, the same form the other
                // classes use for Str签章类型.
                entity.Str签章类型 = Enum签章类型.四川省中心电子签章.ToString();
				entity.Str驱动名称 = "攀枝花招投标系列文件驱动程序安装包";
                entity.Str驱动下载地址 = "http://ggzy.panzhihua.gov.cn/pzh-control-center/qudong/qudongDownload.html";
                entity.Is验证机构证书和加密证书一致 = true;
                entity.Is生成Bskey文件 = false;
                entity.str京东云服务器上地区简称 = "pzhTools";
                entity.Is是否启用智能客服 = true;

                entity.Str招标编制系统名称 = "攀枝花市政府采购招标文件编制系统";
                entity.Str招标编制系统版本号 = "1.1.1.210429";
                entity.Str招标编制系统版本发布时间 = "2016-10-11 18:00";
                entity.Str范本标准号 = "201310";
                entity.ZBJ后缀 = ".ZFZBJ";
                entity.QZB后缀 = ".ZFQZB";
                entity.ZBS后缀 = ".ZFZBS";
                entity.ZGY后缀 = ".ZFZGY";
                // Each read allocates a new two-label array for the tender signature fields; the
                // bid side below gets its own array.
                entity.Str招标文件签名内容 = new string[] { "机构代码", "机构名称" };


                entity.Str投标编制系统名称 = "达州市政府采购投标文件编制系统";
                entity.Str投标编制系统版本号 = "1.0.1.210720";
                entity.Str投标编制系统版本发布时间 = "2016-10-14 18:00";
                entity.Str投标文件签名内容 = new string[] { "机构代码", "机构名称" };
                entity.TBJ后缀 = ".ZFTBJ";
                entity.QTB后缀 = ".ZFQTB";
                entity.TBS后缀 = ".ZFTBS";
                entity.TBZ后缀 = ".ZFZGS";
                entity.ZGS后缀 = ".ZFZGS";

                // The bid file size limit here is 100, compared with 200 in the other
                // government-procurement classes. Its unit is decided by the code that reads it.
                entity.D投标文件大小最大限制 = 100;

                entity.Str备案系统名称 = "";
                entity.Str评标系统名称 = "宜宾市政府采购计算机辅助评标系统";
                entity.Str评标系统版本号 = "1.0.0.1";
                entity.Str评标系统版本发布时间 = "2013-10-21";
                entity.Is支持消息 = true;

                #endregion

                return entity;
            }
        }
        #endregion

        /// <summary>
        /// The constructor is empty; all values are produced by the getter on each read.
        /// </summary>
        public SettingClass_达州_政府采购_HW() { }

    }
}
