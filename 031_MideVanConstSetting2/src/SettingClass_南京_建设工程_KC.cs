/*
 * Builds the settings record for 南京 construction-engineering survey work. Each read of the getter
 * creates a new SettingClassInfo, fills the common, bid and tender groups, sets the burn-to-disc
 * flag last, and returns it through ISettingClass. Unlike its sibling classes here, it uses login
 * mode 0 and defines extra suffixes for clarification and encrypted files, so code that reads
 * those fields must allow for them being set only in some regions.
 */
using System;
namespace MideVan.ConstSetting2
{
    /// <summary>
    /// 南京_建设工程_勘察_通用
    /// </summary>
    public class SettingClass_南京_建设工程_KC  : ISettingClass
    {
        #region ISettingClass 成员
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo entity = new SettingClassInfo();
                // Login mode 0 here, where the other region classes in this folder set 1.
                entity.Int登陆方式 = 0;
                #region 公共配置
                entity.Str地区代码 = "NanJing";
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.南京);
                entity.Str行业代码 = "JianShe";
                entity.Str行业名称 = "建设";
                entity.Str专业代码 = Enum专业.KC.ToString();
                entity.Str专业名称 = "勘察";
                entity.Str服务电话 = "4000000002";
                entity.Str服务QQ = "10000001";
                entity.Is电子签名 = true;
                entity.StrLic验证网站 = "南京市建设工程信息网";
                entity.Is显示范本选择窗体 = false;
                entity.Str加密锁驱动程序下载地址 = "http://trade.region-c.example/njweb/";
                entity.Str文件版本类型 = "正式版";
                entity.Str平台数据接口版本号 = "1.0";
                entity.StrLicWebService验证地址 = "http://203.0.113.10/SJKCEpointWebService/ServiceSJ.asmx?op=GetJLQyAllInFo";
                entity.Is是否兼容答疑文件 = true;
                #endregion

                #region 招标配置
                //招标
                entity.Str招标编制系统名称 = "南京建设工程勘察设计网上招标工具";
                entity.Str招标编制系统版本号 = "1.7.1";
                entity.Str招标编制系统版本发布时间 = "2015-11-24 18:00";
                entity.Str范本标准号 = "201308";
                // Each suffix keeps its leading dot and a region-specific prefix, so 南京 files get
                // extensions that differ from other regions' files.
                entity.ZBJ后缀 = ".KSNZF";
                entity.QZB后缀 = ".KSTZB";
                entity.TDY后缀 = ".KSTDY";
                entity.NCF后缀 = ".KSNCF";
                entity.NDY后缀 = ".KSNDY";
                entity.Str招标更新信息XML文件地址 = "http://version.vendor.example/ZhaoBiao/KSZBUpdate1.xml";
                // The file name in this download URL is percent-encoded and must stay encoded when
                // the link is edited.
                entity.Str招标最新程序下载地址 = "http://tool.vendor.example/ztb/%E5%8D%97%E4%BA%AC%E5%BB%BA%E8%AE%BE%E5%B7%A5%E7%A8%8B%E5%8B%98%E5%AF%9F%E8%AE%BE%E8%AE%A1%E7%BD%91%E4%B8%8A%E6%8B%9B%E6%A0%87%E5%B7%A5%E5%85%B7.exe";
                #endregion

                #region 投标配置
                //投标
                entity.Str投标编制系统名称 = "南京建设工程勘察设计网上投标工具";
                entity.Str投标编制系统版本号 = "1.9.1";
                entity.Str投标编制系统版本发布时间 = "2015-11-24 18:00";
                entity.TBJ后缀 = ".KSNTF";
                entity.QTB后缀 = ".KSTTB";
                // This suffix starts with a lowercase n in front of the tender suffix, so a
                // case-sensitive comparison would treat it as a different extension from the other
                // suffixes.
                entity.NNTF后缀 = ".nKSNTF";
                entity.Str投标更新信息XML文件地址 = "http://version.vendor.example/TouBiao/KSTBUpdate.xml";
                entity.Str投标最新程序下载地址 = "http://tool.vendor.example/ztb/%E5%8D%97%E4%BA%AC%E5%BB%BA%E8%AE%BE%E5%B7%A5%E7%A8%8B%E5%8B%98%E5%AF%9F%E8%AE%BE%E8%AE%A1%E7%BD%91%E4%B8%8A%E6%8A%95%E6%A0%87%E5%B7%A5%E5%85%B7.exe";
                #endregion
                // Set outside the regions, after both bid and tender groups, just before the
                // entity is returned.
                entity.Is是否需要刻录文件 = true;
                return entity;
            }
        }
        #endregion
       

     }
}
