/*
 * Start-up helpers that Program relies on. LoadLocalCity fixes the region, industry and specialty
 * in SettingClass. It then copies that region's service and licence settings into ConfigInfo,
 * together with the viewer's name, version and identifier, so it must run before anything reads
 * ConfigInfo. InstallDelegate loads a companion assembly from the executable's folder and lets its
 * DelegateMethod type install itself. It also hands GetViewExe to MainForm. GetViewExe maps a
 * file's extension, or a key passed directly, to the path of the viewer executable that handles
 * it.
 */
using System;
using DevExpress.UserSkins;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using MideVan.BidBookView.SystemConfig;
using DevExpress.XtraEditors;
using MideVan.Common;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using MideVan.BusiBidTool;
using MideVan.BusiBidTool.Interface;
using MideVan.BidBookView.MainUI;
using MideVan.ConstSetting2;


namespace MideVan.BidBookView
{
    static class Utility
    {
        public static void LoadLocalCity()
        {
            // The region, industry and specialty are assigned before Entity地区系统设置 is read in the
            // lines below.
            MideVan.ConstSetting2.SettingClass.地区 = MideVan.ConstSetting2.Enum地区.绵阳市;
            MideVan.ConstSetting2.SettingClass.行业 = MideVan.ConstSetting2.Enum行业.建设工程;
            MideVan.ConstSetting2.SettingClass.专业 = MideVan.ConstSetting2.Enum专业.房屋建设工程;

            MideVan.BidBookView.SystemConfig.ConfigInfo.服务电话 = MideVan.ConstSetting2.SettingClass.Entity地区系统设置.Str服务电话;
            MideVan.BidBookView.SystemConfig.ConfigInfo.服务QQ = MideVan.ConstSetting2.SettingClass.Entity地区系统设置.Str服务QQ;
            MideVan.BidBookView.SystemConfig.ConfigInfo.地区序号 = MideVan.ConstSetting2.SettingClass.Entity地区系统设置.Int地区序号;
            MideVan.BidBookView.SystemConfig.ConfigInfo.软证书验证地址 = SettingClass.Entity地区系统设置.StrLic验证地址;
            MideVan.BidBookView.SystemConfig.ConfigInfo.软证书验证网站 = SettingClass.Entity地区系统设置.StrLic验证网站;
            MideVan.BidBookView.SystemConfig.ConfigInfo.软证书下载地址 = SettingClass.Entity地区系统设置.StrLic下载地址;

            // This value also names the single-instance mutex in Program.Main.
            MideVan.BidBookView.SystemConfig.ConfigInfo.查看工具名称 = "绵阳市建设工程电子标书查看工具";
            MideVan.BidBookView.SystemConfig.ConfigInfo.查看工具版本号 = "1.0.1.200103";
            MideVan.BidBookView.SystemConfig.ConfigInfo.查看工具更新时间 = "2020-01-03 18:00";

            MideVan.BidBookView.SystemConfig.ConfigInfo.Str编制系统唯一识别Guid = "d7f3564fbacf4d5494ca1efb1e8b6c29";
        }

        public static void InstallDelegate()
        {
            // A missing assembly makes LoadFrom throw, and nothing here catches it, so start-up
            // fails.
            Assembly assembly = Assembly.LoadFrom(Path.GetDirectoryName(Application.ExecutablePath) + "//MideVan.BidBookView.Local.dll");
            // With throwOnError true and ignoreCase false, a missing or differently cased type
            // name throws instead of returning null.
            Type DelegateType = assembly.GetType("MideVan.BidBookView.Local.DelegateMethod", true, false);
            // GetConstructor returns null when there is no public parameterless constructor. The
            // as cast gives null when the type does not implement IDelegate. Either case makes the
            // call on the next line throw.
            IDelegate delegateForm = DelegateType.GetConstructor(Type.EmptyTypes).Invoke(null) as IDelegate;

            delegateForm.InstallDelegate();
            // This gives MainForm the same mapping that Program.Main uses for its first argument.
            MainForm.DelegateValid得到查看工具地址 = new MainForm.Valid得到查看工具地址(GetViewExe);
        }

        /// <summary>
        /// 获取当前进程所在路径
        /// </summary>
        /// <returns>返回当前进程所在文件目录</returns>
        public static string GetExecutingAssemblyDirectoryName()
        {
            // VaildateFileVersion saves FileVersion.lic into this folder.
            return Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
        }

        public static string GetViewExe(string Arguments)
        {
            string arg;
            // For an existing file only its upper-cased extension counts, so b.kstbj gives .KSTBJ.
            // Any other string is matched exactly as given, which allows compound keys such as
            // ".KSTBJ JSGC" and is case-sensitive.
            if(File.Exists(Arguments))
            {
                arg = Path.GetExtension(Arguments).ToUpper();
            }
            else
            {
                arg = Arguments;
            }
            // Any unmatched key returns this empty string, which Program.Main treats as failure.
            string exe = "";
            switch (arg)
            {
                case ".KSZBJ":
                case ".KSZBJ JSGC":
                case ".KSTBJ":
                case ".KSTBJ JSGC":
                case ".KSTBZ":
                case ".KSTBZ JSGC":
                case ".JZBJ":
                case ".JZBJ JSGC":
                case ".JTBJ":
                case ".JTBJ JSGC":
                case ".JTBZ":
                case ".JTBZ JSGC":
                    // Existence of the file is not checked here; Program.Main checks it before
                    // starting the process.
                    exe = Path.Combine(CommonConsts.MideVan_ApplicationPath, "技术标查看_建设工程", "MideVan.标书查看.Main.exe");
                    break;
                case ".GTZBJ":
                case ".GTZBJ GTGC":
                case ".GTTBZ":
                case ".GTTBZ GTGC":
                case ".GTTBJ":
                case ".GTTBJ GTGC":
                    exe = Path.Combine(CommonConsts.MideVan_ApplicationPath, "国土", "技术标查看", "MideVan.BidTool.MainUI.exe");
                    break;
                // Only the bare extensions map to these two viewers; they have no compound keys.
                case ".GTZBS":
                    exe = Path.Combine(CommonConsts.MideVan_ApplicationPath, "国土", "商务标查看", "BrowseGTZBSProj.exe");
                    break;
                case ".GTTBS":
                    exe = Path.Combine(CommonConsts.MideVan_ApplicationPath, "国土", "商务标查看", "BrowseGTTBSProj.exe");
                    break;
            }
            return exe;
        }
    }
}
