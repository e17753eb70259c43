/*
 * Builds the goods (HW) government-procurement profile for the 广东 region on each read. The first
 * assignment sets a flag to false. Several later values are then chosen from that flag with
 * ternary expressions, so this profile always takes the second branch of each.
 */
namespace MideVan.ConstSetting2
{
    public class SettingClass_广东_政府采购_HW : ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo entity = new SettingClassInfo();
                // This assignment must stay first. The ternaries below read this flag back from
                // the same object, so moving it after them would make them see the property's
                // default instead.
                entity.Is是否筑龙版本 = false;
                entity.Int登陆方式 = 1;
                entity.Str地区代码 = "GuangDong";
                entity.Int地区序号 = System.Convert.ToInt32(Enum地区序号.广东);
                entity.Str行业代码 = "ZhengFuCaiGou";
                entity.Str专业代码 = Enum专业.HW.ToString();
                entity.Str专业名称 = "货物";
                entity.Str服务电话 = "010-00000003";
                entity.Str服务QQ = "1000000002";
                entity.Is电子签名 = true;
                // Because the flag is false, the licence address becomes the portal Index.do link,
                // and the verification site below becomes 广东省公共资源交易中心.
                entity.StrLic验证地址 = (entity.Is是否筑龙版本 == true) ? "http://www.vendor.example" : "http://portal-e.example/prip-portal-web/main/Index.do";
                entity.StrLic下载地址 = "http://www.vendor.example/FileVersion/GuangDong/";
                entity.Is显示范本选择窗体 = false;
                entity.StrLic验证网站 = (entity.Is是否筑龙版本 == true) ? "云南省公共资源交易网" : "广东省公共资源交易中心";
                entity.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                entity.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";
                entity.Is是否验证系统版本 = false;
                entity.Str招标编制系统名称 = (entity.Is是否筑龙版本 == true) ? "云南省政府采购招标文件编制系统" : "广东省政府采购招标文件编制系统";
                // Worked case: with the flag false, the tender tool version is 1.1.10.200611 and
                // the bid tool version is 1.1.10.190117.
                entity.Str招标编制系统版本号 = (entity.Is是否筑龙版本 == true) ? "1.0.1.160808" : "1.1.10.200611";
                entity.Str招标编制系统版本发布时间 = "2015-10-30 17:00";
                entity.Str范本标准号 = "201503";
                // Government-procurement suffixes carry a ZC prefix, for example .ZCZBJ and
                // .ZCTBJ, so they differ from the enterprise-procurement .ZBJ and .TBJ.
                entity.ZBJ后缀 = ".ZCZBJ";
                entity.QZB后缀 = ".ZCQZB";
                entity.ZBS后缀 = ".ZCZBS";
                entity.Str招标文件签名内容 = new string[]
                {
                    "机构代码",
                    "机构名称"
                };
                entity.Str投标编制系统名称 = (entity.Is是否筑龙版本 == true) ? "云南省政府采购投标文件编制系统" : "广东省政府采购投标文件编制系统";
                entity.Str投标编制系统版本号 = (entity.Is是否筑龙版本 == true) ? "1.0.1.160808" : "1.1.10.190117";
                entity.Str投标编制系统版本发布时间 = "2016-07-11 17:00";
                entity.Str投标文件签名内容 = new string[]
                {
                    "机构代码",
                    "机构名称"
                };
                entity.TBJ后缀 = ".ZCTBJ";
                entity.QTB后缀 = ".ZCQTB";
                entity.TBS后缀 = ".ZCTBS";
                entity.TBZ后缀 = ".ZCTBZ";
                entity.TBY后缀 = ".ZCTBY";
                entity.TBT后缀 = ".ZCTBT";
                entity.D投标文件大小最大限制 = 200m;
                entity.Str备案系统名称 = "";
                // The evaluation system name is also picked by the flag, which gives
                // 广东市政府采购计算机辅助评标系统.
                entity.Str评标系统名称 = (entity.Is是否筑龙版本 == true) ? "筑龙政府采购计算机辅助评标系统" : "广东市政府采购计算机辅助评标系统";
                entity.Str评标系统版本号 = "1.0.0.1";
                entity.Str评标系统版本发布时间 = "2013-12-21";
                entity.Is支持消息 = true;
                return entity;
            }
        }
    }
}
