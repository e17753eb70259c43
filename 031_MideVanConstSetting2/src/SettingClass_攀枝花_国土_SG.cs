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
                // A fresh instance is built on each read of the property.
                SettingClassInfo ET = new SettingClassInfo();

                ET.Int登陆方式 = 1;///标志表示新项目（地区无关）；

                //////地区信息；
                //地区代码
                ET.Str地区代码 = "PanZhiHua";
                //区域
                ET.Int地区序号 = Convert.ToInt32(Enum地区序号.攀枝花);
                //行业
                ET.Str行业代码 = "GuoTu";
                // The industry name is taken from the enum's ToString, so it follows any rename of
                // the member.
                ET.Str行业名称 = Enum行业.国土.ToString();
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
                // Electronic signing is on here, but electronic sealing is off.
                ET.Is电子签章 = false;
                ET.StrLic验证地址 = "http://www.pzhjs.com/";
                ET.StrLic下载地址 = "http://oss-bj.meldetra.com.cn/Config/";
                ET.StrLic验证网站 = "攀枝花市公共资源交易网";
                //首页是否显示范本选择按钮设置
                ET.Is显示范本选择窗体 = false;

                ET.StrLicWebService验证地址 = "http://lic.meldetra.com.cn/BidLicenseWebservice.asmx";
                ET.StrLicWebService添加证书信息 = "http://caws.meldetra.com.cn/SZZSWebService.asmx";//加密证书版本；
                ET.Is是否验证系统版本 = true;

                // The tender and bid GUIDs are set early, outside their own regions, and are not
                // assigned again later.
                ET.Str招标系统Guid = "11be21ef501846fdac06e92a4fb25ed5";
                ET.Str投标系统Guid = "7fb8104ee0be43c69fff03b0da904be2";
                ///扫码 添加通信地址字段
                ET.Str扫码通信接口地址 = "http://jdtest.meldetra.com.cn:8081/smfw/";
                ET.Str服务CA所属地区 = "攀枝花";
                // Certificate platform id for this profile. The other profiles in this set use
                // different ids.
                ET.Int证书平台Id = 36;
                // The scan feature is turned off even though a scan endpoint is set just above.
                ET.Is显示扫码功能 = false;
                //签章类型
                ET.Str签章类型 = Enum签章类型.点聚电子签章.ToString();

                ET.Str驱动名称 = "攀枝花招投标系列文件驱动程序安装包";
                ET.Str驱动下载地址 = "http://ggzy.panzhihua.gov.cn/pzh-control-center/qudong/qudongDownload.html";
                //str电话QQ类型
                ET.Enum电话QQ类型 = Enum电话QQ类型.政府类;
                ET.Str标书结构类型 = Enum标书结构类型.标书结构30.ToString();
                // Requires the organisation certificate and the encryption certificate to match.
                ET.Is验证机构证书和加密证书一致 = true;
                ET.Is生成Bskey文件 = false;
                ET.str京东云服务器上地区简称 = "pzhTools";
                ET.Is是否启用智能客服 = true;

                #region 招标编制系统；
                ET.Str招标编制系统名称 = "攀枝花市国土工程技术标招标书编制系统";
                //版本；
                ET.Str招标编制系统版本号 = "1.0.8.220729";
                //编制系统发布时间；
                ET.Str招标编制系统版本发布时间 = "2016-09-28 18:00";
                ET.Str范本标准号 = "201609";

                ET.ZBJ后缀 = ".GTZBJ";
                ET.QZB后缀 = ".GTQZB";
                ET.ZBS后缀 = ".GTZBS";
                // The tender signature list has only the two organisation entries. The bid list
                // below adds legal-person and constructor fields.
                ET.Str招标文件签名内容 = new string[] { "机构代码", "机构名称" };
                #endregion

                #region 投标编制系统；
                ET.Str投标编制系统名称 = "攀枝花市国土工程技术标投标书编制系统";
                //版本；
                ET.Str投标编制系统版本号 = "1.0.4.210802";
                //编制系统发布时间；
                ET.Str投标编制系统版本发布时间 = "2016-09-28 18:00";
                // This profile uses 法人 and 建造师 wording, which differs from the 法定代表人 wording used
                // in its business-bid lists.
                ET.Str投标文件签名内容 = new string[]{"机构代码","机构名称","法人代码","法人名称","建造师代码","建造师名称"};


                ET.TBJ后缀 = ".GTTBJ";
                ET.QTB后缀 = ".GTQTB";
                ET.TBS后缀 = ".GTTBS";
                ET.TBZ后缀 = ".GTTBZ";
                // The bid file limit here is 100, the same as the business-bid final limit set at
                // the end.
                ET.D投标文件大小最大限制 = 100;
                #endregion

                #region 备案系统
                //备案系统名称
                ET.Str备案系统名称 = "";
                #endregion

                #region 评标系统
                ET.Str评标系统名称 = "攀枝花市建设工程计算机辅助评标系统";
                ET.Str评标系统版本号 = "1.0.0.1";
                ET.Str评标系统版本发布时间 = "2013-07-01";
                #endregion

                ET.Is支持消息 = true;

                #region 招标商务编制系统

                ET.Str商务标招标编制系统名称 = "攀枝花市国土工程商务标招标书编制系统";
                //版本；
                ET.Str商务标招标文件接口版本号 = "8.0.0.1";
                //编制系统发布时间；
                ET.Str商务标范本标准号 = "2016.08";


                ET.Str商务标招标工程文件后缀 = ".GTKZB";
                ET.Str商务标招标标书文件后缀 = ".GTZBS";
                ET.Str商务标招标文件类型描述 = "商务标招标文件";
                ET.Str商务标招标接口文件后缀 = ".YGTZ";
                ET.Str商务标招标接口文件类型描述 = "攀枝花市国土工程招投标数据交换文件";
                ET.Str商务标投标函路径 = @"\Template_TBH\攀枝花市";
                ET.Str商务标招标文件签名内容 = new string[] { "机构代码", "机构名称","法定代表人代码","法定代表人姓名","造价工程师代码","造价工程师姓名" };

                #endregion

                #region 投标商务编制系统
                ET.Str商务标投标编制系统名称 = "攀枝花市国土工程商务标投标书编制系统";

                ET.Str商务标投标工程文件后缀 = ".GTKTB";
                ET.Str商务标投标标书文件后缀 = ".GTTBS";
                ET.Str商务标投标文件类型描述 = "商务标投标文件";
                ET.Str商务标投标接口文件后缀 = ".YGTT";
                ET.Str商务标投标接口文件类型描述 = "攀枝花市国土工程招投标数据交换文件";
                ET.Str商务标投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名", "造价工程师代码", "造价工程师姓名" };
                #endregion

                // This limit is assigned last, after the business sections.
                ET.D标书最终文件大小限制_商务标投标 = 100;
                // Fields not set here keep their SettingClassInfo defaults.
                return ET;
            }
        }

        #endregion
    }
}
