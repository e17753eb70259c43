/*
 * Returns a freshly built SettingClassInfo for the Tengchong government procurement construction
 * (SG) edition on each read of Entity地区系统设置. It covers region codes, certificate checks and an
 * expiry warning, a short region key, and tender, bid and evaluation tool data. Unlike the other
 * editions here, it adds two more bid suffixes, TBY and TBT. It sets no commercial-bid block.
 */
using System;
using System.Xml.Serialization;

namespace MideVan.ConstSetting2
{
    public class SettingClass_腾冲_政府采购_SG : ISettingClass
    {
        #region 实体地区系统设置
        /// <summary>
        /// 地区系统设置
        /// </summary>
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo Model = new SettingClassInfo();
                //基本信息
                Model.Is是否筑龙版本 = false;
                Model.Int登陆方式 = 1;//0 登陆后首页   1 登陆前首页
                Model.Str地区代码 = "TengChong";
                // Stores the underlying integer of the enum member, not its name.
                Model.Int地区序号 = Convert.ToInt32(Enum地区序号.腾冲);
                Model.Str行业代码 = "ZhengFuCaiGou";
                Model.Str专业代码 = Enum专业.SG.ToString();
                Model.Str专业名称 = "施工";
                Model.Str服务电话 = "010-12345678";
                Model.Str服务QQ = "4000000000";
                Model.Is电子签名 = true;


                //验证证书时用到
                Model.StrLic验证地址 = "http://www.tradecenter-c.example";
                Model.StrLic下载地址 = "http://www.vendor.example/FileVersion/TengChong/";
                Model.Is显示范本选择窗体 = false;
                Model.StrLic验证网站 = "腾冲市公共资源交易网";

                Model.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                // The payment page is set, but Str申请证书页面 and Str申请注册页面 are not, and
                // StrLicWebService添加证书信息 is also left at its default.
                Model.Str缴费页面 = "http://ca.vendor.example/";
                Model.Int提示证书将要过期天数 = 30;
                Model.str京东云服务器上地区简称 = "tcTools";

                //招标编制系统中带的信息
                Model.Str招标编制系统名称 = "腾冲市政府采购招标文件编制系统";
                Model.Str招标编制系统版本号 = "1.1.1.181103";
                Model.Str招标编制系统版本发布时间 = "2015-12-14 17:00";
                Model.Str范本标准号 = "201310";
                Model.ZBJ后缀 = ".ZCZBJ";
                Model.QZB后缀 = ".ZCQZB";
                Model.ZBS后缀 = ".ZCZBS";
                // The tender and bid signer lists are identical four-entry arrays, but each one is
                // a separate instance.
                Model.Str招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名" };

                //投标编制系统中带的信息
                Model.Str投标编制系统名称 = "腾冲市政府采购投标文件编制系统";
                Model.Str投标编制系统版本号 = "1.1.1.181103";
                Model.Str投标编制系统版本发布时间 = "2015-12-14 17:00";
                Model.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名" };
                Model.TBJ后缀 = ".ZCTBJ";
                Model.QTB后缀 = ".ZCQTB";
                Model.TBS后缀 = ".ZCTBS";
                Model.TBZ后缀 = ".ZCTBZ";
                Model.TBY后缀 = ".ZCTBY";
                Model.TBT后缀 = ".ZCTBT";
                // This is the same limit of 50 that the Hubei edition uses.
                Model.D投标文件大小最大限制 = 50;
                //备案系统中带的信息
                Model.Str备案系统名称 = "";


                //评标系统中带的信息
                Model.Str评标系统名称 = "腾冲市政府采购计算机辅助评标系统";
                Model.Str评标系统版本号 = "1.0.0.1";
                Model.Str评标系统版本发布时间 = "2013-12-21";
                Model.Is支持消息 = true;
                return Model;
            }
        }
        #endregion
    }
}
