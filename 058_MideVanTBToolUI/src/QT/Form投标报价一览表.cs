/*
 * Edits a bid price table held in an XML file. The table is bound into a grid, with a running
 * total shown in a label. On save the grid is written back to the same XML path, handed to a
 * script in the hosted HTML page, and the total is copied into a page element. Adding, deleting,
 * importing and cell edits set a dirty flag, which loading and a successful save clear; closing
 * the form asks to save while it is set. The constructor must supply the path and page before Load
 * binds the grid and computes the total.
 */
using System.Text.RegularExpressions;
using System.Windows.Forms;
using MideVan.Common;
using MideVan.TBTool.BaseUI;

namespace MideVan.TBTool.UI.QT
{
    public partial class Form投标报价一览表 : BaseForm
    {
        /// <summary>
        /// XML path that is read on load and overwritten on save; the import temp path is also
        /// derived from it.
        /// </summary>
        string str投标报价一览表Xml = string.Empty;
        HtmlDocument htmlDoc;
        /// <summary>
        /// Dirty flag read by FormClosing; a save that fails or is refused leaves it set.
        /// </summary>
        bool is是否需要保存 = false;
        /// <summary>
        /// Temp file the import dialog is expected to produce; it is rebuilt on every import.
        /// </summary>
        string xmlExcelTemp = string.Empty;
        /// <summary>
        /// 投标总报价
        /// </summary>
        public string Str投标总报价 { get { return lbl投标总价.Text; } }
        /// <summary>
        /// htmlDoc is used only when saving, to call the page script and to write the total
        /// element.
        /// </summary>
        public Form投标报价一览表(string str投标报价一览表Xml, HtmlDocument htmlDoc)
        {
            InitializeComponent();
            this.str投标报价一览表Xml = str投标报价一览表Xml;
            this.htmlDoc = htmlDoc;
        }

        private void Form投标报价一览表_Load(object sender, System.EventArgs e)
        {
            XmlFile.BindXml2DataGridView(dgv投标报价一览表, str投标报价一览表Xml);
            //计算投标总价
            计算投标总价();
            // Cleared after binding so that a freshly loaded table does not count as unsaved.
            is是否需要保存 = false;
        }
        #region 点击保存按钮
        /// <summary>
        /// 保存
        /// </summary>
        private void btn保存_Click(object sender, System.EventArgs e)
        {
            // Form.Validate(false) validates the active control regardless of AutoValidate, so a
            // pending price cell rejected by CellValidating stops the save here.
            if (!Validate(false))
                return;
            //验证投标报价不能为空且必须为数字
            string str投标报价 = string.Empty;
            foreach (DataGridViewRow row in dgv投标报价一览表.Rows)
            {
                // Checks stop at the first row that is empty or does not match the float pattern,
                // and nothing is written.
                str投标报价 = row.Cells[col_投标报价.Name].Value.ObjectToString();
                if (string.IsNullOrEmpty(str投标报价))
                {
                    MideVanMessageBox.ShowWarning("投标报价不能为空");
                    return;
                }
                else if (!Regex.Match(str投标报价, CommonConsts.MideVan_Float_Regex).Success)
                {
                    MideVanMessageBox.ShowWarning("投标报价必须为数值");
                    return;
                }
            }
            try
            {
                //保存投标报价一览表文件
                XmlFile.SaveDataGridView2Xml(dgv投标报价一览表, str投标报价一览表Xml);
                // The page script gets the table id and XML path; a non-empty returned string is
                // shown as its message and the save is treated as not done.
                string str = htmlDoc.InvokeScript("editEvalTable", new object[] { "tab投标报价一览表", str投标报价一览表Xml }).ToString();
                if (!string.IsNullOrEmpty(str))
                {
                    MideVanMessageBox.ShowMessage(str);
                    return;
                }
                else
                {
                    htmlDoc.GetElementById("spn合计").InnerText = lbl投标总价.Text;
                    MideVanMessageBox.ShowMessage("保存成功");
                    is是否需要保存 = false;
                }
            }
            catch (System.Exception ex)
            {
                // Covers failures from both the file write and the script call; the dirty flag
                // stays set.
                MideVanMessageBox.ShowMessage("保存失败！"+ System.Environment.NewLine+ ex.Message);
            }
        }
        #endregion
        #region 点击关闭按钮
        /// <summary>
        /// 关闭
        /// </summary>
        private void btn关闭_Click(object sender, System.EventArgs e)
        {
            Close();
        }
        #endregion

