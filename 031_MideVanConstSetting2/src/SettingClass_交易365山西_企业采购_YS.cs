/*
 * Returns the settings for one region, industry and specialty combination through the same
 * ISettingClass getter pattern: each read creates a new SettingClassInfo, fills it in order and
 * returns it. Both region number fields come from the same enum member. Only the main and signed
 * suffixes are assigned on the tender and bid sides. Fields not assigned here keep whatever
 * SettingClassInfo initializes them to.
 */
using System;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// SettingClass_交易365山西_企业采购_YS
    /// </summary>
    public class SettingClass_交易365山西_企业采购_YS : ISettingClass
    {
        #region 地区系统设置

        /// <summary>
        /// 地区系统设置
        /// </summary>
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo entity = new SettingClassInfo();

                #region 结点信息

				entity.Int登陆方式 = 1;
                entity.Str地区代码 = "JiaoYi365ShanXi";
                // Int地区序号 and Int实际地区序号 are converted from the same member, so in this class they
                // always hold the same integer.
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.交易365山西);
                entity.Int实际地区序号 = Convert.ToInt32(Enum地区序号.交易365山西);
                entity.Str行业代码 = "QiYeCaiGou";
                // ToString turns the enum member into its name, so the stored code
                // is the member name as text, not its numeric value.
                entity.Str专业代码 = Enum专业.YS.ToString();
                entity.Str专业名称 = "预审";
                entity.Str服务电话 = "010-00000002";
                // Enum电话QQ类型 is stored as the enum value itself. The signature and structure types
                // just below are stored as member-name strings, so readers must handle the two
                // forms differently.
                entity.Enum电话QQ类型 = Enum电话QQ类型.企业类;
                entity.Is是否筑龙版本 = false;
                entity.Is是否显示客服联系方式 = false;
                entity.Str签章类型 = Enum签章类型.北京电子签章.ToString();
                entity.Str标书结构类型 = Enum标书结构类型.标书结构30.ToString();
                // The two login modes differ here: the tender side allows a certificate or an
                // account, while the bid side allows a certificate only.
                entity.Enum招标登录方式 = Enum登录方式.证书登录加帐号登录;
                entity.Enum投标登录方式 = Enum登录方式.证书登录;
                entity.Str服务QQ = "4000000000";
                entity.Is电子签名 = true;
                entity.StrLic验证地址 = "https://www.purchase-portal.example";
                entity.StrLic下载地址 = "http://oss-bj.meldetra.com.cn/Config/";
                entity.Is显示范本选择窗体 = false;
                entity.StrLic验证网站 = "电子招标投标交易平台";
                entity.Str驱动名称 = "交易365招投标系列文件驱动程序安装包";
                entity.Is显示扫码功能 = false;
                entity.Is包含PDF格式招标文件 = true;
                entity.StrLicWebService验证地址 = "http://lic.meldetra.com.cn/BidLicenseWebservice.asmx";
                entity.Str交易系统编制工具WebService = "https://sx.trade-platform.example/sx-jy-webservice/api/bzxt/";
                entity.StrLicWebService添加证书信息 = "http://caws.meldetra.com.cn/SZZSWebService.asmx";
                entity.Is是否验证系统版本 = true;
				entity.Is商务标编制电子签章 = true;
                entity.Is是否显示引导界面 = false;
                entity.Is是否显示操作流程 = true;
				entity.Is是否使用7Z压缩 = true;
                entity.Int证书平台Id = 86;
                entity.Str服务CA所属地区 = "交易365山西";
                entity.Is是否写入证书 = true;
				entity.Is投标文件必须加密 = false;

                entity.Str招标编制系统名称 = "筑龙交易365预审文件编制工具";
                entity.Str招标编制系统版本号 = "1.0.2.201229";
                entity.Str招标文件接口版本号 = "1.0";
                entity.Str招标编制系统版本发布时间 = "2016-03-02 17:00";
                entity.Str范本标准号 = "201509";
                // Only ZBJ and QZB are set on the tender side, and TBJ and QTB on the bid side.
                // The other suffix properties are left at their SettingClassInfo defaults.
                entity.ZBJ后缀 = ".ZGY";
                entity.QZB后缀 = ".QZGY";
                // The signature field list has two labels, and a fresh array is built on every
                // read of the property.
                entity.Str招标文件签名内容 = new string[] { "统一社会信用代码", "机构名称" };
                entity.Str招标系统Guid = "281fe9f839894a72b2cff41944ed1441";

                entity.Str投标编制系统名称 = "筑龙交易365申请文件编制工具";
                entity.Str投标编制系统版本号 = "1.1.1.210305";
                entity.Str投标文件接口版本号 = "1.0";
                entity.Str投标编制系统版本发布时间 = "2016-03-02 17:00";
                entity.Str投标文件签名内容 = new string[] { "统一社会信用代码", "机构名称" };
                entity.TBJ后缀 = ".ZGS";
                entity.QTB后缀 = ".QZGS";
                entity.D投标文件大小最大限制 = 200;
                entity.Is支持消息 = true;
                entity.Str投标系统Guid = "7d0d18478205406799d69119150a8cf8";
                #endregion

                return entity;
            }
        }
        #endregion

        /// <summary>
        /// The constructor is empty; every value comes from the getter at the time it is read.
        /// </summary>
        public SettingClass_交易365山西_企业采购_YS() { }

    }
}
