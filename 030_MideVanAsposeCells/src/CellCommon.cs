/*
 * Builds and reads Excel workbooks with Aspose.Cells. Several exporters turn a DataTable into a
 * one-sheet xlsx file: a styled header row, drop-down lists and edit permissions driven by
 * pipe-separated column captions, optional sheet protection, and an "Owner" custom property. Three
 * readers load the first worksheet back into a DataTable, and two of them can reject files whose
 * Owner property differs from the caller's value. Other methods convert a workbook to PDF, upgrade
 * .xls files to the xlsx format in place, render item-offer XML into rows through the recursive
 * FillData, and capture a file's author and last editor. The state shared across calls is the
 * protection password and the two static author fields.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Xml;
using System.IO;
using Aspose.Cells;
using System.Xml.Serialization;
using Aspose.Cells.Rendering;
using Aspose.Cells.Properties;
using MideVan.Common;
using ValidationType = Aspose.Cells.ValidationType;

namespace MideVan.AsposeCells
{
    /// <summary>
    /// All members are static, so fileAuthor and fileEditor are process-wide and every caller of
    /// 获取文档作者 shares them.
    /// </summary>
    public class CellCommon
    {
        #region 字段
        /// <summary>
        /// Passed as both the new and the old password to each Protect call in this class, so one
        /// value unprotects sheets from any of the exporters.
        /// </summary>
        private static readonly string password = "!@#";
        /// <summary>
        /// Written only by 获取文档作者. It stays empty until a workbook opens there, and it keeps the
        /// previous value when a later file cannot be opened.
        /// </summary>
        private static string fileAuthor = string.Empty;
        /// <summary>
        /// Holds LastSavedBy from the same successful read that sets fileAuthor, so the two values
        /// always come from the same file.
        /// </summary>
        private static string fileEditor = string.Empty;
        #endregion

        #region 文件属性
        /// <summary>
        /// Returns whatever the most recent successful 获取文档作者 call stored, so call that method
        /// first or read an empty string.
        /// </summary>
        public static string FileAuthor
        {
            get
            {
                return fileAuthor;
            }
        }
        /// <summary>
        /// Like FileAuthor, this reflects only the last workbook that 获取文档作者 managed to open.
        /// </summary>
        public static string FileEditor
        {
            get
            {
                return fileEditor;
            }
        } 
        #endregion

        #region Aspose.Cells授权

        /// <summary>
        /// Workbook 授权
        /// </summary>
        public static void SetLicense()
        {
            // Workbook设置许可
            License license = new Aspose.Cells.License();
            // The license is looked up in the executing assembly, which means the assembly
            // containing this class, not the caller's.
            Assembly asm = Assembly.GetExecutingAssembly();
            // The logical resource name is the assembly's simple name plus ".License.lic", so
            // renaming the assembly or the embedded file changes what is found.
            // GetManifestResourceStream returns null when no resource matches.
            Stream stream = asm.GetManifestResourceStream(asm.GetName().Name + ".License.lic");
            // The stream is handed straight to Aspose.Cells with no null check, so a missing
            // resource surfaces as whatever SetLicense does with null.
            license.SetLicense(stream);
        }

        #endregion

        #region Excel文件相关操作

        /// <summary>
        /// 创建一个新的Excel文件
        /// </summary>
        /// <param name="dataTable">数据列表</param>
        /// <param name="saveFileName">要保存的文件名，绝对路径</param>
        /// <returns>成功返回空字符串，否则返回错误信息。</returns>
        public static string GenExcelFromXmlData(DataTable dataTable, string saveFileName, bool isProtect)
        {
            // Stays empty on success. The catch block replaces it with the exception message, so
            // callers test for an empty string to detect success.
            String errorInfo = string.Empty;
            Workbook tbBook = null;

            try
            {

                // A new Workbook starts with one default worksheet, and only Worksheets[0] is
                // filled here.
                tbBook = new Workbook();  //Excel文件对象

                Worksheet sheet = tbBook.Worksheets[0];  //Excel工作表对象

                Cells cells = sheet.Cells;  //Excel单元格对象

                Cell cell = null;

                // CellsFactory produces standalone Style objects not bound to any cell. They take
                // effect only when passed to SetStyle below.
                CellsFactory factory = new CellsFactory();
                Style tableHeader = factory.CreateStyle();  //表头
                Style noHeader = factory.CreateStyle(); // 其他列的样式

                tableHeader.HorizontalAlignment = TextAlignmentType.Center;
                tableHeader.Font.Name = "宋体";//文字字体
                tableHeader.Font.Size = 12;//文字大小

                tableHeader.Font.IsBold = true;//粗体
                // The grey fill (179,179,179) is only drawn because Pattern is set to Solid on the
                // next line.
                tableHeader.ForegroundColor = System.Drawing.Color.FromArgb(179, 179, 179);
                tableHeader.Pattern = BackgroundType.Solid;

                tableHeader.VerticalAlignment = TextAlignmentType.Center;//文字居中
                tableHeader.HorizontalAlignment = TextAlignmentType.Center;//文字居中

                // All four borders are thin, so adjacent header cells share visible grid lines
                // even when gridlines are hidden.
                tableHeader.Borders[BorderType.LeftBorder].LineStyle = CellBorderType.Thin;
                tableHeader.Borders[BorderType.RightBorder].LineStyle = CellBorderType.Thin;
                tableHeader.Borders[BorderType.TopBorder].LineStyle = CellBorderType.Thin;
                tableHeader.Borders[BorderType.BottomBorder].LineStyle = CellBorderType.Thin;
                noHeader.HorizontalAlignment = TextAlignmentType.Left;
                tableHeader.VerticalAlignment = TextAlignmentType.Center;
                noHeader.Font.Name = "宋体";//文字字体
                noHeader.Font.Size = 10;//文字大小

                DataColumn dataColumn = null;
                string cellName = string.Empty;
                string dataSource = string.Empty;
                string dataContent = string.Empty;
                // Column i of the DataTable becomes column i of row 0, which keeps header
                // positions aligned with the ImportDataRow output later.
                for (int i = 0; i < dataTable.Columns.Count; i++)//添加列名
                {
                    cell = cells[0, i];

                    dataColumn = dataTable.Columns[i];
                    // The three parts are reset on every column, so a list or source flag from one
                    // column never carries over to the next.
                    cellName = string.Empty;
                    dataSource = string.Empty;
                    dataContent = string.Empty;
                    // DataColumn.Caption returns ColumnName when no caption was set, so the else
                    // branch is reached only when both are empty. Example: caption "单位|2|个,台"
                    // gives header "单位", dataSource "2" and dataContent "个,台".
                    if (!string.IsNullOrEmpty(dataColumn.Caption))
                    {
                        string[] arrs = dataColumn.Caption.Split('|');
                        // A caption without '|' is used whole as the header. A caption like "a|b"
                        // sets name and source but leaves dataContent empty, so that column gets
                        // no drop-down. Segments after the third are ignored.
                        if (arrs.Length > 1)
                        {
                            cellName = arrs[0];
                            dataSource = arrs[1];
                            if (arrs.Length > 2)
                            {
                                dataContent = arrs[2];
                            }
                        }
                        else
                            cellName = dataColumn.Caption;
                    }
                    else cellName = dataTable.Columns[i].ColumnName;

                    // The header cell always receives a string, even when the column name looks
                    // numeric.
                    cell.PutValue(cellName);
                    cell.SetStyle(tableHeader);

                    // Every column gets the same 150 px width regardless of content length.
                    cells.SetColumnWidthPixel(i, 150);

                    // Only columns whose caption has a non-empty third segment get list
                    // validation.
                    if (!string.IsNullOrEmpty(dataContent))
                    {
                        CellArea area = new CellArea();
                        // CellArea rows are zero-based, and row 1 is the first row under the
                        // header. With 3 data rows, EndRow is 4, so the list covers rows 1–4: the
                        // data rows plus one empty row below them.
                        area.StartRow = 1;
                        area.EndRow = dataTable.Rows.Count + 1;
                        area.StartColumn = i;
                        area.EndColumn = i;
                        // Add returns the new validation's index, which is then used to fetch and
                        // configure that same object.
                        int index = sheet.Validations.Add(area);
                        Validation validation = sheet.Validations[index];
                        // This is a list-type validation with the in-cell drop-down arrow shown
                        // for each covered cell.
                        validation.Type = ValidationType.List;
                        validation.Operator = OperatorType.Between;
                        validation.InCellDropDown = true;

                        // dataContent is passed unchanged as Formula1, so it must be a list source
                        // the library accepts, such as comma-separated values or a range
                        // reference.
                        validation.Formula1 = dataContent;

                        // The Stop alert rejects typed values outside the list and shows the 提示 /
                        // 请选择一个选项 dialog.
                        validation.ShowError = true;
                        validation.AlertStyle = ValidationAlertType.Stop;
                        validation.ErrorTitle = "提示";
                        validation.ErrorMessage = "请选择一个选项";
                    }


                    // When protecting, a column whose second caption segment is exactly "2" gets
                    // an allow-edit range. Its name uses the column index, so names are unique per
                    // sheet. Example: column 3 with 5 data rows gives "editRange3" over rows 1–5.
                    if (isProtect)
                    {
                        if (dataSource == "2")
                        {
                            // Allow-edit ranges only matter once Protect runs below, so they are
                            // created first. Other columns stay locked.
                            sheet.AllowEditRanges.Add("editRange" + i.ToString(), 1, i, dataTable.Rows.Count, i);
                        }
                    }
                }

                // The header row is fixed at 30 px; data rows get 20 px in the loop below.
                cells.SetRowHeightPixel(0, 30);//设置表头高度

                // 写入数据
                DataRow row = null;
                // No rows means no data is written, but the header, validations and Owner property
                // are still saved.
                for (int i = 0; i < dataTable.Rows.Count; i++)
                {
                    row = dataTable.Rows[i];
                    // Each DataRow is imported at sheet row i+1 starting at column 0, so values
                    // follow DataTable column order beneath the matching headers.
                    sheet.Cells.ImportDataRow(row, i + 1, 0);
                    sheet.Cells.SetRowHeightPixel(i + 1, 20);//设置 Excel 行高度
                }

                // Protection is applied after all data is written. Only Contents protection is
                // set, using the shared password.
                if (isProtect == true)
                {
                    sheet.Protect(ProtectionType.Contents, password, password);
                }

                // 储存自定义属性
                CustomDocumentPropertyCollection properties = tbBook.Worksheets.CustomDocumentProperties;
                // The Owner property stores the table's TableName. ReadExcelData and
                // ReadExcelDataCellName compare it with their owner argument, so an export from
                // table "X" passes those checks only for owner "X" or an empty owner.
                properties.Add("Owner", dataTable.TableName);

                //最后输出整个Excel文件
                tbBook.Save(saveFileName, SaveFormat.Xlsx);

            }
            catch (Exception e)
            {
                // Any exception, such as a null dataTable, an unwritable path or a rejected
                // validation formula, becomes the return value; nothing is rethrown.
                errorInfo = e.Message;
            }
            finally
            {
                // This only drops the local reference; the workbook is left to the garbage
                // collector.
                tbBook = null;
            }

            return errorInfo;
        }

        /// <summary>
        /// 创建一个新的Excel文件
        /// </summary>
        /// <param name="dataTable">数据列表</param>
        /// <param name="saveFileName">要保存的文件名，绝对路径</param>
        /// <returns>成功返回空字符串，否则返回错误信息。</returns>
        public static string GenExcelFromXmlDataFormat(DataTable dataTable, string saveFileName, bool isProtect)
        {
            // This is the same export as GenExcelFromXmlData, but the first row is frozen, header
            // text wraps, columns are 182 px and the header row is 47 px tall to fit wrapped
            // captions. Success is signalled by an empty return value.
            String errorInfo = string.Empty;
            Workbook tbBook = null;

            try
            {

                tbBook = new Workbook();  //Excel文件对象

                // Only the default first sheet is used. The FreezePanes call below keeps row 0
                // visible while the data scrolls.
                Worksheet sheet = tbBook.Worksheets[0];  //Excel工作表对象

                Cells cells = sheet.Cells;  //Excel单元格对象

                Cell cell = null;

                CellsFactory factory = new CellsFactory();
                Style tableHeader = factory.CreateStyle();  //表头
                Style noHeader = factory.CreateStyle(); // 其他列的样式

                //冻结第一行
                sheet.FreezePanes(1, 0, 1, 0);

                tableHeader.HorizontalAlignment = TextAlignmentType.Center;
                tableHeader.Font.Name = "宋体";//文字字体
                tableHeader.Font.Size = 12;//文字大小

                tableHeader.Font.IsBold = true;//粗体
                tableHeader.ForegroundColor = System.Drawing.Color.FromArgb(179, 179, 179);
                tableHeader.Pattern = BackgroundType.Solid;

                tableHeader.VerticalAlignment = TextAlignmentType.Center;//文字居中
                tableHeader.HorizontalAlignment = TextAlignmentType.Center;//文字居中

                tableHeader.Borders[BorderType.LeftBorder].LineStyle = CellBorderType.Thin;
                tableHeader.Borders[BorderType.RightBorder].LineStyle = CellBorderType.Thin;
                tableHeader.Borders[BorderType.TopBorder].LineStyle = CellBorderType.Thin;
                tableHeader.Borders[BorderType.BottomBorder].LineStyle = CellBorderType.Thin;

                //自动换行
                tableHeader.IsTextWrapped = true;

                noHeader.HorizontalAlignment = TextAlignmentType.Left;
                tableHeader.VerticalAlignment = TextAlignmentType.Center;
                noHeader.Font.Name = "宋体";//文字字体
                noHeader.Font.Size = 10;//文字大小

                DataColumn dataColumn = null;
                string cellName = string.Empty;
                string dataSource = string.Empty;
                string dataContent = string.Empty;
                // Captions are parsed into name, source flag and list formula exactly as in
                // GenExcelFromXmlData, one header cell per DataTable column.
                for (int i = 0; i < dataTable.Columns.Count; i++)//添加列名
                {
                    cell = cells[0, i];

                    dataColumn = dataTable.Columns[i];
                    cellName = string.Empty;
                    dataSource = string.Empty;
                    dataContent = string.Empty;
                    if (!string.IsNullOrEmpty(dataColumn.Caption))
                    {
                        string[] arrs = dataColumn.Caption.Split('|');
                        if (arrs.Length > 1)
                        {
                            cellName = arrs[0];
                            dataSource = arrs[1];
                            if (arrs.Length > 2)
                            {
                                dataContent = arrs[2];
                            }
                        }
                        else
                            cellName = dataColumn.Caption;
                    }
                    else cellName = dataTable.Columns[i].ColumnName;

                    cell.PutValue(cellName);
                    cell.SetStyle(tableHeader);

                    // The wider 182 px columns and the wrapping header style let long captions
                    // break onto several lines instead of being cut off.
                    cells.SetColumnWidthPixel(i, 182);

                    if (!string.IsNullOrEmpty(dataContent))
                    {
                        CellArea area = new CellArea();
                        area.StartRow = 1;
                        // The list covers rows 1 through Rows.Count+1. For example, 10 data rows
                        // give validation on rows 1–11.
                        area.EndRow = dataTable.Rows.Count + 1;
                        area.StartColumn = i;
                        area.EndColumn = i;
                        int index = sheet.Validations.Add(area);
                        Validation validation = sheet.Validations[index];
                        validation.Type = ValidationType.List;
                        validation.Operator = OperatorType.Between;
                        validation.InCellDropDown = true;

                        validation.Formula1 = dataContent;

                        validation.ShowError = true;
                        validation.AlertStyle = ValidationAlertType.Stop;
                        validation.ErrorTitle = "提示";
                        validation.ErrorMessage = "请选择一个选项";
                    }

                    if (isProtect)
                    {
                        if (dataSource == "2")
                        {
                            // The edit range ends at row Rows.Count, so it covers exactly the data
                            // rows. Example: 10 rows gives rows 1–10 of column i.
                            sheet.AllowEditRanges.Add("editRange" + i.ToString(), 1, i, dataTable.Rows.Count, i);
                        }
                    }
                }

                // A 47 px header row leaves space for the wrapped header text; data rows stay at
                // 20 px.
                cells.SetRowHeightPixel(0, 47);//设置表头高度

                // 写入数据
                DataRow row = null;
                for (int i = 0; i < dataTable.Rows.Count; i++)
                {
                    row = dataTable.Rows[i];
                    sheet.Cells.ImportDataRow(row, i + 1, 0);
                    sheet.Cells.SetRowHeightPixel(i + 1, 20);//设置 Excel 行高度
                }

                if (isProtect == true)
                {
                    // Contents protection makes everything outside the editRange areas read-only
                    // until the shared password is supplied.
                    sheet.Protect(ProtectionType.Contents, password, password);
                }

                // 储存自定义属性
                CustomDocumentPropertyCollection properties = tbBook.Worksheets.CustomDocumentProperties;
                // The Owner property gets the table name, as in the other exporters, so the
                // readers can verify where a file came from.
                properties.Add("Owner", dataTable.TableName);

                //最后输出整个Excel文件
                tbBook.Save(saveFileName, SaveFormat.Xlsx);

            }
            catch (Exception e)
            {
                // Errors are returned as text rather than thrown; an empty string means the file
                // was saved.
                errorInfo = e.Message;
            }
            finally
            {
                tbBook = null;
            }

            return errorInfo;
        }

        /// <summary>
        /// 创建一个新的Excel文件
        /// </summary>
        /// <param name="dataTable">数据列表</param>
        /// <param name="saveFileName">要保存的文件名，绝对路径</param>
        /// <returns>成功返回空字符串，否则返回错误信息。</returns>
        public static string GenExcelFromXmlDataFormat(DataTable dataTable, string sheetName, string saveFileName, bool isProtect)
        {
            // This overload matches the frozen, wrapped-header export and additionally renames the
            // single sheet to sheetName.
            String errorInfo = string.Empty;
            Workbook tbBook = null;

            try
            {

                tbBook = new Workbook();  //Excel文件对象

                // This default first sheet is renamed to sheetName below. A null name, or one the
                // library rejects, throws into the catch block and comes back as the returned
                // message.
                Worksheet sheet = tbBook.Worksheets[0];  //Excel工作表对象

                Cells cells = sheet.Cells;  //Excel单元格对象

                Cell cell = null;

                CellsFactory factory = new CellsFactory();
                Style tableHeader = factory.CreateStyle();  //表头
                Style noHeader = factory.CreateStyle(); // 其他列的样式

                //冻结第一行
                sheet.FreezePanes(1, 0, 1, 0);

                //修改SheetName
                sheet.Name = sheetName;

                tableHeader.HorizontalAlignment = TextAlignmentType.Center;
                tableHeader.Font.Name = "宋体";//文字字体
                tableHeader.Font.Size = 12;//文字大小

                tableHeader.Font.IsBold = true;//粗体
                tableHeader.ForegroundColor = System.Drawing.Color.FromArgb(179, 179, 179);
                tableHeader.Pattern = BackgroundType.Solid;

                tableHeader.VerticalAlignment = TextAlignmentType.Center;//文字居中
                tableHeader.HorizontalAlignment = TextAlignmentType.Center;//文字居中

                tableHeader.Borders[BorderType.LeftBorder].LineStyle = CellBorderType.Thin;
                tableHeader.Borders[BorderType.RightBorder].LineStyle = CellBorderType.Thin;
                tableHeader.Borders[BorderType.TopBorder].LineStyle = CellBorderType.Thin;
                tableHeader.Borders[BorderType.BottomBorder].LineStyle = CellBorderType.Thin;

                //自动换行
                tableHeader.IsTextWrapped = true;

                noHeader.HorizontalAlignment = TextAlignmentType.Left;
                tableHeader.VerticalAlignment = TextAlignmentType.Center;
                noHeader.Font.Name = "宋体";//文字字体
                noHeader.Font.Size = 10;//文字大小

                DataColumn dataColumn = null;
                string cellName = string.Empty;
                string dataSource = string.Empty;
                string dataContent = string.Empty;
                for (int i = 0; i < dataTable.Columns.Count; i++)//添加列名
                {
                    cell = cells[0, i];

                    dataColumn = dataTable.Columns[i];
                    cellName = string.Empty;
                    dataSource = string.Empty;
                    dataContent = string.Empty;
                    if (!string.IsNullOrEmpty(dataColumn.Caption))
                    {
                        // A caption is split on '|' into header text, source flag and list
                        // formula; a caption without '|' is used whole.
                        string[] arrs = dataColumn.Caption.Split('|');
                        if (arrs.Length > 1)
                        {
                            cellName = arrs[0];
                            dataSource = arrs[1];
                            if (arrs.Length > 2)
                            {
                                dataContent = arrs[2];
                            }
                        }
                        else
                            cellName = dataColumn.Caption;
                    }
                    else cellName = dataTable.Columns[i].ColumnName;

                    cell.PutValue(cellName);
                    cell.SetStyle(tableHeader);

                    // Column widths are 182 px here as well, matching the other frozen-header
                    // overload.
                    cells.SetColumnWidthPixel(i, 182);

                    if (!string.IsNullOrEmpty(dataContent))
                    {
                        CellArea area = new CellArea();
                        area.StartRow = 1;
                        area.EndRow = dataTable.Rows.Count + 1;
                        area.StartColumn = i;
                        area.EndColumn = i;
                        int index = sheet.Validations.Add(area);
                        Validation validation = sheet.Validations[index];
                        validation.Type = ValidationType.List;
                        validation.Operator = OperatorType.Between;
                        validation.InCellDropDown = true;

                        validation.Formula1 = dataContent;

                        validation.ShowError = true;
                        validation.AlertStyle = ValidationAlertType.Stop;
                        validation.ErrorTitle = "提示";
                        validation.ErrorMessage = "请选择一个选项";
                    }

                    if (isProtect)
                    {
                        if (dataSource == "2")
                        {
                            // With isProtect set, only columns flagged "2" in their caption stay
                            // editable after protection.
                            sheet.AllowEditRanges.Add("editRange" + i.ToString(), 1, i, dataTable.Rows.Count, i);
                        }
                    }
                }

                cells.SetRowHeightPixel(0, 47);//设置表头高度

                // 写入数据
                DataRow row = null;
                for (int i = 0; i < dataTable.Rows.Count; i++)
                {
                    row = dataTable.Rows[i];
                    // Data starts on row 1 so the header row 0 is never overwritten.
                    sheet.Cells.ImportDataRow(row, i + 1, 0);
                    sheet.Cells.SetRowHeightPixel(i + 1, 20);//设置 Excel 行高度
                }

                if (isProtect == true)
                {
                    sheet.Protect(ProtectionType.Contents, password, password);
                }

                // 储存自定义属性
                CustomDocumentPropertyCollection properties = tbBook.Worksheets.CustomDocumentProperties;
                // The custom Owner property is what the readers check when they receive a
                // non-empty owner.
                properties.Add("Owner", dataTable.TableName);

                //最后输出整个Excel文件
                tbBook.Save(saveFileName, SaveFormat.Xlsx);

            }
            catch (Exception e)
            {
                errorInfo = e.Message;
            }
            finally
            {
                tbBook = null;
            }

            return errorInfo;
        }

        /// <summary>
        /// 创建一个新的Excel文件
        /// </summary>
        /// <param name="dataTable">数据列表</param>
        /// <param name="saveFileName">要保存的文件名，绝对路径</param>
        /// <returns>成功返回空字符串，否则返回错误信息。</returns>
        public static string GenExcelFromXmlDataFormat(DataTable dataTable, string saveFileName, bool isProtect, List<string> listHideColumn)
        {
            // This overload hides chosen columns by giving them zero width, while still writing
            // their header and data.
            String errorInfo = string.Empty;
            Workbook tbBook = null;

            try
            {

                tbBook = new Workbook();  //Excel文件对象

                // As in the other exporters, only the default first sheet is filled and the first
                // row is frozen.
                Worksheet sheet = tbBook.Worksheets[0];  //Excel工作表对象

                Cells cells = sheet.Cells;  //Excel单元格对象

                Cell cell = null;

                CellsFactory factory = new CellsFactory();
                Style tableHeader = factory.CreateStyle();  //表头
                Style noHeader = factory.CreateStyle(); // 其他列的样式

                //冻结第一行
                sheet.FreezePanes(1, 0, 1, 0);

                tableHeader.HorizontalAlignment = TextAlignmentType.Center;
                tableHeader.Font.Name = "宋体";//文字字体
                tableHeader.Font.Size = 12;//文字大小

                tableHeader.Font.IsBold = true;//粗体
                tableHeader.ForegroundColor = System.Drawing.Color.FromArgb(179, 179, 179);
                tableHeader.Pattern = BackgroundType.Solid;

                tableHeader.VerticalAlignment = TextAlignmentType.Center;//文字居中
                tableHeader.HorizontalAlignment = TextAlignmentType.Center;//文字居中

                tableHeader.Borders[BorderType.LeftBorder].LineStyle = CellBorderType.Thin;
                tableHeader.Borders[BorderType.RightBorder].LineStyle = CellBorderType.Thin;
                tableHeader.Borders[BorderType.TopBorder].LineStyle = CellBorderType.Thin;
                tableHeader.Borders[BorderType.BottomBorder].LineStyle = CellBorderType.Thin;

                //自动换行
                tableHeader.IsTextWrapped = true;

                noHeader.HorizontalAlignment = TextAlignmentType.Left;
                tableHeader.VerticalAlignment = TextAlignmentType.Center;
                noHeader.Font.Name = "宋体";//文字字体
                noHeader.Font.Size = 10;//文字大小

                DataColumn dataColumn = null;
                string cellName = string.Empty;
                string dataSource = string.Empty;
                string dataContent = string.Empty;
                for (int i = 0; i < dataTable.Columns.Count; i++)//添加列名
                {
                    cell = cells[0, i];

                    dataColumn = dataTable.Columns[i];
                    cellName = string.Empty;
                    dataSource = string.Empty;
                    dataContent = string.Empty;
                    if (!string.IsNullOrEmpty(dataColumn.Caption))
                    {
                        string[] arrs = dataColumn.Caption.Split('|');
                        if (arrs.Length > 1)
                        {
                            cellName = arrs[0];
                            dataSource = arrs[1];
                            if (arrs.Length > 2)
                            {
                                dataContent = arrs[2];
                            }
                        }
                        else
                            cellName = dataColumn.Caption;
                    }
                    else cellName = dataTable.Columns[i].ColumnName;

                    cell.PutValue(cellName);
                    cell.SetStyle(tableHeader);                   
                    // Matching uses the DataTable ColumnName, not the caption header text, so a
                    // column named "Id" and captioned "编号|1" is hidden when listHideColumn
                    // contains "Id". Other columns get 150 px here. A null listHideColumn throws
                    // NullReferenceException, which is returned as the error message.
                    cells.SetColumnWidthPixel(i, listHideColumn.Contains(dataTable.Columns[i].ColumnName) ?  0: 150);

                    if (!string.IsNullOrEmpty(dataContent))
                    {
                        CellArea area = new CellArea();
                        area.StartRow = 1;
                        // The validation range still spans Rows.Count+1 rows, whether or not the
                        // column is hidden.
                        area.EndRow = dataTable.Rows.Count + 1;
                        area.StartColumn = i;
                        area.EndColumn = i;
                        int index = sheet.Validations.Add(area);
                        Validation validation = sheet.Validations[index];
                        validation.Type = ValidationType.List;
                        validation.Operator = OperatorType.Between;
                        validation.InCellDropDown = true;

                        validation.Formula1 = dataContent;

                        validation.ShowError = true;
                        validation.AlertStyle = ValidationAlertType.Stop;
                        validation.ErrorTitle = "提示";
                        validation.ErrorMessage = "请选择一个选项";
                    }

                    if (isProtect)
                    {
                        if (dataSource == "2")
                        {
                            // A hidden column can still get an edit range if its caption flags it
                            // "2".
                            sheet.AllowEditRanges.Add("editRange" + i.ToString(), 1, i, dataTable.Rows.Count, i);
                        }
                    }
                }

                cells.SetRowHeightPixel(0, 47);//设置表头高度

                // 写入数据
                DataRow row = null;
                for (int i = 0; i < dataTable.Rows.Count; i++)
                {
                    row = dataTable.Rows[i];
                    // Hidden columns still receive their values, so readers get them back by
                    // position.
                    sheet.Cells.ImportDataRow(row, i + 1, 0);
                    sheet.Cells.SetRowHeightPixel(i + 1, 20);//设置 Excel 行高度
                }

                if (isProtect == true)
                {
                    // Protection does not unhide zero-width columns; their width is kept as set.
                    sheet.Protect(ProtectionType.Contents, password, password);
                }

                // 储存自定义属性
                CustomDocumentPropertyCollection properties = tbBook.Worksheets.CustomDocumentProperties;
                properties.Add("Owner", dataTable.TableName);

                //最后输出整个Excel文件
                tbBook.Save(saveFileName, SaveFormat.Xlsx);

            }
            catch (Exception e)
            {
                errorInfo = e.Message;
            }
            finally
            {
                tbBook = null;
            }

            return errorInfo;
        }

        /// <summary>
        /// Unlike the other exporters, protection defaults to on and edit rights come from per-cell
        /// lock flags instead of caption-driven allow-edit ranges. The second caption segment is
        /// parsed but has no effect here. An empty return value means the file was saved.
        /// </summary>
        public static string GenExcelFromXmlDataFormat2(DataTable dataTable, string saveFileName, bool isProtect = true)
        {
            String errorInfo = string.Empty;
            Workbook tbBook = null;

            try
            {

                tbBook = new Workbook();  //Excel文件对象

                Worksheet sheet = tbBook.Worksheets[0];  //Excel工作表对象

                Cells cells = sheet.Cells;  //Excel单元格对象

                Cell cell = null;

                CellsFactory factory = new CellsFactory();
                Style tableHeader = factory.CreateStyle();  //表头
                Style noHeader = factory.CreateStyle(); // 其他列的样式

                //冻结第一行
                sheet.FreezePanes(1, 0, 1, 0);

                tableHeader.HorizontalAlignment = TextAlignmentType.Center;
                tableHeader.Font.Name = "宋体";//文字字体
                tableHeader.Font.Size = 12;//文字大小

                tableHeader.Font.IsBold = true;//粗体
                tableHeader.ForegroundColor = System.Drawing.Color.FromArgb(179, 179, 179);
                tableHeader.Pattern = BackgroundType.Solid;

                tableHeader.VerticalAlignment = TextAlignmentType.Center;//文字居中
                tableHeader.HorizontalAlignment = TextAlignmentType.Center;//文字居中

                tableHeader.Borders[BorderType.LeftBorder].LineStyle = CellBorderType.Thin;
                tableHeader.Borders[BorderType.RightBorder].LineStyle = CellBorderType.Thin;
                tableHeader.Borders[BorderType.TopBorder].LineStyle = CellBorderType.Thin;
                tableHeader.Borders[BorderType.BottomBorder].LineStyle = CellBorderType.Thin;

                //自动换行
                tableHeader.IsTextWrapped = true;

                noHeader.HorizontalAlignment = TextAlignmentType.Left;
                tableHeader.VerticalAlignment = TextAlignmentType.Center;
                noHeader.Font.Name = "宋体";//文字字体
                noHeader.Font.Size = 10;//文字大小

                DataColumn dataColumn = null;
                string cellName = string.Empty;
                string dataSource = string.Empty;
                string dataContent = string.Empty;
                for (int i = 0; i < dataTable.Columns.Count; i++)//添加列名
                {
                    cell = cells[0, i];

                    dataColumn = dataTable.Columns[i];
                    cellName = string.Empty;
                    dataSource = string.Empty;
                    dataContent = string.Empty;
                    if (!string.IsNullOrEmpty(dataColumn.Caption))
                    {
                        string[] arrs = dataColumn.Caption.Split('|');
                        if (arrs.Length > 1)
                        {
                            cellName = arrs[0];
                            dataSource = arrs[1];
                            if (arrs.Length > 2)
                            {
                                dataContent = arrs[2];
                            }
                        }
                        else
                            cellName = dataColumn.Caption;
                    }
                    else cellName = dataTable.Columns[i].ColumnName;

                    cell.PutValue(cellName);
                    cell.SetStyle(tableHeader);

                    // The headers use the same 182 px width and wrapped, frozen header as the
                    // other Format overloads.
                    cells.SetColumnWidthPixel(i, 182);

                    if (!string.IsNullOrEmpty(dataContent))
                    {
                        CellArea area = new CellArea();
                        area.StartRow = 1;
                        // The drop-down range covers one row past the data. With 4 data rows it
                        // spans rows 1–5.
                        area.EndRow = dataTable.Rows.Count + 1;
                        area.StartColumn = i;
                        area.EndColumn = i;
                        int index = sheet.Validations.Add(area);
                        Validation validation = sheet.Validations[index];
                        validation.Type = ValidationType.List;
                        validation.Operator = OperatorType.Between;
                        validation.InCellDropDown = true;

                        validation.Formula1 = dataContent;

                        validation.ShowError = true;
                        validation.AlertStyle = ValidationAlertType.Stop;
                        validation.ErrorTitle = "提示";
                        validation.ErrorMessage = "请选择一个选项";
                    }
                }

                cells.SetRowHeightPixel(0, 47);//设置表头高度

                // 写入数据
                DataRow row = null;
                for (int i = 0; i < dataTable.Rows.Count; i++)
                {
                    row = dataTable.Rows[i];
                    // Data is imported before the lock loops, so MaxDataColumn below reflects the
                    // header plus data width.
                    sheet.Cells.ImportDataRow(row, i + 1, 0);
                    sheet.Cells.SetRowHeightPixel(i + 1, 20);//设置 Excel 行高度
                }

                //非占位 可编辑区域
                if (isProtect)
                {
                    // Exactly 500 rows below the header are unlocked whatever the data count.
                    // Example: 20 data rows still leaves rows 1–500 editable, while rows 501 and
                    // beyond keep Excel's default locked state.
                    int rowNum = 500;
                    // MaxDataColumn is the zero-based index of the last column holding data. With
                    // 6 header columns it is 5, so columns 0–5 are processed; an empty sheet gives
                    // -1 and the loop does not run.
                    for (int i = 0; i <= tbBook.Worksheets[0].Cells.MaxDataColumn; i++)
                    {
                        // The cell's current style is read, changed and written back, so the grey
                        // header formatting survives while IsLocked is set explicitly.
                        Style style = tbBook.Worksheets[0].Cells[0, i].GetStyle();
                        style.IsLocked = true;
                        tbBook.Worksheets[0].Cells[0, i].SetStyle(style);
                    }
                    // The loop makes rowNum × column-count SetStyle calls; with 10 columns that is
                    // 5,000 cells, including those already holding imported data.
                    for (int i = 1; i <= rowNum; i++)
                    {
                        for (int j = 0; j <= tbBook.Worksheets[0].Cells.MaxDataColumn; j++)
                        {
                            Style style = tbBook.Worksheets[0].Cells[i, j].GetStyle();
                            // Unlocked cells stay editable after Protect, and that is all the
                            // protection here relies on; the header row remains locked.
                            style.IsLocked = false;
                            tbBook.Worksheets[0].Cells[i, j].SetStyle(style);
                        }
                    }
                    // Protection is applied only after the lock flags are set, using the shared
                    // password as in the other exporters.
                    tbBook.Worksheets[0].Protect(ProtectionType.Contents, password, password);                  
                }


                // 储存自定义属性
                CustomDocumentPropertyCollection properties = tbBook.Worksheets.CustomDocumentProperties;
                // Saving the table name as Owner lets the readers later check that the file came
                // from the expected table.
                properties.Add("Owner", dataTable.TableName);

                //最后输出整个Excel文件
                tbBook.Save(saveFileName, SaveFormat.Xlsx);

            }
            catch (Exception e)
            {
                errorInfo = e.Message;
            }
            finally
            {
                tbBook = null;
            }

            return errorInfo;
        }

        /// <summary>
        /// 创建一个新的Excel文件
        /// </summary>
        /// <param name="dataTable">数据列表</param>
        /// <param name="saveFileName">要保存的文件名，绝对路径</param>
        /// <returns>成功返回空字符串，否则返回错误信息。</returns>
        public static string GenExcelFromXmlData2(DataTable dataTable, string saveFileName, bool isProtect)
        {
            // This is the same export as GenExcelFromXmlData, but column 0 is given zero width.
            // There is no frozen row, and the header stays 30 px.
            String errorInfo = string.Empty;
            Workbook tbBook = null;

            try
            {

                tbBook = new Workbook();  //Excel文件对象

                Worksheet sheet = tbBook.Worksheets[0];  //Excel工作表对象

                Cells cells = sheet.Cells;  //Excel单元格对象

                Cell cell = null;

                CellsFactory factory = new CellsFactory();
                Style tableHeader = factory.CreateStyle();  //表头
                Style noHeader = factory.CreateStyle(); // 其他列的样式

                tableHeader.HorizontalAlignment = TextAlignmentType.Center;
                tableHeader.Font.Name = "宋体";//文字字体
                tableHeader.Font.Size = 12;//文字大小

                tableHeader.Font.IsBold = true;//粗体
                tableHeader.ForegroundColor = System.Drawing.Color.FromArgb(179, 179, 179);
                tableHeader.Pattern = BackgroundType.Solid;

                tableHeader.VerticalAlignment = TextAlignmentType.Center;//文字居中
                tableHeader.HorizontalAlignment = TextAlignmentType.Center;//文字居中

                tableHeader.Borders[BorderType.LeftBorder].LineStyle = CellBorderType.Thin;
                tableHeader.Borders[BorderType.RightBorder].LineStyle = CellBorderType.Thin;
                tableHeader.Borders[BorderType.TopBorder].LineStyle = CellBorderType.Thin;
                tableHeader.Borders[BorderType.BottomBorder].LineStyle = CellBorderType.Thin;
                noHeader.HorizontalAlignment = TextAlignmentType.Left;
                tableHeader.VerticalAlignment = TextAlignmentType.Center;
                noHeader.Font.Name = "宋体";//文字字体
                noHeader.Font.Size = 10;//文字大小

                DataColumn dataColumn = null;
                string cellName = string.Empty;
                string dataSource = string.Empty;
                string dataContent = string.Empty;
                // Header and validation handling per column is identical to the first exporter;
                // only the width rule below differs.
                for (int i = 0; i < dataTable.Columns.Count; i++)//添加列名
                {
                    cell = cells[0, i];

                    dataColumn = dataTable.Columns[i];
                    cellName = string.Empty;
                    dataSource = string.Empty;
                    dataContent = string.Empty;
                    if (!string.IsNullOrEmpty(dataColumn.Caption))
                    {
                        string[] arrs = dataColumn.Caption.Split('|');
                        if (arrs.Length > 1)
                        {
                            cellName = arrs[0];
                            dataSource = arrs[1];
                            if (arrs.Length > 2)
                            {
                                dataContent = arrs[2];
                            }
                        }
                        else
                            cellName = dataColumn.Caption;
                    }
                    else cellName = dataTable.Columns[i].ColumnName;

                    cell.PutValue(cellName);
                    cell.SetStyle(tableHeader);


                    // Example: 4 columns get widths 0, 150, 150 and 150. Column 0's header and
                    // values are still written, so the readers return them.
                    cells.SetColumnWidthPixel(i, i == 0 ? 0 : 150);

                    if (!string.IsNullOrEmpty(dataContent))
                    {
                        CellArea area = new CellArea();
                        area.StartRow = 1;
                        area.EndRow = dataTable.Rows.Count + 1;
                        area.StartColumn = i;
                        area.EndColumn = i;
                        int index = sheet.Validations.Add(area);
                        Validation validation = sheet.Validations[index];
                        validation.Type = ValidationType.List;
                        validation.Operator = OperatorType.Between;
                        validation.InCellDropDown = true;

                        validation.Formula1 = dataContent;

                        validation.ShowError = true;
                        validation.AlertStyle = ValidationAlertType.Stop;
                        validation.ErrorTitle = "提示";
                        validation.ErrorMessage = "请选择一个选项";
                    }

                    if (isProtect)
                    {
                        if (dataSource == "2")
                        {
                            // Edit ranges on column 0 are still possible when its caption is
                            // flagged "2", even though it is zero-width.
                            sheet.AllowEditRanges.Add("editRange" + i.ToString(), 1, i, dataTable.Rows.Count, i);
                        }
                    }
                }

                cells.SetRowHeightPixel(0, 30);//设置表头高度

                // 写入数据
                DataRow row = null;
                for (int i = 0; i < dataTable.Rows.Count; i++)
                {
                    row = dataTable.Rows[i];
                    // As elsewhere, each DataRow lands one row below its index so the header stays
                    // in row 0.
                    sheet.Cells.ImportDataRow(row, i + 1, 0);
                    sheet.Cells.SetRowHeightPixel(i + 1, 20);//设置 Excel 行高度
                }

                if (isProtect == true)
                {
                    sheet.Protect(ProtectionType.Contents, password, password);
                }

                // 储存自定义属性
                CustomDocumentPropertyCollection properties = tbBook.Worksheets.CustomDocumentProperties;
                // The Owner property stores the table name for later ownership checks on import.
                properties.Add("Owner", dataTable.TableName);

                //最后输出整个Excel文件
                tbBook.Save(saveFileName, SaveFormat.Xlsx);

            }
            catch (Exception e)
            {
                errorInfo = e.Message;
            }
            finally
            {
                tbBook = null;
            }

            return errorInfo;
        }

        /// <summary>
        /// 读取Excel文件中的数据生成一个DataTable
        /// </summary>
        /// <param name="file">excel文件路径名</param>
        /// <returns>返回生成的DataTable</returns>
        public static DataTable ReadExcelData(string excelFileName, string owner, int maxColumn, out String errorInfo)
        {
            // On every failure path the method returns null and sets errorInfo; on success
            // errorInfo stays empty.
            errorInfo = string.Empty;
            Workbook book = null;
            DataTable dataTable = null;

            try
            {
                // The constructor detects the file format from the content. Unreadable or missing
                // files throw into the catch block.
                book = new Workbook(excelFileName);

                // An empty or null owner skips the ownership check entirely.
                if (!string.IsNullOrEmpty(owner))
                {
                    // 判断文件归属是否招标文件
                    CustomDocumentPropertyCollection properties = book.Worksheets.CustomDocumentProperties;
                    // A missing Owner property, or one whose value converted through
                    // CommonFunction.ObjectToString differs, rejects the file. The string
                    // comparison is ordinal and case-sensitive.
                    if (!properties.Contains("Owner") || CommonFunction.ObjectToString(properties["Owner"].Value) != owner)
                    {
                        errorInfo = "当前导入的Excel不属于" + owner;
                        return dataTable;
                    }
                }

                // This check only runs after CustomDocumentProperties was read when an owner was
                // given.
                if (book.Worksheets.Count == 0)
                {
                    errorInfo = "当前导入的Excel没有工作表";
                    return dataTable;
                }

                // Only the first worksheet is read; any other sheets are ignored.
                Worksheet sheet = book.Worksheets[0];

                Cells cells = sheet.Cells;

                if (cells == null)
                {
                    errorInfo = "当前导入的Excel没有数据";
                    return dataTable;
                }

                // A positive maxColumn fixes how many columns are read. Zero falls back to the
                // count of the sheet's Columns collection.
                int columnCount = maxColumn;
                if (maxColumn == 0)
                    columnCount = sheet.Cells.Columns.Count;



                //添加DataTable列
                dataTable = new DataTable();
                // Columns are named positionally ("Column0", "Column1", …), so callers must map
                // them by index, not by header text.
                for (int j = 0; j < columnCount; j++)
                    dataTable.Columns.Add("Column" + j.ToString());

                DataRow newRow = null;
                // Rows start at 0, so an exported header row comes back as the first DataTable
                // row. A header plus 3 data rows gives MaxDataRow 3 and 4 table rows. An empty
                // sheet gives MaxDataRow -1 and no rows.
                for (int i = 0; i <= cells.MaxDataRow; i++)
                {
                    newRow = dataTable.NewRow();
                    for (int j = 0; j < columnCount; j++)
                    {
                        // Every value is stored as a string produced by
                        // CommonFunction.ObjectToString, whatever its type in the sheet.
                        newRow[j] = CommonFunction.ObjectToString(cells[i, j].Value);
                    }
                    dataTable.Rows.Add(newRow);
                }

                // AcceptChanges marks all rows Unchanged, so the table does not report them as
                // newly added.
                dataTable.AcceptChanges();

                // No rows means the sheet had no data, and null is returned with an error message
                // instead of an empty table.
                if (dataTable.Rows.Count == 0)
                {
                    errorInfo = "当前导入的Excel没有数据";
                    return null;
                }

                return dataTable;
            }
            catch (Exception e)
            {
                errorInfo = e.Message;
                return null;
            }
            finally
            {
                book = null;
            }
        }

        /// <summary>
        /// 读取Excel文件中的数据生成一个DataTable
        /// </summary>
        /// <param name="file">excel文件路径名</param>
        /// <returns>返回生成的DataTable</returns>
        public static DataTable ReadExcelDataCellName(string excelFileName, string owner, int maxColumn, out String errorInfo,bool istbrEdit=false)
        {
            // Like ReadExcelData, but row 0 supplies the column names and is not returned as data.
            // With istbrEdit true, an empty table is returned instead of null.
            errorInfo = string.Empty;
            Workbook book = null;
            DataTable dataTable = null;

            try
            {
                book = new Workbook(excelFileName);

                // The ownership check works the same way as in ReadExcelData: it is skipped for an
                // empty owner and fails on a missing or different Owner value.
                if (!string.IsNullOrEmpty(owner))
                {
                    // 判断文件归属是否招标文件
                    CustomDocumentPropertyCollection properties = book.Worksheets.CustomDocumentProperties;
                    if (!properties.Contains("Owner") || CommonFunction.ObjectToString(properties["Owner"].Value) != owner)
                    {
                        errorInfo = "当前导入的Excel不属于" + owner;
                        return dataTable;
                    }
                }

                if (book.Worksheets.Count == 0)
                {
                    errorInfo = "当前导入的Excel没有工作表";
                    return dataTable;
                }

                // Only the first worksheet is read; row 0 of it is treated as the header.
                Worksheet sheet = book.Worksheets[0];

                Cells cells = sheet.Cells;

                if (cells == null)
                {
                    errorInfo = "当前导入的Excel没有数据";
                    return dataTable;
                }


                //添加DataTable列
                dataTable = new DataTable();

                string cellName = string.Empty;

                // Header names are read from row 0, left to right, up to maxColumn cells, stopping
                // at the first empty one. With headers "A", "B", "", "D" and maxColumn 10 the
                // table gets only A and B. A maxColumn of 0 yields no columns.
                for (int j = 0; j < maxColumn; j++)
                {
                    cellName = CommonFunction.ObjectToString(cells[0, j].Value);

                    if (string.IsNullOrEmpty(cellName))
                        break;

                    // Duplicate header texts make Columns.Add throw DuplicateNameException, which
                    // is returned as the error message with a null table.
                    dataTable.Columns.Add(cellName);
                }


                DataRow newRow = null;
                // Data rows run from 1 to MaxDataRow. A sheet holding only a header gives
                // MaxDataRow 0, so the table has no rows.
                for (int i = 1; i <= cells.MaxDataRow; i++)
                {
                    newRow = dataTable.NewRow();
                    for (int j = 0; j < dataTable.Columns.Count; j++)
                    {
                        // Only columns up to the first empty header are read, so data to the right
                        // of that gap is dropped.
                        newRow[j] = CommonFunction.ObjectToString(cells[i, j].Value);
                    }
                    dataTable.Rows.Add(newRow);
                }

                dataTable.AcceptChanges();

                // An empty result is an error unless istbrEdit is true, in which case the empty
                // table with its header columns is returned.
                if (dataTable.Rows.Count == 0&&!istbrEdit)
                {
                    errorInfo = "当前导入的Excel没有数据";
                    return null;
                }

                return dataTable;
            }
            catch (Exception e)
            {
                errorInfo = e.Message;
                return null;
            }
            finally
            {
                book = null;
            }
        }

        /// <summary>
        /// Reads the first worksheet into a table built from caller-supplied columns, mapped by
        /// position: row 0 is skipped as a header and no ownership check is made. Returns null with
        /// errorInfo on failure.
        /// </summary>
        public static DataTable ReadExcelDataToTable(string excelFileName, List<DataColumn> dataColumnList, out String errorInfo)
        {
            errorInfo = string.Empty;
            Workbook book = null;
            DataTable dataTable = null;

            try
            {
                book = new Workbook(excelFileName);

                if (book.Worksheets.Count == 0)
                {
                    errorInfo = "当前导入的Excel没有工作表";
                    return dataTable;
                }            
                // Only the first worksheet is read.
                Worksheet sheet = book.Worksheets[0];            
                Cells cells = sheet.Cells;            
                if (cells == null)
                {
                    errorInfo = "当前导入的Excel没有数据";
                    return dataTable;
                }            

                //添加DataTable列
                dataTable = new DataTable();

                // The given DataColumn objects themselves are added. A column that already belongs
                // to another table makes Add throw ArgumentException, which ends in the catch
                // block.
                foreach (DataColumn dataColumn in dataColumnList)
                {
                    dataTable.Columns.Add(dataColumn);
                }


                DataRow newRow = null;
                // Row 0 is skipped. The upper bound here comes from cells.Rows.Count, not
                // MaxDataRow as in the other readers.
                for (int i = 1; i < cells.Rows.Count; i++)
                {
                    newRow = dataTable.NewRow();
                    for (int j = 0; j < dataTable.Columns.Count; j++)
                    {
                        // Values are assigned as strings. A column with another DataType converts
                        // them on assignment, and a value that will not convert throws
                        // ArgumentException, which is returned as the message with a null table.
                        newRow[j] = CommonFunction.ObjectToString(cells[i, j].Value);
                    }
                    dataTable.Rows.Add(newRow);
                }

                // Rows are committed as Unchanged before the empty-table check.
                dataTable.AcceptChanges();

                if (dataTable.Rows.Count == 0)
                {
                    errorInfo = "当前导入的Excel没有数据";
                    return null;
                }

                return dataTable;
            }
            catch (Exception e)
            {
                errorInfo = e.Message;
                return null;
            }
            finally
            {
                book = null;
            }
        }

        /// <summary>
        /// Returns true on success; on failure it returns false with the reason in errorInfo and no
        /// PDF guarantee.
        /// </summary>
        public static bool ExcelToPdf(string excelFileName, string pdfFileName, out string errorInfo)
        {
            errorInfo = string.Empty;
            Workbook book = null;

            try
            {
                // The workbook format is detected from the file content, so any format
                // Aspose.Cells can open is accepted here.
                book = new Workbook(excelFileName);
                Aspose.Cells.PdfSaveOptions pdfOptions = new Aspose.Cells.PdfSaveOptions();
                // The output targets PDF/A-1b compliance.
                pdfOptions.Compliance = PdfCompliance.PdfA1b;
                // Each worksheet is rendered onto a single page, whatever its size.
                pdfOptions.OnePagePerSheet = true;
                // Fonts are searched in a CustomFonts folder next to this assembly, including its
                // subfolders. FontConfigs is static, so this setting stays in effect for later
                // rendering in the same process.
                FontConfigs.SetFontFolder(Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "CustomFonts"),true);
                book.Save(pdfFileName, pdfOptions);
                return true;
            }
            catch (Exception ex)
            {
                // The fixed prefix is followed by the exception text on a new line, so both the
                // user hint and the cause reach the caller.
                errorInfo = "文件无法打开或者文件损坏，无法转为PDF！" + Environment.NewLine + ex.Message;
                return false;
            }
            finally
            {
                book = null;
            }
        }

        /// <summary>
        /// Accepts only files detected as Excel 97–2003 or xlsx and returns false with a message
        /// for anything else, including files that fail to open.
        /// </summary>
        public static bool CheckIsValidExcelFile(string excelFileName, out string errorInfo)
        {
            errorInfo = string.Empty;
            Workbook book = null;

            try
            {
                book = new Workbook(excelFileName);
                // The check uses the detected format, not the file extension. A CSV file renamed
                // to .xlsx is still rejected.
                if (book.FileFormat != FileFormatType.Excel97To2003 && book.FileFormat != FileFormatType.Xlsx)
                {
                    errorInfo = "仅支持Excel文件导入，请导入正确的xls或xlsx文件！";
                    return false;
                }

                // An xls file is re-saved in the xlsx format over the same path. The name keeps
                // its original extension, and later opens detect it as xlsx.
                if (book.FileFormat == FileFormatType.Excel97To2003)
                {
                    // 把2003的另存为Excel
                    book.Save(excelFileName, SaveFormat.Xlsx);
                }

                return true;
            }
            catch (Exception ex)
            {
                // Open failures and save failures during the conversion both produce this message,
                // followed by the exception text.
                errorInfo = "仅支持Excel文件导入，请导入正确的xls或xlsx文件！" + Environment.NewLine + ex.Message;
                return false;
            }
            finally
            {
                book = null;
            }
        }
        #endregion

        #region 生成招标文件分项报价Excel文件
        /// <summary>
        /// 根据一个tbrXML节点生成Excel文件
        /// </summary>
        /// <param name="xmlNode">itemoffer而节点</param>
        /// <param name="saveFileName">要保存的文件名</param>
        /// <returns>空字符则成功；否则返回错误信息</returns>
        public static string GenItemOfferExcelFile(XmlNode xmlNode, string saveFileName)
        {
            // Returns an empty string on success and the exception message otherwise.
            String errorInfo = string.Empty;
            Workbook tbBook = null;

            try
            {
                //初始化一个Excel文件
                tbBook = new Workbook();
                // Only the first sheet is used. FillData writes all header and data rows into it.
                Worksheet sheet = tbBook.Worksheets[0];
                CellsFactory factory = new CellsFactory();

                //定义样式
                Style tableHeader = factory.CreateStyle();
                Style noHeader = factory.CreateStyle();
                // This header style uses size 11 and is not bold, unlike the DataTable exporters.
                tableHeader.HorizontalAlignment = TextAlignmentType.Center;
                tableHeader.Font.Name = "宋体";
                tableHeader.Font.Size = 11;
                tableHeader.ForegroundColor = System.Drawing.Color.FromArgb(179, 179, 179);
                tableHeader.Pattern = BackgroundType.Solid;
                tableHeader.VerticalAlignment = TextAlignmentType.Center;
                tableHeader.HorizontalAlignment = TextAlignmentType.Center;
                tableHeader.Borders[BorderType.LeftBorder].LineStyle = CellBorderType.Thin;
                tableHeader.Borders[BorderType.RightBorder].LineStyle = CellBorderType.Thin;
                tableHeader.Borders[BorderType.TopBorder].LineStyle = CellBorderType.Thin;
                tableHeader.Borders[BorderType.BottomBorder].LineStyle = CellBorderType.Thin;
                noHeader.HorizontalAlignment = TextAlignmentType.Left;
                tableHeader.VerticalAlignment = TextAlignmentType.Center;
                noHeader.Font.Name = "宋体";
                noHeader.Font.Size = 10;

                // Both XPaths are relative to xmlNode. Column definitions come from its structure
                // child, and the top-level data rows are its direct 投标文件分项报价明细 children.
                XmlNodeList colList = xmlNode.SelectNodes("投标文件分项报价结构/列明细");
                XmlNodeList dataList = xmlNode.SelectNodes("投标文件分项报价明细");

                // This row cursor is passed by ref, so FillData and its recursive calls advance
                // the same counter and never overwrite each other's rows.
                int currentRowIndex = 0;

                //填充数据
                FillData(sheet, tableHeader, colList, dataList, ref currentRowIndex);

                // 保存Excel文件
                tbBook.Save(saveFileName, SaveFormat.Xlsx);
            }
            catch (Exception ex)
            {
                errorInfo = ex.Message;
            }
            finally
            {
                tbBook = null;
            }

            return errorInfo;
        }

        /// <summary>
        /// 根据一个tbrXML文件生成Excel文件
        /// </summary>
        /// <param name="xmlNode">itemoffer而节点</param>
        /// <param name="saveFileName">要保存的文件名</param>
        /// <returns>空字符则成功；否则返回错误信息</returns>
        public static string GenItemOfferExcelFile(string xmlFileName, string saveFileName)
        {
            // This overload loads a whole file and locates the item-offer data by fixed paths from
            // the document root, then renders it the same way as the XmlNode overload.
            String errorInfo = string.Empty;
            Workbook tbBook = null;

            try
            {
                //初始化一个Excel文件
                tbBook = new Workbook();
                Worksheet sheet = tbBook.Worksheets[0];
                CellsFactory factory = new CellsFactory();

                //定义样式
                Style tableHeader = factory.CreateStyle();
                Style noHeader = factory.CreateStyle();
                tableHeader.HorizontalAlignment = TextAlignmentType.Center;
                tableHeader.Font.Name = "宋体";
                tableHeader.Font.Size = 11;
                tableHeader.ForegroundColor = System.Drawing.Color.FromArgb(179, 179, 179);
                tableHeader.Pattern = BackgroundType.Solid;
                tableHeader.VerticalAlignment = TextAlignmentType.Center;
                tableHeader.HorizontalAlignment = TextAlignmentType.Center;
                tableHeader.Borders[BorderType.LeftBorder].LineStyle = CellBorderType.Thin;
                tableHeader.Borders[BorderType.RightBorder].LineStyle = CellBorderType.Thin;
                tableHeader.Borders[BorderType.TopBorder].LineStyle = CellBorderType.Thin;
                tableHeader.Borders[BorderType.BottomBorder].LineStyle = CellBorderType.Thin;
                noHeader.HorizontalAlignment = TextAlignmentType.Left;
                tableHeader.VerticalAlignment = TextAlignmentType.Center;
                noHeader.Font.Name = "宋体";
                noHeader.Font.Size = 10;

                // 读入需要的数据
                XmlDocument xmlDom = new XmlDocument();
                // With no resolver, external DTDs or entities referenced by the file are not
                // fetched during Load.
                xmlDom.XmlResolver = null;
                // A missing or malformed file throws here, and the message is returned without any
                // Excel file being saved.
                xmlDom.Load(xmlFileName);
                // If the path does not exist, SelectNodes returns an empty list rather than null.
                // FillData then still writes the 分项序号 header cell, and the file is saved with no
                // data rows.
                XmlNodeList colList = xmlDom.DocumentElement.SelectNodes("标段信息/投标信息/投标文件分项报价/投标文件分项报价结构/列明细");
                XmlNodeList dataList = xmlDom.DocumentElement.SelectNodes("标段信息/投标信息/投标文件分项报价/投标文件分项报价明细");

                // Starting at 0 puts the top-level header in row 0 and the first data row in row
                // 1.
                int currentRowIndex = 0;

                //填充数据
                FillData(sheet, tableHeader, colList, dataList, ref currentRowIndex);

                // 保存Excel文件
                tbBook.Save(saveFileName, SaveFormat.Xlsx);
            }
            catch (Exception ex)
            {
                errorInfo = ex.Message;
            }
            finally
            {
                tbBook = null;
            }

            return errorInfo;
        }

        /// <summary>
        /// 将传入的数据集填充到sheet中。
        /// </summary>
        /// <param name="sheet">指定的Excel工作薄</param>
        /// <param name="headerStyle">表头样式</param>
        /// <param name="colList">表头名称</param>
        /// <param name="dataList">一个XML的节点列表</param>
        /// <param name="rowIndex">递归深度</param>
        private static void FillData(Worksheet sheet, Style headerStyle, XmlNodeList colList, XmlNodeList dataList, ref int rowIndex)
        {
            //如果列名不是空的，则设置单元格
            if (colList != null)
            {
                //--------设置行首单元格的样式 
                //获取第一个单元格
                Cell cell = null;
                // The header is written at the current rowIndex, so a nested structure gets its
                // header directly below the parent row that owns it.
                Cells cells = sheet.Cells;
                // Column 0 of every header row is labelled 分项序号 and is 120 px wide. The 列明细 titles
                // start at column 1.
                cell = cells[rowIndex, 0];
                //写入文本
                cell.PutValue("分项序号");
                //设置Cell的样式
                cell.SetStyle(headerStyle);
                //设置Cells的样式
                cells.SetColumnWidthPixel(0, 120);

                //--------设置其余单元格的样式
                for (int i = 1; i <= colList.Count; i++)
                {
                    cell = cells[rowIndex, i];
                    // Column i takes entry i-1 of colList because column 0 is taken by 分项序号. Three
                    // 列明细 nodes fill columns 1–3, each set to 150 px.
                    cell.PutValue(XmlFile.Get属性值(colList[i - 1], "标题文本"));
                    cell.SetStyle(headerStyle);
                    cells.SetColumnWidthPixel(i, 150);
                }

                // The header consumes exactly one row before the data rows.
                rowIndex = rowIndex + 1;
                cells.SetRowHeightPixel(0, 30);//设置表头高度
            }

            string[] arrDataValue = null;//每行的数据内容 
            XmlNodeList xnlDataList = null;//分项报价明细列表

            //处理当前节点的数据列表
            foreach (XmlElement childNode in dataList)
            {
                //分配相关的值
                arrDataValue = new string[childNode.Attributes.Count];
                // Attribute values are written in document order starting at column 0, so the
                // first attribute sits under 分项序号. Attribute order, not the 列明细 list, decides
                // which column a value lands in.
                for (int j = 0; j < childNode.Attributes.Count; j++)
                {
                    // Each value passes through XmlFile.转换XML特殊字符为实体 before being written.
                    arrDataValue[j] = XmlFile.转换XML特殊字符为实体(childNode.Attributes[j].Value);
                }
                //写入Excel
                sheet.Cells.ImportArray(arrDataValue, rowIndex, 0, false);
                // With isVertical false, ImportArray lays the array across one row. That row is
                // then set to 20 px, and the cursor moves down.
                sheet.Cells.SetRowHeightPixel(rowIndex, 20);//设置Excel行高度
                rowIndex = rowIndex + 1;//行下移动

                //检查是否存在分项序号明细节点，并做相关处理
                XmlNode miNode = childNode.SelectSingleNode("投标文件分项明细报价");

                // An item with a 投标文件分项明细报价 child gets its own header and rows right below it.
                // Example: header in row 0 and item A in row 1, where A's detail has 2 rows, puts
                // the detail header in row 2, its rows in 3–4, and the next item in row 5.
                if (miNode != null)
                {
                    //当前列的明细节点
                    XmlNodeList mxList = miNode.SelectNodes("投标文件分项报价结构/列明细");
                    //当前列的明细节点
                    xnlDataList = miNode.SelectNodes("投标文件分项报价明细"); 
                    //写入数据
                    FillData(sheet, headerStyle, mxList, xnlDataList, ref rowIndex);
                }
                else //如果该节点下面没有明细节点则继续处理数据
                {
                    //当前列的明细节点
                    xnlDataList = childNode.SelectNodes("投标文件分项报价明细");

                    // Without a detail node, any nested 投标文件分项报价明细 rows follow immediately under
                    // the parent with no new header, since colList is passed as null.
                    if (xnlDataList != null && xnlDataList.Count > 0)
                    {
                        //写数据
                        FillData(sheet, headerStyle, null, xnlDataList, ref rowIndex);
                    }
                }
            }
        }
        #endregion

        #region 载入Excel文件属性
        /// <summary>
        /// 获取Excel文件的作者属性
        /// </summary>
        /// <param name="excelFileName">要获取的文件名</param>
        public static void 获取文档作者(string excelFileName)
        {
            // Only the built-in properties are read into the static fields; the workbook itself is
            // not kept.
            Workbook book = null;
            try
            {
                // The file is opened fully just to read its document properties.
                book = new Workbook(excelFileName);
                // Author is stored first. If reading it throws, neither field changes, because
                // each field is written only after its own property read succeeds.
                fileAuthor = book.BuiltInDocumentProperties.Author;
                // LastSavedBy is the last editor recorded in the file, exposed through FileEditor.
                fileEditor = book.BuiltInDocumentProperties.LastSavedBy;
            }
            catch (Exception)
            {
            }
            finally
            {
                book = null;
            }
        }
        #endregion
    }
}
