/*
 * Converts a quote workbook into an SQLite database and then embeds that database back into the
 * same workbook. ConvertExcel2Sqlite drives the flow: it reads the settings JSON stored in the
 * workbook and creates the target database. It then turns bound cells, locked and quote columns,
 * rule-variable cells and limit-price rows into SQL statements and flushes them. When
 * CheckPriceColEmpty is on, an empty quote cell sets the shared messageTips prompt, which stops
 * further reading and skips the write-back. The write-back removes the old defined names, splits
 * the encoded database file into 255-character chunks held in defined-name comments, and saves
 * over the source file; SaveJsonDataToExcel chunks the serialized settings the same way.
 */
using Aspose.Cells;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using Newtonsoft.Json.Linq;
using System.Text;
using MideVan.BillConvert.API;
using MideVan.BillConvert.DataBase;
using MideVan.BillConvert.NonStandardBill;
using MideVan.BillConvert.NonStandardBill.Enum;
using MideVan.BillConvert.NonStandardBill.MessageBox;
using MideVan.BillConvert.NonStandardBill.ZBSettingJson;
using System.IO;

namespace MideVan.BillConvert.NonStandardBill
{
   public class Excel2Sqlite
    {
        //解析出来的json，写进excel，每个字符串的最多字符数
        public const int int单个变量第大值 = 255;

        /// <summary>
        /// Name of the index defined name; the chunk names are this prefix plus a 1-based number,
        /// e.g. CCSqlite1, CCSqlite2.
        /// </summary>
        public const string strSqlite变量名称 = "CCSqlite";
        /// <summary>
        /// Defined name whose comment holds the chunk count, so the chunk names can be rebuilt
        /// without reading a list.
        /// </summary>
        public const string strSqlite变量数量 = "CCSqliteNumber";

        
       /// <summary>
       /// Shared by every reading step: a non-empty TipMessage or ErrorMessage set anywhere makes
       /// the later steps stop. It is replaced at the start of each ConvertExcel2Sqlite call.
       /// </summary>
       private MessageTips messageTips = new MessageTips();

       // 解析出来的数据库文件
        internal string StrSqliteFile
        {
            // Read by ConvertExcel2Sqlite, so set it first; the file is created through
            // Utility.CreateSqlite, and its directory also receives the temporary extracted
            // database.
            get; set;
        }
        // 清单文件类型
        internal Enum大采购文件类型 Emun清单文件类型
        {
            // Chooses between creating a fresh database and first extracting the database already
            // embedded in the workbook; it also decides whether SaveSqliteToExcel and
            // SaveJsonDataToExcel write new chunks.
            get; set;
        }

        /// <summary>
        /// 检查市场价列是否有空值
        /// </summary>
        internal bool CheckPriceColEmpty
        {
            // When false, empty quote cells never set the tip and conversion runs to the end.
            get; set;
        }

        /// <summary>
        /// Path of the workbook that is both read and overwritten by Workbook.Save.
        /// </summary>
        private string m_strZTBExcel = "";
        public Excel2Sqlite(string strZTBExcel)
        {
            m_strZTBExcel = strZTBExcel;
        }
        public string CheckZBFile()
        {
            return "";
        }
        public string CheckTBFile()
        {
            return "";
        }

        /// <summary>
        /// Prompt placed in messageTips.TipMessage when a required quote cell is empty; any
        /// non-empty TipMessage aborts the conversion.
        /// </summary>
        string tipMessage = "工程量清单存在未填写的列，是否继续上传文件？";