        #region 添加当前行
        /// <summary>
        /// 添加当前行
        /// </summary>
        private void tool添加_Click(object sender, System.EventArgs e)
        {
            // With no rows or no selection, a row is appended at the end and the first column is
            // renumbered.
            if (dgv投标报价一览表.Rows.Count == 0 || dgv投标报价一览表.SelectedCells.Count == 0)
            {
                dgv投标报价一览表.Rows.Add();
                XmlFile.自动生成序号(dgv投标报价一览表.Rows, 0);
            }
            else
            {
                int rowIndex;
                // Insert position is just below the selected row, or below the first selected
                // cell's row; e.g. with row index 2 selected the new row lands at index 3, then
                // all rows are renumbered.
                if (dgv投标报价一览表.SelectedRows.Count == 0)
                    rowIndex = dgv投标报价一览表.SelectedCells[0].RowIndex;
                else
                    rowIndex = dgv投标报价一览表.SelectedRows[0].Cells[0].RowIndex;
                dgv投标报价一览表.Rows.Insert(rowIndex + 1, 1);
                DataGridViewRow drNew =  dgv投标报价一览表.Rows[rowIndex+1];
                is是否需要保存 = true;
                XmlFile.自动生成序号(dgv投标报价一览表.Rows, 0);
            }
        }
        #endregion
        #region 删除当前行
        /// <summary>
        /// 删除当前行
        /// </summary>
        private void tool删除_Click(object sender, System.EventArgs e)
        {
            if (dgv投标报价一览表.Rows.Count == 0 || dgv投标报价一览表.SelectedCells.Count == 0)
            {
                return;
            }
            else
            {
                int rowIndex;
                if (dgv投标报价一览表.SelectedRows.Count == 0)
                    rowIndex = dgv投标报价一览表.SelectedCells[0].RowIndex;
                else
                    rowIndex = dgv投标报价一览表.SelectedRows[0].Cells[0].RowIndex;
                // Removes a single row even when several are selected, then recomputes the total.
                dgv投标报价一览表.Rows.Remove(dgv投标报价一览表.Rows[rowIndex]);
                计算投标总价();
                is是否需要保存 = true;
            }

        }
        #endregion
        #region 导入Excel数据按钮
        /// <summary>
        /// 导入Excel数据
        /// </summary>
        private void btn导入Excel数据_Click(object sender, System.EventArgs e)
        {
            string strColumnName = string.Empty;
            foreach (DataGridViewColumn dc in dgv投标报价一览表.Columns)
            {
                // Builds the column map as "HeaderText=name without col_", e.g.
                // "序号=序号;内容=内容;投标报价（元）=投标报价".
                strColumnName = strColumnName + dc.HeaderText + "=" + dc.Name.Replace("col_", "")+";";
            }
            strColumnName = strColumnName.TrimEnd(';');

            // Temp path sits beside the XML file with "Temp" added to its name, e.g. dir\a.xml
            // becomes dir\aTemp.xml.
            xmlExcelTemp = System.IO.Path.GetDirectoryName(str投标报价一览表Xml) + "\\"+System.IO.Path.GetFileNameWithoutExtension(str投标报价一览表Xml) + "Temp.xml";
           
            var form = new MideVan.ImportExcel.FormImportExcel(strColumnName, xmlExcelTemp, "",true,"");
            form.Icon = this.Icon;
            form.ShowDialog(this);
            // Whether the import succeeded is judged only by whether the temp file exists after
            // the dialog closes.
            if(!System.IO.File.Exists(xmlExcelTemp))
            {
                MideVanMessageBox.ShowWarning("导入Excel数据失败！");
                return;
            }
            // The grid content is replaced by the imported data, which counts as unsaved until the
            // next save.
            XmlFile.BindXml2DataGridView(dgv投标报价一览表, xmlExcelTemp);
            计算投标总价();
            is是否需要保存 = true;
            
        }
        #endregion

