/*
 * Wraps two bid-bill pipelines behind static methods. Standard interface files go to a SQLite file
 * and then to JSON files. Non-standard Excel bills and SQLite price files are imported or checked
 * through NonStandardBill.Utility and BillInterfacelToSqlite.Utility. GenBidFiles treats an empty
 * string from a step as success and any other string as an error message. It chains GenSqliteFile
 * and GenJsonFiles through the same SQLite path, so the database is written before JSON is read
 * from it. The value in m_d总造价 is shared by all callers and refreshed by each GenSqliteFile call.
 */
using System;
using MideVan.BillConvert.BillInterfacelToSqlite;
using MideVan.BillConvert.SqliteToJson;
using MideVan.BillConvert.NonStandardBill;
using MideVan.BillConvert.API;

namespace MideVan.BillConvert.GenHelper
{
    public class Helper
    {
        /// <summary>
        /// Filled through the out argument of BillInterfacelToSqlite.Utility.GenSqliteFile in all
        /// three GenSqliteFile overloads; until one of them runs it keeps the double default of 0.
        /// </summary>
        protected static double m_d总造价;

        /// <summary>
        /// Has only a getter over m_d总造价, so it reports the figure from the most recent
        /// GenSqliteFile call, including calls made through GenBidFiles, whatever file that call
        /// used.
        /// </summary>
        public static double 总造价
        {
            get { return m_d总造价; }
        }

        #region 标准清单

        /// <summary>
        /// 根据标准清单接口文件生成一组标书文件
        /// </summary>
        public static string GenBidFiles(string str清单接口文件, Enum接口标准 enum清单接口标准, Enum大采购文件类型 emun清单文件类型, string strSqliteFile, string strJsonPath)
        {
            // An empty zbsfileName is passed on, the same value the five-argument GenSqliteFile
            // overloads use.
            return GenBidFiles(str清单接口文件, enum清单接口标准, emun清单文件类型, strSqliteFile, strJsonPath, "");
        }

        /// <summary>
        /// 根据标准清单接口文件生成一组标书文件
        /// </summary>
        public static string GenBidFiles(string str清单接口文件, int int清单接口标准, int int清单文件类型, string strSqliteFile, string strJsonPath)
        {
            // The casts do not check that the ints name defined enum members; any int is passed
            // through as an enum value.
            return GenBidFiles(str清单接口文件, (Enum接口标准)int清单接口标准, (Enum大采购文件类型)int清单文件类型, strSqliteFile, strJsonPath, "");
        }

        /// <summary>
        /// 根据标准清单接口文件生成一组标书文件
        /// </summary>
        public static string GenBidFiles(string str清单接口文件, Enum接口标准 enum清单接口标准, Enum大采购文件类型 emun清单文件类型, string strSqliteFile, string strJsonPath, string zbsfileName)
        {
            //1. 生成数据库文件
            string strRet;
            // Step 1 must finish first because step 2 reads the SQLite file this call writes to
            // strSqliteFile.
            strRet = GenSqliteFile(str清单接口文件, enum清单接口标准, emun清单文件类型, strSqliteFile, zbsfileName);
            if (string.IsNullOrEmpty(strRet))
            { }
            else
            {
                // A failed import returns at once, so no JSON is generated; the caller sees the
                // message prefixed with "导入失败：".
                return "导入失败：" + strRet;
            }

            //2. 生成Json格式的标书文件
            strRet = GenJsonFiles(strSqliteFile, enum清单接口标准, emun清单文件类型, strJsonPath);
            // An empty result means JSON generation worked; the final empty return then tells the
            // caller both steps passed.
            if (string.IsNullOrEmpty(strRet))
            { }
            else
            {
                return "生成Json失败" + strRet;
            }
            return "";
        }

        /// <summary>
        /// 根据标准清单接口文件生成Sqlite数据库文件
        /// </summary>
        public static string GenSqliteFile(string str清单接口文件, int int清单接口标准, int int清单文件类型, string strSqliteFile)
        {
            // Apart from the int-to-enum casts, this matches the overload below; all three
            // overloads store the total in m_d总造价.
            return BillInterfacelToSqlite.Utility.GenSqliteFile(str清单接口文件, (Enum接口标准)int清单接口标准, (Enum大采购文件类型)int清单文件类型, strSqliteFile, out m_d总造价, "");
        }

        /// <summary>
        /// 根据标准清单接口文件生成Sqlite数据库文件
        /// </summary>
        public static string GenSqliteFile(string str清单接口文件, Enum接口标准 enum清单接口标准, Enum大采购文件类型 emun清单文件类型, string strSqliteFile)
        {
            return BillInterfacelToSqlite.Utility.GenSqliteFile(str清单接口文件, enum清单接口标准, emun清单文件类型, strSqliteFile, out m_d总造价, "");
        }

        /// <summary>
        /// 根据标准清单接口文件生成Sqlite数据库文件
        /// </summary>
        public static string GenSqliteFile(string str清单接口文件, Enum接口标准 enum清单接口标准, Enum大采购文件类型 emun清单文件类型, string strSqliteFile, string zbsfileName)
        {
            return BillInterfacelToSqlite.Utility.GenSqliteFile(str清单接口文件, enum清单接口标准, emun清单文件类型, strSqliteFile, out m_d总造价, zbsfileName);
        }

