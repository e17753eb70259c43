/*
 * Reads settings and an embedded SQLite database that a bill workbook carries inside the comments
 * of its defined names, and uses them to validate and convert tender and bid bills. The JSON
 * settings text and the database bytes are each split across numbered or listed names, joined in
 * order and Base64-decoded twice, and the database once more to raw bytes.
 * GetZbSettingJsonFromExcel feeds GetZbSettingObj, and the Check methods and
 * GetNonStdBillExcelJson chain the two and turn the first error into a returned message.
 * GenExcelBidFileForNonStdBill converts a temporary copy of a bill through Excel2Sqlite and
 * publishes that copy only when no message comes back, while CheckLimitPrice compares two price
 * columns row by row in a copy of a bill database.
 */
using Aspose.Cells;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Reflection;
using System.Data;
using MideVan.BillConvert.NonStandardBill.ZBSettingJson;
using Newtonsoft.Json;
using MideVan.BillConvert.NonStandardBill.MessageBox;
using MideVan.BillConvert.BillInterfacelToSqlite.Dto;
using MideVan.BillConvert.API;
using MideVan.BillConvert.DataBase;

namespace MideVan.BillConvert.NonStandardBill
{
    /// <summary>
    /// 非固定格式工具类
    /// </summary>
    public class Utility : DataBase.Utility
    {
        /// <summary>
        /// 存放Json的变量名称
        /// </summary>
        public const String strJson变量名称 = "CCJson";
        /// <summary>
        /// Name whose comment, when present, holds the count N of settings parts; the parts are
        /// then read from the generated names CCJson1 to CCJsonN instead of from the list held in
        /// the CCJson name.
        /// </summary>
        public const String strJson变量数量 = "CCJsonNumber";
        /// <summary>
        /// 存放Sqlite的变量名称
        /// </summary>
        public const String strSqlite变量名称 = "CCSqlite";
        /// <summary>
        /// Count name for the database parts, used in the same way as strJson变量数量 but with the
        /// CCSqlite prefix.
        /// </summary>
        public const String strSqlite变量数量 = "CCSqliteNumber";

