using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using MideVan.mivadex.ZLUserControl;
using DownloadFile = MideVan.驱动检查.Common.DownloadFile;

namespace MideVan.mivadex
{
    /// <summary>
    /// 软件管家中一个软件的一行：名称、版本、大小与下载/升级/打开/卸载按钮
    /// </summary>
    public class UC下载条_软件管家 : UserControl
    {
        private readonly Tool tool;
        private Label lbl名称;
        private Label lbl版本;
        private Label lbl大小;
        private UC软件操作Button_软件管家 btn操作;

        public bool Is卸载软件;
        public bool Is定额库;
        public bool Is驱动;

        /// <summary>
        /// 鼠标进入本行时调用
        /// </summary>
        public EventHandler<EventArgs> Entered;
        public event MouseEventHandler MouseMoveEvent;
        public event EventHandler MouseLeaveEvent;

        private bool isSelected;

        public bool IsSelected
        {
            get { return isSelected; }
            set
            {
                isSelected = value;
                this.BackColor = value ? ColorSetting.BackColor_控件选定 : ColorSetting.BackColor_控件未选定;
            }
        }

        public UC下载条_软件管家(Tool tool)
        {
            this.tool = tool;
            this.Size = new Size(740, 56);
            this.BackColor = ColorSetting.BackColor_控件未选定;
            Panel pnl操作 = new Panel { Dock = DockStyle.Right, Width = 130, Padding = new Padding(4, 12, 4, 12) };
            btn操作 = new UC软件操作Button_软件管家();
            pnl操作.Controls.Add(btn操作);
            lbl大小 = new Label { Dock = DockStyle.Right, Width = 90, TextAlign = ContentAlignment.MiddleCenter };
            lbl版本 = new Label { Dock = DockStyle.Right, Width = 110, TextAlign = ContentAlignment.MiddleCenter };
            lbl名称 = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft, Padding = new Padding(20, 0, 0, 0) };
            this.Controls.Add(lbl名称);
            this.Controls.Add(lbl版本);
            this.Controls.Add(lbl大小);
            this.Controls.Add(pnl操作);
            foreach (Control c in new Control[] { this, lbl名称, lbl版本, lbl大小 })
            {
                c.MouseEnter += (sender, e) => { if (Entered != null) Entered(this, e); };
                c.MouseMove += (sender, e) => { if (MouseMoveEvent != null) MouseMoveEvent(this, e); };
                c.MouseLeave += (sender, e) => { if (MouseLeaveEvent != null) MouseLeaveEvent(this, e); };
            }
            ContextMenuStrip cms卸载 = new ContextMenuStrip();
            cms卸载.Items.Add("卸载", null, (sender, e) => Uninstall());
            btn操作.ContextMenuStrip = cms卸载;
            btn操作.ButtonClicked = btn操作_ButtonClicked;
        }

        /// <summary>
        /// 软件行：没装为下载，本机版本不是最新为升级，否则为打开
        /// </summary>
        public void InitControls()
        {
            lbl名称.Text = tool.Name;
            lbl版本.Text = tool.Version;
            lbl大小.Text = tool.Size;
            Set按钮状态();
        }

        /// <summary>
        /// 市场价文件行：只显示名称
        /// </summary>
        public void InitControlsFile()
        {
            InitControls();
            lbl版本.Visible = lbl大小.Visible = false;
        }

        /// <summary>
        /// 卸载页中的行：按钮为卸载
        /// </summary>
        public void InitUninstallControls()
        {
            lbl名称.Text = tool.Name;
            lbl版本.Text = tool.LocalVersion;
            lbl大小.Text = tool.Size;
            btn操作.Enum按钮状态 = Enum按钮状态.卸载;
        }

        private void Set按钮状态()
        {
            if (string.IsNullOrEmpty(tool.LocalVersion))
                btn操作.Enum按钮状态 = Enum按钮状态.下载;
            else if (tool.LocalVersion != tool.Version)
                btn操作.Enum按钮状态 = Enum按钮状态.升级;
            else
                btn操作.Enum按钮状态 = Enum按钮状态.打开软件;
        }