        #region DataGridView修改值事件
        /// <summary>
        /// DataGridView修改值事件，判断值是否需要保存
        /// </summary>
        private void dgv投标报价一览表_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Changes count only when exactly one cell is selected; header changes, where RowIndex
            // is -1, are ignored below.
            if (dgv投标报价一览表 == null || dgv投标报价一览表.SelectedCells.Count != 1)
                return;
            DataGridViewCell dgvCell = null;
            dgvCell = dgv投标报价一览表.SelectedCells[0];
            // The form is marked unsaved only when exactly one cell is selected and a cell value
            // has changed.
            if(e.RowIndex >= 0)
            {
                is是否需要保存 = true;
            }
        }
        #endregion
        #region DataGridView单元格结束验证事件
        private void dgv投标报价一览表_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // The total is refreshed only after a price cell has been validated, not on every
            // keystroke.
            if (dgv投标报价一览表 == null || dgv投标报价一览表.Rows.Count == 0 || e.RowIndex >= dgv投标报价一览表.Rows.Count)
                return;
            if (dgv投标报价一览表.Columns[e.ColumnIndex].Name == col_投标报价.Name )
            {
                计算投标总价();
            }
        }
        /// <summary>
        /// DataGridView单元格验证事件
        /// </summary>
        private void dgv投标报价一览表_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
           
            // Rejects empty or non-matching price text; setting Cancel keeps focus in the cell
            // until the value is fixed.
            if (dgv投标报价一览表.Columns.Count >= e.ColumnIndex && dgv投标报价一览表.Columns[e.ColumnIndex].Name == col_投标报价.Name)
            {
                if (string.IsNullOrEmpty(e.FormattedValue.ToString()))
                {
                    MideVanMessageBox.ShowMessage("投标报价不能为空！");
                    e.Cancel = true;
                }
                else if(!Regex.Match(e.FormattedValue.ToString(), CommonConsts.MideVan_Float_Regex).Success)
                {
                    MideVanMessageBox.ShowMessage("投标报价必须为数值！");
                    e.Cancel = true;
                }
            }
        }
        #endregion

        private void Form投标报价一览表_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Yes runs the save, and if the flag is still set afterwards the close is cancelled.
            // No closes without saving. Cancel aborts the close.
            if(is是否需要保存)
            {
                var result = MideVanMessageBox.ShowConfirm("投标报价项目还未保存，是否要保存？");
                switch(result)
                {
                    case System.Windows.Forms.DialogResult.Yes:
                        // Null arguments are fine here because the save handler never reads them.
                        btn保存_Click(null, null);
                        if (is是否需要保存)
                            e.Cancel = true;
                        break;
                    case System.Windows.Forms.DialogResult.Cancel:
                        e.Cancel = true;
                        break;
                }
            }
        }
        #region 计算投标总价
        /// <summary>
        /// 计算投标总价
        /// </summary>
        private void 计算投标总价()
        {
            // Sums EditedFormattedValue, so a value still being typed is counted. Cells that fail
            // conversion are skipped; e.g. "100", "abc" and "50.5" give 150.5.
            decimal sumValue = 0;
            foreach (DataGridViewRow row in dgv投标报价一览表.Rows)
            {
                try
                {
                    sumValue = sumValue + System.Convert.ToDecimal(row.Cells[col_投标报价.Name].EditedFormattedValue);
                }
                catch
                {
                    continue;
                }
            }
            // decimal.ToString follows the current culture, and this text is also what the page
            // element and Str投标总报价 receive.
            lbl投标总价.Text = sumValue.ToString();
        }
        #endregion
    }
}
