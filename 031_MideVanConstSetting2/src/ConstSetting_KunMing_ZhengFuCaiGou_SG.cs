/*
 * Supplies government-procurement construction settings for one region through the ISettingClass
 * property, building a new SettingClassInfo on every read. The getter writes Is是否筑龙版本 first and
 * then reads it in ternaries to choose the licence address, the licence site, and the tender, bid
 * and evaluation system names. Because of this, the flag must be assigned before those lines. All
 * tender and bid suffixes carry a "ZC" prefix.
 */
using System;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// 昆明_政府采购_施工　地区系统参数类
    /// </summary>
    public class SettingClass_昆明_政府采购_SG : ISettingClass
    {
        #region ISettingClass　成员

        //通用设置，基本所有专业通用
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                // Every read builds a new object, so the flag written below is fixed within the
                // read and cannot be switched from outside before the ternaries run.
                SettingClassInfo Entity = new SettingClassInfo();
                //分筑龙版本
                //系统类型
                Entity.Is是否筑龙版本 = false;
                //系统登陆方式
                //1 单证登陆
                //2 工程师号验证
                Entity.Int登陆方式 = 1;
                //地区代码描述
                Entity.Str地区代码 = "KunMing";
                //地区序号
                Entity.Int地区序号 = Convert.ToInt32(Enum地区序号.昆明);
                //行业代码描述
                Entity.Str行业代码 = "ZhengFuCaiGou";
                //专业代码描述
                Entity.Str专业代码 = Enum专业.SG.ToString();
                Entity.Str专业名称 = "施工";
                //服务电话
                Entity.Str服务电话 = "010-00000000";
                //服务QQ
                Entity.Str服务QQ = "4000000000";

                //是否电子签名
                Entity.Is电子签名 = true;

                //验证地址
                Entity.StrLic验证地址 = Entity.Is是否筑龙版本 ? "http://www.vendor.example" : "http://www.city-exchange.example";
                //下载地址
                Entity.StrLic下载地址 = "http://www.vendor.example/FileVersion/KunMing/";
                //是否显示范本选择窗体
                Entity.Is显示范本选择窗体 = false;

                // With Is是否筑龙版本 false, the ternary takes its second branch and gives "昆明市公共资源交易网".
                // Flipping the flag to true would switch this and the four other ternary-chosen
                // values together.
                Entity.StrLic验证网站 = Entity.Is是否筑龙版本 ? "广东省公共资源交易网" : "昆明市公共资源交易网";

                Entity.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                //证书webService地址
                Entity.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";

                //证书缴费地址
                Entity.Str缴费页面 = "http://ca.vendor.example/";
                //提示将在??天后过期
                Entity.Int提示证书将要过期天数 = 30;

                // A literal key string with no ternary, so it stays the same whichever branch the
                // flag selects.
                Entity.str京东云服务器上地区简称 = "kmTools";

                #region　招标设置
                //招标系统名称
                Entity.Str招标编制系统名称 = Entity.Is是否筑龙版本 ? "货物类招标文件编制系统" : "昆明市政府采购招标文件编制系统";
                //招标系统版本
                Entity.Str招标编制系统版本号 = "1.0.8.161107";
                //招标系统版本发布时间
                Entity.Str招标编制系统版本发布时间 = "2015-12-14 17:00";
                 //范本标准号
                Entity.Str范本标准号 = "201310";
                //招标工程文件后缀
                Entity.ZBJ后缀 = ".ZCZBJ";
                //招标文件后缀
                Entity.QZB后缀 = ".ZCQZB";
                //招标文件后缀
                Entity.ZBS后缀 = ".ZCZBS";
                // Tender and bid signature arrays hold the same four keys in the same order, using
                // the legal-representative-or-responsible-person wording.
                Entity.Str招标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名" };
                #endregion

                #region　投标设置
                //投标编制系统名称
                Entity.Str投标编制系统名称 = Entity.Is是否筑龙版本 ? "货物类投标文件编制系统" : "昆明市政府采购投标文件编制系统";
                //投标编制系统版本
                Entity.Str投标编制系统版本号 = "1.0.8.161107";
                //投标编制系统版本发布时间
                Entity.Str投标编制系统版本发布时间 = "2015-12-14 17:00";
                //签名
                Entity.Str投标文件签名内容 = new string[] { "机构代码", "机构名称", "法定代表人或负责人代码", "法定代表人或负责人姓名" };

                //投标文件后缀
                Entity.TBJ后缀 = ".ZCTBJ";
                //投标文件后缀
                Entity.QTB后缀 = ".ZCQTB";
                //投标文件后缀
                Entity.TBS后缀 = ".ZCTBS";
                //投标加密解密文件后缀
                Entity.TBZ后缀 = ".ZCTBZ";
                //投标文件减密文件后缀
                Entity.TBY后缀 = ".ZCTBY";
                //投标保留文件后缀
                Entity.TBT后缀 = ".ZCTBT";
                // 投标文件大小最大限制
                Entity.D投标文件大小最大限制 = 50;
                // Set to an empty string explicitly, giving readers a non-null value.
                Entity.Str备案系统名称 = "";
                #endregion

                // 评标系统名称
                Entity.Str评标系统名称 = Entity.Is是否筑龙版本 ? "筑龙政府采购计算机辅助评标系统" : "昆明市政府采购计算机辅助评标系统";
                // 评标系统版本号
                Entity.Str评标系统版本号 = "1.0.0.1";
                // 评标系统版本发布时间
                Entity.Str评标系统版本发布时间 = "2013-12-21";

                Entity.Is支持消息 = true;

                // Returns the newly built object; the class keeps no copy of it.
                return Entity;
            }
        }

        #endregion
    }
}