        /// <summary>
        /// 根据Sqlite数据库文件生成Json格式的标书文件
        /// </summary>
        public static string GenJsonFiles(string strSqliteFile, Enum接口标准 enum清单接口标准, Enum大采购文件类型 emun清单文件类型, string strJsonPath)
        {
            try
            {
                // Only strSqliteFile and strJsonPath go to Operate.OpenSqlFile; any exception it
                // throws is turned into the string result here.
                Operate.OpenSqlFile(strSqliteFile, strJsonPath);
            }
            catch (Exception ex)
            {
                return "保存失败" + ex.Message;
            }
            return "";
        }
        #endregion

        #region 非标清单

        /// <summary>
        /// 检查标准清单接口文件是否有效
        /// </summary>
        public static string CheckBidXmlVaild(string str清单接口文件, Enum接口标准 enum清单接口标准, Enum大采购文件类型 emun清单文件类型)
        {
            return BillInterfacelToSqlite.Utility.CheckBidXmlVaild(str清单接口文件, enum清单接口标准, emun清单文件类型);
        }

        /// <summary>
        /// 1 检查招标清单与价格清单数据的一致性
        /// 用于检查价格文件是否与招标文件一致
        /// </summary>
        /// <param name="strPriceSqliteFile">价格清单Sqlite数据库文件名</param>
        /// <param name="strZbsSqliteFile">招标清单Sqlite数据库文件名</param>
        public static string CheckZbsQdAndPriceQd(Enum接口标准 enum清单接口标准, string strPriceSqliteFile, string strZbsSqliteFile)
        {
            // There is no try/catch here or in the other check methods, so exceptions from the
            // utility reach the caller instead of becoming a returned message.
            return BillInterfacelToSqlite.Utility.CheckZbsQdAndPriceQd(enum清单接口标准, strPriceSqliteFile, strZbsSqliteFile);
        }

        /// <summary>
        /// 2.检查价格清单价格总价与开标一览表价格是否一致
        /// 用于检查价格文件是否与开标一览表总价一致
        /// </summary>
        /// <param name="strPriceSqliteFile">价格清单Sqlite数据库文件名</param>
        public static string CheckPriceQdZJJ(string strPriceSqliteFile, string str开标一览表总价)
        {
            return BillInterfacelToSqlite.Utility.CheckPriceQdZJJ(strPriceSqliteFile, str开标一览表总价);
        }

        /// <summary>
        /// 3.检查工程量清单与PDF文档是否一致
        /// 用于检查非标清单文件是否与PDF一致
        /// </summary>
        public static string CheckZBExcelVaildByPDFInfo(string str招标清单, string str技术招标段ID)
        {
            return NonStandardBill.Utility.CheckZBExcelVaildByPDFInfo(str招标清单, str技术招标段ID);
        }

        /// <summary>
        /// 4.检查投标清单与认可文件一致
        /// 用于检查非标清单文件是否与认可文件一致
        /// </summary>
        public static string CheckZTBExcelVaildByPDFInfo(string str招标清单, string str投标清单)
        {
            return NonStandardBill.Utility.CheckZTBExcelVaildByPDFInfo(str招标清单, str投标清单);
        }

        /// <summary>
        /// 5.根据招标清单获取json对象用于调用网页生产pdf
        /// </summary>
        public static string GetNonStdBillExcelJson(string str招标清单, Enum大采购文件类型 emun清单文件类型, ref string strJson)
        {
            // strJson is passed by ref so the utility can write into the caller's variable, while
            // the returned string is handed back separately.
            return NonStandardBill.Utility.GetNonStdBillExcelJson(str招标清单, emun清单文件类型, ref strJson);
        }

        /// <summary>
        /// 非标清单数据导入
        /// </summary>
        public static string GenExcelBidFileForNonStdBill(string strExcel清单文件, Enum大采购文件类型 emun清单文件类型, string strExcel标书文件, string strSqlite文件)
        {
            // Exceptions are caught and returned with the "导入失败" prefix, so callers get a string
            // result for failures instead of an exception.
            try
            {
                return NonStandardBill.Utility.GenExcelBidFileForNonStdBill(strExcel清单文件, emun清单文件类型, strExcel标书文件, strSqlite文件);
            }
            catch (Exception ex)
            {
                return "导入失败" + ex.Message;
            }
        }

        /// <summary>
        /// 非标清单数据导入
        /// </summary>
        /// <param name="checkPriceColEmpty">是否检查价格列不为空</param>
        public static string GenExcelBidFileForNonStdBill(string strExcel清单文件, Enum大采购文件类型 emun清单文件类型, string strExcel标书文件, string strSqlite文件,bool checkPriceColEmpty)
        {
            try
            {
                // Same as the four-argument overload except checkPriceColEmpty is forwarded to the
                // utility.
                return NonStandardBill.Utility.GenExcelBidFileForNonStdBill(strExcel清单文件, emun清单文件类型, strExcel标书文件, strSqlite文件, checkPriceColEmpty);
            }
            catch (Exception ex)
            {
                return "导入失败" + ex.Message;
            }
        }

        /// <summary>
        /// 3.检查清单数据是否超最高限价
        /// 用于检查非标清单文件是否超出最高限价
        /// </summary>
        public static string CheckLimitPrice(string strPriceSqliteFile)
        {
            return NonStandardBill.Utility.CheckLimitPrice(strPriceSqliteFile);
        }
        #endregion

    }
}