        public MessageTips ConvertExcel2Sqlite()
        {
            // A fresh MessageTips per call, so a tip left by an earlier run cannot abort this one.
            messageTips = new MessageTips();
            SqliteDatabase sqliteDb = null;
            // Set once the connection is closed on the success path, so the finally block does not
            // close it a second time.
            bool blnSqliteClosed = false;
            try
            {
                //1获取json
                ZbSettings zbSetting = Utility.GetZbSettingJsonFromExcel(m_strZTBExcel);
                if (zbSetting.errorMessage != null && !string.IsNullOrEmpty(zbSetting.errorMessage))
                {
                    messageTips.ErrorMessage = zbSetting.errorMessage;
                    return messageTips;
                }
                // The CCJson text from the workbook settings is parsed into the settings object
                // used for the rest of the conversion.
                ZbSettings ccJson = Utility.GetZbSettingObj(zbSetting.CCJson);
                if (ccJson.errorMessage != null && !string.IsNullOrEmpty(ccJson.errorMessage))
                {
                    messageTips.ErrorMessage = ccJson.errorMessage;
                    return messageTips;
                }
                // ccJson is the object used from here on, so the raw CCJson text from the first
                // read is copied onto it.
                ccJson.CCJson = zbSetting.CCJson;

                //2文件转换为sqlite文件
                //2.1 ztb模式解析
                Workbook workbook = null;

                // A plain bill file starts from an empty database, and sheets are identified by
                // their labels.
                if (Emun清单文件类型 == Enum大采购文件类型.清单文件)
                {
                    Utility.CreateSqlite(StrSqliteFile);
                    ccJson.IsNameAsSheetId = true;
                }
                else
                {
                    // Other file types first extract the database already embedded in the workbook
                    // into a GUID-named file with the same directory and extension. This is done
                    // before StrSqliteFile is created, so the old isNameAsSheetId setting can be
                    // read from it.
                    string localSqliteFile = Path.Combine(Path.GetDirectoryName(StrSqliteFile), Guid.NewGuid().ToString() + Path.GetExtension(StrSqliteFile));
                    Utility.GetSqliteFromExcel(m_strZTBExcel, localSqliteFile, true);
                    ccJson.IsNameAsSheetId = GetTBIsNameAsSheetId(ccJson,localSqliteFile);
                    Utility.CreateSqlite(StrSqliteFile);
                }
                
                sqliteDb = new SqliteDatabase(StrSqliteFile, "", false);
                // The settings object carries the open database, and the later steps reach it
                // through ZbSqliteDatabase.
                ccJson.ZbSqliteDatabase = sqliteDb;

                //从Excel里面读取需要绑定的单元格数据
                workbook = new Workbook(m_strZTBExcel);
                // Runs before SaveZbSettingJson, so the values read into each
                // BindCellData.dataValue are already on ccJson when it is saved.
                readBindData(ccJson, workbook);

                //保存ZbSettingJson进工作库
                SaveZbSettingJson(ccJson);

                //解析属性
                FetchExceltoSqlite(ccJson, workbook);
                // A tip or error from reading returns messageTips without writing anything back to
                // the workbook; the finally block still closes the connection.
                if (!string.IsNullOrEmpty(messageTips.TipMessage) || !string.IsNullOrEmpty(messageTips.ErrorMessage))
                {
                    return messageTips;
                }
                //提交数据
                sqliteDb.CloseConnection();
                // The connection is closed before SaveSqliteToExcel, which copies the database
                // file.
                blnSqliteClosed = true;
                SaveSqliteToExcel(ccJson, workbook);
            }
            catch (Exception ex)
            {
                // The log gets only ex.Message, while the returned ErrorMessage carries the full
                // ex.ToString() text including the stack trace.
                Logger.AddLog("ConvertExcel2Sqlite()-->解析失败，错误信息：" + ex.Message, null);
                messageTips.ErrorMessage = "解析失败：" + ex.ToString();
                return messageTips;
            }
            finally
            {
                if (sqliteDb != null && !blnSqliteClosed)
                    sqliteDb.CloseConnection();
            }
            // Success returns a new, empty MessageTips rather than the field, so callers see
            // neither tip nor error.
            return new MessageTips();
        }

        /// <summary>
        /// 从Excel里面读取需要绑定的单元格数据
        /// </summary>
        /// <param name="zbSetting"></param>
        /// <param name="workbook"></param>
        private void readBindData(ZbSettings zbSetting,Workbook workbook)
        {
            // Settings without sheets skip the bound-cell step.
            if (zbSetting.sheetsList == null)
                return;
            foreach(Tab sheettab in zbSetting.sheetsList)
            {
                readBindCellData(workbook, sheettab);
            }
        }

        private void readBindCellData(Workbook workbook,Tab sheettab)
        {
            // Only tabs flagged isBindingCell that have a cell list are read.
            if (!sheettab.isBindingCell || sheettab.cellList == null)
                return;
            Worksheet worksheet = workbook.Worksheets[sheettab.label];
            if (worksheet == null)
            {
                // The exception reaches ConvertExcel2Sqlite's catch and becomes its ErrorMessage.
                throw new System.Exception("您上传的报价文件与报价模板不一致(缺少工作表：" + sheettab.label + ")，请使用报价模板完报价后上传！");
            }
            foreach (BindCellData item in sheettab.cellList)
            {
                if (string.IsNullOrEmpty(item.cellLetter))
                    continue;
                int rowIndex = 0;
                int colIndex = 0;
                // Aspose converts an A1-style name to zero-based indices, e.g. "C5" gives row 4
                // and column 2.
                CellsHelper.CellNameToIndex(item.cellLetter, out rowIndex, out colIndex);
                Cell cell = worksheet.Cells.GetCell(rowIndex, colIndex);
                // An empty cell leaves item.dataValue unchanged.
                if(cell==null||cell.Value==null)
                {
                    if(item.isEvalTotalPrice&&CheckPriceColEmpty)
                    {
                        messageTips.TipMessage = tipMessage;
                        // Returning here abandons the remaining cells of this tab; readBindData
                        // still visits the other tabs.
                        return;
                    }
                }
                else
                item.dataValue = cell.IsNumericValue ? cell.DoubleValue.ToString() : cell.StringValue;
            }
        }

