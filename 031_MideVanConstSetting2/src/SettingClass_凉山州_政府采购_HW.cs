/*
 * Builds the fixed parameter preset for government procurement of goods (货物) in the 凉山州 region.
 * Each read of Entity地区系统设置 creates a new SettingClassInfo, fills it with constant values for
 * region, licensing, certificates, the tender and bid tools, and evaluation, and then returns it.
 * Because nothing is cached or shared between reads, a caller that changes the returned object
 * does not affect later reads, and no call order is required.
 */
using System;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// 凉山州政府采购参数设置
    /// </summary>
    public class SettingClass_凉山州_政府采购_HW : ISettingClass
    {
        /// <summary>
        /// Acts as the ISettingClass entry point; every get builds the whole preset again from
        /// scratch.
        /// </summary>
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                // 创建凉山州参数设置实体类
                SettingClassInfo entity参数设置 = new SettingClassInfo();

                // 地区系统参数
                entity参数设置.Int登陆方式 = 1;

                // 地区信息

                entity参数设置.Str地区代码 = Enum地区代码.LiangShanZhou.ToString();
                // Convert.ToInt32 turns each enum member into its underlying integer. The working
                // region number is 凉山州's, but the next line gives license validation the 四川
                // number, so the two numbers differ on purpose in this preset.
                entity参数设置.Int地区序号 = Convert.ToInt32(Enum地区序号.凉山州);
                entity参数设置.IntLic验证时地区序号 = Convert.ToInt32(Enum地区序号.四川);

                // 行业信息
                entity参数设置.Str行业代码 = Enum行业.ZhengFuCaiGou.ToString();
                // The industry name is not assigned in this preset, unlike the qualetia preset, so
                // it keeps its default.
                entity参数设置.Str专业代码 = Enum专业.HW.ToString();
                entity参数设置.Str专业名称 = "货物";

                entity参数设置.Str服务电话 = "010-55501002";
                entity参数设置.Str服务QQ = "https://support.example/im_client/?web_plugin_id=<PLUGIN_ID>";

                // Electronic signing is on while electronic seals are off, so this preset supports
                // signing without seals.
                entity参数设置.Is电子签名 = true;
                entity参数设置.Is电子签章 = false;

                entity参数设置.StrLic验证地址 = "http://www.pzhjs.com/";
                entity参数设置.StrLic下载地址 = "http://download.example/FileVersion/PanZhiHua/";
                entity参数设置.StrLic验证网站 = "凉山州公共资源交易网";

                entity参数设置.Is显示范本选择窗体 = false;
                entity参数设置.Is支持消息 = true;

                entity参数设置.StrLicWebService验证地址 = "http://license.example/BidLicenseWebservice.asmx";
                entity参数设置.StrLicWebService添加证书信息 = "http://ca.example/SZZSWebService.asmx";
                // Certificates are written in this preset, unlike the qualetia preset.
                entity参数设置.Is是否写入证书 = true;

                entity参数设置.Str扫码通信接口地址 = "http://scan.example:8081/smfw/";
                entity参数设置.Str服务CA所属地区 = "攀枝花";
                // This certificate platform id is passed on unchanged; the 隆基 preset in this
                // document uses 92.
                entity参数设置.Int证书平台Id = 94;
                // The scan feature is hidden here even though a scan communication address is set
                // just above.
                entity参数设置.Is显示扫码功能 = false;

                entity参数设置.Str招标系统Guid = "e1fc9cab9ab34923969e9e2a845b620f";
                entity参数设置.Str投标系统Guid = "55fdbe9f5f434a2694dfc14c05b651f9";
                entity参数设置.Str签章类型 = Enum签章类型.四川省中心电子签章.ToString();
                entity参数设置.Str驱动名称 = "CA互联互通驱动安装包（含四川省CA互联互通驱动3.0）";
                entity参数设置.Str驱动下载地址 = "http://ggzy.panzhihua.gov.cn/pzh-control-center/qudong/qudongDownload.html";
                
                entity参数设置.Is验证机构证书和加密证书一致 = true;
                entity参数设置.Is生成Bskey文件 = false;

                entity参数设置.str京东云服务器上地区简称 = "lszTools";

                entity参数设置.Is是否启用智能客服 = true;

                // 招标系统参数
                entity参数设置.Str招标编制系统名称 = "攀枝花市政府采购招标文件编制系统";
                entity参数设置.Str招标编制系统版本号 = "1.1.1.210429";
                entity参数设置.Str招标编制系统版本发布时间 = "2016-10-11 18:00";
                entity参数设置.Str范本标准号 = "201310";
                // The file extensions carry a ZF prefix, which keeps them distinct from the
                // extensions used by the qualetia preset.
                entity参数设置.ZBJ后缀 = ".ZFZBJ";
                entity参数设置.QZB后缀 = ".ZFQZB";
                entity参数设置.ZBS后缀 = ".ZFZBS";
                entity参数设置.ZGY后缀 = ".ZFZGY";
                // Tender files are signed over two fields, organization code then organization
                // name, and the bid side on the next block uses the same pair.
                entity参数设置.Str招标文件签名内容 = new[] { "机构代码", "机构名称" };

                // 投标系统参数
                entity参数设置.Str投标编制系统名称 = "凉山州政府采购投标文件编制系统";
                entity参数设置.Str投标编制系统版本号 = "1.0.1.210802";
                entity参数设置.Str投标编制系统版本发布时间 = "2016-10-14 18:00";
                entity参数设置.Str投标文件签名内容 = new[] { "机构代码", "机构名称" };
                // Bid-side suffixes share the ZF prefix with the tender-side suffixes above.
                entity参数设置.TBJ后缀 = ".ZFTBJ";
                entity参数设置.QTB后缀 = ".ZFQTB";
                entity参数设置.TBS后缀 = ".ZFTBS";
                entity参数设置.TBZ后缀 = ".ZFZGS";
                entity参数设置.ZGS后缀 = ".ZFZGS";
                
                // Bid file size limit is 100, lower than the 500 in the qualetia preset.
                entity参数设置.D投标文件大小最大限制 = 100;

                // 备案系统参数
                entity参数设置.Str备案系统名称 = "";
                // 评标系统版本
                entity参数设置.Str评标系统名称 = "宜宾市政府采购计算机辅助评标系统";
                entity参数设置.Str评标系统版本号 = "1.0.0.1";
                entity参数设置.Str评标系统版本发布时间 = "2013-10-21";
                
                // 招投标系统消息参数
                entity参数设置.Is支持消息 = true;

                // The caller receives the freshly filled object, and no reference to it is kept
                // here.
                return entity参数设置;
            }
        }
    }
}
