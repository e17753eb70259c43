/*
 * Builds the settings record for 临汾 government-procurement prequalification. The Entity地区系统设置
 * getter creates a new SettingClassInfo on every read, fills the common fields first, then the
 * bid-side and tender-side fields, and returns it. Consumers reach it only through ISettingClass,
 * so one region class can replace another without changing them. Nothing is cached, so a caller
 * that changes the returned object does not affect later reads.
 */
using System;
namespace MideVan.ConstSetting2
{
    /// <summary>
    /// 临汾_政府采购
    /// </summary>
    public class SettingClass_临汾_政府采购_YS  : ISettingClass
    {
        #region ISettingClass 成员
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                // A fresh instance per read keeps callers apart: every value below is set again
                // each time the property is read.
                SettingClassInfo entity = new SettingClassInfo();
                entity.Int登陆方式 = 1;
                #region 公共配置
                entity.Str地区代码 = "LinFen";
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.忻州); //临汾和忻州共用一套招投标系统
                // Int地区序号 points at the 忻州 member, while this field keeps the 临汾 member, so code
                // that needs the real region can still tell the two apart.
                entity.Int实际地区序号 = Convert.ToInt32(Enum地区序号.临汾);
                entity.Str行业代码 = "ZhengFuCaiGou";
                entity.Str行业名称 = "政府采购";
                // Enum ToString returns the member name, so this stores the text "YS" rather than
                // the enum's number; renaming the enum member changes the stored code.
                entity.Str专业代码 = Enum专业.YS.ToString();
                entity.Str专业名称 = "预审";
                entity.Str服务电话 = "010-55501002";
                entity.Str服务QQ = "https://support.vendor.example/im_client/?web_plugin_id=YOUR_PLUGIN_ID&group_id=YOUR_GROUP_ID";
                entity.Is电子签名 = true;
                entity.Is电子签章 = true;
                entity.StrLic验证地址 = "http://www.vendor.example/";
                entity.StrLic下载地址 = "http://oss.vendor.example/Config/";
                entity.StrLic验证网站 = "电子招投标交易平台";
                entity.Is显示范本选择窗体 = false;
                entity.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                entity.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";
                entity.Str交易系统编制工具WebService = "http://203.0.113.11:6001/xz-webservice/services/BZXTWebService?wsdl";
                entity.Is是否验证系统版本 = true;
                entity.Str招标系统Guid = "YOUR_BID_SYSTEM_GUID";
                entity.Str投标系统Guid = "YOUR_TENDER_SYSTEM_GUID";
                entity.Is是否验证系统版本 = true;
                entity.Is商务标编制电子签章 = true;
                entity.Is是否显示引导界面 = false;
                entity.Int证书平台Id = 53;
                entity.Is是否写入证书 = true;
                entity.Str扫码通信接口地址 = "http://test.vendor.example:8081/smfw/";
                entity.Str服务CA所属地区 = "临汾";
                entity.Is显示扫码功能 = false;
                // Stored as the enum member's name, so whatever compares against it must use the
                // same text.
                entity.Str签章类型 = Enum签章类型.北京电子签章.ToString();
                entity.Str驱动下载地址 = "";
                entity.Str驱动名称 = "临汾招投标系列文件驱动程序安装包";

                entity.Enum电话QQ类型 = Enum电话QQ类型.政府类;
                #endregion

                #region 招标配置
                //招标
                entity.Str招标编制系统名称 = "临汾市政府采购资格预审文件编制系统";
                entity.Str招标编制系统版本号 = "1.0.2.200909";
                entity.Str招标编制系统版本发布时间 = "2019-11-21 18:00";
                entity.Str范本标准号 = "201911";
                // Suffixes keep their leading dot, so they can be appended straight onto a file
                // name.
                entity.ZBJ后缀 = ".ZCZGY";
                entity.QZB后缀 = ".QZCZGY";
                entity.ZBS后缀 = ".ZCZBS";
                // Each side gets its own new array, so changing the bid-side labels cannot alter
                // the tender-side list, even though both hold the same four labels.
                entity.Str招标文件签名内容 = new String[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人名称" };
                #endregion

                #region 投标配置
                //投标
                entity.Str投标编制系统名称 = "临汾市政府采购资格申请文件编制系统";
                entity.Str投标文件签名内容 = new String[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人名称" };
                entity.Str投标编制系统版本号 = "1.0.3.210918";
                entity.Str投标编制系统版本发布时间 = "2019-11-21 18:00";
                entity.TBJ后缀 = ".ZCZGS";
                entity.QTB后缀 = ".QZCZGS";
                entity.TBS后缀 = ".ZCTBS";
                entity.TBZ后缀 = ".ZCTBZ";
                entity.TBY后缀 = ".ZCTBY";
                entity.TBT后缀 = ".ZCTBT";
                entity.D投标文件大小最大限制 = 50; //MB
                #endregion

                #region 备案
                entity.Str备案系统名称 = "";
                #endregion
                return entity;
            }
        }
        #endregion

    }
}
