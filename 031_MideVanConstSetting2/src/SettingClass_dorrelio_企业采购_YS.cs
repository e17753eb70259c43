/*
 * Fills one SettingClassInfo with fixed values for a single edition and hands it out through the
 * ISettingClass property. The values cover identity codes, license and web service endpoints, and
 * signature and compression switches. They also cover the names, versions, extensions and signed
 * fields of the tender and bid editing tools. The getter builds a new object on every read, so a
 * caller that changes the returned instance does not affect later reads. Any member not assigned
 * here keeps whatever SettingClassInfo gives it at construction.
 */
namespace MideVan.ConstSetting2
{
    using System;

    public class SettingClass_dorrelio_企业采购_YS : ISettingClass
    {
        #region ISettingClass 成员

        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo entity = new SettingClassInfo();

                entity.Int登陆方式 = 1;

                // The region code string is GartaLix while the enum is dorrelio; the two are set
                // independently.
                entity.Str地区代码 = "GartaLix";
                // Convert.ToInt32 yields the enum member's underlying integer, so the stored
                // number follows Enum地区序号 if its members are ever renumbered.
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.dorrelio);
                entity.Str行业代码 = "QiYeCaiGou";
                entity.Str行业名称 = "企业采购";
                // ToString on an enum member gives its name, so this stores the text "YS"; the
                // Chinese name on the next line is a separate literal and is not derived from it.
                entity.Str专业代码 = Enum专业.YS.ToString();
                entity.Str专业名称 = "预审";
                entity.Str服务电话 = "010-00000002";
                entity.Str服务QQ = "https://support.vendor.example/im_client/?web_plugin_id=YOUR_PLUGIN_ID&group_id=YOUR_GROUP_ID";
                entity.Enum电话QQ类型 = Enum电话QQ类型.企业类;
                entity.Is是否启用智能客服 = true;
                entity.Is电子签名 = true;

                entity.StrLic验证地址 = "http://www.bid-platform.example/xxgl/toXinXiList?xinXiGuanLiType=7";
                entity.StrLic下载地址 = "http://oss-bj.vendor.example/Config/";
                entity.Is显示范本选择窗体 = false;
                entity.StrLic验证网站 = "润世和电子招投标交易平台";

                entity.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                entity.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";
                entity.Str交易系统编制工具WebService = "http://ws.bid-platform.example/services/BZXTWebService?wsdl";
                entity.Is是否验证系统版本 = true;
                entity.Int证书平台Id = 40;

                entity.Is是否写入证书 = true;

                entity.Is是否使用7Z压缩 = true;

                entity.Is显示扫码功能 = false;
                entity.Str签章操作视频地址 = "";
                entity.Str签章类型 = Enum签章类型.北京电子签章.ToString();
                entity.Str驱动名称 = "润世和招投标系列文件驱动程序安装包";
                entity.Str服务CA所属地区 = "dorrelio";

                entity.Str标书结构类型 = Enum标书结构类型.标书结构30.ToString();

                entity.Str招标编制系统名称 = "润世和资格预审文件编制系统";
                entity.Str招标编制系统版本号 = "1.0.9.210412";
                entity.Str招标文件接口版本号 = "1.0";
                entity.Str招标编制系统版本发布时间 = "2016-03-02 17:00";
                entity.Str范本标准号 = "201509";
                entity.ZBJ后缀 = ".ZGY";
                entity.QZB后缀 = ".QZGY";
                // Two field names are signed for tender files here, against four for bid files
                // below; both arrays are created anew on each read.
                entity.Str招标文件签名内容 = new string[]
				{
					"机构代码",
					"机构名称"
				};
                entity.Str招标系统Guid = "f6fe6e4d9016429da208fcf10155a44f";

                entity.Str投标编制系统名称 = "润世和资格申请文件编制系统";
                entity.Str投标编制系统版本号 = "1.0.9.210412";
                entity.Str投标文件接口版本号 = "1.0";
                entity.Str投标编制系统版本发布时间 = "2016-03-02 17:00";
                entity.Str投标文件签名内容 = new string[]
				{
					"机构代码",
					"机构名称",
					"法定代表人代码",
					"法定代表人姓名"
				};
                entity.TBJ后缀 = ".ZGS";
                entity.QTB后缀 = ".QZGS";

                entity.D投标文件大小最大限制 = 50;//50M
                entity.Is支持消息 = true;
                entity.Str投标系统Guid = "e4bfb3b253af438186965986916a434c";

                return entity;
            }
        }

        #endregion
    }
}
