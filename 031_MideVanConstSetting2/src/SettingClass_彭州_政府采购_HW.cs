/*
 * Supplies the fixed settings for the 彭州 government-procurement 货物 tender, bid and evaluation
 * tools through ISettingClass. Entity地区系统设置 has no stored state: every read builds a new
 * SettingClassInfo, fills in region and 专业 identity, license and certificate endpoints, tool names
 * and versions, and file suffixes, then returns it. A caller that changes the returned object
 * therefore never affects later reads.
 */
using System;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// 彭州_政府采购_货物_配置信息类
    /// </summary>
    public class SettingClass_彭州_政府采购_HW : ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo info = new SettingClassInfo();
                // Enum-backed settings are stored as their underlying int, so the stored number
                // follows whatever numbering the enum declares.
                info.Int登陆方式 = (int)Enum登录方式.地区网站用户;
                info.Str地区代码 = "PengZhou";
                info.Int地区序号 = Convert.ToInt32(Enum地区序号.彭州);
                info.Str行业代码 = "ZhengFuCaiGou";
                // The 专业 code is the enum member's name from ToString, here "HW", so renaming that
                // member silently changes this string.
                info.Str专业代码 = Enum专业.HW.ToString();
                info.Str专业名称 = "货物";
                info.Str服务电话 = "010-55501234";
                info.Str服务QQ = "4000000000";

                info.Is电子签名 = true;

                info.StrLic验证地址 = "http://www.tradeportal.example";
                info.StrLic下载地址 = "http://oss.vendor.example/Config/";
                
                info.StrLic验证网站 = "彭州市公共资源交易网";
                info.Is显示范本选择窗体 = false;
                info.Is支持消息 = true;

                info.StrLicWebService验证地址 = "http://lic.vendor.example/BidLicenseWebservice.asmx";
                info.StrLicWebService添加证书信息 = "http://caws.vendor.example/SZZSWebService.asmx";

                //启用验证文件系统版本
                info.Is是否验证系统版本 = true;

                #region 地区定义

                info.Str招标系统Guid = "<TENDER_SYSTEM_GUID>";
                info.Str投标系统Guid = "<BID_SYSTEM_GUID>";
                //扫描企业二维码连接地址
                info.Str扫码通信接口地址 = "http://scan.vendor.example:8081/smfw/";
                info.Str服务CA所属地区 = "四川省互联互通";
                // Stored as int, like the login mode and region index above.
                info.Int证书平台Id = (int)Enum平台ID.武汉;
                #endregion

                #region 招标编制系统

                //招标书编制系统名称、版本号
                info.Str招标编制系统名称 = "彭州市政府采购招标书编制系统";
                info.Str招标编制系统版本号 = "1.0.8.190530";
                info.Str招标编制系统版本发布时间 = "2015-08-20 18:00";
                info.Str范本标准号 = "201405";
                // Every tender-side suffix shares the .ZC prefix and differs only in the last
                // three letters; the 湖北 JLYS class uses .JYS instead, which keeps the two
                // products' files apart.
                info.ZBJ后缀 = ".ZCZBJ";
                info.QZB后缀 = ".ZCQZB";
                info.ZBS后缀 = ".ZCZBS";
                #endregion

                #region 投标编制系统
                info.Str投标编制系统名称 = "彭州市政府采购投标书编制系统";
                info.Str投标编制系统版本号 = "1.0.9.190527";
                info.Str投标编制系统版本发布时间 = "2015-08-20 18:00";
                // Only two signing fields are listed for bid files, and a new array is created on
                // each read; Str招标文件签名内容 is not assigned in this class.
                info.Str投标文件签名内容 = new string[] { "机构代码", "机构名称" };
                info.TBJ后缀 = ".ZCTBJ";
                info.QTB后缀 = ".ZCQTB";
                info.TBS后缀 = ".ZCTBS";
                info.TBZ后缀 = ".ZCTBZ";

                info.D投标文件大小最大限制 = 100;
                #endregion

                #region 备案管理系统

                info.Str备案系统名称 = "";

                #endregion

                #region 评标管理系统

                info.Str评标系统名称 = "彭州市政府采购计算机辅助评标系统";
                info.Str评标系统版本号 = "1.0.0.1";
                info.Str评标系统版本发布时间 = "2013-09-31";
                #endregion

                return info;
            }
        }
    }
}