        /// <summary>
        /// 获取ZbSettings对象
        /// </summary>
        /// <param name="strCCJson"></param>
        /// <returns></returns>
        public static ZbSettings GetZbSettingObj(string strCCJson)
        {
            // Starts with an empty settings object so that a failed parse still returns an
            // instance whose errorMessage the caller can test, rather than a null.
            ZbSettings result = new ZbSettings();
            try
            {
                // On success the deserialized instance replaces the placeholder entirely, so
                // errorMessage can then come only from the JSON text itself.
                result = JsonConvert.DeserializeObject<ZbSettings>(strCCJson);
            }
            catch (Exception ex)
            {
                // Callers check errorMessage after every call; a non-empty value stops them and is
                // returned as their message.
                result.errorMessage = "解释招标文件设置信息出错，错误信息：" + ex.Message;
                Logger.AddLog("GetZbSettingObj()-->解释招标文件设置信息出错，错误信息：" + ex.Message);
                // The full input text is logged next to the error so the failing JSON can be
                // inspected.
                Logger.AddLog("GetZbSettingObj()-->strCCJson：" + strCCJson);
            }
            return result;
        }
        /// <summary>
        /// 从Excel获取招标文件配置Json对象
        /// </summary>
        /// <param name="strExcel"></param>
        /// <returns></returns>
        public static ZbSettings GetZbSettingJsonFromExcel(string strExcel)
        {
            // Only CCJson and errorMessage of this object are filled; callers pass CCJson on to
            // GetZbSettingObj to get the populated settings.
            ZbSettings result = new ZbSettings();
            Workbook wb = null;
            StringBuilder total = new StringBuilder();
            try
            {                
               
                //获取招标文件配置信息
                wb = new Workbook(strExcel);
                WorksheetCollection collection = wb.Worksheets;
                NameCollection nameCol = collection.Names;
                String[] arrCCJson;
                // Two layouts are accepted: a count name yields generated part names (a count of 3
                // gives CCJson1, CCJson2 and CCJson3), otherwise the comment of the CCJson name
                // itself lists the part names separated by commas.
                if (nameCol[strJson变量数量] != null)
                {
                    // Convert.ToInt32 throws on a comment that is not a number; the exception
                    // lands in the catch below and becomes errorMessage.
                    arrCCJson = Get变量名数组(strJson变量名称, Convert.ToInt32(nameCol[strJson变量数量].Comment));
                }
                else
                {
                    // Without either name the workbook carries no settings, and this is reported
                    // through errorMessage rather than by throwing.
                    if (nameCol[strJson变量名称] == null)
                    {
                        result.errorMessage = "解释招标文件设置信息出错：配置信息不存在";
                        return result;
                    }
                    // The list layout keeps the order written in the comment, and that order
                    // decides how the chunks are joined.
                    arrCCJson = nameCol[strJson变量名称].Comment.Split(',');
                }
                // A count of 0 gives an empty array and is rejected here; a list comment always
                // splits into at least one entry, so that case goes on to the loop.
                if (arrCCJson == null || arrCCJson.Length == 0)
                {
                    result.errorMessage = "解释招标文件设置信息出错：配置信息不存在";
                    return result;
                }
                // Chunks are appended in array order, and a listed name whose comment cannot be
                // read makes the loop throw into the catch.
                for (int i = 0; i < arrCCJson.Length; i++)
                {
                    string strAppendStr = nameCol[arrCCJson[i]].Comment;
                    total.Append(strAppendStr);
                }
                // The joined text is Base64 of Base64 of the UTF-8 JSON, so it is decoded twice;
                // invalid Base64 at either stage throws from Convert.FromBase64String inside
                // Base64Decode and becomes errorMessage.
                String decodedOnce = Base64Decode(total.ToString());
                String decodedTwice = Base64Decode(decodedOnce);
                result.CCJson = decodedTwice;
            }
            catch (Exception ex)
            {
                result.errorMessage = "解释招标文件设置信息出错，错误信息：" + ex.Message;
                Logger.AddLog("GetZbSettingJsonFromExcel()-->解释招标文件设置信息出错，错误信息：" + ex.Message);
            }
            return result;
        }
        /// <summary>
        /// 根据变量名前缀和变量个数，生成变量数组
        /// </summary>
        /// <param name="str变量前缀"></param>
        /// <param name="int变量数量"></param>
        /// <returns></returns>
        internal static String[] Get变量名数组(String str变量前缀, int int变量数量)
        {
            // Builds prefix plus 1 through prefix plus count: for example ("CCSqlite", 2) gives
            // ["CCSqlite1", "CCSqlite2"] and a count of 0 gives an empty array, while a negative
            // count makes the array creation throw.
            String[] result = new String[int变量数量];
            for (int i = 1; i <= int变量数量; i++)
            {
                result[i - 1] = str变量前缀 + i.ToString();
            }
            return result;
        }
        /// <summary>
        /// 获取Sqlite文件
        /// </summary>
        /// <param name="strExcel">待解析的Excel</param>
        /// <param name="strSqliteFile">Sqlite文件</param>
        /// <returns></returns>
        public static void GetSqliteFromExcel(string strExcel, string strSqliteFile, bool saveSqlite = true)
        {            
            // Reads the database in the same way GetZbSettingJsonFromExcel reads the settings, but
            // reports every problem by throwing instead of through a result object.
            Workbook wb = null;
            StringBuilder total = new StringBuilder();
            try
            {
               
                //获取招标文件配置信息
                wb = new Workbook(strExcel);
                WorksheetCollection collection = wb.Worksheets;
                NameCollection nameCol = collection.Names;
                // Unlike the settings reader, this one requires the CCSqlite name even when the
                // count name is present.
                if (nameCol[strSqlite变量名称] == null)
                {
                    throw new Exception("解释文件设置信息出错：Sqlite信息不存在");
                }
                String[] strSqlites;
                if (nameCol[strSqlite变量数量] != null)
                {
                    strSqlites = Get变量名数组(strSqlite变量名称, Convert.ToInt32(nameCol[strSqlite变量数量].Comment));
                }
                else
                {
                    // The list layout gives comma-separated part names, as for the settings.
                    strSqlites = nameCol[strSqlite变量名称].Comment.Split(',');
                }
                if (strSqlites == null || strSqlites.Length == 0)
                {
                    throw new Exception("解释文件设置信息出错：Sqlite信息不存在");
                }
                for (int i = 0; i < strSqlites.Length; i++)
                {
                    string strAppendStr = nameCol[strSqlites[i]].Comment;
                    total.Append(strAppendStr);
                }
                // The two text decodes follow the settings format; the remaining text is itself
                // Base64 of the database file.
                String decodedOnce = Base64Decode(total.ToString());
                String decodedTwice = Base64Decode(decodedOnce);
                // The third decode turns that text into the raw database bytes, and invalid input
                // throws here as well.
                Byte[] byteArray = Convert.FromBase64String(decodedTwice);
                // With saveSqlite false the method only proves that every part exists and decodes,
                // which is how CheckZBExcelVaildByPDFInfo calls it with an empty path; with true
                // the bytes are written to strSqliteFile, replacing any existing content.
                if (saveSqlite)
                {
                    ByteToFile(byteArray, strSqliteFile);
                }
                //convert to file
                if (saveSqlite && !System.IO.File.Exists(strSqliteFile))
                {
                    throw new Exception("解释文件设置信息出错：Sqlite文件解析失败");
                }
            }
            catch (Exception ex)
            {
                Logger.AddLog("GetZbSettingJsonFromExcel()-->解释招标文件设置信息出错，错误信息：" + ex.Message);
                throw new Exception("解释招标文件设置信息出错，错误信息：" + ex.Message);
            }
        }
        /// <summary>
        /// 创建Slqlite
        /// </summary>
        public static void CreateSqlite(string strSqliteFile)
        {
            // Null when the resource name does not match, which then throws in StreamReader.
            Stream str = Assembly.GetExecutingAssembly().GetManifestResourceStream("MideVan.BillConvert.NonStandardBill.NonStdBillSqliteTemplate.BidFile.sql");
            // The template statements are run against a freshly created file, so any existing file
            // at the path is removed first and the tables are created in an empty database.
            if (File.Exists(strSqliteFile))
                File.Delete(strSqliteFile);
            //create tables from the embedded statements
            using (StreamReader reader = new StreamReader(str))
            {
                // The whole script text is passed to ExecuteSQL in one call, and the connection is
                // closed once it has run.
                IDatabase database = new SqliteDatabase(strSqliteFile, "", false);
                database.ExecuteSQL(reader.ReadToEnd());
                database.CloseConnection();
            }
        }
        /// <summary>
        /// 检查导入的清单是否匹配
        /// </summary>
        /// <param name="str招标清单"></param>
        /// <param name="str技术招标段ID"></param>
        /// <returns></returns>
        public static string CheckZBExcelVaildByPDFInfo(string str招标清单, string str技术招标段ID)
        {
                         
            //获取招标文件配置信息
            try
            {
                // Validates a tender bill before import: the settings must parse, business must be
                // "zbqd", the embedded database must decode and bdId must equal the given section
                // ID; the message of the first failing step is returned, and an empty string means
                // success.
                ZbSettings result = GetZbSettingJsonFromExcel(str招标清单);
                if (!String.IsNullOrEmpty(result.errorMessage))
                {
                    return result.errorMessage;
                }
                ZbSettings zbSetting = GetZbSettingObj(result.CCJson);
                if (!String.IsNullOrEmpty(zbSetting.errorMessage))
                {
                    return zbSetting.errorMessage;
                }
                // The business value is checked before the database payload is decoded, so a bill
                // of the wrong kind is rejected without that work.
                if (zbSetting.business != "zbqd")
                {
                    return "您选择的不是正确清单文件，请重新导入招标清单文件!";
                }
                // Decode-only check of the embedded database; a missing or corrupt payload throws,
                // and the catch below turns it into the parse-failure message.
                GetSqliteFromExcel(str招标清单, "", false);
                // This comparison comes after the database check, so a file from another section
                // whose payload is broken is reported as unreadable, not as belonging to another
                // section.
                if (zbSetting.bdId != str技术招标段ID)
                {
                    return  "导入的文件不是本标段的清单文件，请确认是否继续导入！";
                }
                return "";
            }
            catch (Exception ex)
            {
                Logger.AddLog("ConvertExcel2Sqlite()-->解析失败，错误信息：" + ex.Message);
                // ex.ToString() adds the exception type and stack trace to the returned text,
                // while only the message is logged.
                return "解析失败：" + ex.ToString();
            }
            finally
            {
                
            }
        }

