/*
 * Loads a tender price list from the XML file whose path the constructor receives, edits it in a
 * grid, and on save writes the grid back to that file and pushes the rows as HTML table markup
 * into a hosted document through its setTableInnerHTML script. Editing 数量 or 单价 recalculates that
 * row's 合价 and the total in lbl投标总价, except while tag is 1 during loading or import. is是否需要保存
 * records unsaved edits: the edit, add, delete and import paths set it, only a successful save
 * clears it, and FormClosing reads it to decide whether to prompt. Importing goes through an Excel
 * import dialog that writes a temp XML file next to the source file, which then replaces the
 * grid's rows.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using MideVan.Common;

namespace MideVan.TBTool.UI.HW
{
    public partial class Form投标报价一览表 : MideVan.TBTool.BaseUI.BaseForm
    {

        #region 变量
        /// <summary>
        /// The document whose setTableInnerHTML script receives the generated rows on save; it is
        /// not read anywhere else in this class.
        /// </summary>
        private HtmlDocument htmlDoc;
        /// <summary>
        /// Path of the XML file that is bound at load and overwritten at save; its directory and
        /// file name also derive the import temp path.
        /// </summary>
        private String str投标报价一览表Xml = String.Empty;
        /// <summary>是否需要保存</summary>
        private Boolean is是否需要保存 = false;
        /// <summary>
        /// Set by the import handler to the source path with "Temp" before the extension, e.g.
        /// "C:\a\list.xml" gives "C:\a\listTemp.xml".
        /// </summary>
        private String xmlExcelTemp = String.Empty;
        /// <summary>
        /// 1 while rows are bound or imported, so that CellValidated skips the per-row 合价
        /// recalculation in that span; both paths set it back to 0 when done.
        /// </summary>
        private int tag = 0;
        /// <summary>Xml操作类</summary>
        private MideVan.Common.XmlFile xmlFile = new MideVan.Common.XmlFile();
        #endregion

        #region 构造方法
        /// <summary>
        /// Only stores the arguments; nothing is read from the file until the Load event.
        /// </summary>
        public Form投标报价一览表(String str投标报价一览表Xml, HtmlDocument htmlDoc)
        {
            InitializeComponent();
            this.str投标报价一览表Xml = str投标报价一览表Xml;
            this.htmlDoc = htmlDoc;
        }
        #endregion

        #region 字段
        /// <summary>
        /// Returns the label text, which is the decimal string last written by 计算投标总价, or empty if
        /// no total has been computed yet, e.g. when the XML file did not exist at load.
        /// </summary>
        public string Str投标总报价
        {
            get { return this.lbl投标总价.Text; }
        }
        #endregion

        #region 加载
        /// <summary>
        /// When the XML file is absent, nothing is bound, so the grid keeps its designer columns
        /// with no rows and the total label stays empty.
        /// </summary>
        private void Form投标报价一览表_Load(object sender, EventArgs e)
        {
            //绑定xml
            if (System.IO.File.Exists(this.str投标报价一览表Xml))
            {
                this.tag = 1;
                XmlFile.BindXml2DataGridView(dgv投标报价一览表, this.str投标报价一览表Xml);
                // The total is summed from the 合价 values as stored in the file; 合价 is not
                // recomputed from 数量 × 单价 at load.
                this.计算投标总价();
                // Passes the rows and column index 0, which is col_序号 in the designer's column
                // order.
                XmlFile.自动生成序号(dgv投标报价一览表.Rows, 0);
                this.tag = 0;
            }
        }
        #endregion

        #region 关闭
        /// <summary>
        /// 关闭
        /// </summary>
        private void btn关闭_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region 窗口关闭
        /// <summary>
        /// Yes runs the save handler and then re-reads the flag: because only a successful save
        /// clears it, a failed validation, a script error message or an exception leaves it true
        /// and the close is cancelled so edits are not lost. No closes without saving, Cancel keeps
        /// the form open, and any other dialog result lets the close proceed.
        /// </summary>
        private void Form投标报价一览表_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.is是否需要保存 == true)
            {
                DialogResult result = MideVan.Common.MideVanMessageBox.ShowConfirm("投标报价项目还未保存，是否要保存？");
                switch (result)
                {
                    case DialogResult.Yes:
                        this.btn保存_Click(null, null);
                        if (this.is是否需要保存 == true)
                        {
                            e.Cancel = true;
                            return;
                        }
                        break;
                    case DialogResult.No:
                        break;
                    case DialogResult.Cancel:
                        e.Cancel = true;
                        return;
                }
            }
        }
        #endregion

        #region 保存所有内容
        /// <summary>
        /// 保存所有内容
        /// </summary>
        private void btn保存_Click(object sender, EventArgs e)
        {
            // Validate(false) validates the focused control unconditionally, so a cell value
            // rejected by CellValidating stops the save before any row is checked.
            if (this.Validate(false) == false) return;
            // Checks each row in order and stops at the first empty or malformed field with a
            // single message; 序号 and 备注 are not checked. With no rows the loop does nothing and
            // the saved table holds only the header and total rows.
            foreach (DataGridViewRow gridRow in this.dgv投标报价一览表.Rows)
            {
                if (String.IsNullOrEmpty(CommonFunction.ObjectToString(gridRow.Cells[col_货物编码.Name].FormattedValue)))
                {
                    MideVan.Common.MideVanMessageBox.ShowMessage("货物编码不能为空！");
                    return;
                }
                if (String.IsNullOrEmpty(CommonFunction.ObjectToString(gridRow.Cells[col_货物名称.Name].FormattedValue)))
                {
                    MideVan.Common.MideVanMessageBox.ShowMessage("货物名称不能为空！");
                    return;
                }

                if (String.IsNullOrEmpty(CommonFunction.ObjectToString(gridRow.Cells[col_规格型号.Name].FormattedValue)))
                {
                    MideVan.Common.MideVanMessageBox.ShowMessage("规格型号不能为空！");
                    return;
                }

                if (String.IsNullOrEmpty(CommonFunction.ObjectToString(gridRow.Cells[col_单位.Name].FormattedValue)))
                {
                    MideVan.Common.MideVanMessageBox.ShowMessage("单位不能为空！");
                    return;
                }

                if (String.IsNullOrEmpty(CommonFunction.ObjectToString(gridRow.Cells[col_数量.Name].FormattedValue)))
                {
                    MideVan.Common.MideVanMessageBox.ShowMessage("数量不能为空！");
                    return;
                }
                else
                {
                    // Uses the same regex constant as TreeGridCellValidating, so a value accepted
                    // while editing is also accepted here.
                    if (!System.Text.RegularExpressions.Regex.Match(CommonFunction.ObjectToString(gridRow.Cells[col_数量.Name].FormattedValue), MideVan.Common.CommonConsts.MideVan_Float_Regex).Success)
                    {
                        MideVan.Common.MideVanMessageBox.ShowMessage("数量格式不对，必须为正数！");
                        return;
                    }
                }

                if (String.IsNullOrEmpty(CommonFunction.ObjectToString(gridRow.Cells[col_单价.Name].FormattedValue)))
                {
                    MideVan.Common.MideVanMessageBox.ShowMessage("单价不能为空！");
                    return;
                }
                else
                {
                    if (!System.Text.RegularExpressions.Regex.Match(CommonFunction.ObjectToString(gridRow.Cells[col_单价.Name].FormattedValue), MideVan.Common.CommonConsts.MideVan_Float_Regex).Success)
                    {
                        MideVan.Common.MideVanMessageBox.ShowMessage("单价格式不对，必须为正数！");
                        return;
                    }
                }

                // 合价 is checked too because it can be typed directly or imported, and neither path
                // recomputes it from 数量 and 单价.
                if (String.IsNullOrEmpty(CommonFunction.ObjectToString(gridRow.Cells[col_合价.Name].FormattedValue)))
                {
                    MideVan.Common.MideVanMessageBox.ShowMessage("合价不能为空！");
                    return;
                }
                else
                {
                    if (!System.Text.RegularExpressions.Regex.Match(CommonFunction.ObjectToString(gridRow.Cells[col_合价.Name].FormattedValue), MideVan.Common.CommonConsts.MideVan_Float_Regex).Success)
                    {
                        MideVan.Common.MideVanMessageBox.ShowMessage("合价格式不对，必须为正数！");
                        return;
                    }
                }
            }
            MideVan.TBTool.TBUI.Form处理中 form处理中 = new MideVan.TBTool.TBUI.Form处理中();
            using (form处理中)
            {
                try
                {
                    // Centres the progress window horizontally and 100 px above the vertical
                    // centre of the primary screen's working area: for a 1920×1040 area and a
                    // 300×100 form this gives (810, 370).
                    form处理中.Location = new Point((System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width - form处理中.Width) / 2, (System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height - form处理中.Height) / 2 - 100);
                    form处理中.Show();
                    form处理中.Refresh();
                    //保存到xml
                    XmlFile.SaveDataGridView2Xml(this.dgv投标报价一览表, this.str投标报价一览表Xml);
                    // The grid has already been written to the file, and the file is reloaded so
                    // the HTML is built from exactly what was saved; if a later step fails, the
                    // file stays written while the document and the flag are unchanged.
                    StringBuilder sb;
                    XmlDocument doc = new XmlDocument();
                    // With no resolver, loading does not fetch external DTDs or entities
                    // referenced by the file.
                    doc.XmlResolver = null;
                    doc.Load(this.str投标报价一览表Xml);
                    sb = new StringBuilder();
                    // Header column widths are 8+15+15+15+8+9+9+12+9 = 100 percent, and each data
                    // row below repeats the same widths in the same order.
                    sb.Append("<tr>");
                    sb.Append("<td class=\"TD5\" style=\"width:8%\"><P><B>序号</B></P></td>");
                    sb.Append("<td class=\"TD5\" style=\"width:15%\"><P><B>货物编码</B></P></td>");
                    sb.Append("<td class=\"TD5\" style=\"width:15%\"><P><B>货物名称</B></P></td>");
                    sb.Append("<td class=\"TD5\" style=\"width:15%\"><P><B>规格型号</B></P></td>");
                    sb.Append("<td class=\"TD5\" style=\"width:8%\"><P><B>单位</B></P></td>");
                    sb.Append("<td class=\"TD5\" style=\"width:9%\"><P><B>数量</B></P></td>");
                    sb.Append("<td class=\"TD5\" style=\"width:9%\"><P><B>单价</B></P></td>");
                    sb.Append("<td class=\"TD5\" style=\"width:12%\"><P><B>合价</B></P></td>");
                    sb.Append("<td class=\"TD5\" style=\"width:9%\"><P><B>备注</B></P></td>");
                    sb.Append("</tr>");
                    // Each child element of the root becomes one table row; every one of the nine
                    // attributes must be present, because a missing one makes Attributes[...]
                    // return null and .Value throws, which lands in the catch as a save failure.
                    foreach (XmlNode node in doc.DocumentElement.ChildNodes)
                    {
                        sb.Append("<tr>");
                        // Every cell passes through the entity conversion before going into the
                        // document markup.
                        sb.Append("<td class=\"TD5\" style=\"width:8%\"><P>" + XmlFile.转换XML特殊字符为实体(node.Attributes["序号"].Value) + "</P></td>");
                        sb.Append("<td class=\"TD5\" style=\"width:15%\"><P>" + XmlFile.转换XML特殊字符为实体(node.Attributes["货物编码"].Value) + "</P></td>");
                        sb.Append("<td class=\"TD5\" style=\"width:15%\"><P>" + XmlFile.转换XML特殊字符为实体(node.Attributes["货物名称"].Value) + "</P></td>");
                        sb.Append("<td class=\"TD5\" style=\"width:15%\"><P>" + XmlFile.转换XML特殊字符为实体(node.Attributes["规格型号"].Value) + "</P></td>");
                        sb.Append("<td class=\"TD5\" style=\"width:8%\"><P>" + XmlFile.转换XML特殊字符为实体(node.Attributes["单位"].Value) + "</P></td>");
                        sb.Append("<td class=\"TD5\" style=\"width:9%\"><P>" + XmlFile.转换XML特殊字符为实体(node.Attributes["数量"].Value) + "</P></td>");
                        sb.Append("<td class=\"TD5\" style=\"width:9%\"><P>" + XmlFile.转换XML特殊字符为实体(node.Attributes["单价"].Value) + "</P></td>");
                        sb.Append("<td class=\"TD5\" style=\"width:12%\"><P>" + XmlFile.转换XML特殊字符为实体(node.Attributes["合价"].Value) + "</P></td>");
                        sb.Append("<td class=\"TD5\" style=\"width:9%\"><P>" + XmlFile.转换XML特殊字符为实体(node.Attributes["备注"].Value) + "</P></td>");
                        sb.Append("</tr>");
                    }
                    // The 总计 cell spans the first seven columns (8+15+15+15+8+9+9 = 79 percent)
                    // and the total spans the last two (12+9 = 21 percent); the total is the
                    // label's decimal string.
                    sb.Append("<tr>");
                    sb.Append("<td class=\"TD5\" colspan=\"7\" style=\"width:79%\">总计</td>");
                    sb.Append("<td class=\"TD7\" colspan=\"2\" style=\"width:21%\"><P>" + lbl投标总价.Text + "</P></td>");
                    sb.Append("</tr>");
                    // The script's result is treated as an error text: an empty string means
                    // success, while any other text is shown and the save stops with the flag
                    // still set.
                    string message = this.htmlDoc.InvokeScript("setTableInnerHTML", new object[] { "tab投标分项报价表", sb.ToString() }).ToString();
                    if (!String.IsNullOrEmpty(message))
                    {
                        MideVan.Common.MideVanMessageBox.ShowMessage(message);
                        // Returning here leaves the using block, which disposes the progress
                        // window.
                        return;
                    }
                    // The progress window is disposed before the success message so it is not left
                    // on screen behind the message box.
                    if (form处理中 != null)
                    {
                        form处理中.Dispose();
                        form处理中 = null;
                    }
                    MideVan.Common.MideVanMessageBox.ShowMessage("保存成功");
                    // This is the only place the flag is cleared, which is what FormClosing relies
                    // on after calling this handler.
                    this.is是否需要保存 = false;
                }
                catch (Exception ex)
                {
                    if (form处理中 != null)
                    {
                        form处理中.Dispose();
                        form处理中 = null;
                    }
                    // The flag is left set, so closing will prompt again.
                    MideVan.Common.MideVanMessageBox.ShowMessage("保存失败！" + Environment.NewLine + ex.Message);
                }
            }
        }
        #endregion

        #region 添加项目
        /// <summary>
        /// Appends a row when the grid is empty or nothing is selected; otherwise the target is the
        /// first selected row, or the row of the first selected cell when no whole row is selected.
        /// </summary>
        private void tool添加_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dgv投标报价一览表.Rows.Count == 0 || this.dgv投标报价一览表.SelectedCells.Count == 0)
                {
                    this.dgv投标报价一览表.Rows.Add();
                    XmlFile.自动生成序号(dgv投标报价一览表.Rows, 0);
                    return;
                }
                int rowIndex;
                if (this.dgv投标报价一览表.SelectedRows.Count == 0)
                {
                    rowIndex = this.dgv投标报价一览表.SelectedCells[0].RowIndex;
                }
                else
                {
                    rowIndex = this.dgv投标报价一览表.SelectedRows[0].Cells[0].RowIndex;
                }
                // An unbound grid gets a blank row right after the target, e.g. target row 2
                // inserts at index 3; a grid bound to a DataTable gets the new row appended at the
                // table's end, whatever is selected.
                if (this.dgv投标报价一览表.DataSource == null)
                {
                    this.dgv投标报价一览表.Rows.Insert(rowIndex + 1, 1);
                    DataGridViewRow row = this.dgv投标报价一览表.Rows[rowIndex + 1];
                }
                else
                {
                    DataTable dt = this.dgv投标报价一览表.DataSource as DataTable;
                    dt.Rows.Add();
                }
                this.is是否需要保存 = true;
                // Renumbering after the insert keeps the 序号 column in step with the new row
                // positions.
                XmlFile.自动生成序号(dgv投标报价一览表.Rows, 0);
            }
            catch (Exception ex)
            {
                MideVan.Common.MideVanMessageBox.ShowMessage(ex.Message);
            }
        }
        #endregion

        #region 删除项目
        /// <summary>
        /// Does nothing when the grid is empty or nothing is selected, and asks for confirmation
        /// before changing anything.
        /// </summary>
        private void tool删除_Click(object sender, EventArgs e)
        {
            if (this.dgv投标报价一览表.Rows.Count == 0 || this.dgv投标报价一览表.SelectedCells.Count == 0)
                return;
            if (MideVan.Common.MideVanMessageBox.ShowBooleanConfirm("确定要删除此行？") == false)
                return;
            // Only one row is removed even if several are selected: the first selected row, or the
            // row of the first selected cell.
            int rowIndex;
            if (this.dgv投标报价一览表.SelectedRows.Count == 0)
            {
                rowIndex = this.dgv投标报价一览表.SelectedCells[0].RowIndex;
            }
            else
            {
                rowIndex = this.dgv投标报价一览表.SelectedRows[0].Cells[0].RowIndex;
            }
            this.dgv投标报价一览表.Rows.RemoveAt(rowIndex);
            this.is是否需要保存 = true;
            // The total is recomputed so the deleted row's 合价 drops out, then the remaining rows
            // are renumbered.
            this.计算投标总价();
            XmlFile.自动生成序号(dgv投标报价一览表.Rows, 0);
        }

        #endregion

        #region 导入Excel数据
        /// <summary>
        /// tag is 1 for the whole import so CellValidated does not recalculate rows while the new
        /// data is bound.
        /// </summary>
        private void btn导入Excel数据_Click(object sender, EventArgs e)
        {
            //要导入的字段 
            this.tag = 1;
            String name = String.Empty;
            String nodeColumns = String.Empty;
            // Builds the dialog's field map as "header=column name without col_" pairs joined by
            // ';'; since each header here equals its column name, the result is
            // "序号=序号;货物编码=货物编码;…;备注=备注", and TrimEnd drops the final ';'.
            foreach (DataGridViewColumn column in dgv投标报价一览表.Columns)
            {
                nodeColumns = column.Name;
                if (nodeColumns != "col_PageCount" && nodeColumns != "col_Ord" && nodeColumns != "col_偏离类型")
                    name = name + column.HeaderText + "=" + nodeColumns.Replace("col_", "") + ";";
            }
            name = name.TrimEnd(';');
            this.xmlExcelTemp = System.IO.Path.GetDirectoryName(this.str投标报价一览表Xml) + "\\" + System.IO.Path.GetFileNameWithoutExtension(this.str投标报价一览表Xml) + "Temp.xml";
            MideVan.ImportExcel.FormImportExcel formImportExcel = new MideVan.ImportExcel.FormImportExcel(name, this.xmlExcelTemp, String.Empty, true, "");
            formImportExcel.Icon = this.Icon;
            formImportExcel.ShowDialog(this);
            // Rows are loaded only if the temp file exists after the dialog closes; the new table
            // replaces whatever the grid showed before, bound or not.
            if (System.IO.File.Exists(this.xmlExcelTemp))
            {
                DataTable dt = new DataTable();
                dt.Columns.Add("序号", typeof(String));
                dt.Columns.Add("货物编码", typeof(String));
                dt.Columns.Add("货物名称", typeof(String));
                dt.Columns.Add("规格型号", typeof(String));
                dt.Columns.Add("单位", typeof(String));
                dt.Columns.Add("数量", typeof(String));
                dt.Columns.Add("单价", typeof(String));
                dt.Columns.Add("合价", typeof(String));
                dt.Columns.Add("备注", typeof(String));
                //加载nodes
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(this.xmlExcelTemp);
                // Each element must carry all nine attributes, otherwise .Value throws; 序号 and 合价
                // are taken from the file as they are, not renumbered or recomputed.
                foreach (XmlNode node in doc.DocumentElement.ChildNodes)
                {
                    // 增加新行
                    DataRow dr = dt.NewRow();
                    dr["序号"] = node.Attributes["序号"].Value;
                    dr["货物编码"] = node.Attributes["货物编码"].Value;
                    dr["货物名称"] = node.Attributes["货物名称"].Value;
                    dr["规格型号"] = node.Attributes["规格型号"].Value;
                    dr["单位"] = node.Attributes["单位"].Value;
                    dr["数量"] = node.Attributes["数量"].Value;
                    dr["单价"] = node.Attributes["单价"].Value;
                    dr["合价"] = node.Attributes["合价"].Value;
                    dr["备注"] = node.Attributes["备注"].Value;
                    dt.Rows.Add(dr);
                }
                this.dgv投标报价一览表.DataSource = dt;
                this.is是否需要保存 = true;
            }
            // The total is recomputed whether or not anything was imported, from the 合价 values now
            // in the grid.
            this.计算投标总价();
            this.tag = 0;
        }
        #endregion

        #region dgv投标报价一览表_CellValidated
        /// <summary>
        /// Recalculation is skipped while tag is 1; any exception it throws is shown in full, and
        /// the flag is then set after every validated cell, whether or not its value changed.
        /// </summary>
        private void dgv投标报价一览表_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (this.tag == 0)
                {
                    this.TreeGridCellValidated(e.RowIndex, e.ColumnIndex);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            this.is是否需要保存 = true;
        }
        #endregion

        #region dgv投标报价一览表_CellValidating
        /// <summary>
        /// Cancelling keeps the user in the cell until the value passes TreeGridCellValidating.
        /// </summary>
        private void dgv投标报价一览表_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (this.TreeGridCellValidating(e.ColumnIndex, e.FormattedValue.ToString()) == false)
            {
                e.Cancel = true;
            }
        }
        #endregion

        #region TreeGridCellValidating 验证数据有效性
        /// <summary>
        /// 验证数据有效性
        /// </summary>
        /// <returns>验证失败返回false，验证成功返回true</returns>
        private bool TreeGridCellValidating(int colIndex, string cellValue)
        {
            // Columns are matched by header text, and only 数量, 单价 and 合价 are checked: empty or not
            // matching the float regex shows a message and returns false. Any exception is
            // swallowed and the value is accepted.
            try
            {
                switch (dgv投标报价一览表.Columns[colIndex].HeaderText)
                {
                    case "数量":
                    case "单价":
                    case "合价":
                        if (String.IsNullOrEmpty(cellValue))
                        {
                            MideVan.Common.MideVanMessageBox.ShowMessage(dgv投标报价一览表.Columns[colIndex].HeaderText + "不能为空！");
                            return false;
                        }
                        if (!System.Text.RegularExpressions.Regex.Match(cellValue, MideVan.Common.CommonConsts.MideVan_Float_Regex).Success)
                        {
                            MideVan.Common.MideVanMessageBox.ShowMessage(dgv投标报价一览表.Columns[colIndex].HeaderText + "格式不对，必须为正数！");
                            return false;
                        }
                        break;
                    default:
                        break;
                }
            }
            catch { }
            return true;
        }
        #endregion

        #region 数据有改变处理
        /// <summary>
        /// 数据有改变处理
        /// </summary>
        private void dgv投标报价一览表_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Acts only when exactly one cell is selected, and compares that cell's stored value
            // with its edited value as strings, so the flag is set only when the two differ.
            if (this.dgv投标报价一览表 == null || this.dgv投标报价一览表.SelectedCells.Count != 1)
                return;
            DataGridViewCell tgnCollection = null;
            tgnCollection = this.dgv投标报价一览表.SelectedCells[0];
            if (CommonFunction.ObjectToString(tgnCollection.Value) != CommonFunction.ObjectToString(tgnCollection.EditedFormattedValue))
            {
                this.is是否需要保存 = true;
            }
        }
        #endregion

        #region TreeGrid单行编辑validated 事件
        /// <summary>
        /// TreeGrid单行编辑validated 事件
        /// </summary>
        private void TreeGridCellValidated(int rowIndex, int colIndex)
        {
            // Row index -1 is the header row and is ignored, as is any index beyond the current
            // row count.
            if (this.dgv投标报价一览表 == null || this.dgv投标报价一览表.Rows.Count == 0 || rowIndex >= this.dgv投标报价一览表.Rows.Count)
                return;
            if (rowIndex > -1)
            {
                switch (dgv投标报价一览表.Columns[colIndex].HeaderText)
                {
                    // Only 数量 and 单价 trigger a recalculation; typing into 合价 itself keeps the
                    // typed value and does not update the total label until another recalculation
                    // runs.
                    case "数量":
                    case "单价":
                        //计算合计分
                        this.计算合计分(this.dgv投标报价一览表.Rows[rowIndex]);
                        this.计算投标总价();
                        break;
                    default:
                        break;
                }
            }
        }
        #endregion

        #region 计算合计分
        /// <summary>
        /// 计算合计分
        /// </summary>
        /// <returns>合计分的具体值</returns>
        private String 计算合计分(DataGridViewRow tgnCollection)
        {
            // Uses EditedFormattedValue so the value just typed is used even before it is
            // committed. 单价 "2.5" and 数量 "4" write "10.0" into 合价; an empty 单价 leaves the row
            // unchanged, and a 数量 that fails to parse throws, is swallowed and returns "0" with 合价
            // untouched.
            decimal score = 0;
            try
            {
                if (!String.IsNullOrEmpty(tgnCollection.Cells[col_单价.Name].EditedFormattedValue.ToString()))
                {
                    score += Convert.ToDecimal(tgnCollection.Cells[col_单价.Name].EditedFormattedValue.ToString()) * Convert.ToDecimal(tgnCollection.Cells[col_数量.Name].EditedFormattedValue.ToString());
                    // Writing 合价 here changes a cell value, which raises CellValueChanged for the
                    // grid.
                    tgnCollection.Cells[col_合价.Name].Value = Convert.ToDecimal(tgnCollection.Cells[col_单价.Name].EditedFormattedValue.ToString()) * Convert.ToDecimal(tgnCollection.Cells[col_数量.Name].EditedFormattedValue.ToString()) + "";
                }
            }
            catch { }
            return score.ToString();
        }
        #endregion

        #region 计算投标总价
        /// <summary>
        /// 计算投标总价
        /// </summary>
        private void 计算投标总价()
        {
            // Sums 合价 as decimals from the edited values, e.g. rows "10.0", "" and "5" give 15.0,
            // because the empty string fails to parse and that row is skipped.
            decimal all = 0;
            foreach (DataGridViewRow gridRow in this.dgv投标报价一览表.Rows)
            {
                try
                {
                    // Any row whose 合价 does not parse is skipped and the loop carries on, so the
                    // label holds the sum of all rows whose 合价 parses.
                    all += Convert.ToDecimal(gridRow.Cells[col_合价.Name].EditedFormattedValue);
                }
                catch
                {
                    continue;
                }
            }
            // The label shows the decimal's current-culture string, which the save handler copies
            // into the HTML total row and Str投标总报价 returns.
            this.lbl投标总价.Text = all.ToString();
        }
        #endregion

    }
}