        private bool GetTBIsNameAsSheetId(ZbSettings zbSetting,string strSqliteFile)
        {
            SqliteDatabase localSqliteDb = new SqliteDatabase(strSqliteFile, "", false);
            // Reads the settings table of the extracted database, whose name comes from the
            // settings object.
            DataRow temp_sqlite = localSqliteDb.GetRowBySQL(string.Format("select * from {0}", zbSetting.GetDataBaseTable()));
            if (temp_sqlite != null)
            {
                // A table without the isNameAsSheetId column, or a null value in it, counts as
                // false.
                if (temp_sqlite.Table.Columns.Contains("isNameAsSheetId")&& temp_sqlite["isNameAsSheetId"]!=DBNull.Value)
                {
                    return Convert.ToBoolean( temp_sqlite["isNameAsSheetId"]);
                }
            }
            return false;
        }

        #region 插表数据

        /// <summary>
        /// 先把Json数据存入工作库
        /// </summary>
        /// <param name="zbSetting"></param>
        private void SaveZbSettingJson(ZbSettings zbSetting)
        {
            zbSetting.Save();
        }
        /// <summary>
        /// 从报价清单Excel解析数据插入SQLite数据库
        /// </summary>
        /// <param name="zbSetting"></param>
        private void FetchExceltoSqlite(ZbSettings zbSetting,Workbook workbook)
        {
            // Both target tables are emptied first, so only the rows read in this pass remain.
            zbSetting.ZbSqliteDatabase.ExecuteSQL("Delete From item_main_fielddata");
            zbSetting.ZbSqliteDatabase.ExecuteSQL("Delete From limit_prcie_sheet_data");
            foreach (Tab tab in zbSetting.sheetsList)
            {
                // Row data is read for locked, quote or column-bound tabs; other tabs contribute
                // only rule variables and limit prices.
                if ((tab.isLock || tab.isQuote) ||  tab.isBindingCol)
                    ExportProjectData_绑定列数据_Sqlite_One(zbSetting, workbook, tab);
                // The first tab that raises a tip or error ends the loop, and the flush below is
                // then skipped as well.
                if (!string.IsNullOrEmpty(messageTips.TipMessage) || !string.IsNullOrEmpty(messageTips.ErrorMessage))
                {
                    return;
                }

                // Rule-variable cells are read only when score calculation is on for the bill and
                // the tab needs it.
                if (zbSetting.isCalQdScore && tab.isNeedCalculate)
                    ExportProjectData_单元格显示设置(zbSetting, workbook, tab);

                if (tab.isSetPrice)
                {
                    ReadLimitPriceDatta(zbSetting, workbook, tab);
                }
            }
            //执行ItemMainFieldata进入数据库
            zbSetting.SqliteDatabase.FlushPool2(zbSetting.listSQL, true);
        }


        private void ReadLimitPriceDatta(ZbSettings zbSetting, Workbook workbook, Tab tab)
        {
            // Tabs without price columns add no rows.
            if (tab.priceList == null || tab.priceList.Count == 0)
                return;
            Worksheet worksheet = workbook.Worksheets[tab.label];
            if (worksheet == null)
            {
                throw new System.Exception("您上传的报价文件与报价模板不一致(缺少工作表：" + tab.label + ")，请使用报价模板完报价后上传！");
            }
            Dictionary<string, object> dic = null;
            string sheetid = tab.label;
            // The stored sheet key is the label or the tab's DBID, matching how the settings
            // identify sheets.
            if (!zbSetting.IsNameAsSheetId)
            {
                sheetid = tab.DBID.ToString();
            }

            int int标题行 = 0;
            // Settings rows are 1-based and Aspose rows are 0-based, so PriceStartRow 1 becomes
            // index 0.
            int startRowIndex = tab.PriceStartRow-1;
            int endRowIndex = tab.PriceEndRow-1;
            for (int rowIndex = startRowIndex; rowIndex <= endRowIndex; rowIndex++)
            {
                // Index 0, the first sheet row, is never read. For example, a range of 1 to 3
                // gives indices 0 to 2, and only rows "2" and "3" are stored.
                if (rowIndex <= int标题行)
                    continue;
                string strRowIndex = (rowIndex + 1).ToString();
                // One dictionary per row; for each price column, colLetter and dataValue are
                // overwritten before its insert is built.
                dic = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                dic["sheetId"] = sheetid;
                dic["rowIndex"] = strRowIndex;
                

                foreach(LimitPrcieData item in tab.priceList)
                {
                    if (string.IsNullOrEmpty(item.colLetter))
                        continue;
                    dic["colLetter"] = item.colLetter;
                    int colIndex = CellsHelper.ColumnNameToIndex(item.colLetter);
                    Cell cell = worksheet.Cells.GetCell(rowIndex, colIndex);
                    // Missing or empty cells are stored as "", not skipped, so every row and
                    // column in the range gets a row.
                    string dataValue = "";
                    if(cell!=null&&cell.Value!=null)
                    {
                        dataValue = cell.IsNumericValue ? cell.DoubleValue.ToString() : cell.StringValue;
                    }
                    dic["dataValue"] = dataValue;
                    SqlStringObj sql = MideVan.BillConvert.DataBase.Utility.GetInsertSqlWithParam("limit_prcie_sheet_data", dic);
                    // Each row and price column pair becomes its own limit_prcie_sheet_data
                    // insert.
                    zbSetting.SaveThis(sql);
                }
            }
        }