        /// <summary>
        /// 检查投标清单和招标清单是否匹配
        /// </summary>
        /// <param name="str招标清单"></param>
        /// <param name="str投标清单"></param>
        /// <returns></returns>
        public static string CheckZTBExcelVaildByPDFInfo(string str招标清单, string str投标清单)
        {

            //获取招标文件配置信息
            try
            {
                // The tender bill and the bid bill go through the same two-step read, with tender
                // errors reported first; the pair matches only when their zbqdGuid values are
                // equal.
                ZbSettings result = GetZbSettingJsonFromExcel(str招标清单);
                if (!String.IsNullOrEmpty(result.errorMessage))
                {
                    return result.errorMessage;
                }
                ZbSettings zbSetting = GetZbSettingObj(result.CCJson);
                if (!String.IsNullOrEmpty(zbSetting.errorMessage))
                {
                    return zbSetting.errorMessage;
                }
                // Any failure in reading the bid bill is returned as it stands, so the caller
                // cannot tell from the text which of the two files failed.
                ZbSettings result投标 = GetZbSettingJsonFromExcel(str投标清单);
                if (!String.IsNullOrEmpty(result投标.errorMessage))
                {
                    return result投标.errorMessage;
                }
                ZbSettings 投标zbSetting = GetZbSettingObj(result投标.CCJson);
                if (!String.IsNullOrEmpty(投标zbSetting.errorMessage))
                {
                    return 投标zbSetting.errorMessage;
                }
                if (zbSetting.zbqdGuid != 投标zbSetting.zbqdGuid)
                {
                    return "此报价文件与已上传的招标清单文件不匹配，请使用招标清单文件编辑报价后上传！";
                }
                return "";
            }
            catch (Exception ex)
            {
                Logger.AddLog("ConvertExcel2Sqlite()-->解析失败，错误信息：" + ex.Message);
                return "解析失败：" + ex.ToString();
            }
            finally
            {
                
            }
        }