        private void btn操作_ButtonClicked(object sender, EventArgs e)
        {
            switch ((Enum按钮状态)sender)
            {
                case Enum按钮状态.下载:
                case Enum按钮状态.升级:
                case Enum按钮状态.重新安装:
                    AutoDownload();
                    break;
                case Enum按钮状态.打开软件:
                    string strFile = Funcs.GetRegistryValue("InstalledFile_" + tool.Guid);
                    if (!File.Exists(strFile))
                    {
                        new FormMessage_软件管家("打开失败").ShowDialog(this);
                        return;
                    }
                    Process.Start(strFile);
                    break;
                case Enum按钮状态.卸载:
                    Uninstall();
                    break;
            }
        }

        /// <summary>
        /// 下载到设置的存放目录，进度由主窗体的下载条显示；下载完记下本机版本与文件
        /// </summary>
        public void AutoDownload()
        {
            string strDir = Funcs.GetRegistryValue("CacheFilePath");
            if (string.IsNullOrEmpty(strDir)) strDir = MideVan.驱动检查.Common.Common.GetTempPath();
            string strFile = Path.Combine(strDir, Path.GetFileName(new Uri(tool.DownloadUrl).LocalPath));
            btn操作.Enabled = false;
            new Thread(() =>
            {
                string strMeg = "";
                try
                {
                    Directory.CreateDirectory(strDir);
                    HttpWebRequest request = (HttpWebRequest)WebRequest.Create(tool.DownloadUrl);
                    using (WebResponse response = request.GetResponse())
                    using (Stream stream = response.GetResponseStream())
                    using (FileStream fs = File.Create(strFile))
                    {
                        if (DownloadFile.DownloadStartHandler != null) DownloadFile.DownloadStartHandler(strFile, Math.Max(response.ContentLength, 1));
                        byte[] buffer = new byte[8192];
                        long downSize = 0;
                        int n;
                        while ((n = stream.Read(buffer, 0, buffer.Length)) > 0)
                        {
                            fs.Write(buffer, 0, n);
                            downSize += n;
                            if (DownloadFile.DownloadProcessHandler != null && downSize <= response.ContentLength) DownloadFile.DownloadProcessHandler(downSize);
                        }
                    }
                    Funcs.SetRegistryValue("Installed_" + tool.Guid, tool.Version);
                    Funcs.SetRegistryValue("InstalledFile_" + tool.Guid, strFile);
                    tool.LocalVersion = tool.Version;
                }
                catch (Exception ex)
                {
                    strMeg = ex.Message;
                    MideVan.驱动检查.Common.Common.Writelog("下载失败！" + tool.DownloadUrl, ex.Message);
                }
                if (DownloadFile.DownloadFinishHandler != null) DownloadFile.DownloadFinishHandler(strMeg);
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    btn操作.Enabled = true;
                    Set按钮状态();
                }));
            }) { IsBackground = true }.Start();
        }

        /// <summary>
        /// 删除下载的文件与本机记录
        /// </summary>
        private void Uninstall()
        {
            string strFile = Funcs.GetRegistryValue("InstalledFile_" + tool.Guid);
            if (!File.Exists(strFile))
            {
                new FormMessage_软件管家("卸载失败").ShowDialog(this);
            }
            else
            {
                File.Delete(strFile);
            }
            Funcs.SetRegistryValue("Installed_" + tool.Guid, "");
            Funcs.SetRegistryValue("InstalledFile_" + tool.Guid, "");
            tool.LocalVersion = "";
            if (Is卸载软件)
            {
                this.Parent.Controls.Remove(this);
            }
            else
            {
                Set按钮状态();
            }
        }
    }

    /// <summary>
    /// 标事通推荐行（软件列表中跳过它）
    /// </summary>
    public class UC标事通_软件管家 : UserControl
    {
    }
}
