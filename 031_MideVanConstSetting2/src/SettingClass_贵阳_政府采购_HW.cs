/*
 * Returns the 贵阳 government-procurement goods (货物) settings as a new SettingClassInfo. It fills
 * the licence and CA endpoints with a payment page and certificate service phone numbers, the
 * tender and bid tool names, ZC-prefixed file suffixes, and the evaluation system's name and
 * version. It also turns on messaging.
 */
using System;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// 地区系统通用默认设置
    /// </summary>
    public class SettingClass_贵阳_政府采购_HW : ISettingClass
    {
        #region ISettingClass 成员
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo entity = new SettingClassInfo();

                entity.Is是否筑龙版本 = false;
                entity.Int登陆方式 = 1;
                entity.Str地区代码 = "GuiYang";
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.贵阳);

                entity.Str行业代码 = "ZhengFuCaiGou";
                // The enum member name gives "HW", matching the 专业 name "货物" on the next line.
                entity.Str专业代码 = Enum专业.HW.ToString();
                entity.Str专业名称 = "货物";
                entity.Str服务电话 = "010-55550100";
                entity.Str服务QQ = "4000000001";

                entity.Is电子签名 = true;

                //证书登录
                entity.StrLic验证地址 = "http://www.trade-platform-c.example";
                entity.StrLic下载地址 = "http://www.vendor.example/FileVersion/GuiYang/";
                entity.Is显示范本选择窗体 = false;
                entity.StrLic验证网站 = "贵阳市公共资源交易网";
                entity.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                entity.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";
                entity.Str缴费页面 = "http://ca.vendor.example/";
                entity.Int提示证书将要过期天数 = 30;

                // Two phone numbers in one string, split by a full-width comma, so a reader
                // splitting on an ASCII comma would get one item.
                entity.Str数字证书服务电话 = "400-000-0005，0755-55550106";

                entity.Is电子签名 = false;

                // Hides the About button; no other class here sets this switch.
                entity.Is是否显示关于按钮 = false;

                entity.Str招标编制系统名称 = "贵阳市政府采购招标文件编制系统";
                entity.Str招标编制系统版本号 = "1.0.1.180327";
                entity.Str招标编制系统版本发布时间 = "2017-06-05 17:00";
                entity.Str范本标准号 = "201310";

                // Suffixes are the standard ones with a ZC prefix, for example .ZBJ becomes
                // .ZCZBJ.
                entity.ZBJ后缀 = ".ZCZBJ";
                entity.QZB后缀 = ".ZCQZB";
                entity.ZBS后缀 = ".ZCZBS";

                entity.Str招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名" };

                entity.Str投标编制系统名称 = "贵阳市政府采购投标文件编制系统";
                entity.Str投标编制系统版本号 = "1.0.1.180327";
                entity.Str投标编制系统版本发布时间 = "2017-06-05 17:00";
                entity.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名" };
                entity.TBJ后缀 = ".ZCTBJ";
                entity.QTB后缀 = ".ZCQTB";
                entity.TBS后缀 = ".ZCTBS";
                entity.TBZ后缀 = ".ZCTBZ";
                entity.TBY后缀 = ".ZCTBY";
                entity.TBT后缀 = ".ZCTBT";
                
                entity.D投标文件大小最大限制 = 50;
                entity.Str备案系统名称 = "";
                entity.Str评标系统名称 = "贵阳市政府采购计算机辅助评标系统";
                entity.Str评标系统版本号 = "1.0.0.1";
                entity.Str评标系统版本发布时间 = "2013-12-21";

                // Messaging is enabled, as in the galrivo and 企业 enterprise-procurement settings.
                entity.Is支持消息 = true;

                return entity;
            }
        }
        #endregion
    }

}
