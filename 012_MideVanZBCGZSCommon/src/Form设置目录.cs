/*
 * Dialog for choosing where downloaded tools are stored. On load it proposes a folder on the
 * fixed, non-USB disk with the most free whole gigabytes. If the configured folder exists, it
 * replaces that proposal and is remembered as str旧目录. Confirming validates the text; when an old
 * non-desktop folder exists and the user agrees, its files move to the new folder on a
 * BackgroundWorker before the path is saved and the old folder deleted. Set新路径 creates the chosen
 * folder and writes it to configuration.
 */
using System;
using System.Windows.Forms;
using MideVan.SOLSAVIO.Common;
using MideVan.Common;
using System.Management;
using System.IO;
using MideVan.Windows.Forms;

namespace MideVan.ZBCGZS.Common
{
    public partial class Form设置目录 : BaseFormShadow
    {
        #region 私有变量

        private bool is是否更改目录 = false;    //是否更改目录
        /// <summary>
        /// Empty unless the configured folder existed at load; empty means there is nothing to
        /// move.
        /// </summary>
        private string str旧目录 = string.Empty;//旧的存储目录
        private string str新目录 = string.Empty;//新的存储目录
        private bool isFirst = false;           //是否是第一次进入这个页面
        #endregion

        #region 构造方法

        /// <summary>
        /// Shows the form modelessly and keeps it above other windows.
        /// </summary>
        public static void Creator()
        {
            Form设置目录 frm = new Form设置目录();
            frm.Show();
            frm.TopMost = true;
            frm.BringToFront();
        }
        /// <summary>
        /// 构造方法
        /// </summary>
        public Form设置目录()
        {
            InitializeComponent();
        }
        #endregion

