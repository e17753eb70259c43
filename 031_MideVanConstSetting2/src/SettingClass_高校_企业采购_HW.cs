/*
 * Defines the settings for the university goods-and-services procurement system. The property
 * getter creates a new SettingClassInfo and fills it with constants. The editor names are derived
 * from Is是否筑龙版本, so that flag has to be set before the lines that read it. Several properties are
 * assigned twice, and the later assignment decides the returned value.
 */
using System;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// 高校_企业采购_HW
    /// </summary>
    public class SettingClass_高校_企业采购_HW : ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                SettingClassInfo settingInfo = new SettingClassInfo();
                #region 6项登陆
                settingInfo.Int登陆方式 = 1;
                #endregion
                #region 用于表示登陆时,会自动回填一些数据
                settingInfo.Str地区代码 = "GaoXiao";
                settingInfo.Int地区序号 = Convert.ToInt32(Enum地区序号.高校);
                settingInfo.Str行业代码 = "QiYeCaiGou";
                settingInfo.Str行业名称 = Enum行业.企业采购.ToString();
                settingInfo.Str专业代码 = Enum专业.HW.ToString();
                settingInfo.Str专业名称 = "货物";
                #endregion
                #region 版权信息设置
                settingInfo.Str服务电话 = "010-55550101";
                settingInfo.Str服务QQ = "4000000001";
                #endregion
                #region 电子签
                settingInfo.Is电子签名 = true;
                settingInfo.Is电子签章 = true;
                #endregion
                #region 是否筑龙版本，1是筑龙版，0是集团版
                settingInfo.Is显示范本选择窗体 = false;
                // This false is replaced by true further down in the same region.
                settingInfo.Is是否验证系统版本 = false;
                //是否筑龙版本
                settingInfo.StrLic下载地址 = "http://config.example/Config/";
                // This must be assigned before the two ternaries that choose the editor names,
                // because they read the flag at the moment they run; with false they pick the
                // second, university-prefixed name.
                settingInfo.Is是否筑龙版本 = false;
                settingInfo.StrLicWebService验证地址 = "http://license.example/BidLicenseWebservice.asmx";
                settingInfo.StrLicWebService添加证书信息 = "http://ca-service.example/SZZSWebService.asmx";
                // This later assignment wins, so version checking ends up enabled.
                settingInfo.Is是否验证系统版本 = true;
                settingInfo.Str招标系统Guid = "1fd558d78f2b4040918ba2231786496a";
                settingInfo.Str投标系统Guid = "fa36984f2fb3463db23b0f477c8aa602";
                settingInfo.Str签章操作视频地址 = "http://video.example/serve/viedo.html?fileGuid=acf9f961-8851-4cde-90d6-9f872d650f02";
                settingInfo.Str签章类型 = Enum签章类型.金格电子签章.ToString();
                // The phone and QQ type is stored as the enum value itself, while the stamp type
                // above is stored as its name text.
                settingInfo.Enum电话QQ类型 = Enum电话QQ类型.企业类;
                #endregion

                #region 招标相关
                settingInfo.Str招标编制系统名称 = settingInfo.Is是否筑龙版本 ? "招标采购货物服务类招标文件编制系统" : "高校招标采购货物服务类招标文件编制系统";
                settingInfo.Str招标编制系统版本号 = "1.2.3.191104";
                // This overwrites the version number set just above, so the returned tender editor
                // version is this second value.
                settingInfo.Str招标编制系统版本号 = "1.2.2.180823";
                settingInfo.Str招标编制系统版本发布时间 = "2016-04-20 17:00";
                settingInfo.Str范本标准号 = "201509";
                settingInfo.ZBJ后缀 = ".HZBJ";
                settingInfo.QZB后缀 = ".HQZB";
                settingInfo.ZBS后缀 = ".HZBS";
                settingInfo.Str招标文件签名内容 = new string[] { "机构代码",
                "机构名称",
                "法定代表人或负责人代码",
                "法定代表人或负责人姓名"};
                #endregion
                #region 投标相关
                settingInfo.Str投标编制系统名称 = settingInfo.Is是否筑龙版本 ? "招标采购货物服务类投标文件编制系统" : "高校招标采购货物服务类投标文件编制系统";
                settingInfo.Str投标编制系统版本号 = "1.2.3.191017";
                // This also overwrites the line before it, so the bid editor version returned is
                // this one.
                settingInfo.Str投标编制系统版本号 = "1.2.3.191210";
                settingInfo.Str投标编制系统版本发布时间 = "2016-04-20 17:00";
                settingInfo.Str投标文件签名内容 = new string[] { "机构代码",
                "机构名称",
                "法定代表人或负责人代码",
                "法定代表人或负责人姓名" };
                settingInfo.TBJ后缀 = ".HTBJ";
                settingInfo.QTB后缀 = ".HQTB";
                settingInfo.TBS后缀 = ".HTBS";
                settingInfo.TBZ后缀 = ".HTBZ";
                // TBY and TBT suffixes are configured here in addition to the four usual bid
                // suffixes.
                settingInfo.TBY后缀 = ".HTBY";
                settingInfo.TBT后缀 = ".HTBT";
                settingInfo.D投标文件大小最大限制 = 100;
                #endregion
                #region 会话
                settingInfo.Is支持消息 = true;
                #endregion
                // Each read builds a separate object.
                return settingInfo;
            }
        }
    }
}