        /// <summary>
        /// 1单张表插入绑定列数据
        /// </summary>
        /// <param name="zbSetting"></param>
        /// <param name="workbook"></param>
        /// <param name="tab"></param>
        private void ExportProjectData_绑定列数据_Sqlite_One(ZbSettings zbSetting, Workbook workbook, Tab tab)
        {
            Worksheet worksheet = workbook.Worksheets[tab.label];
            if(worksheet==null)
            {
                throw new System.Exception("您上传的报价文件与报价模板不一致(缺少工作表：" + tab.label + ")，请使用报价模板完报价后上传！");
            }
                
            // Dictionaries use case-insensitive keys, so two column names that differ only in case
            // collide in FetchCellValue's Add and throw.
            Dictionary<string, object> dic = null;
            string sheetid = tab.label;
            if (!zbSetting.IsNameAsSheetId)
            {
                sheetid = tab.DBID.ToString();
            }
            int int标题行 = 0;
            int startRowIndex = 0;
            int endRowIndex = 0;
            // Version 2.0.0 settings keep the row range on the tab itself; other versions take it
            // from lockData.
            if (Consts.VERSION2_0_0.Equals(zbSetting.version))
            {
               
                startRowIndex = tab.StartRow -1;
                endRowIndex = tab.EndRow -1;
            }
            else
            {
                startRowIndex = tab.lockData.StartRow-1;
                endRowIndex = tab.lockData.EndRow-1;
            }
            for (int rowIndex = startRowIndex; rowIndex <= endRowIndex; rowIndex++)
            {
                // As with limit prices, index 0 (the first sheet row) is skipped.
                if (rowIndex <= int标题行)
                    continue;
                string strRowIndex = (rowIndex + 1).ToString();
                dic = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                // dbId and xhcell both hold the 1-based Excel row number, e.g. "5" for index 4.
                dic["dbId"] = strRowIndex;
                dic["sheetid"] = sheetid;
                dic["xhcell"] = strRowIndex;
                // Stays true until FetchCellValue finds a non-blank cell in any of the collected
                // columns.
                bool IsEmtpyRow = true;
                //获取锁定单元格的数据
                if (tab.lockData != null && tab.lockData.colList != null)
                {
                    foreach (LockColData col in tab.lockData.colList)
                    {
                        int dType = col.dataType;
                        // Lock columns are read with the lock type, so their empty cells never
                        // raise the tip.
                        FetchCellValue(worksheet, col.colLetter, rowIndex, col.columndbname, dType, dic, ref IsEmtpyRow, EnunDataColType.锁定列);
                    }
                }

                //获取指定区域中的锁定的数据（5.2）
                if (tab.appointData != null && tab.appointData.colList != null)
                {

                    foreach (AppointColData col in tab.appointData.colList)
                    {
                        // Appointed-area columns are checked like quote columns.
                        FetchCellValue(worksheet, col.colLetter, rowIndex, col.columndbname, col.dataType, dic, ref IsEmtpyRow, EnunDataColType.报价列);
                    }
                }

                // Tab-level columns are used only for versions 2.0.0 and 3.0.0; a dataType that is
                // neither the lock code nor 0 is skipped.
                if ((Consts.VERSION2_0_0.Equals(zbSetting.version) || Consts.VERSION3_0_0.Equals(zbSetting.version))&& tab.colList != null)
                { 
                    foreach (LockColData col in tab.colList)
                    {
                        int dataType = col.dataType;
                        if (dataType == (int)EnunDataColType.锁定列)//锁定
                        {
                            FetchCellValue(worksheet, col.colLetter, rowIndex, col.columndbname, dataType, dic, ref IsEmtpyRow, EnunDataColType.锁定列);
                        }
                        else if (dataType == 0)//不锁定
                        {
                            FetchCellValue(worksheet, col.colLetter, rowIndex, col.columndbname, dataType, dic, ref IsEmtpyRow, EnunDataColType.报价列);
                        }

                    }

                }

                // Rows with no non-blank cell are not stored.
                if (!IsEmtpyRow)//空行不存储
                {
                    // FetchCellValue may return without adding a column after setting the tip, so
                    // an incomplete row is never inserted; returning also stops this tab.
                    if (!string.IsNullOrEmpty(messageTips.TipMessage) || !string.IsNullOrEmpty(messageTips.ErrorMessage))
                    {
                        return;
                    }
                    SqlStringObj sql = MideVan.BillConvert.DataBase.Utility.GetInsertSqlWithParam("item_main_fielddata", dic);
                    zbSetting.SaveThis(sql);
                }
            }
        }

