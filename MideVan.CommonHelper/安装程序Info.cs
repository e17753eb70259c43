using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Win32;
using MideVan.CommonHelper;
using MideVan.CommonHelper.MyHttp;

namespace MideVan.驱动检查.Common
{
    /// <summary>
    /// 一个安装程序：要求的名称与版本、下载地址；GetInstalledVersion从卸载列表找出已安装的
    /// （驱动检查.Common的检查修复项用；数字签名_NginxInfo由它派生，所以与MideVan.CommonHelper在同一程序集）
    /// </summary>
    public class 安装程序Info
    {
        public string Path,
            Displayname,
            DisplayVersion,
            UninstallString,
            QuietUninstallString;

        private static readonly string[] Str卸载注册表项 = { @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall", @"SOFTWARE\WOW6432Node\Microsoft\Windows\CurrentVersion\Uninstall" };

        public string software软件名称;
        public Version versionNum版本号;
        public string DownloadUrl下载地址;
        public string UpdateUrl更新地址;

        /// <summary>
        /// 卸载列表中显示名含软件名称、版本符合要求的已安装程序；一个也没有时为只含null的列表
        /// </summary>
        public List<安装程序Info> GetInstalledVersion()
        {
            List<安装程序Info> list = new List<安装程序Info>();
            foreach (string strRoot in Str卸载注册表项)
            {
                using (RegistryKey k = RunItem.CheckRegistryKey(Registry.LocalMachine, strRoot))
                {
                    if (k == null) continue;
                    foreach (string strSub in k.GetSubKeyNames())
                    {
                        using (RegistryKey sub = k.OpenSubKey(strSub))
                        {
                            if (sub == null) continue;
                            安装程序Info info = new 安装程序Info
                            {
                                software软件名称 = software软件名称,
                                Displayname = Convert.ToString(sub.GetValue("DisplayName", "")),
                                DisplayVersion = Convert.ToString(sub.GetValue("DisplayVersion", "")),
                                Path = Convert.ToString(sub.GetValue("InstallLocation", "")),
                                UninstallString = Convert.ToString(sub.GetValue("UninstallString", "")),
                                QuietUninstallString = Convert.ToString(sub.GetValue("QuietUninstallString", ""))
                            };
                            if (info.Displayname.Contains(software软件名称) && (versionNum版本号 == null || versionNum版本号.符合(info.DisplayVersion)))
                                list.Add(info);
                        }
                    }
                }
            }
            if (list.Count == 0) list.Add(null);
            return list;
        }

        /// <summary>
        /// 安装目录：已安装的登记的目录，没有时为Program Files下以软件名称命名的目录
        /// </summary>
        public string Path_InstallationDirectory安装目录
        {
            get
            {
                安装程序Info info = GetInstalledVersion()[0];
                return info != null && info.Path.Length > 0 ? info.Path
                    : System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles), software软件名称);
            }
        }

        public virtual 安装状态 checkInstallStatus
        {
            get
            {
                string strInstallName = software软件名称 + ".exe";
                return GetInstalledVersion().HasInstallComponent() ? new 安装状态 { strInstallName = strInstallName } : new 需要安装 { strInstallName = strInstallName };
            }
        }

        public virtual 开启状态 checkopenOrCloseStatus
        {
            get { return System.Diagnostics.Process.GetProcessesByName(software软件名称).Length > 0 ? new 开启状态() : new 未开启(); }
        }

        public string GetUninstallString
        {
            get
            {
                安装程序Info info = GetInstalledVersion()[0];
                return info == null ? "" : info.UninstallString;
            }
        }
    }

    /// <summary>
    /// 要求的版本：主版本相同，次版本与修订号不低于要求
    /// </summary>
    public class Version
    {
        public int main;
        public int minor;
        public int revision;

        public bool 符合(string strVersion)
        {
            int[] v = (strVersion ?? "").Split('.').Select(s => { int i; return int.TryParse(s, out i) ? i : 0; }).Concat(new[] { 0, 0, 0 }).ToArray();
            return v[0] == main && (v[1] > minor || v[1] == minor && v[2] >= revision);
        }
    }

    public static class 安装程序InfoExtensions
    {
        /// <summary>
        /// 找到了已安装的程序
        /// </summary>
        public static bool HasInstallComponent(this List<安装程序Info> list)
        {
            return list.Any(info => info != null);
        }
    }
}
