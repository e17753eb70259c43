/*
 * Builds the preset settings for one region, industry and specialty, exposed through the
 * ISettingClass property Entity地区系统设置. Each time the getter is read it creates a new
 * SettingClassInfo and fills it step by step: region and industry identity, service contacts,
 * licence checking, version data for the tender and bid tools, and the file suffixes each tool
 * uses. Properties that are not assigned keep the defaults of SettingClassInfo. Nothing is stored
 * between reads, so callers share no state.
 */
#region

using System;

#endregion

namespace MideVan.ConstSetting2
{
    /// <summary>
    ///     地区系统设置类
    /// </summary>
    public class SettingClass_南京_政府采购_FW : ISettingClass
    {
        /// <summary>
        ///     地区系统设置实体
        /// </summary>
        public SettingClassInfo Entity地区系统设置
        {
            // A new object is built on every read, so a caller that changes the returned entity
            // does not change what later reads return.
            get
            {
                var entity = new SettingClassInfo();
                entity.Int登陆方式 = 0;
                entity.Str地区代码 = "NanJing";
                // The region number is the enum member's numeric value, taken through
                // Convert.ToInt32.
                entity.Int地区序号 = Convert.ToInt32(Enum地区序号.南京);
                entity.Str行业代码 = "ZhengFuCaiGou";
                entity.Str行业名称 = "政府采购";
                // The specialty code is the enum member's name as text, so renaming that member
                // changes the stored code.
                entity.Str专业代码 = Enum专业.FW.ToString();
                entity.Str专业名称 = "服务";
                entity.Str服务电话 = "4000000000";
                entity.Str服务QQ = "10000001";
                entity.Is电子签名 = true;
                entity.StrLic验证网站 = "南京市建设工程信息网";
                entity.Is显示范本选择窗体 = false;
                entity.Str加密锁驱动程序下载地址 = "http://ggzy.cityservice.example/njweb/";
                entity.Str文件版本类型 = "正式版";
                entity.Str平台数据接口版本号 = "1.0";
                entity.StrLicWebService验证地址 = "http://203.0.113.10/gmfwwebservice/InfoToTools/WebService.asmx";
                entity.Str招标编制系统名称 = "南京政府购买服务网上招标工具";
                entity.Str招标编制系统版本号 = "1.0.1"; //招标编制系统是否要自动更新的依据,以及在使用招标编制系统的时候文件版本的约束依据。
                entity.Str招标编制系统版本发布时间 = "2015-06-26 18:00";
                entity.Str范本标准号 = "201504";
                // Every suffix here includes its leading dot, so callers can append it to a file
                // name without adding one.
                entity.ZBJ后缀 = ".NZFZ";
                entity.QZB后缀 = ".NTZB";
                entity.TDY后缀 = ".NTDY";
                entity.NCF后缀 = ".NZFC";
                entity.ZBS后缀 = ".NZFK";
                entity.NDY后缀 = ".NNDY";
                entity.Str招标更新信息XML文件地址 = "http://www.vendororg.example/NanJing/ZhaoBiao/FWZBUpdate.xml";
                entity.Str招标最新程序下载地址 =
                    "http://www1.citybuild.example/njxxnew/infodetail/?infoid=7b634ce6-c198-4019-9a85-5476b5ea07c6&categoryNum=010004";
                entity.Str投标编制系统名称 = "南京政府购买服务网上投标工具";
                entity.Str投标编制系统版本号 = "1.0.1"; //投标编制系统是否要自动更新的依据，以及在使用投标编制系统的时候文件版本的约束依据。
                entity.Str投标编制系统版本发布时间 = "2015-06-26 18:00";
                entity.TBJ后缀 = ".NZFT";
                entity.QTB后缀 = ".NTTB";
                // This suffix is the TBJ suffix ".NZFT" with a lowercase "n" added after the dot,
                // so the two extensions differ only by that added letter.
                entity.NNTF后缀 = ".nNZFT";
                entity.TBS后缀 = ".ENTF";
                entity.Str投标更新信息XML文件地址 = "http://www.vendororg.example/NanJing/TouBiao/FWTBUpdate.xml";
                entity.Str投标最新程序下载地址 =
                    "http://www1.citybuild.example/njxxnew/infodetail/?infoid=fd495e1a-8c80-482b-ba65-c9ce1c1de32d&categoryNum=010004";
                // Burning files and showing the burn option are both switched off here, so the
                // burn features stay hidden for this preset.
                entity.Is是否需要刻录文件 = false;
                entity.Is是否显示导出招标清单 = true;
                entity.Is是否显示刻录 = false;
                entity.Is是否显示导出施工平面图 = false;
                return entity;
            }
        }
    }
}