        /// <summary>
        /// Adds one entry for str对应数据字段 to the row dictionary and clears IsEmtpyRow when the cell
        /// has text. Dictionary.Add throws if the same field name was already added for this row.
        /// </summary>
        private void FetchCellValue(Worksheet worksheet, string str列代号, int int行号, string str对应数据字段, int int数据类型,
         Dictionary<string, object> dic列数据, ref bool IsEmtpyRow, EnunDataColType enunDataColType)
        {
            int colIndex = CellsHelper.ColumnNameToIndex(str列代号);

            // Columns outside the sheet's used column range have no cells and go to the else
            // branch.
            if (colIndex >= worksheet.Cells.MinColumn && colIndex <= worksheet.Cells.MaxColumn)
            {
                Cell cell = worksheet.Cells.GetCell(int行号, colIndex);
                if (cell == null)//这个判断是为了性能考虑，参考https://storage.aspose.cn/assets/programming_faq_cn.pdf的问题7
                {
                    // A missing cell still gets an empty entry and reading continues, unlike the
                    // blank-cell case below.
                    dic列数据.Add(str对应数据字段, "");
                    if (enunDataColType == EnunDataColType.报价列 && CheckPriceColEmpty)//只有报价列才需要判断
                    {
                        messageTips.TipMessage = tipMessage;
                    }
                    return;
                }
                //是否合并单元格
                if (!cell.IsMerged)
                {
                    string strCell = cell.IsNumericValue ? cell.DoubleValue.ToString() : cell.StringValue;
                    if(strCell==null)
                        strCell = "";
                    // TrimEnd makes whitespace-only text count as blank, but the untrimmed text is
                    // what gets stored.
                    if (!string.IsNullOrEmpty(strCell.TrimEnd()))
                    {
                        IsEmtpyRow = false;
                    }
                    else
                    {
                        if (enunDataColType == EnunDataColType.报价列 && CheckPriceColEmpty)//只有报价列才需要判断
                        {
                            // Returns without adding the field, which leaves the row dictionary
                            // incomplete; the caller's tip check keeps it from being inserted.
                            messageTips.TipMessage = tipMessage;
                            return;
                        }
                    }
                    dic列数据.Add(str对应数据字段, strCell);
                }
                else//是合并单元格
                {
                    // For a merged cell, the value is taken from the merged range rather than from
                    // the cell itself.
                    Range range = cell.GetMergedRange();
                    //文本数据，每个合并单元格只读出第1个单元格
                    if (int数据类型 == 0)
                    {
                        // Value [0,0] is the range's top-left cell, the only one holding data in a
                        // merged area.
                        object[,] xxx = range.Value as object[,];
                        string cellstr = Convert.ToString(xxx[0, 0]);
                        if(cellstr==null)
                            cellstr = "";
                        // Only the range's first column receives the value. The row is not
                        // checked, so if A2:A4 are merged with "X", rows 2, 3 and 4 each store "X"
                        // in column A.
                        if (range.FirstColumn == colIndex)
                        {
                            if (!string.IsNullOrEmpty(cellstr.TrimEnd()))
                            {
                                IsEmtpyRow = false;
                            }
                            else
                            {
                                if (enunDataColType == EnunDataColType.报价列 && CheckPriceColEmpty)//只有报价列才需要判断
                                {
                                    messageTips.TipMessage = tipMessage;
                                    return;
                                }
                            }
                            dic列数据.Add(str对应数据字段, cellstr);
                        }
                        else
                        {
                            dic列数据.Add(str对应数据字段, "");
                        }
                    }
                    else//数据类型不为文本数据，此为数据非文本的合并单元格
                    {
                        // Non-text merged cells follow the same first-column rule as text ones.
                        if ( range.FirstColumn == colIndex)
                        {
                            object[,] rangeValues = range.Value as object[,];
                            string cellstr = Convert.ToString(rangeValues[0, 0]);
                            if(cellstr==null)
                                cellstr = "";
                            if (!string.IsNullOrEmpty(cellstr.TrimEnd()))
                            {
                                IsEmtpyRow = false;
                            }
                            else
                            {
                                if (enunDataColType == EnunDataColType.报价列 && CheckPriceColEmpty)//只有报价列才需要判断
                                {
                                    messageTips.TipMessage = tipMessage;
                                    return;
                                }
                            }
                            dic列数据.Add(str对应数据字段, cellstr);
                        }
                        else
                        {
                            dic列数据.Add(str对应数据字段, "");
                        }
                    }
                }
            }
            else
            {
                // Columns outside the used range are stored as empty; for quote columns the tip is
                // raised but the row continues.
                dic列数据.Add(str对应数据字段, "");
                if (enunDataColType == EnunDataColType.报价列 && CheckPriceColEmpty)//只有报价列才需要判断
                {
                    messageTips.TipMessage = tipMessage;
                }
            }
        }
        internal void ExportProjectData_单元格显示设置(ZbSettings zbSetting, Workbook workbook, Tab tab)
        {

            // Tabs without a calculation rule or category list add nothing.
            if (tab.calculateRule != null && tab.calculateRule.ruleCategoryList != null)
            {
                for (int i = 0; i < tab.calculateRule.ruleCategoryList.Count; i++)
                {
                    RuleCategory ruleCategory = tab.calculateRule.ruleCategoryList[i];
                    ExportProjectData_单元格显示设置规则_One(zbSetting, workbook, tab, ruleCategory);
                }
            }
        }

