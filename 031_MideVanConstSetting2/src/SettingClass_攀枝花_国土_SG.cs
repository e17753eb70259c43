/*
 * Builds the fixed configuration for the 攀枝花 国土 施工 profile behind the ISettingClass property
 * Entity地区系统设置. Each read creates a SettingClassInfo and fills it step by step before returning
 * it. It covers region identifiers, support links, license, certificate, scan and driver settings,
 * and technical tender and bid tools with their identifiers, suffixes and signature labels. It
 * also covers evaluation-system details and the commercial-bid tender and bid sections. Nothing is
 * cached or shared, and every assignment is an independent constant, so the sections could be
 * reordered without changing the result.
 */
using System;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// 地区类
    /// 
    /// 
    /// </summary>
    public class SettingClass_攀枝花_国土_SG : ISettingClass
    {

        #region ISettingClass 成员

        /// <summary>
        /// 地区系统设置 
        /// </summary>
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                // A new object per read; members not set here keep SettingClassInfo's defaults,
                // including Is是否筑龙版本, which this profile never assigns.
                SettingClassInfo entity = new SettingClassInfo();

                entity.Int登陆方式 = 1;///标志表示新项目（地区无关）；

                //////地区信息；
                //地区代码
                entity.Str地区代码 = "PanZhiHua";
                //区域
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.攀枝花);
                //行业
                entity.Str行业代码 = "GuoTu";
                // The display name comes from the enum member's name, so it reads "国土"; other
                // profiles write this name as a literal.
                entity.Str行业名称 = Enum行业.国土.ToString();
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
                // Electronic signing is enabled but the electronic seal is turned off for this
                // profile.
                entity.Is电子签章 = false;
                entity.StrLic验证地址 = "http://www.pzhjs.com/";
                entity.StrLic下载地址 = "http://oss-bj.meldetra.com.cn/Config/";
                entity.StrLic验证网站 = "攀枝花市公共资源交易网";
                //首页是否显示范本选择按钮设置
                entity.Is显示范本选择窗体 = false;

                entity.StrLicWebService验证地址 = "http://lic.meldetra.com.cn/BidLicenseWebservice.asmx";
                entity.StrLicWebService添加证书信息 = "http://caws.meldetra.com.cn/SZZSWebService.asmx";//加密证书版本；
                entity.Is是否验证系统版本 = true;

                // The tender and bid tools each get their own identifier string; these stay fixed
                // across reads since they are literals.
                entity.Str招标系统Guid = "11be21ef501846fdac06e92a4fb25ed5";
                entity.Str投标系统Guid = "7fb8104ee0be43c69fff03b0da904be2";
                ///扫码 添加通信地址字段
                entity.Str扫码通信接口地址 = "http://jdtest.meldetra.com.cn:8081/smfw/";
                entity.Str服务CA所属地区 = "攀枝花";
                entity.Int证书平台Id = 36;
                // A scan service address is set, but the scan feature flag is off, unlike the 腾冲
                // profile where both are enabled.
                entity.Is显示扫码功能 = false;
                //签章类型
                entity.Str签章类型 = Enum签章类型.点聚电子签章.ToString();

                entity.Str驱动名称 = "攀枝花招投标系列文件驱动程序安装包";
                entity.Str驱动下载地址 = "http://ggzy.panzhihua.gov.cn/pzh-control-center/qudong/qudongDownload.html";
                //str电话QQ类型
                entity.Enum电话QQ类型 = Enum电话QQ类型.政府类;
                entity.Str标书结构类型 = Enum标书结构类型.标书结构30.ToString();
                entity.Is验证机构证书和加密证书一致 = true;
                entity.Is生成Bskey文件 = false;
                entity.str京东云服务器上地区简称 = "pzhTools";
                entity.Is是否启用智能客服 = true;

                #region 招标编制系统；
                entity.Str招标编制系统名称 = "攀枝花市国土工程技术标招标书编制系统";
                //版本；
                entity.Str招标编制系统版本号 = "1.0.8.220729";
                //编制系统发布时间；
                entity.Str招标编制系统版本发布时间 = "2016-09-28 18:00";
                entity.Str范本标准号 = "201609";

                entity.ZBJ后缀 = ".GTZBJ";
                entity.QZB后缀 = ".GTQZB";
                entity.ZBS后缀 = ".GTZBS";
                // The tender side lists two signature labels, while the bid side below lists six,
                // adding legal person and 建造师 fields.
                entity.Str招标文件签名内容 = new string[] { "机构代码", "机构名称" };
                #endregion

                #region 投标编制系统；
                entity.Str投标编制系统名称 = "攀枝花市国土工程技术标投标书编制系统";
                //版本；
                entity.Str投标编制系统版本号 = "1.0.4.210802";
                //编制系统发布时间；
                entity.Str投标编制系统版本发布时间 = "2016-09-28 18:00";
                entity.Str投标文件签名内容 = new string[]{"机构代码","机构名称","法人代码","法人名称","建造师代码","建造师名称"};


                entity.TBJ后缀 = ".GTTBJ";
                entity.QTB后缀 = ".GTQTB";
                entity.TBS后缀 = ".GTTBS";
                entity.TBZ后缀 = ".GTTBZ";
                // The bid size limit here is 100, against 50 in the 十堰 and 广东 profiles.
                entity.D投标文件大小最大限制 = 100;
                #endregion

                #region 备案系统
                //备案系统名称
                entity.Str备案系统名称 = "";
                #endregion

                #region 评标系统
                entity.Str评标系统名称 = "攀枝花市建设工程计算机辅助评标系统";
                entity.Str评标系统版本号 = "1.0.0.1";
                entity.Str评标系统版本发布时间 = "2013-07-01";
                #endregion

                entity.Is支持消息 = true;

                #region 招标商务编制系统

                // This section assigns the tool name, interface version and template standard
                // number; the version and release-time members it does not touch keep
                // SettingClassInfo's defaults.
                entity.Str商务标招标编制系统名称 = "攀枝花市国土工程商务标招标书编制系统";
                //版本；
                entity.Str商务标招标文件接口版本号 = "8.0.0.1";
                //编制系统发布时间；
                entity.Str商务标范本标准号 = "2016.08";


                entity.Str商务标招标工程文件后缀 = ".GTKZB";
                entity.Str商务标招标标书文件后缀 = ".GTZBS";
                entity.Str商务标招标文件类型描述 = "商务标招标文件";
                entity.Str商务标招标接口文件后缀 = ".YGTZ";
                entity.Str商务标招标接口文件类型描述 = "攀枝花市国土工程招投标数据交换文件";
                entity.Str商务标投标函路径 = @"\Template_TBH\攀枝花市";
                // Six labels, ending with the cost engineer's code and name; the commercial bid
                // array below uses the same six.
                entity.Str商务标招标文件签名内容 = new string[] { "机构代码", "机构名称","法定代表人代码","法定代表人姓名","造价工程师代码","造价工程师姓名" };

                #endregion

                #region 投标商务编制系统
                entity.Str商务标投标编制系统名称 = "攀枝花市国土工程商务标投标书编制系统";

                entity.Str商务标投标工程文件后缀 = ".GTKTB";
                entity.Str商务标投标标书文件后缀 = ".GTTBS";
                entity.Str商务标投标文件类型描述 = "商务标投标文件";
                entity.Str商务标投标接口文件后缀 = ".YGTT";
                entity.Str商务标投标接口文件类型描述 = "攀枝花市国土工程招投标数据交换文件";
                entity.Str商务标投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名", "造价工程师代码", "造价工程师姓名" };
                #endregion

                // The final commercial-bid file limit is set to 100, the same figure as the
                // technical bid limit above.
                entity.D标书最终文件大小限制_商务标投标 = 100;
                return entity;
            }
        }

        #endregion
    }
}
