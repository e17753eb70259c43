/*
 * Lets the user pick the folder where the program keeps its working files and, on first start, a
 * province and city. On load it proposes a path on the fixed, non-USB logical disk with the most
 * free space. If the registry's "CacheFilePath" names an existing folder, that folder replaces the
 * proposal and becomes str旧目录. Confirming compares the text box with str旧目录: a changed path is
 * checked and confirmed, then either created or filled by moving the old folder's contents on a
 * BackgroundWorker, after which the old folder is deleted. Whenever the form closes, a changed
 * path is written to the dictionary and registry, and the folder is created if missing.
 */
using System;
using System.Windows.Forms;
using MideVan.mivadex.BaseForm;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using MideVan.Common;
using MideVan.mivadex.Modules;
using System.Collections.Generic;
using MideVan.mivadex.Command;
using System.ComponentModel;
using System.Management;

namespace MideVan.mivadex
{
    public partial class FormSetting : BaseForm_Common_Sub
    {
        /// <summary>
        /// 是否更改目录
        /// </summary>
        private Boolean is是否更改目录 = false;
        /// <summary>
        /// 是否第一次启动
        /// </summary>
        private Boolean isFirst;
        /// <summary>
        /// Stays empty unless the registry holds an existing folder; empty is what the confirm
        /// handler treats as first start, exiting the process when the user declines or keeps the
        /// path.
        /// </summary>
        private string str旧目录 = string.Empty;
        /// <summary>
        /// Set only when a changed path is confirmed; the background move reads it as the
        /// destination.
        /// </summary>
        private string str新目录 = string.Empty;
        private VoidMethodTwoPara _eventHandler;
        /// <summary>
        /// 设置界面（首次启动-选择地区，否则只创建文件夹）
        /// </summary>
        public FormSetting(Boolean isFirst)
        {
            InitializeComponent();
            if (Owner == null) StartPosition = FormStartPosition.CenterScreen;
            else StartPosition = FormStartPosition.CenterParent;
            this.isFirst = isFirst;
            // First start shows the region panel and hides the close box, so the form is left
            // through the confirm button.
            if (isFirst)
            {
                this.panel2.Visible = true; //选择地区面板
                this.PBClose.Visible = false; //不能关闭，选择地区后才可使用软件
            }
            // Must follow InitializeComponent because it fills cbo省; preselecting a stored
            // province raises SelectedIndexChanged, which fills the city list.
            BindProvinces();
        }
        /// <summary>
        /// 设置界面（绑定地区下拉框）
        /// </summary>
        /// <param name="p">显示位置</param>
        public FormSetting(Point p)
        {
            // Here isFirst stays false and the region panel stays hidden.
            InitializeComponent();
            BindProvinces();
        }
        /// <summary>
        /// 界面加载时触发
        /// </summary>
        private void FormSetting_Load(object sender, EventArgs e)
        {
            if (!DesignMode) Icon = Funcs.GetProgramIcon();

            #region 选择要创建文件夹的本地磁盘默认路径
            long freeSpace = 0;
            long maxFreeSpace = 0;
            String PathStr = string.Empty; // 可用空间最大分区默认路径
            // Mono has no WMI (Get throws NotImplementedException): then no disk is chosen and PathStr stays empty.
            try
            {
                ManagementObjectSearcher objSearcher = new ManagementObjectSearcher("SELECT * From  Win32_LogicalDisk");
                ManagementObjectCollection objCollection = objSearcher.Get();
                foreach (ManagementObject disk in objCollection)
                {
                    // In Win32_LogicalDisk a DriveType of 3 is a local fixed disk; USB drives are
                    // skipped as well.
                    if (int.Parse(disk["DriveType"].ToString()) == 3 &&
                        !USB.IsUsbDriver(disk["DeviceID"].ToString()))
                    {
                        freeSpace = Funcs.GetHardDiskFreeSpace(disk["DeviceID"].ToString());
                        // Strict comparison keeps the first disk on ties, and a disk with zero
                        // free space is never chosen.
                        if (freeSpace > maxFreeSpace)
                        {
                            maxFreeSpace = freeSpace;
                            PathStr = disk["DeviceID"].ToString();
                        }
                    }
                }
            }
            catch (NotImplementedException)
            {
            }
            // With PathStr empty the text becomes "\筑龙软件\筑龙招标采购助手", a path with no drive.
            txt安装路径.Text = string.Format(@"{0}\筑龙软件\{1}", PathStr, "筑龙招标采购助手");
            #endregion
            #region 查找注册表中是否存在该程序cache文档存储路径
            var path = MideVan.Common.CommonFunction.ObjectToString(Funcs.GetRegistryValue("CacheFilePath"));
            if (!string.IsNullOrEmpty(path) && Directory.Exists(path))
            {
                this.str旧目录 = path;
                // Collapses doubled backslashes, so "D:\\a" shows as "D:\a"; str旧目录 keeps the
                // stored form, so the close handler then sees a difference and rewrites the value.
                this.txt安装路径.Text = this.str旧目录.Replace("\\\\", "\\");
            }
            #endregion
        }
        /// <summary>
        /// 界面关闭时触发
        /// </summary>
        private void FormSetting_FormClosed(object sender, FormClosedEventArgs e)
        {
            // On first start str旧目录 is empty, so the proposed path is always saved here.
            if (!string.Equals(this.txt安装路径.Text.Trim(), this.str旧目录))
            {
                Funcs.SetDicValue("CacheFilePath", txt安装路径.Text.Trim());
                Funcs.SetRegistryValue("CacheFilePath", txt安装路径.Text.Trim());//存入注册表
            }
            //没有选择路径的情况下
            if (!Directory.Exists(txt安装路径.Text.Trim()))
                Directory.CreateDirectory(txt安装路径.Text.Trim());
        }
        /// <summary>
        /// 常用地区-选择省份触发
        /// </summary>
        private void cbo省_SelectedIndexChanged(object sender, EventArgs e)
        {
            //绑定选中的省份下的城市
            if (cbo省.SelectedItem != null && cbo省.SelectedItem.ToString() != "")
            {
                // Province items come from the same dictionary keys that BindCity indexes.
                this.BindCity(cbo省.SelectedItem.ToString());
            }
        }
        /// <summary>
        /// 更改文件夹路径
        /// </summary>
        private void btn更改路径_ButtonClick(object sender, EventArgs e)
        {
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            fbd.SelectedPath = this.txt安装路径.Text.Trim();  //设置一个默认路径
            DialogResult dr = fbd.ShowDialog();
            if (dr == DialogResult.OK)
            {
                // The two fixed subfolders are always appended; TrimEnd keeps a drive root such as
                // "D:\" from producing "D:\\筑龙软件\…".
                this.txt安装路径.Text = string.Format(@"{0}\筑龙软件\{1}", fbd.SelectedPath.TrimEnd('\\'), "筑龙招标采购助手");
            }
        }
        /// <summary>
        /// 打开原文件夹路径
        /// </summary>
        private void btn打开文件夹_ButtonClick(object sender, EventArgs e)
        {
            // Quoting keeps a path with spaces as one Explorer argument.
            Process.Start("Explorer.exe", "\"" + this.txt安装路径.Text.Trim() + "\"");
        }
        /// <summary>
        /// 确定按钮
        /// </summary>
        private void btn确定_Click(object sender, EventArgs e)
        {
            // Both branches require a province and city, but only first start stores them in
            // FilterManager and the registry.
            if (isFirst)
            {
                //判断是否选择常用地区
                if (cbo省.SelectedIndex < 0 || cbo市.SelectedIndex < 0)
                {
                    FormMessageBoxEx.ShowMessage("常用地区必须选择！"); return;
                }
                FilterManager.Province = cbo省.SelectedItem.ToString();
                FilterManager.City = cbo市.SelectedItem.ToString();
                Funcs.Save地区信息到注册表();
            }
            else
            {
                if (cbo省.SelectedIndex < 0 || cbo市.SelectedIndex < 0)
                {
                    FormMessageBoxEx.ShowMessage("常用地区必须选择！"); return;
                }
            }
            if (!string.Equals(txt安装路径.Text.Trim(), this.str旧目录))
            {
                this.str新目录 = this.txt安装路径.Text.Trim();
                if (string.IsNullOrEmpty(this.str新目录))
                {
                    FormMessageBoxEx.ShowMessage("更改后的编制工具存放目录不能为空！"); return;
                }
                // Plain prefix test, so any folder under the desktop is rejected.
                if (this.str新目录.StartsWith(Environment.GetFolderPath(Environment.SpecialFolder.Desktop)))
                {
                    FormMessageBoxEx.ShowMessage("更改后的编制工具存放目录不能是桌面！"); return;
                }
                // The form closes without moving files; FormClosed then saves the new path.
                if (this.str旧目录.StartsWith(Environment.GetFolderPath(Environment.SpecialFolder.Desktop)))
                {
                    this.Close(); return;
                }
                var result = FormMessageBoxEx.ShowBooleanConfirm("更改路径后会将所有文档移动到新路径,是否继续？");
                if (result)
                {
                    this.is是否更改目录 = true;
                    //未更改过
                    if (string.IsNullOrEmpty(this.str旧目录))
                    {
                        // No earlier folder exists, so there is nothing to move; only the new one
                        // is created.
                        if (!Directory.Exists(this.str新目录))
                        {
                            Directory.CreateDirectory(this.str新目录);
                        }
                    }
                    else if (!string.Equals(this.str新目录, this.str旧目录))
                    {
                        this.lbl提示信息.Visible = true;
                        // Disabling the form blocks further clicks while the move runs.
                        this.Enabled = false;
                        BackgroundWorker worker = new BackgroundWorker();
                        worker.DoWork += new DoWorkEventHandler((o1, e1) =>
                        {
                            // Errors are reported here and mark the work cancelled, so the
                            // completion handler keeps the old folder.
                            try
                            {
                                //源文件夹路径
                                DirectoryInfo folder = new DirectoryInfo(this.str旧目录);
                                Funcs.MoveFile(folder, this.str旧目录, this.str新目录);
                            }
                            catch (Exception ex)
                            {
                                FormMessageBoxEx.ShowMessage("文件夹移动失败:" + ex.Message);
                                e1.Cancel = true;
                            }
                        });
                        worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler((o2, e2) =>
                        {
                            this.Enabled = true;
                            this.lbl提示信息.Visible = false;
                            // Close runs FormClosed, which saves the new path, before the old
                            // folder is deleted.
                            this.Close();
                            if (!e2.Cancelled)
                                MideVan.Common.CommonFunction.TryDeleteFolder(this.str旧目录);

                        });
                        worker.RunWorkerAsync();
                        // Returning skips the registry write and Close below; the completion
                        // handler closes instead.
                        return;
                    }
                    // When a move was started, the completion handler closes the form instead.
                    Funcs.SetRegistryValue("CacheFilePath", txt安装路径.Text.Trim());
                    this.Close();
                }
                else
                {
                    // Declining on first start ends the process with exit code 0.
                    if (string.IsNullOrEmpty(this.str旧目录))//如果是第一次启动
                        Environment.Exit(0);//终止应用程序，并给操作系统指定返回代码
                    else //如果不是第一次启动
                        this.Close();
                }
            }
            else
            {
                // The path is unchanged; with no earlier folder this is treated as first start and
                // the process exits.
                if (string.IsNullOrEmpty(this.str旧目录))//如果是第一次启动
                    Environment.Exit(0);//终止应用程序，并给操作系统指定返回代码
                else //如果不是第一次启动
                    this.Close();
            }
        }
        #region 绑定省份-城市
        private void BindProvinces()
        {
            foreach (var kvptemp in Funcs.m_Dict地区)
            {
                cbo省.Items.Add(kvptemp.Key);
            }
            // Only a stored province is preselected; otherwise the city list stays empty until the
            // user picks one.
            if (!string.IsNullOrEmpty(FilterManager.Province))
            {
                cbo省.SelectedItem = FilterManager.Province;
            }
        }
        private void BindCity(string strProvince)
        {
            cbo市.Items.Clear();
            // The indexer throws if the province is not a key; callers pass only keys from this
            // dictionary.
            List<Row地区> lst = Funcs.m_Dict地区[strProvince];
            if (lst != null && lst.Count > 0)
            {
                foreach (var rowtemp in lst)
                {
                    cbo市.Items.Add(rowtemp.CityName);
                }
                if (!string.IsNullOrEmpty(FilterManager.City))
                {
                    cbo市.SelectedItem = FilterManager.City;
                }
                else cbo市.SelectedIndex = 0;
            }
        }
        #endregion
        private void PBClose_Click(object sender, EventArgs e)
        {
            // Closing runs FormClosed, which saves the path and creates the folder.
            this.Close();
        }
    }
}