        internal void ExportProjectData_单元格显示设置规则_One(ZbSettings zbSetting, Workbook workbook, Tab tab, RuleCategory ruleCategory)
        {
            // Each variable of the category is handled on its own by the variable export.
            if (ruleCategory.ruleVariables != null)
            {
                for (int j = 0; j < ruleCategory.ruleVariables.Count; j++)
                {
                    RuleVariable ruleVariable = ruleCategory.ruleVariables[j];
                    ExportProjectData_单元格显示设置变量_Sqlite_One(zbSetting, workbook, tab, ruleCategory, ruleVariable);
                }
            }
        }
        /// <summary>
        /// Sqlite：单元格显示设置变量数据导出（读取绑定单元格内的数据 和他的属性）
        /// </summary>
        /// <param name="zbSetting"></param>
        /// <param name="workbook"></param>
        /// <param name="tab"></param>
        /// <param name="ruleVariable"></param>
        private void ExportProjectData_单元格显示设置变量_Sqlite_One(ZbSettings zbSetting, Workbook workbook, Tab tab, RuleCategory ruleCategory, RuleVariable ruleVariable)
        {
            // The cell is read from this tab's sheet, while the WHERE sheet key below comes from
            // the variable's OwnTab.
            Worksheet worksheet = workbook.Worksheets[tab.label];
            if(worksheet==null)
            {
                throw new System.Exception("Excel中缺少工作表:" + tab.label+"，生成失败");
            }
            // Only variables of the cell-data type are handled: the string form of dataType is
            // compared with the enum's numeric code.
            if (ruleVariable.ruleVariableCellValue != null && ruleVariable.dataType != null && ruleVariable.dataType.ToString() == ((int)Enum规则引擎数据类型.单元格数据).ToString("d"))
            {
                int dbId = Convert.ToInt32(ruleVariable.ruleVariableCellValue.DBID);
                bool is能转成数值 = false;
                string cellvalue = Get绑定单元格数据的数值(ruleVariable, worksheet, out is能转成数值);
                Dictionary<string, object> dic = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                dic["cellDataValue"] = cellvalue;
                // The WHERE keys use the default case-sensitive comparer, so the DBID below uses the
                // same "sheetid" key to replace the label.
                Dictionary<string, object> dic_p = new Dictionary<string, object>();
                dic_p["dbId"] = dbId;
                dic_p["sheetid"] = ruleVariable.ruleVariableCellValue.OwnTab.label;
                // The rule id is the grandparent's DBID and the rule-variable id is the parent's
                // DBID, so the update targets one variable of one rule.
                dic_p["calculateruleId"] = ruleVariable.ruleVariableCellValue.ParentBaseSetting.ParentBaseSetting.DBID;
                dic_p["calculaterulevariableId"] = ruleVariable.ruleVariableCellValue.ParentBaseSetting.DBID;
                if (!zbSetting.IsNameAsSheetId)
                {
                    dic_p["sheetid"] = ruleVariable.ruleVariableCellValue.OwnTab.DBID.ToString();
                }
                // Builds an UPDATE rather than an INSERT, so it changes only rows that already
                // exist with these keys.
                SqlStringObj sql = MideVan.BillConvert.DataBase.Utility.GetUpdateSqlWithParam(ruleVariable.ruleVariableCellValue.GetDataBaseTable(), dic, dic_p);
                zbSetting.SaveThis(sql);
        

            }
        }

        public string Get绑定单元格数据的数值(RuleVariable ruleVariable, Worksheet worksheet, out bool is能转成数值)
        {
            is能转成数值 = false;
            // dataValue holds an A1-style cell name such as "D7", converted below to zero-based
            // indices.
            string cellname = ruleVariable.dataValue;
            int colIndex = -1;
            int rowIndex = -1;
            CellsHelper.CellNameToIndex(cellname, out rowIndex, out colIndex);
            Cell cell = worksheet.Cells.GetCell(rowIndex, colIndex);
            // A missing cell yields "", as does a cell whose text is null.
            if (cell == null)
                return "";
            string sss = cell.IsNumericValue ? cell.DoubleValue.ToString() : cell.StringValue;
            if(sss ==null)
                sss = "";
            return sss;
            
        }
        #endregion



        #region sqlite写入Excel