        /// <summary>
        /// 检查是否是nonstdbill Excel文件
        /// </summary>
        /// <param name="str招标清单"></param>
        /// <param name="emun清单文件类型"></param>
        /// <param name="strJson"></param>
        /// <returns></returns>
        public static string GetNonStdBillExcelJson(string str招标清单, Enum大采购文件类型 emun清单文件类型, ref string strJson)
        {            
            //获取招标文件配置信息
            try
            {
                // Same two-step read as the Check methods, followed by the column-binding check of
                // DoCheck招标文件列绑定设置合理.
                ZbSettings result = GetZbSettingJsonFromExcel(str招标清单);
                if (!String.IsNullOrEmpty(result.errorMessage))
                {
                    return result.errorMessage;
                }
                ZbSettings zbSetting = GetZbSettingObj(result.CCJson);
                if (!String.IsNullOrEmpty(zbSetting.errorMessage))
                {
                    return zbSetting.errorMessage;
                }
                // strJson is set before the column check, so the caller receives the decoded JSON
                // even when a column-binding message is returned.
                strJson = result.CCJson;

                // A non-empty result names the first sheet with a bad binding and is passed back
                // unchanged.
                string str列绑定设置合理 = DoCheck招标文件列绑定设置合理(zbSetting);
                if (!String.IsNullOrEmpty(str列绑定设置合理))
                {
                    return str列绑定设置合理;
                }
                return "";
            }
            catch (Exception ex)
            {
                Logger.AddLog("ConvertExcel2Sqlite()-->解析失败，错误信息：" + ex.Message);
                return "解析失败：" + ex.ToString();
            }            
        }
        /// <summary>
        /// 检查招标文件的列绑定设置是否合理
        /// </summary>
        /// <param name="zbSetting"></param>
        /// <returns></returns>
        public static string DoCheck招标文件列绑定设置合理(ZbSettings zbSetting)
        {
            // Returns the message for the first sheet that fails, in sheetsList order; sheets that
            // are neither locked nor quoted are not checked, and a list with nothing to check
            // yields an empty string.
            foreach (Tab item in zbSetting.sheetsList)
            {
                if (!item.isLock && !item.isQuote)
                {
                    continue;
                }
                // A sheet that is both locked and quoted must pass both checks, the locked area
                // first.
                if (item.isLock)
                {
                    if (item.lockData == null || item.lockData.colList == null)
                    {
                        return "工作表：" + item.label + "未指定锁定区域列！";
                    }
                    // AppointColData.int固定从XX序号开始 is 20, so a sheet may bind at most 20 locked
                    // columns and at most 20 quote columns; a 21st column produces the error.
                    if (item.lockData.colList.Count > AppointColData.int固定从XX序号开始)
                    {
                        return "工作表：" + item.label + "指定锁列区域列大于" + AppointColData.int固定从XX序号开始 + "列！";
                    }
                }
                if (item.isQuote)
                {
                    if (item.appointData == null || item.appointData.colList == null)
                    {
                        return "工作表：" + item.label + "未指定报价区域列！";
                    }
                    if (item.appointData.colList.Count > AppointColData.int固定从XX序号开始)
                    {
                        return "工作表：" + item.label + "指定报价区域列大于" + AppointColData.int固定从XX序号开始 + "列！";
                    }
                }
            }
            return "";
        }

        /// <summary>
        /// 根据清单生成标书
        /// </summary>
        /// <param name="strExcel清单文件"></param>
        /// <param name="emun清单文件类型"></param>
        /// <param name="strExcel标书文件"></param>
        /// <param name="strSqlite文件"></param>
        /// <returns></returns>
        public static string GenExcelBidFileForNonStdBill(string strExcel清单文件, Enum大采购文件类型 emun清单文件类型, string strExcel标书文件, String strSqlite文件)
        {
            // Plain-string form: with checkPriceColEmpty false every outcome is a bare message, or
            // an empty string on success.
            return GenExcelBidFileForNonStdBill(strExcel清单文件, emun清单文件类型, strExcel标书文件, strSqlite文件, false);
        }

