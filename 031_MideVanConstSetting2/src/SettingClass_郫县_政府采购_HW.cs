/*
 * Yields the fixed settings profile for 郫县 政府采购 货物 as an ISettingClass. Its getter creates one
 * SettingClassInfo per read and fills the system and licensing values. It then sets the tender and
 * bid tool names, versions and suffixes and the evaluation tool details, and returns the object.
 */
using System;
using System.Security.Cryptography;
using System.Xml.Serialization;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// 文件运行设置类_郫县_政府采购_货物
    /// </summary>
    public class SettingClass_郫县_政府采购_HW : ISettingClass
    {
        #region SettingClassInfo
        /// <summary>
        /// 地区系统设置
        /// </summary>
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                // A new instance is made on each read; any field not written below stays at
                // SettingClassInfo's own default.
                SettingClassInfo entity = new SettingClassInfo();
                #region 地区系统信息
                entity.Int登陆方式 = 1;
                entity.Str地区代码 = "PiXian";
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.郫县);
                entity.Str行业代码 = "ZhengFuCaiGou";
                // "HW" is stored, the name of Enum专业.HW.
                entity.Str专业代码 = Enum专业.HW.ToString();
                entity.Str专业名称 = "货物";
                entity.Str服务电话 = "010-55501234";
                entity.Str服务QQ = "4000000000";
                entity.Is电子签名 = true;
                entity.StrLic验证地址 = "http://www.pzggzy.com";
                entity.StrLic下载地址 = "http://www.vendor.example/FileVersion/PiXian/";
                entity.StrLic验证网站 = "郫县公共资源交易网";
                entity.Is显示范本选择窗体 = false;
                entity.Is支持消息 = true;
                entity.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                entity.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";
                #endregion

                #region 招标文件信息
                entity.Str招标编制系统名称 = "郫县政府采购招标书编制系统";
                entity.Str招标编制系统版本号 = "1.0.0.1";
                entity.Str招标编制系统版本发布时间 = "2014-11-21 18:00";
                entity.Str范本标准号 = "201411";
                // The tender suffixes share the .ZC prefix with the bid suffixes below; only the
                // tail differs (ZBJ, QZB, ZBS versus TBJ, QTB, TBS, TBZ).
                entity.ZBJ后缀 = ".ZCZBJ";
                entity.QZB后缀 = ".ZCQZB";
                entity.ZBS后缀 = ".ZCZBS";
                #endregion

                #region 投标文件信息
                entity.Str投标编制系统名称 = "郫县政府采购投标书编制系统";
                entity.Str投标编制系统版本号 = "1.0.0.1";
                entity.Str投标编制系统版本发布时间 = "2014-11-21 18:00";
                // This is the shortest label set among these profiles, a single 代码/名称 pair, and no
                // tender-side label array is set.
                entity.Str投标文件签名内容 = new string[2] { "机构代码", "机构名称" };
                entity.TBJ后缀 = ".ZCTBJ";
                entity.QTB后缀 = ".ZCQTB";
                entity.TBS后缀 = ".ZCTBS";
                entity.TBZ后缀 = ".ZCTBZ";

                entity.Str备案系统名称 = "";
                #endregion

                #region 评标系统信息 范本资料略
                entity.Str评标系统名称 = "郫县政府采购计算机辅助评标系统";
                entity.Str评标系统版本号 = "1.0.0.1";
                entity.Str评标系统版本发布时间 = "2013-09-31";
                #endregion
                // Is支持消息 needs no assignment here because it was already set in the system region.
                return entity;
            }
        }
        #endregion
    }
}
