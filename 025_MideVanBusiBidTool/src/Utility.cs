/*
 * Holds startup helpers that Program.Main calls before any window opens. One returns the folder of
 * the executing assembly. LoadLocalCity fixes the region, industry, specialty and
 * bill-of-quantities standard, then copies that region's settings from SettingClass.Entity地区系统设置
 * into the static ConfigInfo and sets several feature flags. InstallDelegate loads a plug-in
 * assembly from the application folder and has one of its types install its delegates.
 */
using MideVan.ConstSetting2;
using MideVan.BusiBidTool.API;
using MideVan.BusiBidTool.SystemConfig;

namespace MideVan.BusiBidTool
{
    public static class Utility
    {
        /// <summary>
        /// 获取当前程序所在路径（035 由此找到本程序和 MainUI）
        /// </summary>
        public static string GetExecutingAssemblyDirectoryName()
        {
            // Assembly.Location is the full path of this assembly's file, so the result is its
            // folder without a trailing separator.
            return System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
        }

        /// <summary>
        /// 合肥本地化
        /// </summary>
        public static void LoadLocalCity()
        {
            SettingClass.地区 = Enum地区.合肥;
            SettingClass.行业 = Enum行业.建设工程;
            SettingClass.专业 = Enum专业.土建;
            // GetConstSetValue below receives this file type, so the assignment has to come first.
            ConfigInfo.清单文件类型 = Enum清单文件类型.建设工程量清单计价规范GB_2013;

            ConfigInfo.GetConstSetValue(SettingClass.Entity地区系统设置, ConfigInfo.清单文件类型);

            // Everything from here on reads SettingClass.Entity地区系统设置 after GetConstSetValue has
            // run with the values chosen above.
            ConfigInfo.商务标招标文件接口版本号 = SettingClass.Entity地区系统设置.Str商务标招标文件接口版本号;
            ConfigInfo.清单招标文件类型描述 = SettingClass.Entity地区系统设置.Str商务标招标文件类型描述;
            ConfigInfo.清单投标文件类型描述 = SettingClass.Entity地区系统设置.Str商务标投标文件类型描述;
            ConfigInfo.清单标底文件类型描述 = SettingClass.Entity地区系统设置.Str商务标招标控制价文件类型描述;
            // This name also serves as the single-instance mutex name in Program.Main and as the
            // source of the window title set further down.
            ConfigInfo.商务标编制系统名称 = SettingClass.Entity地区系统设置.Str商务标投标编制系统名称;
            ConfigInfo.商务标范本标准号 = SettingClass.Entity地区系统设置.Str商务标范本标准号;
            ConfigInfo.商务标投标函路径 = SettingClass.Entity地区系统设置.Str商务标投标函路径;

            ConfigInfo.商务标工程文件后缀 = SettingClass.Entity地区系统设置.Str商务标投标工程文件后缀;
            ConfigInfo.商务标招标标书文件后缀 = SettingClass.Entity地区系统设置.Str商务标招标标书文件后缀;
            ConfigInfo.商务标投标标书文件后缀 = SettingClass.Entity地区系统设置.Str商务标投标标书文件后缀;
            ConfigInfo.商务标标底标书文件后缀 = SettingClass.Entity地区系统设置.Str商务标招标控制价标书文件后缀;

            ConfigInfo.招标接口文件类型描述 = SettingClass.Entity地区系统设置.Str商务标招标接口文件类型描述;
            ConfigInfo.商务标招标接口文件后缀 = SettingClass.Entity地区系统设置.Str商务标招标接口文件后缀;
            ConfigInfo.投标接口文件类型描述 = SettingClass.Entity地区系统设置.Str商务标投标接口文件类型描述;
            ConfigInfo.商务标投标接口文件后缀 = SettingClass.Entity地区系统设置.Str商务标投标接口文件后缀;

            ConfigInfo.服务电话 = SettingClass.Entity地区系统设置.Str服务电话;

            ConfigInfo.软证书验证地址 = SettingClass.Entity地区系统设置.StrLic验证地址;
            ConfigInfo.软证书验证网站 = SettingClass.Entity地区系统设置.StrLic验证网站;
            ConfigInfo.软证书下载地址 = SettingClass.Entity地区系统设置.StrLic下载地址;
            ConfigInfo.软证书下载地址IP = SettingClass.Entity地区系统设置.StrLicIP下载地址;
            ConfigInfo.软证书验证WebService地址 = SettingClass.Entity地区系统设置.StrLicWebService验证地址;
            ConfigInfo.软证书验证WebService地址IP = SettingClass.Entity地区系统设置.StrLicWebServiceIP验证地址;

            ConfigInfo.电子签名 = SettingClass.Entity地区系统设置.Is电子签名;
            ConfigInfo.商务标招标标书文件签名内容 = SettingClass.Entity地区系统设置.Str商务标招标文件签名内容;
            ConfigInfo.商务标投标标书文件签名内容 = SettingClass.Entity地区系统设置.Str商务标投标文件签名内容;
            ConfigInfo.商务标招标控制价标书文件签名内容 = SettingClass.Entity地区系统设置.Str商务标招标控制价文件签名内容;

            // The integer is cast to Enum报表页眉页脚 without a range check, so a number matching no
            // member is stored as it is.
            ConfigInfo.招标报表的页眉页脚 = (Enum报表页眉页脚)SettingClass.Entity地区系统设置.Int商务标招标报表页眉页脚;
            ConfigInfo.投标报表的页眉页脚 = (Enum报表页眉页脚)SettingClass.Entity地区系统设置.Int商务标投标报表页眉页脚;
            ConfigInfo.标底报表的页眉页脚 = (Enum报表页眉页脚)SettingClass.Entity地区系统设置.Int商务标招标控制价报表页眉页脚;

            ConfigInfo.StrLicWebService添加证书信息地址 = SettingClass.Entity地区系统设置.StrLicWebService添加证书信息;

            ConfigInfo.Str标书文件服务器签名地址 = SettingClass.Entity地区系统设置.Str招标文件服务器签名WebService;
            ConfigInfo.Str交易系统编制工具WebService = SettingClass.Entity地区系统设置.Str交易系统编制工具WebService;


            ConfigInfo.Is验证Lic时验证锁的序列号 = true;//hefei 验证锁序列号和lic验证序列号
            ConfigInfo.验证lic时用某地区序号 = SettingClass.Entity地区系统设置.Int地区序号;//验证lic时有这个



            ConfigInfo.Bool验证lic名称必须一致 = true;

            ConfigInfo.Mid窗体名称显示授权给 = false;

            // Only the literal substring （临汾） is removed; a name that lacks it is copied
            // unchanged.
            ConfigInfo.商务标编制系统窗体显示名称 = ConfigInfo.商务标编制系统名称.Replace("（临汾）", "");

            // These flags are fixed here regardless of the regional settings.
            ConfigInfo.Is文件是否使用7z_7z压缩方式 = true;
            ConfigInfo.IsUrl服务QQ = true;

            ConfigInfo.Is启用智能客服 = true;
        }

        public static void InstallDelegate()
        {

            // The folder comes from MainUICommon rather than this class's own helper, and LoadFrom
            // throws if the file is not there.
            System.Reflection.Assembly local = System.Reflection.Assembly
                .LoadFrom(MideVan.BusiBidTool.MainUI.New.MainUICommon.GetExecutingAssemblyDirectoryName() + @"\MideVan.BusiBidTool.QiYeCaiGou.Local.dll");
            // throwOnError true and ignoreCase false mean a missing type or a name with different
            // casing throws instead of returning null.
            System.Type type = local.
                GetType("MideVan.BusiBidTool.QiYeCaiGou.Local.DelegateMethod.DelegateMethod", true,
                        false);
            // If there is no public parameterless constructor, GetConstructor returns null; if the
            // object is not an IDelegate, the as cast yields null. Either way, a
            // NullReferenceException is thrown at this line or the next.
            MideVan.BusiBidTool.Interface.IDelegate o = type.GetConstructor(new System.Type[] { }).Invoke(null) as MideVan.BusiBidTool.Interface.IDelegate;
            o.InstallDelegate();

        }
    }
}