        #region 事件
        /// <summary>
        /// 更改路径
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void but更改路径_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            dialog.SelectedPath = txt安装路径.Text.Trim();//默认选中目录为保存的目录
            // The fixed product subfolders are appended to the chosen folder, so picking D:\ gives
            // D:\示例软件\示例招标采购助手.
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                //更改路径时自动在选择到的目录后面加上软件目录
                txt安装路径.Text = string.Format(@"{0}\示例软件\{1}", dialog.SelectedPath.TrimEnd('\\'), "示例招标采购助手");
            }
        }

        /// <summary>
        /// 打开文件夹
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void but打开文件夹_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("Explorer.exe", txt安装路径.Text.Trim());
        }

        /// <summary>
        /// 修改并应用
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void but确定_Click(object sender, EventArgs e)
        {
            //检查是否有修改
            if (!string.Equals(txt安装路径.Text.Trim(), str旧目录))
            {
                //如果新旧目录不一致，就说明是有修改的
                str新目录 = txt安装路径.Text.Trim();
                if (string.IsNullOrEmpty(str新目录))
                {
                    MessageBox.Show("更改后的编制工具存放目录不能为空！");
                    return;
                }
                // A plain prefix comparison, so any folder beneath the desktop is rejected as
                // well.
                if (str新目录.StartsWith(Environment.GetFolderPath(Environment.SpecialFolder.Desktop)))
                {
                    MessageBox.Show("更改后的编制工具存放目录不能是桌面！");
                    return;
                }
                //确认部分
                if (str旧目录.StartsWith(Environment.GetFolderPath(Environment.SpecialFolder.Desktop)))
                {
                    //原目录是桌面的，直接改
                    Set新路径(str新目录);
                    this.Close();
                }
                else
                {
                    //非桌面就需要复制文件过去
                    if (MessageBox.Show("更改路径后会将所有文档移动到新路径,是否继续？", "", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                    {
                        is是否更改目录 = true;
                        //开始更改文件的目录
                        if (!string.IsNullOrEmpty(str旧目录) && !string.Equals(str新目录, str旧目录))
                        {
                            // The form stays disabled while files move; the completion handler
                            // re-enables and closes it.
                            this.Enabled = false;//禁用当前页面
                            System.ComponentModel.BackgroundWorker worker = new System.ComponentModel.BackgroundWorker();
                            worker.DoWork += new System.ComponentModel.DoWorkEventHandler((o1, e1) =>
                            {
                                try
                                {
                                    MoveFile(new System.IO.DirectoryInfo(str旧目录), str旧目录, str新目录);//移动文件
                                }
                                catch (Exception ex)
                                {
                                    // Setting Cancel makes the completion handler skip saving the
                                    // path and deleting the old folder. Files moved before the
                                    // error stay in the new location.
                                    MessageBox.Show("文件夹移动失败:" + ex.Message);
                                    e1.Cancel = true;
                                }
                            });
                            worker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler((o2, e2) =>
                            {
                                this.Enabled = true;//启用当前页面
                                this.Close();       //结束本窗口
                                if (!e2.Cancelled && e2.Error == null)
                                {
                                    Set新路径(str新目录);
                                    // The old folder is deleted only after every file moved
                                    // without error.
                                    CommonFunction.TryDeleteFolder(str旧目录);//删除旧的目录
                                }
                            });
                            worker.RunWorkerAsync();
                            // Closing is left to the completion handler.
                            return;//移动结束后由上面关闭本窗口
                        }
                        // Reached when there is no old folder to move from, so the path is saved
                        // directly.
                        Set新路径(str新目录);
                        this.Close();
                    }
                }
            }
            else
            {
                //如果新旧目录一致表示没有修改，如果原目录无效则应该提示目录不能为空
                if (string.IsNullOrEmpty(str旧目录))
                {
                    // An unchanged but empty path means no valid folder was configured or chosen.
                    MessageBox.Show("编制工具存放目录不能为空！");
                    return;
                }
                this.Close();
            }
        }

        /// <summary>
        /// Creates the folder if needed before saving it, so the saved path exists when it is
        /// written.
        /// </summary>
        public void Set新路径(string _str新目录)
        {
            if (!System.IO.Directory.Exists(_str新目录))
            {
                System.IO.Directory.CreateDirectory(_str新目录);
            }
            //更改配置文件中工具的目录
            Config配置_ZS.SetComToolPath(_str新目录);
        }

        /// <summary>
        /// Moves files recursively and keeps their relative layout. For old root D:\A\ and file
        /// D:\A\sub\f.txt, the trimmed root D:\A has length 4, leaving \sub\f.txt to append to
        /// newFolderPath. Target folders are created only for files, so empty folders are not
        /// recreated, and source folders stay behind.
        /// </summary>
        public static void MoveFile(System.IO.DirectoryInfo currentFolder, string oldFolderPath, string newFolderPath)
        {
            //移动当前目录的所有文件
            System.IO.FileInfo[] fileInfos = currentFolder.GetFiles();
            foreach (System.IO.FileInfo fileinfo in fileInfos)
            {
                string newfilename = newFolderPath + fileinfo.FullName.Substring(oldFolderPath.TrimEnd('\\', '/').Length); //截去父级目录、接上新目录，获得复制到新的目录的文件名
                System.IO.FileInfo newfilenameInfo = new System.IO.FileInfo(newfilename);

                //如果目录不存在则创建
                if (!newfilenameInfo.Directory.Exists)
                {
                    newfilenameInfo.Directory.Create();
                }
                fileinfo.MoveTo(newfilename);//移动文件
            }
            //移动子目录的文件
            System.IO.DirectoryInfo[] directoryInfos = currentFolder.GetDirectories();
            foreach (System.IO.DirectoryInfo dirinfo in directoryInfos)
            {
                MoveFile(dirinfo, oldFolderPath, newFolderPath);
            }
        }
        #endregion

        private void Form设置目录_Load(object sender, EventArgs e)
        {
            long frees = 0;
            long ma = 0;
            string str = string.Empty;
            ManagementObjectSearcher logicalDisk = new ManagementObjectSearcher("SELECT * From  Win32_LogicalDisk");

            // Mono has no WMI (Get throws NotImplementedException): then no disk is chosen and str stays empty.
            try
            {
                foreach (ManagementObject disk in logicalDisk.Get())
                {
                    // DriveType 3 is a local disk in Win32_LogicalDisk; USB disks are then
                    // excluded by DeviceID.
                    if (int.Parse(disk["DriveType"].ToString()) == 3 && !USB.IsUsbDriver(disk["DeviceID"].ToString()))// 排除USB盘(U盘肯定不是移动硬盘啦)
                    {
                        //计算得到该硬盘的可用空间
                        frees = GetHardDiskFreeSpace(disk["DeviceID"].ToString());
                        //选取最大空间的驱动盘进行存储
                        if (frees > ma)
                        {
                            ma = frees;
                            str = disk["DeviceID"].ToString();
                        }
                    }
                }
            }
            catch (NotImplementedException)
            {
            }
            // If no disk was chosen, str is empty and the proposed path starts with a backslash.
            txt安装路径.Text = string.Format(@"{0}\示例软件\{1}", str, "示例招标采购助手");

            string oldPath = CommonFunction.ObjectToString(MideVan.SOLSAVIO.Common.Config配置_ZS.GetComToolPath(false));
            // The configured folder replaces the proposal only if it still exists; only then does
            // str旧目录 become non-empty.
            if (!string.IsNullOrEmpty(oldPath) && System.IO.Directory.Exists(oldPath))
            {
                str旧目录 = oldPath;
                txt安装路径.Text = str旧目录.Replace(@"\\", @"\");
            }
        }

        /// <summary>
        /// 查看指定硬盘的可用空间大小，返回以Gb为单位的硬盘可用空间
        /// </summary>
        /// <param name="str_HardDiskName">输入的盘符  如“C”或"c"</param>
        /// <returns>该硬盘的可用空间</returns>
        public static long GetHardDiskFreeSpace(string str_HardDiskName)
        {
            long freeSpace = 0;
            // Brings the name to DriveInfo's form: both C and C: become C:\.
            str_HardDiskName = str_HardDiskName + ((str_HardDiskName.IndexOf(":") > 0) ? "\\" : ":\\");
            DriveInfo[] drives = DriveInfo.GetDrives();
            foreach (DriveInfo drive in drives)
            {
                if (drive.Name == str_HardDiskName)
                {
                    // Integer division truncates, so 5.9 GB free gives 5. A name that matches no
                    // drive returns 0.
                    freeSpace = drive.TotalFreeSpace / (1024 * 1024 * 1024);
                }
            }

            return freeSpace;
        }

        private void buttonEx21_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
