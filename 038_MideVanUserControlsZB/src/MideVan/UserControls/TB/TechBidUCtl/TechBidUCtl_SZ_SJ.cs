/*
 * Displays files kept in a per-user temp folder by launching each file with its associated program
 * and reparenting that program's window into a picture box. Folders are named by tree position:
 * selecting a leaf turns its index chain into a folder path, fills the list box with that folder's
 * file names and opens the first file, and picking a list entry opens that file. The two
 * context-menu items copy .blh files into the selected leaf's folder and raise the save flag.
 * UserTempPathFullName must be set and the tree bound through XmlFileFullName before any node is
 * selected. The embedded window's handle is shared by the reset, resize and visibility logic.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using MideVan.Common;
using MideVan.UserControls.Common;

namespace MideVan.UserControls.TB.TechBidUCtl
{
    public class TechBidUCtl_SZ_SJ : UserControl
    {
        /// <summary>
        /// Turns a window caption such as "PLAN - VIEWER" into "PLAN.BLH" by replacing the first
        /// run of whitespace followed by '-' and everything after it, so the caption can be
        /// compared with a file name.
        /// </summary>
        private readonly Regex regWindowTextSuffix;

        /// <summary>
        /// Prefix for every storage path; it is concatenated directly with names and node paths, so
        /// it must end with a directory separator.
        /// </summary>
        private string userTempPathFullName;

        /// <summary>
        /// Folder of the file last opened, ending in a backslash; pbPrecept_Resize prepends it to a
        /// name recovered from the window caption.
        /// </summary>
        private string currentViewImageFilePath;

        /// <summary>
        /// Zero when no viewer window is embedded; set by the EnumWindows callback and cleared by
        /// ResetImageViewApplicationWindowPosition.
        /// </summary>
        private IntPtr imageViewApplicationHandle;

        /// <summary>
        /// Set when an import copies at least one file; this control never clears it.
        /// </summary>
        private bool isNeedSave;

        /// <summary>
        /// Form kept on top while waiting for the viewer window, then reactivated.
        /// </summary>
        private Form topForm;

        private IContainer components;

        private SplitContainer scPrecept;

        private TreeViewUCtl tvPrecept;

        private TabControlEx tbPreceptWizard;

        private TabPage tpPreceptWizard;

        private PictureBox pbPrecept;

        private ContextMenuStrip cmsPrecept;

        private ToolStripMenuItem tsmiImportImageFile;

        private ToolStripMenuItem tsmiImportImageFolder;

        private OpenFileDialog ofdImageFile;

        private FolderBrowserDialog fbdImageFilePath;

        public TechBidUCtl_SZ_SJ()
        {
            regWindowTextSuffix = new Regex("\\s+-.+$");
            userTempPathFullName = string.Empty;
            currentViewImageFilePath = string.Empty;
            InitializeComponent();
        }

        public ListBox ListBoxControl => tvPrecept.ListBoxControl;

        public object[] ListBoxDetails => tvPrecept.ListBoxDetails;

        public bool IsNeedSave
        {
            get
            {
                return isNeedSave;
            }
            set
            {
                isNeedSave = value;
            }
        }

        public string UserTempPathFullName
        {
            set
            {
                userTempPathFullName = value;
            }
        }

        public bool IsNeedAssociatedContextMenuStrip
        {
            set
            {
                if (value)
                {
                    tvPrecept.AssociatedContextMenuStrip = cmsPrecept;
                    return;
                }
                tvPrecept.AssociatedContextMenuStrip = null;
            }
        }

        public bool IsShowTreeViewControl
        {
            set
            {
                scPrecept.Panel1Collapsed = !value;
            }
        }

        public string XmlFileFullName
        {
            set
            {
                // Builds the tree from the XML file and expands every node, so leaves are visible
                // for selection and import.
                XmlFile xmlFile = new XmlFile();
                xmlFile.BindXml2TreeView(tvPrecept.TreeViewControl, value, 1);
                tvPrecept.TreeViewControl.ExpandAll();
                tvPrecept.XmlFileFullName = value;
                Dictionary<string, string> dictionary = new Dictionary<string, string>();
                dictionary.Add("ctlNotes", "txt");
                dictionary.Add("ctlImage", "lbx1");
                tvPrecept.ShowNodes = dictionary;
            }
        }

        public bool CheckTechBidIsImported()
        {
            // No separator is inserted, so with a prefix "C:\tmp\" the path checked is
            // "C:\tmp\技术标".
            string path = $"{userTempPathFullName}技术标";
            if (!Directory.Exists(path))
            {
                MideVanMessageBox.ShowWarning("尚未导入技术标，无需检查");
                return false;
            }
            // Searches every subfolder, so one .blh file anywhere below counts as imported.
            string[] files = Directory.GetFiles(path, "*.blh", System.IO.SearchOption.AllDirectories);
            if (files.Length == 0)
            {
                MideVanMessageBox.ShowWarning("尚未导入技术标，无需检查");
                return false;
            }
            return true;
        }

        public void ResetImageViewApplicationWindowPosition()
        {
            // After the window is moved to 0,0 at 800×600 and sent message 2, the handle is
            // cleared, so later code treats no viewer as embedded.
            if (imageViewApplicationHandle.ToInt32() != 0)
            {
                pbPrecept.Visible = false;
                WinAPI.SetWindowPos(imageViewApplicationHandle, IntPtr.Zero, 0, 0, 800, 600, 0u);
                WinAPI.SendMessage(imageViewApplicationHandle, 2, 0, 0);
                imageViewApplicationHandle = IntPtr.Zero;
            }
        }

        public Form TopForm
        {
            set
            {
                topForm = value;
            }
        }

        public void SelectNode(int nodeIndex, Form topForm)
        {
            // Only top-level nodes are addressed; an out-of-range index does nothing and leaves
            // topForm unchanged.
            if (tvPrecept.TreeViewControl.Nodes.Count > nodeIndex)
            {
                this.topForm = topForm;
                tvPrecept.TreeViewControl.SelectedNode = tvPrecept.TreeViewControl.Nodes[nodeIndex];
                // The handler is called directly, with a null sender, so the tab title and viewer
                // refresh as part of this call.
                tvPrecept_TreeViewAfterSelect(null, new TreeViewEventArgs(tvPrecept.TreeViewControl.Nodes[nodeIndex]));
            }
        }

        public void ShowFirstImage(Form topForm)
        {
            this.topForm = topForm;
            SelectNode(0, topForm);
        }

        private void tvPrecept_TreeViewAfterSelect(object sender, TreeViewEventArgs e)
        {
            tpPreceptWizard.Text = e.Node.Text;
            ImageView(e.Node);
        }

        private void tvPrecept_TreeViewMouseDown(object sender, MouseEventArgs e)
        {
            // A left click while the picture box is hidden reopens the current selection's first
            // file.
            if (e.Button == MouseButtons.Left && !pbPrecept.Visible)
            {
                ImageView(tvPrecept.TreeViewControl.SelectedNode);
            }
        }

        private void tvPrecept_ListBoxSelectedIndexChanged(object sender, EventArgs e)
        {
            ListBox listBox = (ListBox)sender;
            // The folder comes from the tree's current selection, so an entry must be read with
            // the same node still selected.
            string nodePath = GetNodePath(isShowErrMsg: false);
            string path = $"{userTempPathFullName}{nodePath}";
            ImageView($"{path}\\{listBox.SelectedItem}");
        }

        private void ImageView(TreeNode tn)
        {
            if (tn == null)
            {
                return;
            }
            // The folder is taken from the tree's selected node, not from tn; tn only stops the
            // method when it is null.
            string nodePath = GetNodePath(isShowErrMsg: false);
            string nodeFolder = $"{userTempPathFullName}{nodePath}";
            object[] listBoxDetails = null;
            // An empty node path means there is no selection or the node has children; see
            // GetNodePath.
            if (!string.IsNullOrEmpty(nodePath) && Directory.Exists(nodeFolder))
            {
                listBoxDetails = Directory.GetFiles(nodeFolder);
                if (listBoxDetails.Length > 0)
                {
                    // The first file is opened while the array still holds full paths; the loop
                    // then reduces each entry to its bare name for the list box.
                    ImageView(listBoxDetails[0].ToString());
                    for (int i = 0; i < listBoxDetails.Length; i++)
                    {
                        listBoxDetails[i] = Path.GetFileName(listBoxDetails[i].ToString());
                    }
                    tvPrecept.ListBoxDetails = listBoxDetails;
                }
            }
            else
            {
                // When the leaf has no folder and a viewer is embedded, the picture box is hidden
                // and the list box is cleared. A folder that exists but is empty leaves both as
                // they were.
                if (imageViewApplicationHandle.ToInt32() != 0)
                {
                    pbPrecept.Visible = false;
                }
                tvPrecept.ListBoxDetails = listBoxDetails;
            }
        }

        /// <summary>
        /// Opens the file with its associated program and blocks the UI thread, for about ten seconds
        /// at most, until a window whose caption matches the file name is found and embedded.
        /// </summary>
        private void ImageView(string fileFullName)
        {
            if (File.Exists(fileFullName))
            {
                if (topForm != null)
                {
                    // Kept top-most so the launched program's window does not cover the host form
                    // while the loop below polls.
                    topForm.TopMost = true;
                }
                currentViewImageFilePath = Path.GetDirectoryName(fileFullName) + "\\";
                Process process = new Process();
                process.StartInfo.FileName = fileFullName;
                process.StartInfo.Arguments = string.Format("{0}mspaint.exe", Environment.GetFolderPath(Environment.SpecialFolder.System));
                process.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                process.Start();
                // Close releases this Process object only; the launched program keeps running.
                process.Close();
                pbPrecept.Visible = true;
                // Cleared so that the loop waits for a window belonging to this file rather than
                // stopping on an old handle.
                imageViewApplicationHandle = IntPtr.Zero;
                WinAPI.EnumWindowsCallBack lpEnumFunc = SetImageViewApplicationWindowPosition;
                // Waits about ten seconds for the window; if no caption matches by then, nothing
                // is embedded and the host form is released all the same.
                int waits = 0;
                while (imageViewApplicationHandle.ToInt32() == 0 && waits++ < 100)
                {
                    Thread.Sleep(100);
                    // The bare file name is passed through to each callback; the callback returns
                    // true, so every top-level window is checked and the last match wins.
                    WinAPI.EnumWindows(lpEnumFunc, Path.GetFileName(fileFullName));
                }
                if (topForm != null)
                {
                    topForm.TopMost = false;
                    topForm.Activate();
                }
            }
        }

        private bool SetImageViewApplicationWindowPosition(IntPtr hwnd, string openFileName)
        {
            StringBuilder stringBuilder = new StringBuilder(512);
            WinAPI.GetWindowText(hwnd, stringBuilder, 512);
            // Both sides are upper-cased: caption "plan - Viewer" becomes "PLAN.BLH", which
            // matches file "Plan.blh". A caption without " -" stays unchanged and matches only if
            // it equals the file name.
            if (regWindowTextSuffix.Replace(stringBuilder.ToString().ToUpper(), ".BLH") == openFileName.ToUpper())
            {
                WinAPI.SetParent(hwnd, pbPrecept.Handle);
                Rectangle clientRectangle = pbPrecept.ClientRectangle;
                // Sizes the window 10 px wider and 36 px taller than the client area, offset 5 px
                // left and 31 px up. Its outer 5 px at left, right and bottom and 31 px at the top
                // therefore fall outside the visible client area.
                WinAPI.SetWindowPos(hwnd, IntPtr.Zero, clientRectangle.X - 5, clientRectangle.Y - 31, clientRectangle.Width + 10, clientRectangle.Height + 36, 0u);
                imageViewApplicationHandle = hwnd;
            }
            return true;
        }

        private string GetNodePath(bool isShowErrMsg)
        {
            TreeNode treeNode = tvPrecept.TreeViewControl.SelectedNode;
            if (treeNode == null)
            {
                if (isShowErrMsg)
                {
                    MideVanMessageBox.ShowWarning("清单尚未导入");
                }
                return string.Empty;
            }
            if (treeNode.Nodes.Count > 0)
            {
                if (isShowErrMsg)
                {
                    MideVanMessageBox.ShowWarning("选定的清单中还有子清单");
                }
                return string.Empty;
            }
            // Builds a path of sibling indices from the leaf up to the root; for example, leaf
            // index 2 under node 0 under root node 1 gives "1\0\2".
            string nodePath = treeNode.Index.ToString();
            for (treeNode = treeNode.Parent; treeNode != null; treeNode = treeNode.Parent)
            {
                nodePath = $"{treeNode.Index}\\{nodePath}";
            }
            return nodePath;
        }

        private void tsmiImportImageFile_Click(object sender, EventArgs e)
        {
            string nodePath = GetNodePath(isShowErrMsg: true);
            if (string.IsNullOrEmpty(nodePath))
            {
                return;
            }
            string path = $"{userTempPathFullName}{nodePath}";
            if (!Directory.Exists(path))
            {
                // The leaf's folder is created up front, so the copy below has a destination even
                // on a first import.
                Directory.CreateDirectory(path);
            }
            ofdImageFile.Title = "导入图片文件";
            ofdImageFile.Filter = "BLH文件(*.blh)|*.blh";
            ofdImageFile.FileName = string.Empty;
            DialogResult dialogResult = ofdImageFile.ShowDialog(this);
            if (dialogResult == DialogResult.OK)
            {
                string targetFile = $"{path}\\{Path.GetFileName(ofdImageFile.FileName)}";
                // A file with the same name in the leaf folder is replaced.
                File.Copy(ofdImageFile.FileName, targetFile, overwrite: true);
                ImageView(targetFile);
                isNeedSave = true;
            }
        }

        private void tsmiImportImageFolder_Click(object sender, EventArgs e)
        {
            string nodePath = GetNodePath(isShowErrMsg: true);
            if (string.IsNullOrEmpty(nodePath))
            {
                return;
            }
            string nodeFolder = $"{userTempPathFullName}{nodePath}";
            if (!Directory.Exists(nodeFolder))
            {
                Directory.CreateDirectory(nodeFolder);
            }
            fbdImageFilePath.Description = "导入图片目录";
            DialogResult dialogResult = fbdImageFilePath.ShowDialog(this);
            if (dialogResult != DialogResult.OK)
            {
                return;
            }
            // Only the chosen folder itself is scanned, not its subfolders; the extension test
            // ignores case.
            string[] files = Directory.GetFiles(fbdImageFilePath.SelectedPath);
            string sourceFileName = string.Empty;
            foreach (string file in files)
            {
                if (Path.GetExtension(file).ToUpper() == ".BLH")
                {
                    sourceFileName = $"{nodeFolder}\\{Path.GetFileName(file)}";
                    File.Copy(file, sourceFileName, overwrite: true);
                    isNeedSave = true;
                }
            }
            // Refreshes the list box and opens the first file of the leaf, including files that
            // were already there.
            ImageView(tvPrecept.TreeViewControl.SelectedNode);
        }

        private void pbPrecept_Resize(object sender, EventArgs e)
        {
            StringBuilder stringBuilder = new StringBuilder(512);
            WinAPI.GetWindowText(imageViewApplicationHandle, stringBuilder, 512);
            // Recovers the file name from the embedded window's caption and reopens it from
            // currentViewImageFilePath. With no embedded window, an empty caption yields a path
            // that File.Exists rejects.
            ImageView(currentViewImageFilePath + regWindowTextSuffix.Replace(stringBuilder.ToString().ToUpper(), ".BLH"));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            scPrecept = new System.Windows.Forms.SplitContainer();
            tbPreceptWizard = new MideVan.Common.TabControlEx();
            tpPreceptWizard = new System.Windows.Forms.TabPage();
            pbPrecept = new System.Windows.Forms.PictureBox();
            cmsPrecept = new System.Windows.Forms.ContextMenuStrip(components);
            tsmiImportImageFile = new System.Windows.Forms.ToolStripMenuItem();
            tsmiImportImageFolder = new System.Windows.Forms.ToolStripMenuItem();
            ofdImageFile = new System.Windows.Forms.OpenFileDialog();
            fbdImageFilePath = new System.Windows.Forms.FolderBrowserDialog();
            tvPrecept = new MideVan.UserControls.Common.TreeViewUCtl();
            scPrecept.Panel1.SuspendLayout();
            scPrecept.Panel2.SuspendLayout();
            scPrecept.SuspendLayout();
            tbPreceptWizard.SuspendLayout();
            tpPreceptWizard.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pbPrecept).BeginInit();
            cmsPrecept.SuspendLayout();
            SuspendLayout();
            scPrecept.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            scPrecept.Dock = System.Windows.Forms.DockStyle.Fill;
            scPrecept.Location = new System.Drawing.Point(0, 0);
            scPrecept.Name = "scPrecept";
            scPrecept.Panel1.Controls.Add(tvPrecept);
            scPrecept.Panel2.Controls.Add(tbPreceptWizard);
            scPrecept.Size = new System.Drawing.Size(711, 456);
            scPrecept.SplitterDistance = 134;
            scPrecept.SplitterWidth = 1;
            scPrecept.TabIndex = 1;
            tbPreceptWizard.Controls.Add(tpPreceptWizard);
            tbPreceptWizard.Dock = System.Windows.Forms.DockStyle.Fill;
            tbPreceptWizard.Location = new System.Drawing.Point(0, 0);
            tbPreceptWizard.Margin = new System.Windows.Forms.Padding(0);
            tbPreceptWizard.Name = "tbPreceptWizard";
            tbPreceptWizard.SelectedIndex = 0;
            tbPreceptWizard.Size = new System.Drawing.Size(574, 454);
            tbPreceptWizard.TabIndex = 0;
            tpPreceptWizard.Controls.Add(pbPrecept);
            tpPreceptWizard.ForeColor = System.Drawing.SystemColors.ControlText;
            tpPreceptWizard.Location = new System.Drawing.Point(4, 21);
            tpPreceptWizard.Margin = new System.Windows.Forms.Padding(0);
            tpPreceptWizard.Name = "tpPreceptWizard";
            tpPreceptWizard.Padding = new System.Windows.Forms.Padding(3);
            tpPreceptWizard.Size = new System.Drawing.Size(566, 429);
            tpPreceptWizard.TabIndex = 0;
            tpPreceptWizard.Text = "图片1";
            tpPreceptWizard.UseVisualStyleBackColor = true;
            pbPrecept.Dock = System.Windows.Forms.DockStyle.Fill;
            pbPrecept.Location = new System.Drawing.Point(3, 3);
            pbPrecept.Name = "pbPrecept";
            pbPrecept.Size = new System.Drawing.Size(560, 423);
            pbPrecept.TabIndex = 1;
            pbPrecept.TabStop = false;
            pbPrecept.Resize += new System.EventHandler(pbPrecept_Resize);
            cmsPrecept.Items.AddRange(new System.Windows.Forms.ToolStripItem[2]
            {
            tsmiImportImageFile,
            tsmiImportImageFolder
            });
            cmsPrecept.Name = "cmsPrecept";
            cmsPrecept.Size = new System.Drawing.Size(119, 48);
            tsmiImportImageFile.Image = global::MideVan.UserControls.Properties.Resources.单个导入;
            tsmiImportImageFile.Name = "tsmiImportImageFile";
            tsmiImportImageFile.Size = new System.Drawing.Size(118, 22);
            tsmiImportImageFile.Text = "导入BLH文件";
            tsmiImportImageFile.Click += new System.EventHandler(tsmiImportImageFile_Click);
            tsmiImportImageFolder.Image = global::MideVan.UserControls.Properties.Resources.目录导入;
            tsmiImportImageFolder.Name = "tsmiImportImageFolder";
            tsmiImportImageFolder.Size = new System.Drawing.Size(118, 22);
            tsmiImportImageFolder.Text = "导入BLH目录";
            tsmiImportImageFolder.Click += new System.EventHandler(tsmiImportImageFolder_Click);
            tvPrecept.Dock = System.Windows.Forms.DockStyle.Fill;
            tvPrecept.Location = new System.Drawing.Point(0, 0);
            tvPrecept.Name = "tvPrecept";
            tvPrecept.Size = new System.Drawing.Size(132, 454);
            tvPrecept.TabIndex = 4;
            tvPrecept.TreeViewAfterSelect += new System.Windows.Forms.TreeViewEventHandler(tvPrecept_TreeViewAfterSelect);
            tvPrecept.ListBoxSelectedIndexChanged += new System.EventHandler(tvPrecept_ListBoxSelectedIndexChanged);
            tvPrecept.TreeViewMouseDown += new System.Windows.Forms.MouseEventHandler(tvPrecept_TreeViewMouseDown);
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.Controls.Add(scPrecept);
            base.Name = "TechBidUCtl_SZ_SJ";
            base.Size = new System.Drawing.Size(711, 456);
            scPrecept.Panel1.ResumeLayout(false);
            scPrecept.Panel2.ResumeLayout(false);
            scPrecept.ResumeLayout(false);
            tbPreceptWizard.ResumeLayout(false);
            tpPreceptWizard.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pbPrecept).EndInit();
            cmsPrecept.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