        /// <summary>
        /// 根据清单生成标书
        /// </summary>
        /// <param name="strExcel清单文件"></param>
        /// <param name="emun清单文件类型"></param>
        /// <param name="strExcel标书文件"></param>
        /// <param name="strSqlite文件"></param>
        /// <param name="checkPriceColEmpty"></param>
        /// <returns></returns>
        public static string GenExcelBidFileForNonStdBill(string strExcel清单文件, Enum大采购文件类型 emun清单文件类型, string strExcel标书文件, String strSqlite文件, bool checkPriceColEmpty)
        {
            // Created before the try so that the catch can fill in ErrorMessage even when the
            // failure comes before ConvertExcel2Sqlite returns.
            MessageTips messages = new MessageTips();
            try
            {
                // The Aspose license is set before Excel2Sqlite opens any workbook.
                SetAsposeLicense();

                // Temporary files go into a BillConvert folder under the current directory, which
                // is created on first use.
                String curPath = System.IO.Path.Combine(System.IO.Directory.GetCurrentDirectory(), "BillConvert");
                if (!System.IO.Directory.Exists(curPath))
                {
                    System.IO.Directory.CreateDirectory(curPath);
                }
                // The output file is removed up front because the later File.Copy to it does not
                // overwrite; a run that stops early therefore leaves no output file.
                if (System.IO.File.Exists(strExcel标书文件))
                {
                    System.IO.File.Delete(strExcel标书文件);
                }
                // Each run names its temporary workbook and database by a new GUID without dashes,
                // so runs do not share files.
                String strTmpFile = System.IO.Path.Combine(curPath, Guid.NewGuid().ToString().Replace("-", "") + ".xlsx");
                String strTmpSqliteFile = System.IO.Path.Combine(curPath, Guid.NewGuid().ToString().Replace("-", "") + ".sqlite");
                //清单文件复制
                System.IO.File.Copy(strExcel清单文件, strTmpFile, true);
                //预解析和转换Excel                
                Excel2Sqlite excel2Stlite = new Excel2Sqlite(strTmpFile);
                // The converter is given only the temporary copy, and the database it builds goes
                // to its own temporary path.
                excel2Stlite.StrSqliteFile = strTmpSqliteFile;
                excel2Stlite.Emun清单文件类型 = emun清单文件类型;
                excel2Stlite.CheckPriceColEmpty = checkPriceColEmpty;
                messages = excel2Stlite.ConvertExcel2Sqlite();
                // An error takes precedence over a tip, and either one stops the run before any
                // output is written; in JSON mode the whole MessageTips object is returned,
                // otherwise only the prefixed error text or the tip text.
                if (messages != null && !String.IsNullOrEmpty(messages.ErrorMessage))
                {
                    messages.ErrorMessage = "上传失败:" + messages.ErrorMessage;
                    if (checkPriceColEmpty)
                    {
                        return JsonHelper.Obj2Json(messages);
                    }
                    else
                    {
                        return messages.ErrorMessage;
                    }
                }
                else if (messages != null && !String.IsNullOrEmpty(messages.TipMessage))
                {
                    // A tip alone is enough to block publishing the bid file.
                    if (checkPriceColEmpty)
                    {
                        return JsonHelper.Obj2Json(messages);
                    }
                    else
                    {
                        return messages.TipMessage;
                    }
                }
                // Reached only when the conversion reported neither an error nor a tip.
                System.IO.File.Copy(strTmpFile, strExcel标书文件);
                if (emun清单文件类型 == Enum大采购文件类型.投标清单)//复制SQLITE文件，给web解析
                {
                    // Only a bid bill publishes its database; an existing strSqlite文件 is
                    // overwritten.
                    System.IO.File.Copy(strTmpSqliteFile, strSqlite文件, true);
                }
            }
            catch (Exception ex)
            {
                // Exceptions are returned in the same shape as conversion messages: MessageTips as
                // JSON, or the bare text.
                Logger.AddLog("GenExcelBidFileForNonStdBill()-->检查接口文件是否有效出错，错误信息：" + ex.Message);
                messages.ErrorMessage = "解析出错：" + ex.Message;
                if (checkPriceColEmpty)
                {
                    return JsonHelper.Obj2Json(messages);
                }
                else
                {
                    return messages.ErrorMessage;
                }
            }
            // Success is an empty string in plain mode; in JSON mode it is JsonHelper's
            // serialization of the literal text "{}".
            if (checkPriceColEmpty)
            {
                return JsonHelper.Obj2Json("{}");
            }
            else
            {
                return "";
            }

        }

