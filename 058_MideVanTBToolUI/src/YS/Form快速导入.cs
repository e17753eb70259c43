/*
 * Lets the user attach a Word or PDF file to each entry of an outline tree, then produces a PDF
 * for every attached entry in a temporary folder. The constructor copies the outline into a tree
 * grid, and each grid row's Tag holds a target .doc path built from the temp folder, the prefix
 * and the node's Ord attribute. Browsing a row copies the chosen file to that target and writes
 * the source path into column 1. Import then walks every row with a path in column 1, copying PDFs
 * or converting the copied Word file through Doc2PDF, while driving the owner's progress bar.
 * Conversion blocks on a shared AutoResetEvent until the saved handler signals it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MideVan.Common;
using MideVan.TBTool.Interface;
using System.IO;
using System.Xml;
using MideVan.UserControls标书编制工具.深圳.建设工程;
using System.Threading;
using MideVan.PDF;

namespace MideVan.TBTool.UI.YS
{
    public partial class Form快速导入 : MideVan.TBTool.BaseUI.BaseForm
    {
        /// <summary>
        /// Prefixed directly to the generated file names with no separator inserted, so it needs a
        /// trailing path separator to act as a folder.
        /// </summary>
        private string str临时文件路径=string.Empty;
        private string str前缀 = string.Empty;
        /// <summary>
        /// The constructor overwrites this with its argument, which may be null; it is passed
        /// unchanged to each Doc2PDF.
        /// </summary>
        private Dictionary<string, object> dict暗标样式=new Dictionary<string, object>();
        /// <summary>
        /// Shared by every instance of this form. ConvertToPDF waits on it, the saved handler
        /// signals it and the failure path clears it.
        /// </summary>
        private static AutoResetEvent autoEvent = new AutoResetEvent(false);
        /// <summary>
        /// True whenever a style dictionary was supplied; it limits browsing to Word files.
        /// </summary>
        private bool bol是否暗标评审 = false;
    
        public Form快速导入(TreeViewUCtl treeViewControl,string str临时文件路径,string str前缀,Dictionary<string,object> dict暗标样式)
        {
            InitializeComponent();

            this.str临时文件路径=str临时文件路径;
            this.str前缀 = str前缀;
            this.dict暗标样式 = dict暗标样式; ;
            if (this.dict暗标样式 != null)
            {
                bol是否暗标评审 = true;
            }

            // Row Tags are set here, so every grid row has a target path before any browse or
            // import handler can run.
            this.BindData2TreeGridView(treeViewControl.TreeViewControl);
           
        }

        private void Form快速导入_Load(object sender, EventArgs e)
        {
        }

        #region 绑定树型数据源
        /// <summary>
        /// 绑定树型数据源
        /// </summary>
        /// <param name="treeView"></param>
        private void BindData2TreeGridView(TreeView treeView)
        {
            this.tgvFileItem.Nodes.Clear();
            this.BindData2TreeGridNode(treeView.Nodes, this.tgvFileItem.Nodes);
            //目录项0或1层节点处理
            DataGridViewRow row = null;
            // Only top-level nodes with children lose their button: the button cell becomes a
            // plain read-only text cell, so no file can be attached to them.
            foreach (TreeGridNode pNode in this.tgvFileItem.Nodes)
            {
                if (pNode.HasChildren)
                {
                    row = this.tgvFileItem.Rows[pNode.RowIndex];

                    row.Cells["colOperation"] = new DataGridViewTextBoxCell();
                    row.Cells["colOperation"].Style.BackColor = SystemColors.Window;

                    row.ReadOnly = true;
                }

                // Collapsing and re-expanding each top-level node leaves the whole first level
                // shown expanded.
                pNode.Collapse();
                pNode.Expand();
            }
        }

        private void BindData2TreeGridNode(TreeNodeCollection treeNodeList, TreeGridNodeCollection treeGridNodeList)
        {
            TreeGridNode treeNode;
            foreach (TreeNode pTreeNode in treeNodeList)
            {
                treeNode = treeGridNodeList.Add(pTreeNode.Text);
                // Assumes every TreeNode Tag is an XmlNode with an Ord attribute. For example,
                // folder "C:\tmp\", prefix "ys" and Ord "3" give "C:\tmp\ys_3.doc".
                treeNode.Tag = string.Format("{0}{1}_{2}.doc", this.str临时文件路径,this.str前缀,(pTreeNode.Tag as XmlNode).Attributes["Ord"].Value);
                if (pTreeNode.Nodes.Count > 0)
                {
                    if (treeNode != null)
                    {
                        this.BindData2TreeGridNode(pTreeNode.Nodes, treeNode.Nodes);
                    }
                }
            }
        }


        #endregion

        /// <summary>
        /// 导入所有文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolImport_Click(object sender, EventArgs e)
        {
            if (!MideVanMessageBox.ShowBooleanConfirm("确定要导入所选的文件"))
            {
                return;
            }
            // The form stays disabled until import ends, and every early return below enables it
            // again.
            base.Enabled = false;

            string strDestFileName = string.Empty;
            string strSourceFileName = string.Empty;
            IMainForm mainForm=this.Owner as IMainForm;
            mainForm.Interface显示或隐藏进度条(true);
            int totalCount = 0;
            // A first pass counts the rows to import so the progress percentage has a fixed
            // denominator.
            foreach (DataGridViewRow row in tgvFileItem.Rows)
            {
                strSourceFileName = CommonFunction.ObjectToString(row.Cells[1].Value);
                if (!string.IsNullOrEmpty(strSourceFileName))
                {
                    totalCount++;
                }
            }
            
            int currentValue = 0;
            foreach (DataGridViewRow row in tgvFileItem.Rows)
            {
                strSourceFileName = CommonFunction.ObjectToString(row.Cells[1].Value);
                if (!string.IsNullOrEmpty(strSourceFileName))
                {
                    currentValue++;
                    // Keeps the row's target folder and base name and swaps the extension, so
                    // "C:\tmp\ys_3.doc" becomes "C:\tmp\ys_3.pdf".
                    strDestFileName = Path.GetDirectoryName(row.Tag.ToString()) + "\\" + Path.GetFileNameWithoutExtension(row.Tag.ToString()) + ".pdf";

                    if (Path.GetExtension(strSourceFileName).ToLower() == ".pdf")
                    {
                        try
                        {
                            File.Copy(strSourceFileName, strDestFileName, true);
                        }
                        catch (Exception ex)
                        {
                            mainForm.Interface显示或隐藏进度条(false);
                            base.Enabled = true;
                            MideVanMessageBox.ShowError("文件可能已经打开，请先关闭" + Environment.NewLine + ex.Message);
                            return;
                        }
                    }
                    else
                    {
                        // Word sources are not converted from their original location but from the
                        // copy made at browse time under the row's Tag path.
                        strSourceFileName = row.Tag.ToString();
                        // On failure ConvertToPDF has already shown its message; import stops and
                        // rows already done keep their PDFs and green marking.
                        if (!this.ConvertToPDF(strSourceFileName, strDestFileName))
                        {
                            mainForm.Interface显示或隐藏进度条(false);
                            base.Enabled = true;
                            return;
                        }

                    }
                    this.Refresh();
                    row.Cells[1].Style.BackColor = Color.LightGreen;
                    // Decimal division avoids integer truncation: 2 of 3 rows gives 66.67, which
                    // Convert.ToInt32 rounds to 67.
                    mainForm.Interface设置进度条的当前值(Convert.ToInt32((Convert.ToDecimal(currentValue) / totalCount) * 100));
                }
            } 
            mainForm.Interface显示或隐藏进度条(false);
            MideVan.Common.MideVanMessageBox.ShowMessage("导入完毕");
            base.Enabled = true;
            this.Activate();
            this.Focus();
        }

        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolClose_Click(object sender, EventArgs e)
        {
            this.Close();
            this.Dispose();
        }

        /// <summary>
        /// 单个浏览
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tgvFileItem_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 2 is the browse button column.
            if(e.ColumnIndex == 2)
            {
                if (bol是否暗标评审)
                {
                    // This filter stays set on the shared dialog for later clicks as well.
                    this.ofdBrowseFile.Filter = "Word(*.doc;*.docx)|*.doc;*.docx";
                }
                if (this.ofdBrowseFile.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                string strSourceFileName = ofdBrowseFile.FileName;
                try
                {
                    if (Path.GetExtension(strSourceFileName).ToLower() == ".pdf")
                    {
                        MergePDF merge = new MergePDF();
                        if (!merge.检查PDF文件是否有效(strSourceFileName))
                        {
                            MideVanMessageBox.ShowError("你导入的PDF文件无效或格式不正确！");
                            return;
                        }
                        // A valid PDF goes straight to the row's target with a .pdf extension, the
                        // same path import later writes to.
                        File.Copy(strSourceFileName, Path.ChangeExtension(this.tgvFileItem.Rows[e.RowIndex].Tag.ToString(), ".pdf"), true);
                    }
                    else
                    {
                        string strDestFileName = this.tgvFileItem.Rows[e.RowIndex].Tag.ToString();
                        if (File.Exists(strDestFileName))
                        {
                            // Clearing attributes such as read-only first lets the overwrite below
                            // succeed on an earlier copy.
                            File.SetAttributes(strDestFileName, FileAttributes.Normal);
                        }
                        // A .docx source is still saved under the .doc target name.
                        File.Copy(strSourceFileName, strDestFileName, true);
                    }

                    // Setting the path only after a successful copy is what marks this row for
                    // import.
                    this.tgvFileItem.Rows[e.RowIndex].Cells[1].Value = strSourceFileName;
                }
                catch (Exception ex)
                {
                    MideVanMessageBox.ShowError("文件可能已经打开，请先关闭" + Environment.NewLine + ex.Message);
                }
            }
        }

        /// <summary>
        /// 转换文件为PDF
        /// </summary>
        /// <param name="sourceFileName">源文件</param>
        /// <param name="destFileName">目标文件</param>
        /// <returns></returns>
        private bool ConvertToPDF(string sourceFileName, string destFileName)
        {
            if (!File.Exists(sourceFileName))
            {
                MideVanMessageBox.ShowWarning("源文件 " + Path.GetFileName(sourceFileName) + " 文件不存在！");
                return false;
            }
            Doc2PDF doc2pdf = null;
            try
            {
                doc2pdf = new Doc2PDF();
                doc2pdf.Dict暗标样式 = this.dict暗标样式;
                doc2pdf.OnFileSaved += new Doc2PDF.FileSavedEventHandler(doc2PDF_OnFileSaved);
                doc2pdf.PrintOutWordToPdf(sourceFileName, destFileName);
                // When the version string is "2007" the method returns without waiting for the
                // saved event.
                if (!CommonFunction.WordVersion.Equals("2007"))
                {
                    // Blocks the calling UI thread until doc2PDF_OnFileSaved signals; an
                    // AutoResetEvent releases one waiter and resets itself.
                    autoEvent.WaitOne();
                }
            }
            catch (Exception ex)
            {
                if (doc2pdf != null)
                {
                    doc2pdf.Dispose();
                }
                base.Enabled = true;
                MideVanMessageBox.ShowError(ex.Message);
                // Clears any pending signal so it cannot release a later conversion's wait early.
                autoEvent.Reset();
                return false;
            }
            return true;
        }

        void doc2PDF_OnFileSaved(object sender, EventArgs e)
        {
            (sender as Doc2PDF).Dispose();
            // Releases the WaitOne in ConvertToPDF, letting import move on to the next row.
            autoEvent.Set();
        }
    }
}
