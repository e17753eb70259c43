namespace MideVan.ConstSetting2
{
    /// <summary>
    /// Fixed profile for Guangdong government procurement, goods (HW). Several values depend on
    /// Is是否筑龙版本. A new object is built on every read.
    /// </summary>
    public class SettingClass_广东_政府采购_HW : ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo tmpEntity = new SettingClassInfo();
                // This has to be set first, because the conditional assignments below read it.
                // Since it is false, every conditional takes its second (Guangdong) branch.
                // Setting it to true switches those names, versions and sites to the first branch
                // together.
                tmpEntity.Is是否筑龙版本 = false;
                tmpEntity.Int登陆方式 = 1;
                tmpEntity.Str地区代码 = "GuangDong";
                tmpEntity.Int地区序号 = System.Convert.ToInt32(Enum地区序号.广东);
                tmpEntity.Str行业代码 = "ZhengFuCaiGou";
                tmpEntity.Str专业代码 = Enum专业.HW.ToString();
                tmpEntity.Str专业名称 = "货物";
                tmpEntity.Str服务电话 = "010-00000003";
                tmpEntity.Str服务QQ = "1000000002";
                tmpEntity.Is电子签名 = true;
                // For example, with the flag false this resolves to the portal-e address, not the
                // vendor site.
                tmpEntity.StrLic验证地址 = (tmpEntity.Is是否筑龙版本 == true) ? "http://www.vendor.example" : "http://portal-e.example/prip-portal-web/main/Index.do";
                tmpEntity.StrLic下载地址 = "http://www.vendor.example/FileVersion/GuangDong/";
                tmpEntity.Is显示范本选择窗体 = false;
                tmpEntity.StrLic验证网站 = (tmpEntity.Is是否筑龙版本 == true) ? "云南省公共资源交易网" : "广东省公共资源交易中心";
                tmpEntity.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                tmpEntity.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";
                tmpEntity.Is是否验证系统版本 = false;
                tmpEntity.Str招标编制系统名称 = (tmpEntity.Is是否筑龙版本 == true) ? "云南省政府采购招标文件编制系统" : "广东省政府采购招标文件编制系统";
                // The tender and bid tool versions differ only in the false branch (200611 and
                // 190117). Both branches of the true case use 160808.
                tmpEntity.Str招标编制系统版本号 = (tmpEntity.Is是否筑龙版本 == true) ? "1.0.1.160808" : "1.1.10.200611";
                tmpEntity.Str招标编制系统版本发布时间 = "2015-10-30 17:00";
                tmpEntity.Str范本标准号 = "201503";
                // Every file suffix in this profile carries the ZC prefix, such as .ZCZBJ and
                // .ZCTBJ.
                tmpEntity.ZBJ后缀 = ".ZCZBJ";
                tmpEntity.QZB后缀 = ".ZCQZB";
                tmpEntity.ZBS后缀 = ".ZCZBS";
                tmpEntity.Str招标文件签名内容 = new string[]
                {
                    "机构代码",
                    "机构名称"
                };
                tmpEntity.Str投标编制系统名称 = (tmpEntity.Is是否筑龙版本 == true) ? "云南省政府采购投标文件编制系统" : "广东省政府采购投标文件编制系统";
                tmpEntity.Str投标编制系统版本号 = (tmpEntity.Is是否筑龙版本 == true) ? "1.0.1.160808" : "1.1.10.190117";
                tmpEntity.Str投标编制系统版本发布时间 = "2016-07-11 17:00";
                tmpEntity.Str投标文件签名内容 = new string[]
                {
                    "机构代码",
                    "机构名称"
                };
                tmpEntity.TBJ后缀 = ".ZCTBJ";
                tmpEntity.QTB后缀 = ".ZCQTB";
                tmpEntity.TBS后缀 = ".ZCTBS";
                tmpEntity.TBZ后缀 = ".ZCTBZ";
                tmpEntity.TBY后缀 = ".ZCTBY";
                tmpEntity.TBT后缀 = ".ZCTBT";
                tmpEntity.D投标文件大小最大限制 = 200m;
                // An empty string here means no filing system name is configured.
                tmpEntity.Str备案系统名称 = "";
                tmpEntity.Str评标系统名称 = (tmpEntity.Is是否筑龙版本 == true) ? "筑龙政府采购计算机辅助评标系统" : "广东市政府采购计算机辅助评标系统";
                tmpEntity.Str评标系统版本号 = "1.0.0.1";
                tmpEntity.Str评标系统版本发布时间 = "2013-12-21";
                tmpEntity.Is支持消息 = true;
                return tmpEntity;
            }
        }
    }
}