        /// <summary>
        /// 校验清单数据是否符合限价数据
        /// </summary>
        /// <param name="strPriceSqliteFile"></param>
        /// <returns></returns>
        public static string CheckLimitPrice(String strPriceSqliteFile){
            // Declared outside the try so that the finally can close the connection on every path
            // once it has been opened.
            SqliteDatabase sqliteDatabase = null;
            try
            {
                String curPath = System.IO.Path.Combine(System.IO.Directory.GetCurrentDirectory(), "BillConvert");
                if (!System.IO.Directory.Exists(curPath))
                {
                    System.IO.Directory.CreateDirectory(curPath);
                }
                // A missing file is the only case reported as a message before any database work.
                if (!System.IO.File.Exists(strPriceSqliteFile))
                {
                    return "Sqlite文件不存在。";
                }
                
                // The check runs on a GUID-named copy in the BillConvert folder, so the caller's
                // database file is only read.
                String strTmpSqliteFile = System.IO.Path.Combine(curPath, Guid.NewGuid().ToString().Replace("-", "") + ".sqlite");
                //清单文件复制
                System.IO.File.Copy(strPriceSqliteFile, strTmpSqliteFile);
                //数据库连接
                sqliteDatabase = new SqliteDatabase(strTmpSqliteFile, "", true);

                //1、验证表格限价表存在
                DataTable resultTable = ((IDatabase)sqliteDatabase).GetTableBySQL("SELECT name FROM sqlite_master WHERE type='table' AND name='limit_price_info'", false);
                // Each missing prerequisite, from the table itself down to the stored cell values,
                // ends the check as a pass with an empty string.
                if (resultTable == null || resultTable.Rows == null || resultTable.Rows.Count == 0)
                {
                    return "";//没有表格限价表
                }

                //2、验证当前标段锁定列是否设置了限价表
                resultTable = ((IDatabase)sqliteDatabase).GetTableBySQL("SELECT sheetId, priceStartRow, priceEndRow FROM limit_price_info WHERE isSetPrice=1", false);
                // Only sheets flagged isSetPrice=1 are checked, each with its own row range.
                if (resultTable == null || resultTable.Rows == null || resultTable.Rows.Count == 0)
                {
                    return "";//没有任何表格设置了限价表格
                }

                //3、对已经设置了限价表的表格进行逻辑校验
                //3.1、查询限价表设置列信息
                DataTable resultLimitTable = ((IDatabase)sqliteDatabase).GetTableBySQL("SELECT * FROM limit_prcie_data", false);
                if (resultLimitTable == null || resultLimitTable.Rows == null || resultLimitTable.Rows.Count == 0)
                {
                    return "";//查询限价表设置列信息无数据
                }
                // Column definitions; priceType 1 and priceType 2 select the two columns compared
                // below.
                List<LimitPriceDataDto> list_limitPriceInfo = convertLimitPriceDataDto(resultLimitTable);

                //3.2、查询限价表保存的数据
                resultLimitTable = ((IDatabase)sqliteDatabase).GetTableBySQL("SELECT * FROM limit_prcie_sheet_data", false);
                if (resultLimitTable == null || resultLimitTable.Rows == null || resultLimitTable.Rows.Count == 0)
                {
                    return "";//无保存限价表数据
                }
                // Stored cell values, matched below by sheet, column letter and row index.
                List<LimitPriceDataSheetDto> list_limitPriceSheetInfo = convertLimitPriceDataSheetDto(resultLimitTable);

                //3.3、按照每个表格挨个校验
                for (int i = 0; i < resultTable.Rows.Count; i++)
                {
                    DataRow row = resultTable.Rows[i];
                    if (row["sheetId"] == null || row["priceStartRow"] == null || row["priceEndRow"] == null)
                    {
                        continue;//此表格没有设置限价表，继续下一张校验
                    }
                    string sheetId = row["sheetId"].ToString();
                    // int.Parse throws on an empty or non-numeric bound, and the catch then
                    // returns the exception message as the check result.
                    int priceStartRow = int.Parse(row["priceStartRow"].ToString());
                    int priceEndRow = int.Parse(row["priceEndRow"].ToString());

                    //3.3.1、查询列限价数据
                    LimitPriceDataDto limitSynthesizePrice = list_limitPriceInfo.Find(l => sheetId.Equals(l.sheetId) && l.priceType == 1);
                    if (limitSynthesizePrice == null)
                    {
                        continue;//此表格没有设置综合单价的限价表为空，继续下一张校验
                    }
                    LimitPriceDataDto limitMeasureTech = list_limitPriceInfo.Find(l => sheetId.Equals(l.sheetId) && l.priceType == 2);
                    if (limitMeasureTech == null)
                    {
                        continue;//此表格没有设置技措费的限价表为空，继续下一张校验
                    }

                    //3.3.2、查询单元格限价数据
                    Dictionary<int, decimal> synthesizePriceData =new Dictionary<int,decimal>();
                    Dictionary<int, decimal> measureTechData = new Dictionary<int, decimal>();
                    // Builds row-to-value maps for the two columns of this sheet; a second value
                    // for the same row and column makes Dictionary.Add throw, which ends the check
                    // with that exception's message.
                    foreach (LimitPriceDataSheetDto limit in list_limitPriceSheetInfo)
                    {
                        if (!sheetId.Equals(limit.sheetId))
                        {
                            continue;//非此表格
                        }
                        if (limitSynthesizePrice.colLetter.Equals(limit.colLetter))
                        {
                            synthesizePriceData.Add(limit.rowIndex, limit.dataValue);
                        }
                        if (limitMeasureTech.colLetter.Equals(limit.colLetter))
                        {
                            measureTechData.Add(limit.rowIndex, limit.dataValue);
                        }
                    }

                    //3.3.3、检查每行数据
                    for (int rowCur = priceStartRow; rowCur < priceEndRow; rowCur++)
                    {
                        // Rows run from priceStartRow up to but not including priceEndRow, and a
                        // row is skipped when either value is missing or 0. For example, 120 in
                        // the priceType 1 column against 100 in the priceType 2 column stops the
                        // whole check with the message naming the priceType 2 column, while 100
                        // against 120 passes.
                        if (!synthesizePriceData.ContainsKey(rowCur) || synthesizePriceData[rowCur] == 0)
                        {
                            continue;//综合单价限价为空
                        }
                        if (!measureTechData.ContainsKey(rowCur) || measureTechData[rowCur] == 0)
                        {
                            continue;//技措费限价为空
                        }
                        //供应商报价大于限价
                        if (synthesizePriceData[rowCur] > measureTechData[rowCur])
                        {
                            return "供应商报价不能超过限价列（" + limitMeasureTech.name + "）的对应数值！";
                        }
                    }
                }

                // Reached only when no checked row had its priceType 1 value above its priceType 2
                // value.
                return "";//无报价大于本行设定范围。
            }
            catch (Exception ex)
            {
                // Any exception text becomes the result, so a non-empty return does not always
                // mean that a price limit was exceeded.
                return ex.Message;
            }
            finally
            {
                if (sqliteDatabase != null)
                {
                    ((IDatabase)sqliteDatabase).CloseConnection();
                }
            }
        }
        /// <summary>
        ///  数据格式转换（限价数据设置表格）
        /// </summary>
        /// <param name="limitPriceDataTable"></param>
        /// <returns></returns>
        private static List<LimitPriceDataDto> convertLimitPriceDataDto(DataTable limitPriceDataTable)
        {
            // An empty or missing table gives an empty list rather than null.
            List<LimitPriceDataDto> result = new List<LimitPriceDataDto>();
            if (limitPriceDataTable == null || limitPriceDataTable.Rows == null || limitPriceDataTable.Rows.Count == 0)
            {
                return result;
            }
            // Columns are read by name; a missing column or a non-numeric dataType or priceType
            // throws, and CheckLimitPrice turns that into its result message.
            for (int i = 0; i < limitPriceDataTable.Rows.Count; i++)
            {
                DataRow row = limitPriceDataTable.Rows[i];
                LimitPriceDataDto limitInfo = new LimitPriceDataDto();
                limitInfo.sheetId = row["sheetId"].ToString();
                limitInfo.name = row["name"].ToString();
                limitInfo.colLetter = row["colLetter"].ToString();
                limitInfo.dataType = int.Parse(row["dataType"].ToString());
                limitInfo.priceType = int.Parse(row["priceType"].ToString());
                result.Add(limitInfo);
            }
            return result;
        }
        /// <summary>
        ///  数据格式转换（限价数据）
        /// </summary>
        /// <param name="limitPriceSheetDataTable"></param>
        /// <returns></returns>
        private static List<LimitPriceDataSheetDto> convertLimitPriceDataSheetDto(DataTable limitPriceSheetDataTable)
        {
            List<LimitPriceDataSheetDto> result = new List<LimitPriceDataSheetDto>();
            if (limitPriceSheetDataTable == null || limitPriceSheetDataTable.Rows == null || limitPriceSheetDataTable.Rows.Count == 0)
            {
                return result;
            }
            for (int i = 0; i < limitPriceSheetDataTable.Rows.Count; i++)
            {
                DataRow row = limitPriceSheetDataTable.Rows[i];
                LimitPriceDataSheetDto limitInfo = new LimitPriceDataSheetDto();
                limitInfo.sheetId = row["sheetId"].ToString();
                limitInfo.colLetter = row["colLetter"].ToString();
                limitInfo.rowIndex = int.Parse(row["rowIndex"].ToString());
                // A value that fails decimal.Parse keeps the value the new object starts with;
                // when that value is 0, CheckLimitPrice treats the row as having no value.
                if (row["dataValue"] != null)
                {
                    try
                    {
                        limitInfo.dataValue = decimal.Parse(row["dataValue"].ToString());
                    }
                    catch (Exception)
                    {
                        //数据类型转换异常
                    }
                }
                // Rows are added even when their value could not be parsed, so every row still
                // takes part in the duplicate-row check.
                result.Add(limitInfo);
            }
            return result;
        }

