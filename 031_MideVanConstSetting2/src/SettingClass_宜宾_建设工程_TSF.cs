/*
 * Supplies the settings record for Yibin construction-works earthwork (土石方) tools. Each read of
 * Entity地区系统设置 builds a new SettingClassInfo. It fills identity and contact data, licence,
 * version-check and certificate fields, then the technical tender, bid and evaluation tools and
 * the commercial tender and bid tools. Compared with the Sichuan settings, it adds system GUIDs, a
 * scan-service address, a certificate platform id and a seal type. Every technical suffix is
 * prefixed with TS. The getter holds no state, and each field is written once.
 */
using System;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// 地区系统设置类
    /// </summary>
    public class SettingClass_宜宾_建设工程_TSF : ISettingClass
    {
        #region 属性
        /// <summary>
        /// 获取明细实体类
        /// </summary>
        public SettingClassInfo Entity地区系统设置
        {
            // A new instance per read means the values set here are what every caller starts from;
            // edits to a returned object stay with that object.
            get
            {
                SettingClassInfo info = new SettingClassInfo();
                info.Int登陆方式 = 1;
                #region 地区及行业信息
                info.Str地区代码 = "YiBin";
                info.Int地区序号 = Convert.ToInt32(Enum地区序号.宜宾);
                info.Str行业代码 = "JianShe";
                // Enum.ToString yields the member name, so this stores "建设工程", while Str行业代码 above
                // holds the pinyin "JianShe".
                info.Str行业名称 = Enum行业.建设工程.ToString();
                info.Str专业代码 = Enum专业.TSF.ToString();
                info.Str专业名称 = "土石方";
                #endregion

                #region 客服咨询
                info.Str服务电话 = "010-00000000";
                info.Str服务QQ = "4000000000";

                #endregion

                #region 系统登陆
                // Electronic signing is on; the same block also fills the certificate platform id,
                // CA region, seal type and driver download address.
                info.Is电子签名 = true;
                info.StrLic验证地址 = "http://www.portal-e.example";
                info.StrLic验证网站 = "宜宾市公共资源交易信息网";
                info.StrLic下载地址 = "http://oss-bj.vendor.example/Config/";
                info.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                info.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";
                info.Is显示范本选择窗体 = false;
                info.Is是否显示操作流程 = true;

                // Version checking is switched on with separate GUIDs for the tender and bid
                // tools; the commercial GUIDs are set further down in their own sections.
                info.Is是否验证系统版本 = true;
                info.Str招标系统Guid = "YOUR_BIDDING_SYSTEM_GUID";
                info.Str投标系统Guid = "YOUR_TENDER_SYSTEM_GUID";
                info.Str扫码通信接口地址 = "http://jdtest.vendor.example:8081/smfw/";

                info.Str服务CA所属地区 = "宜宾";
                // The certificate platform id is a bare integer that differs per region: 12 here,
                // 80 for Shenzhen, 6 for Tengchong, 49 for Ya'an and 9 for Huangdao.
                info.Int证书平台Id = 12;
                info.Is显示扫码功能 = false;
                // ToString stores the seal-type enum member's name as text rather than the enum
                // value itself.
                info.Str签章类型 = Enum签章类型.金格电子签章支持百成.ToString();
                info.Str驱动下载地址 = "https://portal-f.example/QuDong_Download.aspx";
                #endregion

                #region 业务-招标

                #region 编制系统
                info.Str招标编制系统名称 = "宜宾市建设工程土石方技术标招标书编制系统";
                info.Str招标编制系统版本号 = "1.3.4.190828";
                info.Str招标编制系统版本发布时间 = "2018-11-15 15:00";
                #endregion

                #region 范本
                info.Str范本标准号 = "201512";
                #endregion

                #region 后缀
                // Earthwork suffixes (.TSZBJ, .TSQZB, .TSZBS here and .TSTBJ through .TSTBZ on the
                // bid side) are distinct from the plain .ZBJ family used by the Sichuan SG
                // settings.
                info.ZBJ后缀 = ".TSZBJ";
                info.QZB后缀 = ".TSQZB";
                info.ZBS后缀 = ".TSZBS";
                #endregion

                #region 签名
                // The tender signature list has only organisation code and name, while the bid
                // list below has six labels, including the constructor (建造师) code and name.
                info.Str招标文件签名内容 = new string[] { "机构代码", "机构名称" };
                #endregion
                #endregion

                #region 业务-投标
                info.Str投标编制系统名称 = "宜宾市建设工程土石方技术标投标书编制系统";
                info.Str投标编制系统版本号 = "1.2.4.190902";
                info.Str投标编制系统版本发布时间 = "2018-11-15 15:00";
                #region 签名
                info.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法人代码", "法人名称", "建造师代码", "建造师名称" };
                #endregion

                #region 后缀
                info.TBJ后缀 = ".TSTBJ";
                info.QTB后缀 = ".TSQTB";
                info.TBS后缀 = ".TSTBS";
                info.TBZ后缀 = ".TSTBZ";
                #endregion

                #region 其他
                // Bid size limit of 100, the same as Ya'an and twice the 50 used by Shenzhen and
                // Tengchong.
                info.D投标文件大小最大限制 = 100;
                #endregion
                #endregion

                #region 业务-备案
                info.Str备案系统名称 = "";
                #endregion

                #region 业务-评标
                info.Str评标系统名称 = "宜宾市建设工程计算机辅助评标系统";
                info.Str评标系统版本号 = "1.0.0.1";
                info.Str评标系统版本发布时间 = "2013-07-01";
                #endregion

                // Message support is set outside the login region here, unlike Sichuan; where it
                // sits has no effect, since the assignments are independent.
                info.Is支持消息 = true;

                #region 业务-商务标招标
                #region 编制系统
                info.Str商务标招标编制系统名称 = "宜宾市土石方工程商务标招标书编制系统";
                info.Str商务标招标系统Guid = "YOUR_COMMERCIAL_BIDDING_SYSTEM_GUID";
                info.Str商务标招标编制系统版本号 = "1.0.12.190831";
                info.Str商务标招标编制系统版本发布时间 = "2019-08-31 18:00";
                info.Str商务标招标文件接口版本号 = "8.0.0.3";
                #endregion

                #region 范本
                info.Str商务标范本标准号 = "2016.08";
                #endregion

                #region 后缀
                info.Str商务标招标工程文件后缀 = ".TSKZB";
                info.Str商务标招标标书文件后缀 = ".TSZBS";
                info.Str商务标招标文件类型描述 = "商务标招标文件";
                // Tender and bid use different interface suffixes, .MSWZ and .MSWT, but the same
                // type description.
                info.Str商务标招标接口文件后缀 = ".MSWZ";
                info.Str商务标招标接口文件类型描述 = "宜宾市建设工程招投标数据交换文件";
                #endregion

                #region 路径
                info.Str商务标投标函路径 = @"\Template_TBH\宜宾市";
                #endregion

                #region 签名
                // The tender list names cost engineers (造价工程师), while the bid list below names
                // cost staff (造价人员), so the fifth and sixth labels differ between the two arrays.
                info.Str商务标招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名", "造价工程师代码", "造价工程师姓名" };
                #endregion
                #endregion

                #region 业务-商务标投标
                #region 编制系统
                info.Str商务标投标编制系统名称 = "宜宾市土石方工程商务标投标书编制系统";
                info.Str商务标投标系统Guid = "YOUR_COMMERCIAL_TENDER_SYSTEM_GUID";
                info.Str商务标投标编制系统版本号 = "1.0.15.190831";
                info.Str商务标投标编制系统版本发布时间 = "2019-08-31 18:00";
                #endregion

                #region 后缀
                info.Str商务标投标工程文件后缀 = ".TSKTB";
                info.Str商务标投标标书文件后缀 = ".TSTBS";
                info.Str商务标投标文件类型描述 = "商务标投标文件";
                info.Str商务标投标接口文件后缀 = ".MSWT";
                info.Str商务标投标接口文件类型描述 = "宜宾市建设工程招投标数据交换文件";
                #endregion

                #region 签名
                info.Str商务标投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名", "造价人员代码", "造价人员姓名" };
                #endregion
                #endregion
                return info;
            }
        }
        #endregion
    }
}
