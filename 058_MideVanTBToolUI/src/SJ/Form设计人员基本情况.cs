/*
 * Shows one 人员简历 in two grids and keeps each grid row-for-row in step with a list on that record.
 * dgv设计人员基本情况1 is read-only and mirrors 人员业绩列表1, filled through a selection dialog. dgv设计人员基本情况2
 * is edited in place and mirrors 人员业绩列表2. Add, delete and cell-edit handlers change grid and list
 * at the same index, so row N and list item N always describe the same entry. For the scanned
 * copy, a chosen Word file is copied into the temp folder under the record's GUID, converted to
 * PDF, and shown in the viewer. Init must run first, because every other member reads the fields
 * it sets.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using MideVan.PDF;
using MideVan.TBTool.BaseUI;
using MideVan.TBTool.Interface;
using MideVan.Common;
using System.Threading;

namespace MideVan.TBTool.UI.SJ
{
    public partial class Form设计人员基本情况 : BaseForm
    {
        #region ==字段==
        /// <summary>
        /// Both grids mirror this record's two lists, and the handlers below add, insert and remove
        /// items on those lists directly.
        /// </summary>
        private 人员简历 m_人员简历;
        public 人员简历 My人员简历 { get { return m_人员简历; } }

        /// <summary>
        /// This is static, so every instance of this form shares it. ConvertToPDF blocks on it and
        /// doc2PDF_OnFileSaved sets it.
        /// </summary>
        static AutoResetEvent autoEvent = new AutoResetEvent(false);
        private TBMainForm m_OwnerForm;
        /// <summary>
        /// File paths are built as "{0}{1}_…" with no separator added. Unless this value ends with
        /// a directory separator, the GUID is glued onto the last folder name.
        /// </summary>
        string userTempPathFullName = string.Empty;
        MideVan.PDF.PDFXCviewer pdfViewer = new PDFXCviewer();
        IMainForm mainForm;
        #endregion

        #region 构造方法
        public Form设计人员基本情况()
        {
            InitializeComponent();

            // In the designer's column order col其他 directly follows col强条, so a span of 2 from
            // col强条's index covers exactly those two columns.
            this.dgv设计人员基本情况1.AddSpanHeader(this.col强条_设计人员基本情况1.Index, 2, "问题记录（条）");
        }

        #endregion

        #region 公有方法
        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="人员简历"></param>
        public void Init(人员简历 人员简历, TBMainForm ownerForm, IMainForm mainForm, string userTempPathFullName)
        {
            // Refresh人员简历 and every event handler read these fields, so no other member works
            // correctly before this call.
            m_人员简历 = 人员简历;
            this.m_OwnerForm = ownerForm;
            this.mainForm = mainForm;
            this.userTempPathFullName = userTempPathFullName;
            Refresh人员简历();
        }

        /// <summary>
        /// 刷新人员简历
        /// </summary>
        public void Refresh人员简历()
        {
            // Both grids are cleared first so that calling this again, for example after Init,
            // does not duplicate rows.
            this.dgv设计人员基本情况1.Rows.Clear();
            this.dgv设计人员基本情况2.Rows.Clear();
            foreach (人员业绩 item in m_人员简历.人员业绩列表1)
            {
                // Rows.Add(object[]) fills cells by position, so this order must match the
                // designer's ten columns, from PRJ_ID to 其他.
                object[] objs = new object[10];
                objs[0] = item.PRJ_ID;
                objs[1] = item.工程名称;
                objs[2] = item.工程等级;
                objs[3] = item.建设单位;
                objs[4] = item.专业;
                objs[5] = item.工作职责;
                objs[6] = item.图纸张数;
                objs[7] = item.业绩时间;
                objs[8] = item.问题记录_强条;
                objs[9] = item.问题记录_其他;
                this.dgv设计人员基本情况1.Rows.Add(objs);
            }
            foreach (人员业绩 item in m_人员简历.人员业绩列表2)
            {
                object[] objs = new object[10];
                objs[0] = item.PRJ_ID;
                objs[1] = item.工程名称;
                objs[2] = item.工程等级;
                objs[3] = item.建设单位;
                objs[4] = item.专业;
                objs[5] = item.工作职责;
                objs[6] = item.图纸张数;
                objs[7] = item.业绩时间;
                objs[8] = item.问题记录_强条;
                objs[9] = item.问题记录_其他;
                this.dgv设计人员基本情况2.Rows.Add(objs);
            }
            //扫描件
            {
                #region == 显示扫描件 ==
                // The same path pattern appears in CheckValid, tsbImport_Click and tsbModify_Click
                // and must stay identical. For example, a temp path of "C:\tmp\" and a GUID of
                // "abc" give "C:\tmp\abc_扫描件_设计人员基本情况.pdf".
                string strTempPath = string.Format(@"{0}{1}_扫描件_设计人员基本情况.pdf", userTempPathFullName, m_人员简历.GUID);
                // When no PDF exists, nothing is opened and whatever the viewer already shows is
                // left as it is.
                if (File.Exists(strTempPath))
                {
                    pdfViewer.OpenPDF(this.pv扫描件_设计人员基本情况, strTempPath);
                }
                #endregion
            }
        }

        /// <summary>
        /// 检查数据的合法性
        /// </summary>
        /// <returns></returns>
        public bool CheckValid()
        {
            //其他业绩
            foreach (DataGridViewRow item in this.dgv设计人员基本情况2.Rows)
            {
                // Each entry is rebuilt from the grid's cells rather than read from the list, so
                // what is on screen is checked. Only grid 2 is validated, and checking stops at
                // the first empty field of the first failing row.
                人员业绩 _人员业绩 = Create临时人员业绩("2", item);
                if (string.IsNullOrEmpty(_人员业绩.工程名称))
                {
                    MideVanMessageBox.ShowError(m_人员简历.姓名 + "的其他业绩信息的工程名称还没有填写！");
                    return false;
                }
                if (string.IsNullOrEmpty(_人员业绩.工程等级))
                {
                    MideVanMessageBox.ShowError(m_人员简历.姓名 + "的其他业绩信息的工程等级还没有填写！");
                    return false;
                }
                if (string.IsNullOrEmpty(_人员业绩.建设单位))
                {
                    MideVanMessageBox.ShowError(m_人员简历.姓名 + "的其他业绩信息的建设单位还没有填写！");
                    return false;
                }
                if (string.IsNullOrEmpty(_人员业绩.工作职责))
                {
                    MideVanMessageBox.ShowError(m_人员简历.姓名 + "的其他业绩信息的担任岗位还没有填写！");
                    return false;
                }
                if (string.IsNullOrEmpty(_人员业绩.业绩时间))
                {
                    MideVanMessageBox.ShowError(m_人员简历.姓名 + "的其他业绩信息的工程完成时间还没有填写！");
                    return false;
                }
            }
            // This keys on the list count, not the grid rows: any entry in 人员业绩列表2 makes the PDF
            // mandatory. When it is missing, the scan tab is brought forward.
            if (m_人员简历.人员业绩列表2.Count > 0)
            {
                string strTempPath = string.Format(@"{0}{1}_扫描件_设计人员基本情况.pdf", userTempPathFullName, m_人员简历.GUID);
                if (!File.Exists(strTempPath))
                {
                    MideVanMessageBox.ShowWarning(m_人员简历.姓名 + "的其他业绩信息的扫描件没有导入！");
                    this.tabControl1.SelectedTab = tp扫描件;
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Any type other than "1" maps to grid 2's suffix. Cell lookups are by column Name, so
        /// "col工程名称" + suffix must match the designer's names exactly, or the indexer throws. The
        /// type string is passed on as the last constructor argument.
        /// </summary>
        private 人员业绩 Create临时人员业绩(string str业绩类型, DataGridViewRow dgvr)
        {
            人员业绩 _人员业绩 = null;
            string temp = string.Empty;
            if (str业绩类型 == "1")
            {
                temp = "_设计人员基本情况1";
            }
            else
            {
                temp = "_设计人员基本情况2";
            }
            _人员业绩 = new 人员业绩(dgvr.Cells["colPRJ_ID" + temp].Value.ObjectToString(),
                                                            dgvr.Cells["col工程名称" + temp].Value.ObjectToString(),
                                                            dgvr.Cells["col工程等级" + temp].Value.ObjectToString(),
                                                            dgvr.Cells["col建设单位" + temp].Value.ObjectToString(),
                                                            dgvr.Cells["col专业" + temp].Value.ObjectToString(),
                                                            dgvr.Cells["col工作职责" + temp].Value.ObjectToString(),
                                                            dgvr.Cells["col图纸张数" + temp].Value.ObjectToString(),
                                                            dgvr.Cells["col业绩时间" + temp].Value.ObjectToString(),
                                                            dgvr.Cells["col强条" + temp].Value.ObjectToString(),
                                                            dgvr.Cells["col其他" + temp].Value.ObjectToString(),
                                                            str业绩类型);
            return _人员业绩;
        }

        /// <summary>
        /// 将Word文档转换成pdf收到文件
        /// </summary>
        /// <param name="sourceFileName">Word文档完整路径</param>
        /// <param name="destFileName">PDF文档完整路径</param>
        private bool ConvertToPDF(string sourceFileName, string destFileName)
        {
            // The source file is checked before the progress bar is shown, so this early return
            // leaves no bar to hide.
            if (!File.Exists(sourceFileName))
            {
                MideVanMessageBox.ShowWarning("源文件 " + Path.GetFileName(sourceFileName) + " 文件不存在！");
                return false;
            }
            this.mainForm.Interface显示或隐藏进度条(true);
            Doc2PDF pdf = null;
            try
            {
                // The progress steps are 10, 50 and 70 here, 80 from doc2PDF_OnFileSaved, then 100
                // once the wait ends.
                this.mainForm.Interface设置进度条的当前值(10);
                pdf = new Doc2PDF();
                this.mainForm.Interface设置进度条的当前值(50);
                pdf.OnFileSaved += new Doc2PDF.FileSavedEventHandler(doc2PDF_OnFileSaved);
                pdf.PrintOutWordToPdf(sourceFileName, destFileName);
                this.mainForm.Interface设置进度条的当前值(70);
                // When WordVersion is anything other than "2007", this thread blocks until
                // doc2PDF_OnFileSaved sets autoEvent. WaitOne has no timeout, so the call returns
                // only after that event. For "2007" the method goes on without waiting.
                if (MideVan.Common.CommonFunction.WordVersion != "2007")
                {
                    autoEvent.WaitOne();
                }
                this.mainForm.Interface设置进度条的当前值(100);
                this.mainForm.Interface显示或隐藏进度条(false);
            }
            catch (Exception ex)
            {
                // On success the Doc2PDF object is disposed in doc2PDF_OnFileSaved, so it is
                // disposed here only on the failure path.
                if (pdf != null) pdf.Dispose();
                this.mainForm.Interface显示或隐藏进度条(false);
                MideVan.Common.MideVanMessageBox.ShowError(ex.Message);
                // Resets the event on failure so a later conversion does not find it left in a state
                // from this attempt.
                autoEvent.Reset();
                return false;
            }
            return true;
        }


        /// <summary>
        /// This runs when Doc2PDF raises OnFileSaved. It disposes the sender, updates the progress
        /// bar with cross-thread checks briefly turned off, then releases ConvertToPDF's wait.
        /// </summary>
        private void doc2PDF_OnFileSaved(object sender, EventArgs e)
        {
            ((Doc2PDF)sender).Dispose();
            /* If this property (CheckForIllegalCrossThreadCalls) is true, 
             * you will get an InvalidOperationException when a control is accessed 
             * on a thread other than the one it was created on.*/
            Control.CheckForIllegalCrossThreadCalls = false;
            this.mainForm.Interface设置进度条的当前值(80);
            Control.CheckForIllegalCrossThreadCalls = true;
            // Set comes last, so ConvertToPDF resumes only after the disposal and the progress
            // update are done.
            autoEvent.Set();
        }
        #endregion

        #region ==事件==
        /// <summary>
        /// Import flow: pick a Word file, close the viewer's document, copy the file beside the PDF
        /// path, convert it to PDF, then reopen the viewer. Cancelling the dialog returns before
        /// anything is closed.
        /// </summary>
        private void tsbImport_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofdlg = new OpenFileDialog();
            ofdlg.Filter = "Word文件(*.doc;*.docx)|*.doc;*.docx";
            ofdlg.Title = "选择Word文件";
            if (ofdlg.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            pdfViewer.CloseDocument(pv扫描件_设计人员基本情况);
            string strFileName = ofdlg.FileName;
            string strPDFFileName = string.Format(@"{0}{1}_扫描件_设计人员基本情况.pdf", userTempPathFullName, m_人员简历.GUID);
            try
            {
                // Only the extension changes, so "…\abc_扫描件_设计人员基本情况.pdf" becomes
                // "…\abc_扫描件_设计人员基本情况.doc". That is the same file tsbModify_Click opens, and even
                // a .docx source is saved under the .doc name.
                string strTempWordFileName = Path.ChangeExtension(strPDFFileName, ".doc");
                if (File.Exists(strTempWordFileName))
                {
                    // Attributes are reset to Normal because File.Copy with overwrite fails when
                    // an existing destination is read-only.
                    File.SetAttributes(strTempWordFileName, FileAttributes.Normal);
                }
                try
                {
                    File.Copy(strFileName, strTempWordFileName, true);
                }
                catch (Exception ex)
                {

                    MideVanMessageBox.ShowError(ex.Message);
                    return;
                }
                // ConvertToPDF already shows its own message on failure, so this only returns,
                // leaving the viewer closed.
                if (!ConvertToPDF(strTempWordFileName, strPDFFileName))
                {
                    return;
                }
                pdfViewer.OpenPDF(pv扫描件_设计人员基本情况, strPDFFileName);
            }
            catch
            {
                // Any other exception in this block is reported to the user as the file being open
                // elsewhere.
                MideVan.Common.MideVanMessageBox.ShowError("文件可能已经打开，请先关闭！");
                return;
            }
        }
        /// <summary>
        /// The viewer's document is closed first, then the temp .doc is edited in OfficeForm.
        /// Whatever that dialog returns, the PDF at the usual path is reopened afterwards.
        /// </summary>
        private void tsbModify_Click(object sender, EventArgs e)
        {
            try
            {
                pdfViewer.CloseDocument(pv扫描件_设计人员基本情况);
                string strTempFile = string.Format(@"{0}{1}_扫描件_设计人员基本情况.doc", userTempPathFullName, m_人员简历.GUID);
                OfficeForm office = new OfficeForm(strTempFile);
                DialogResult dr = office.ShowDialog(this);
                // The owner's MDI parent is reactivated once the modal Office dialog closes.
                m_OwnerForm.MdiParent.Activate();
                if (dr == DialogResult.OK)
                {
                    MideVanMessageBox.ShowMessage("导入完成！");
                }
                office.Dispose();
                pdfViewer.OpenPDF(pv扫描件_设计人员基本情况, string.Format(@"{0}{1}_扫描件_设计人员基本情况.pdf", userTempPathFullName, m_人员简历.GUID));
            }
            catch
            {
                MideVan.Common.MideVanMessageBox.ShowWarning("文件已打开，请关闭后再操作！");
                return;
            }
        }

        /// <summary>
        /// 增加业绩
        /// </summary>
        private void menuItemAdd_Click(object sender, EventArgs e)
        {
            // Both grids share cmItem, so SourceControl tells which grid the menu was opened on.
            if (cmItem.SourceControl == this.dgv设计人员基本情况1)
            {
                Form选择业绩 frm = new Form选择业绩(m_人员简历.身份证号);
                frm.Init(m_人员简历.人员业绩列表1);
                DialogResult dr = frm.ShowDialog(this);
                // The chosen entries are read before Dispose. A result other than OK, or an empty
                // selection, changes nothing.
                List<人员业绩> l人员业绩 = frm.list人员业绩;
                frm.Dispose();
                if (dr != DialogResult.OK || l人员业绩.Count == 0)
                {
                    return;
                }
                DataGridViewRow dgvr = null;
                foreach (人员业绩 item in l人员业绩)
                {
                    // With no rows or no selection, the entry is appended to both grid and list.
                    // Otherwise it is inserted at the selected row's index in both, which keeps
                    // row N and list item N aligned.
                    if (this.dgv设计人员基本情况1.Rows.Count == 0 || this.dgv设计人员基本情况1.SelectedCells.Count == 0)
                    {
                        this.dgv设计人员基本情况1.Rows.Add(item.PRJ_ID, item.工程名称, item.工程等级, item.建设单位, item.专业, item.工作职责, item.图纸张数, item.业绩时间, item.问题记录_强条, item.问题记录_其他, item.业绩类型);
                        dgvr = this.dgv设计人员基本情况1.Rows[this.dgv设计人员基本情况1.Rows.Count - 1];
                        dgvr.Tag = item;
                        m_人员简历.人员业绩列表1.Add(item);
                    }
                    else
                    {
                        int index = 0;
                        if (this.dgv设计人员基本情况1.SelectedRows.Count == 0)
                        {
                            index = this.dgv设计人员基本情况1.SelectedCells[0].RowIndex;
                        }
                        else
                        {
                            // When whole rows are selected the first selected row is used;
                            // otherwise the row of the first selected cell is used.
                            index = this.dgv设计人员基本情况1.SelectedRows[0].Cells[0].RowIndex;
                        }
                        this.dgv设计人员基本情况1.Rows.Insert(index, item.PRJ_ID, item.工程名称, item.工程等级, item.建设单位, item.专业, item.工作职责, item.图纸张数, item.业绩时间, item.问题记录_强条, item.问题记录_其他, item.业绩类型);
                        dgvr = this.dgv设计人员基本情况1.Rows[index];
                        dgvr.Tag = item;
                        m_人员简历.人员业绩列表1.Insert(index, item);
                    }
                }
            }
            else
            {
                DataGridViewRow dgvr = null;
                if (dgv设计人员基本情况2.Rows.Count == 0 || dgv设计人员基本情况2.SelectedCells.Count == 0)
                {
                    // Only this append path refuses when 人员业绩列表1 is empty; the insert path below
                    // has no such check.
                    if (m_人员简历.人员业绩列表1.Count == 0)
                    {
                        MideVanMessageBox.ShowMessage("温馨提示：未选择人员，无法匹配其他业绩信息，请考虑添加在商务标页签其他节点下！");
                    }
                    else
                    {
                        this.dgv设计人员基本情况2.Rows.Add(string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty);

                        dgvr = this.dgv设计人员基本情况2.Rows[this.dgv设计人员基本情况2.Rows.Count - 1];
                        // The new blank row is turned into an entry through Create临时人员业绩, so the
                        // list item starts out matching the empty cells.
                        人员业绩 _人员业绩 = Create临时人员业绩("2", dgvr);
                        dgvr.Tag = _人员业绩;
                        m_人员简历.人员业绩列表2.Add(_人员业绩);
                    }
                }
                else
                {
                    int index = 0;
                    if (this.dgv设计人员基本情况2.SelectedRows.Count == 0)
                    {
                        index = this.dgv设计人员基本情况2.SelectedCells[0].RowIndex;
                    }
                    else
                    {
                        index = this.dgv设计人员基本情况2.SelectedRows[0].Cells[0].RowIndex;
                    }
                    this.dgv设计人员基本情况2.Rows.Insert(index, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty);
                    dgvr = this.dgv设计人员基本情况2.Rows[index];
                    人员业绩 _人员业绩 = Create临时人员业绩("2", dgvr);
                    dgvr.Tag = _人员业绩;
                    m_人员简历.人员业绩列表2.Insert(index, _人员业绩);
                }
            }
            // This line is reached after every branch, including the one that only shows the
            // message, so the owner is marked unsaved in that case too.
            this.m_OwnerForm.is是否保存 = true;
        }

        /// <summary>
        /// 删除业绩
        /// </summary>
        private void menuItemDelete_Click(object sender, EventArgs e)
        {
            // This works on whichever grid opened the menu. It depends on grid and list being
            // index-aligned, since the same index is removed from both.
            DataGridView dgv = cmItem.SourceControl as DataGridView;
            if (dgv.Rows.Count == 0 || dgv.SelectedCells.Count == 0)
            {
                return;
            }
            int index = 0;
            if (dgv.SelectedRows.Count == 0)
            {
                index = dgv.SelectedCells[0].RowIndex;
            }
            else
            {
                index = dgv.SelectedRows[0].Cells[0].RowIndex;
            }
            // The index is captured before removal and reused for the list, so it still points at
            // the matching list item.
            dgv.Rows.Remove(dgv.Rows[index]);
            this.m_OwnerForm.is是否保存 = true;
            if (dgv == this.dgv设计人员基本情况1)
            {
                m_人员简历.人员业绩列表1.RemoveAt(index);
            }
            else
            {
                m_人员简历.人员业绩列表2.RemoveAt(index);
            }
        }
        /// <summary>
        /// This handler reacts only when exactly one cell is selected, which is the case after
        /// dgv设计人员基本情况2_CellMouseDown or a normal single-cell edit.
        /// </summary>
        private void dgv设计人员基本情况2_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (this.dgv设计人员基本情况2.SelectedCells.Count != 1)
            {
                return;
            }
            // This event fires only once a cell value has changed, so the edit is marked as unsaved.
            m_OwnerForm.is是否保存 = true;
            DataGridViewRow dgvr = this.dgv设计人员基本情况2.Rows[e.RowIndex];
            // The whole entry is rebuilt from the row's cells, not just the changed field.
            人员业绩 _人员业绩 = Create临时人员业绩("2", dgvr);
            dgvr.Tag = _人员业绩;
            // RemoveAt followed by Insert at the same index replaces the list item in place,
            // leaving the list length unchanged.
            m_人员简历.人员业绩列表2.RemoveAt(e.RowIndex);
            m_人员简历.人员业绩列表2.Insert(e.RowIndex, _人员业绩);
        }

        /// <summary>
        /// A right-click on a data cell selects only that cell, so the shared menu's add and delete
        /// act on the clicked row. Header clicks, where RowIndex is -1, are skipped, and grid 1 has
        /// no such handler.
        /// </summary>
        private void dgv设计人员基本情况2_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (e.RowIndex >= 0 && e.ColumnIndex > -1)
                {
                    this.dgv设计人员基本情况2.ClearSelection();
                    this.dgv设计人员基本情况2.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
                }
            }
        }
        #endregion
    }
}