        /// <summary>
        /// 设置Aspose licences
        /// </summary>
        public static void SetAsposeLicense()
        {
            Assembly assembly1 = Assembly.GetExecutingAssembly();
            // The license is read from a resource named after the executing assembly with
            // ".License.License.lic" appended, and then handed to the Aspose License object.
            Stream lzCurr = assembly1.GetManifestResourceStream(assembly1.GetName().Name + ".License.License.lic");

            License l = new License();
            l.SetLicense(lzCurr);
        }
        /// <summary>
        /// Base64加密
        /// </summary>
        /// <param name="encode">采用ASCII，UTF8,GB2312，编码类型</param>
        /// <param name="str待加密的明文">需要加密的明文</param>
        /// <returns>以encode编码格式输出的明文对应的密文</returns>
        public static string Base64Encode(Encoding encode, string str待加密的明文)
        {
            // GetBytes runs before the try, so a null input throws to the caller; a failed
            // conversion returns the original text unchanged.
            byte[] bytes = encode.GetBytes(str待加密的明文);
            string str待加密的密文 = str待加密的明文;
            try
            {
                str待加密的密文 = Convert.ToBase64String(bytes);
            }
            catch
            { }
            return str待加密的密文;
        }

        /// <summary>
        /// Base64加密，采用utf8编码方式加密
        /// </summary>
        /// <param name="str待加密的明文">待加密的明文</param>
        /// <returns>加密后的字符串</returns>
        public static string Base64Encode(string str待加密的明文)
        {
            return Base64Encode(Encoding.UTF8, str待加密的明文);
        }

