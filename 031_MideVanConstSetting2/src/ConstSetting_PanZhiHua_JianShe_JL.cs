/*
 * Returns the supervision-specialty settings for one construction region as a newly built
 * SettingClassInfo on each read of the ISettingClass property. The getter assigns identity codes,
 * contacts, licence and certificate endpoints, the two Guids, and scan, signature-type and driver
 * options. It then sets the certificate checking switches, the technical tender and bid names,
 * versions, "J"-prefixed suffixes and signature keys, and the evaluation system identity.
 * Assignments run top to bottom with no branching, so when a member is written twice the later
 * value is the one returned.
 */
using System;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// 攀枝花_建设工程_监理　地区系统参数类
    /// </summary>
    public class SettingClass_攀枝花_建设工程_JL : ISettingClass
    {
        #region ISettingClass　成员

        //通用设置，基本所有专业通用
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                // Members not assigned below keep SettingClassInfo's own starting values. The
                // tender and bid Guids are set early, inside their regions, while the matching
                // names and versions follow much later.
                SettingClassInfo Entity = new SettingClassInfo();
                //系统登陆方式
                //1 单证登陆
                //2 工程师号验证
                Entity.Int登陆方式 = 1;
                //地区代码描述
                Entity.Str地区代码 = "PanZhiHua";
                //地区序号
                Entity.Int地区序号 = Convert.ToInt32(Enum地区序号.攀枝花);
                //行业代码描述
                Entity.Str行业代码 = "JianShe";
                //专业代码描述
                Entity.Str专业代码 = Enum专业.JL.ToString();
                Entity.Str专业名称 = "监理";
                //服务电话
                Entity.Str服务电话 = "010-00000000";
                //服务QQ
                Entity.Str服务QQ = "https://support.vendor.example/im_client/?web_plugin_id=YOUR_PLUGIN_ID&group_id=YOUR_GROUP_ID&language=zh-cn";

                //是否电子签名
                Entity.Is电子签名 = true;
                //是否电子签章
                Entity.Is电子签章 = false;
                //验证地址
                Entity.StrLic验证地址 = "http://www.region-exchange.example/";
                //下载地址
                Entity.StrLic下载地址 = "http://oss.vendor.example/Config/";

                Entity.StrLic验证网站 = "攀枝花市公共资源交易网";
                //是否显示范本选择窗体
                Entity.Is显示范本选择窗体 = false;
                // Is支持消息 is written again as true just before the return. Since the later write
                // wins, changing only this line leaves the returned value unchanged.
                Entity.Is支持消息 = true;
                //验证webService地址
                Entity.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                //证书webService地址
                Entity.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";

                //是否验证系统版本
                Entity.Is是否验证系统版本 = true;

                #region　招标设置
                //系统Guid
                Entity.Str招标系统Guid = "ba1761b7e30b444bae78cf5976455466";
                #endregion

                #region　投标设置
                //系统Guid
                Entity.Str投标系统Guid = "c2661f8182e34f199c4874751ad099e0";
                #endregion

                //扫码通信接口地址
                Entity.Str扫码通信接口地址 = "http://jdtest.vendor.example:8081/smfw/";
                //服务CA所属地区
                Entity.Str服务CA所属地区 = "攀枝花";
                //证书平台Id
                Entity.Int证书平台Id = 36;
                //是否显示扫码功能
                Entity.Is显示扫码功能 = false;
                //签章类型
                Entity.Str签章类型 = Enum签章类型.点聚电子签章.ToString();
                //驱动名称
                Entity.Str驱动名称 = "攀枝花招投标系列文件驱动程序安装包";
                //驱动下载地址
                Entity.Str驱动下载地址 = "http://portal.gov-exchange.example/pzh-control-center/qudong/qudongDownload.html";
                //是否验证签章平台返回的两个证书（加密证书、签名证书的机构代码是否相同）
                Entity.Is验证机构证书和加密证书一致 = true;
                //设置生成签名和bskey文件
                Entity.Is生成Bskey文件 = false;

                // A short region key string set as a plain literal, independent of the other
                // members.
                Entity.str京东云服务器上地区简称 = "pzhTools";

                Entity.Is是否启用智能客服 = true;

                // Tender names, versions and suffixes from here on sit outside the 招标设置 region,
                // which holds only the Guid. Regions group nothing at compile time, so this
                // placement does not change the result.
                Entity.Str招标编制系统名称 = "攀枝花监理工程技术标招标文件编制系统";
                //招标系统版本
                Entity.Str招标编制系统版本号 = "1.0.7.210330";
                //招标系统版本发布时间
                Entity.Str招标编制系统版本发布时间 = "2016-10-11 18:00";
                //范本标准号
                Entity.Str范本标准号 = "201309";
                //招标工程文件后缀
                Entity.ZBJ后缀 = ".JZBJ";
                //招标文件后缀
                Entity.QZB后缀 = ".JQZB";
                //招标文件后缀
                Entity.ZBS后缀 = ".JZBS";
                //招标文件变量键名描述
                Entity.Str招标文件签名内容 = new string[] { "机构代码", "机构名称" };

                // The bid signature array has six keys: the organisation pair, the legal-person
                // pair and the project chief supervisor's code and name. The tender file has only
                // the two organisation keys.
                Entity.Str投标编制系统名称 = "攀枝花监理工程技术标投标文件编制系统";
                //投标编制系统版本
                Entity.Str投标编制系统版本号 = "1.0.5.210203";
                //投标编制系统版本发布时间
                Entity.Str投标编制系统版本发布时间 = "2016-10-14 18:00";
                //签名
                Entity.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法人代码", "法人名称", "项目总监代码", "项目总监名称" };
                //投标文件后缀
                Entity.TBJ后缀 = ".JTBJ";
                //投标文件后缀
                Entity.QTB后缀 = ".JQTB";
                //投标文件后缀
                Entity.TBS后缀 = ".JTBS";
                //投标加密解密文件后缀
                Entity.TBZ后缀 = ".JTBZ";
                // 投标文件大小最大限制
                Entity.D投标文件大小最大限制 = 100;
                // Explicit empty string, so readers get a non-null value.
                Entity.Str备案系统名称 = "";
                // 评标系统名称
                Entity.Str评标系统名称 = "宜宾市监理工程计算机辅助评标系统";
                // 评标系统版本号
                Entity.Str评标系统版本号 = "1.0.0.1";
                // 评标系统版本发布时间
                Entity.Str评标系统版本发布时间 = "2013-07-01";
                Entity.Is支持消息 = true;
                // Returns the object as last written; the class keeps no reference to it.
                return Entity;
            }
        }

        #endregion
    }
}
