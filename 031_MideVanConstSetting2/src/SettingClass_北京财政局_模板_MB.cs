/*
 * Supplies the 北京财政局 template-authoring preset through ISettingClass; each read of its single
 * property builds a new SettingClassInfo. It sets only template tool fields plus login and support
 * options. It chooses combined certificate and account login for tender users and certificate
 * platform 90. It also hides the QR code, the scan feature and support contacts.
 */
namespace MideVan.ConstSetting2
{
	public class SettingClass_北京财政局_模板_MB : ISettingClass
    {
        public SettingClassInfo Entity地区系统设置
        {
            get
            {
                // Unlike the 兵器 template preset, Str模板系统Guid is filled in here and Enum电话QQ类型 is
                // 政府类 rather than 其他类. The .mb and .qmb extensions are the same in both.
                return new SettingClassInfo
                {
                    Int登陆方式 = 1,
                    Str地区代码 = "BeiJinCaiZhengJu",
                    Int地区序号 = System.Convert.ToInt32(Enum地区序号.北京财政局),
                    Str行业代码 = "MoBan",
                    Str行业名称 = "模板",
                    Str专业代码 = Enum专业.MB.ToString(),
                    Str专业名称 = "模板",
                    Str服务电话 = "010-55500001",
                    Enum电话QQ类型=Enum电话QQ类型.政府类,
                    StrLic下载地址 = "http://oss.vendor.example/Config/",
                    StrLic验证网站 = "招标投标交易平台",
                    StrLic验证地址 = "",    //北京财政局没有许可验证网站
                    Str服务QQ = "4005550002",
                    Is是否验证系统版本 = false,//北京财政局不用验证系统版本
                    Is是否需要CA登陆 = true,
                    Is是否显示调用模板=false,
                    Int证书平台Id = 90,
                    Is是否使用7Z压缩 = true,
                    Is是否默认登录窗口 = false,
                    Str服务CA所属地区="北京财政局",
                    Is显示扫码功能 = false,
                    Str驱动名称 = "招投标系列文件驱动程序安装包",
                    Is是否显示客服联系方式 = false,
                    Enum招标登录方式=Enum登录方式.证书登录加帐号登录,
                    Str交易系统编制工具WebService = "http://zbcg.trade-d.example/gt-jy-webservice/api/bzxt/",
                    Is是否显示二维码 = false,
                    //模板编制系统设置
                    Str模板编制系统名称 = "模板文件编制工具",
                    Str模板编制系统版本号 = "1.0.3.250709",
                    MB后缀 = ".mb",
                    QMB后缀 = ".qmb",
                    Str模板系统Guid="a0514c0a45a84693939ea800125d46c7",
                };
            }
        }
    }
}