        private void SaveSqliteToExcel(ZbSettings zbSetting, Workbook workbook)
        {
            WorksheetCollection worksheetCollection = workbook.Worksheets;
            NameCollection nameCollection = worksheetCollection.Names;
            List<string> nameToDel = new List<string>();
            // Old chunks are looked for only when the index name exists with a non-empty comment.
            if (worksheetCollection.Names[strSqlite变量名称] != null &&
                !string.IsNullOrEmpty(worksheetCollection.Names[strSqlite变量名称].Comment))
            {
                string[] names;
                // Chunk names come from the count name when it exists; otherwise the index comment
                // is split on commas.
                if (nameCollection[strSqlite变量数量] != null)
                {
                    names = Utility.Get变量名数组(strSqlite变量名称, Convert.ToInt32(nameCollection[strSqlite变量数量].Comment));
                }
                else
                {
                    names = nameCollection[strSqlite变量名称].Comment.Split(',');
                }
                if (names != null && names.Length > 0)
                {
                    for(int i=0;i<names.Length;i++)
                    {
                        // Each chunk's comment is cleared and its name queued, so every name is
                        // removed in the one Remove call below.
                        worksheetCollection.Names[names[i]].Comment = "";
                        nameToDel.Add(names[i]);
                    }
                }


                worksheetCollection.Names[strSqlite变量名称].Comment = "";
                nameToDel.Add(strSqlite变量名称);
            }
            if (worksheetCollection.Names[strSqlite变量数量] != null &&
                !string.IsNullOrEmpty(worksheetCollection.Names[strSqlite变量数量].Comment))
            {
                worksheetCollection.Names[strSqlite变量数量].Comment = "";
                nameToDel.Add(strSqlite变量数量);
            }

            worksheetCollection.Names.Remove(nameToDel.ToArray());


            // For this file type the old names are removed but no new chunks are written, and the
            // workbook is still saved.
            if (Emun清单文件类型 != Enum大采购文件类型.备份清单文件样本处理后)
            {
                Dictionary<string, string> variablesDic = GetSqliteListBase64(zbSetting);
                if (variablesDic == null || variablesDic.Count == 0)
                {
                    // An empty chunk map throws, which ConvertExcel2Sqlite turns into an
                    // ErrorMessage.
                    throw new System.Exception("sqlite文件压缩失败,生成失败。");
                }

                string value = strSqlite变量名称;
                foreach (KeyValuePair<string, string> kvp in variablesDic)
                {
                    // Each chunk is a defined name that refers to itself, with its text stored in
                    // Comment.
                    worksheetCollection.Names.Add(kvp.Key);
                    worksheetCollection.Names[kvp.Key].Comment = kvp.Value;
                    worksheetCollection.Names[kvp.Key].RefersTo = kvp.Key;
                }

                worksheetCollection.Names.Add(strSqlite变量名称);
                // The index comment is set to the literal "CCSqlite", and the chunk count goes
                // into the count name.
                worksheetCollection.Names[strSqlite变量名称].Comment = value;
                worksheetCollection.Names[strSqlite变量名称].RefersTo = strSqlite变量名称;

                worksheetCollection.Names.Add(strSqlite变量数量);
                worksheetCollection.Names[strSqlite变量数量].Comment = variablesDic.Count.ToString();
                worksheetCollection.Names[strSqlite变量数量].RefersTo = strSqlite变量数量;
            }

            // Saves over the source workbook, replacing the file that was read.
            workbook.Save(m_strZTBExcel);
        }

        private Dictionary<string, string> GetSqliteListBase64(ZbSettings zbSetting)
        {

            // Works in a BillConvert folder under the current working directory, creating it if
            // needed.
            string currentSavefileDir = Path.Combine(Directory.GetCurrentDirectory(), "BillConvert");
            if (!Directory.Exists(currentSavefileDir))
            {
                Directory.CreateDirectory(currentSavefileDir);
            }

            string newbakfile = Path.Combine(currentSavefileDir, Guid.NewGuid().ToString().Replace("-", "") + ".sqlite");
            // The database file is copied to a GUID-named file, and the bytes are read from that
            // copy.
            File.Copy(zbSetting.ZbSqliteDatabase.FileName, newbakfile, true);
            byte[] sawBytes = Utility.FileToByteArray(newbakfile);
            string bs64Str = Convert.ToBase64String(sawBytes);
            // The standard Base64 text is passed through Utility.Base64Encode two more times
            // before chunking.
            string str64 = Utility.Base64Encode(bs64Str);

            str64 = Utility.Base64Encode(str64);
            StringBuilder sqlsb = new StringBuilder(str64);

            Dictionary<string, string> dic = new Dictionary<string, string>();

            // Chunk count is the length rounded up to whole 255-character pieces: 600 characters
            // gives 2 remainder 90, so 3 chunks.
            int count = str64.Length / int单个变量第大值;
            int yushu = str64.Length % int单个变量第大值;
            if (yushu > 0)
                count++;

            // Chunks are numbered from 1. For 600 characters, chunk 1 is [0,255), chunk 2 is
            // [255,510) and chunk 3 is [510,600).
            int j = 1;
            do
            {
                char[] charTemp = new char[int单个变量第大值];
                if (j < count)
                {
                    // The j == 1 branch copies from offset 0, the same offset the general formula
                    // gives.
                    if (j == 1)
                    {
                        sqlsb.CopyTo(0, charTemp, 0, charTemp.Length);
                    }
                    else
                    {
                        sqlsb.CopyTo((j - 1) * int单个变量第大值, charTemp, 0, charTemp.Length);
                    }

                    dic[strSqlite变量名称 + j.ToString()] = new string(charTemp);
                }
                else
                {
                    // The last chunk is the remainder, or a full 255 characters when the length
                    // divides evenly.
                    if (yushu > 0)
                    {
                        charTemp = new char[yushu];
                    }
                    else
                    {
                        charTemp = new char[int单个变量第大值];
                    }

                    sqlsb.CopyTo((j - 1) * int单个变量第大值, charTemp, 0, charTemp.Length);
                    dic[strSqlite变量名称 + j.ToString()] = new string(charTemp);
                    str64 = "";
                }
                j++;
            }
            while (j <= count);
            return dic;
        }