        /// <summary>
        /// Base64解密
        /// </summary>
        /// <param name="encode">ASCII，UTF8,GB2312，编码类型</param>
        /// <param name="str待解密的密文">需要解密的密文</param>
        /// <returns>密文的明文</returns>
        public static string Base64Decode(Encoding encode, string str待解密的密文)
        {
            // Invalid Base64 throws from FromBase64String outside the try, which is how the
            // catches of the workbook readers see corrupt payloads; only a failed GetString falls
            // back to returning the input text.
            string str待解密的明文 = str待解密的密文;
            byte[] bytes = Convert.FromBase64String(str待解密的密文);
            try
            {
                str待解密的明文 = encode.GetString(bytes);
            }
            catch
            { }
            return str待解密的明文;
        }

        /// <summary>
        /// Base64解密
        /// </summary>
        /// <param name="str待解密的密文">需要解密的密文</param>
        /// <returns>解密后的字符串</returns>
        public static string Base64Decode(string str待解密的密文)
        {
            // Uses UTF-8, the encoding both workbook readers assume at each decode step.
            return Base64Decode(Encoding.UTF8, str待解密的密文);
        }
        /// <summary>
        /// 获取分隔的字符串
        /// </summary>
        /// <param name="listString"></param>
        /// <returns></returns>
        public static String GetSplteList(List<String> listString, String spliteString = ",")
        {
            // Joins the items with the separator, e.g. ["a","b","c"] gives "a,b,c"; because an
            // empty running result decides whether a separator is added, leading empty items
            // disappear, so ["","b"] gives "b", and a null or empty list gives "".
            String result = "";
            if (listString == null || listString.Count == 0)
            {
                return result;
            }
            foreach (String item in listString)
            {
                if (String.IsNullOrEmpty(result))
                {
                    result = item;
                }
                else
                {
                    result = result + spliteString + item;
                }
            }
            return result;
        }

        /// <summary>
        /// 文件转byte[]
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public static Byte[] FileToByteArray(string filePath)
        {
            using (FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                // The buffer is sized from the stream length and filled with a single Read call.
                byte[] buffer = new byte[fs.Length];
                fs.Read(buffer, 0, buffer.Length);
                return buffer;
            }
        }
        /// <summary>
        /// byte[]转文件
        /// </summary>
        /// <param name="fileData"></param>
        /// <param name="filePath"></param>
        public static void ByteToFile(Byte[] fileData, string filePath)
        {
            // FileMode.Create creates the file or truncates an existing one, so the bytes replace
            // any previous content.
            FileStream fs1 = new FileStream(filePath, FileMode.Create);
            fs1.Write(fileData, 0, fileData.Length);
            fs1.Close();
        }
    }
}