        #endregion

        #region 导出json数据到Excel

        /// <summary>
        /// Opens the workbook again from disk, independently of ConvertExcel2Sqlite, and stores the
        /// serialized settings under the CCJson and CCJsonNumber names.
        /// </summary>
        public void SaveJsonDataToExcel(ZbSettings zbSetting)
        {
            Workbook workbook = new Workbook(m_strZTBExcel);
            WorksheetCollection worksheetCollection = workbook.Worksheets;
            NameCollection nameCollection = worksheetCollection.Names;
            List<string> nameToDel = new List<string>();
            if (worksheetCollection.Names["CCJson"] != null &&
                !string.IsNullOrEmpty(worksheetCollection.Names["CCJson"].Comment))
            {
                string[] names;
                if (nameCollection["CCJsonNumber"] != null)
                {
                    names = Utility.Get变量名数组("CCJson", Convert.ToInt32(nameCollection["CCJsonNumber"].Comment));
                }
                else
                {
                    names = nameCollection["CCJson"].Comment.Split(',');
                }
                if (names != null && names.Length > 0)
                {
                    for (int i = 0; i < names.Length; i++)
                    {
                        worksheetCollection.Names[names[i]].Comment = "";
                        nameToDel.Add(names[i]);
                    }
                }

                worksheetCollection.Names["CCJson"].Comment = "";
                nameToDel.Add("CCJson");
            }
            if (worksheetCollection.Names["CCJsonNumber"] != null &&
                !string.IsNullOrEmpty(worksheetCollection.Names["CCJsonNumber"].Comment))
            {
                worksheetCollection.Names["CCJsonNumber"].Comment = "";
                nameToDel.Add("CCJsonNumber");
            }

            worksheetCollection.Names.Remove(nameToDel.ToArray());


            // As in SaveSqliteToExcel, this file type only has its old names removed.
            if (Emun清单文件类型 != Enum大采购文件类型.备份清单文件样本处理后)
            {
                Dictionary<string, string> variablesDic = GetJsonListBase64(zbSetting);
                if (variablesDic == null || variablesDic.Count == 0)
                {
                    throw new System.Exception("json数据压缩失败,生成失败。");
                }

                string value = "CCJson";
                foreach (KeyValuePair<string, string> kvp in variablesDic)
                {
                    worksheetCollection.Names.Add(kvp.Key);
                    worksheetCollection.Names[kvp.Key].Comment = kvp.Value;
                    worksheetCollection.Names[kvp.Key].RefersTo = kvp.Key;
                }

                worksheetCollection.Names.Add("CCJson");
                worksheetCollection.Names["CCJson"].Comment = value;
                worksheetCollection.Names["CCJson"].RefersTo = "CCJson";

                worksheetCollection.Names.Add("CCJsonNumber");
                worksheetCollection.Names["CCJsonNumber"].Comment = variablesDic.Count.ToString();
                worksheetCollection.Names["CCJsonNumber"].RefersTo = "CCJsonNumber";
            }
            
            workbook.Save(m_strZTBExcel);
        }

        private Dictionary<string, string> GetJsonListBase64(ZbSettings zbSetting)
        {

            string currentSavefileDir = Path.Combine(Directory.GetCurrentDirectory(), "BillConvert");
            if (!Directory.Exists(currentSavefileDir))
            {
                Directory.CreateDirectory(currentSavefileDir);
            }
            // The whole settings object is serialized with Newtonsoft.Json and passed twice
            // through Utility.Base64Encode before being cut into chunks.
            string jsonStr = JsonConvert.SerializeObject(zbSetting);
            string str64 = Utility.Base64Encode(jsonStr);
            str64 = Utility.Base64Encode(str64);
            StringBuilder sqlsb = new StringBuilder(str64);


            Dictionary<string, string> dic = new Dictionary<string, string>();

            // Same ceiling division and 1-based chunk naming as GetSqliteListBase64, with the
            // CCJson prefix.
            int count = str64.Length / int单个变量第大值;
            int yushu = str64.Length % int单个变量第大值;
            if (yushu > 0)
                count++;

            int j = 1;
            do
            {
                char[] charTemp = new char[int单个变量第大值];
                if (j < count)
                {
                    if (j == 1)
                    {
                        sqlsb.CopyTo(0, charTemp, 0, charTemp.Length);
                    }
                    else
                    {
                        sqlsb.CopyTo((j - 1) * int单个变量第大值, charTemp, 0, charTemp.Length);
                    }

                    dic["CCJson" + j.ToString()] = new string(charTemp);
                }
                else
                {
                    if (yushu > 0)
                    {
                        charTemp = new char[yushu];
                    }
                    else
                    {
                        charTemp = new char[int单个变量第大值];
                    }

                    sqlsb.CopyTo((j - 1) * int单个变量第大值, charTemp, 0, charTemp.Length);
                    dic["CCJson" + j.ToString()] = new string(charTemp);
                    str64 = "";
                }
                j++;
            }
            while (j <= count);
            return dic;
        }

        #endregion
    }
}
