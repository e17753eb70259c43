using System;
using System.Collections.Generic;
using System.Data;
using System.Xml;
using MideVan.BillConvert.API;
using MideVan.BillConvert.DataBase;
using MideVan.BillConvert.BillInterfacelToSqlite.ImportHelper;

namespace MideVan.BillConvert.BillInterfacelToSqlite
{
    /// <summary>
    /// 标准清单接口文件导入Sqlite的入口；SQL与Xml导入方法承自DataBase.Utility和API.Utility
    /// </summary>
    public class Utility : DataBase.Utility
    {
        /// <summary>
        /// 按接口标准得到导入类，未实现的接口标准为null
        /// </summary>
        static Import_Base GetImport(Enum接口标准 enum清单接口标准)
        {
            switch (enum清单接口标准)
            {
                case Enum接口标准.浙江数据标准:
                    return new 浙江数据接口标准.ImportXml();
                case Enum接口标准.河南数据标准:
                    return new 河南数据接口标准.ImportXml();
                case Enum接口标准.广东数据标准:
                    return new 广东数据接口标准.ImportXml();
                case Enum接口标准.湖北省Json接口规范:
                    return new 湖北建设工程接口标书.ImportXml();
                case Enum接口标准.重庆建设Json接口规范:
                    return new 重庆建设工程接口标书.ImportXml();
                case Enum接口标准.山东省建设工程1:
                case Enum接口标准.山东省建设工程清单计价9:
                    return new 山东建设工程接口标书.ImportXml();
                case Enum接口标准.贵州省建设工程:
                    return new 贵州建设工程接口标书.ImportXml();
                case Enum接口标准.四川省建设工程:
                    return new 四川建设工程接口标书.ImportXml();
                case Enum接口标准.筑龙建设工程辽宁:
                    return new 筑龙建设工程接口标准辽宁.ImportXml();
                case Enum接口标准.江苏省建设工程:
                    return new 江苏建设工程接口标准.ImportXml();
                case Enum接口标准.上海建设工程:
                    return new 上海建设工程接口标书.ImportXml();
                case Enum接口标准.广联达建设工程云计价平台陕西:
                    return new 陕西建设工程接口标书.ImportXml();
                case Enum接口标准.广联达建设工程云计价平台安徽:
                    return new 安徽建设工程接口标准.ImportXml();
                case Enum接口标准.广联达建设工程云计价平台江苏:
                    return new 广联达江苏建设工程接口标准.ImportXml();
                case Enum接口标准.广联达建设工程云计价平台北京:
                case Enum接口标准.广联达建设工程云计价平台广东:
                case Enum接口标准.广联达建设工程云计价平台浙江:
                case Enum接口标准.广联达建设工程云计价平台辽宁:
                case Enum接口标准.广联达建设工程云计价平台重庆:
                case Enum接口标准.广联达建设工程云计价平台四川:
                case Enum接口标准.广联达建设工程云计价平台甘肃:
                    return new 广联达建设工程接口.ImportXml();
                default:
                    return null;
            }
        }

        /// <summary>
        /// 根据标准清单接口文件生成Sqlite数据库文件，成功返回空串；zbsfileName不为空时再与该招标清单Sqlite文件比较
        /// </summary>
        public static string GenSqliteFile(string str清单接口文件, Enum接口标准 enum清单接口标准, Enum大采购文件类型 emun清单文件类型, string strSqliteFile, out double d总造价, string zbsfileName)
        {
            d总造价 = 0;
            Import_Base import = GetImport(enum清单接口标准);
            if (import == null)
            {
                return "未实现接口标准【" + enum清单接口标准.ToString() + "】的导入！";
            }
            int nRet = import.ImportInterfaceData(str清单接口文件, enum清单接口标准, emun清单文件类型, strSqliteFile);
            d总造价 = import.总造价;
            if (nRet != 0 || !string.IsNullOrEmpty(import.ReadErrorInfo))
            {
                return string.IsNullOrEmpty(import.ReadErrorInfo) ? "导入数据失败！" : import.ReadErrorInfo;
            }
            if (!string.IsNullOrEmpty(zbsfileName))
            {
                return CheckZbsQdAndPriceQd(enum清单接口标准, strSqliteFile, zbsfileName);
            }
            return "";
        }

        /// <summary>
        /// 检查标准清单接口文件是否有效，有效返回空串
        /// </summary>
        public static string CheckBidXmlVaild(string str清单接口文件, Enum接口标准 enum清单接口标准, Enum大采购文件类型 emun清单文件类型)
        {
            Import_Base import = GetImport(enum清单接口标准);
            if (import == null)
            {
                return "未实现接口标准【" + enum清单接口标准.ToString() + "】的导入！";
            }
            if (import.CheckValid(str清单接口文件, emun清单文件类型))
            {
                return "";
            }
            return string.IsNullOrEmpty(import.ReadErrorInfo) ? "接口文件无效！" : import.ReadErrorInfo;
        }

        /// <summary>
        /// 检查招标清单与价格清单数据的一致性，一致返回空串；接口标准没有比较类时不比较
        /// </summary>
        public static string CheckZbsQdAndPriceQd(Enum接口标准 enum清单接口标准, string strPriceSqliteFile, string strZbsSqliteFile)
        {
            Import_Base import = GetImport(enum清单接口标准);
            if (import == null || import.CompareZbs == null)
            {
                return "";
            }
            import.CompareZbs.setSource(strZbsSqliteFile, strPriceSqliteFile);
            return import.CompareZbs.Compare();
        }

        /// <summary>
        /// 检查价格清单总价（BidFile.TotalPrice）与开标一览表总价是否一致，一致返回空串
        /// </summary>
        public static string CheckPriceQdZJJ(string strPriceSqliteFile, string str开标一览表总价)
        {
            decimal d开标一览表总价;
            if (!decimal.TryParse(str开标一览表总价, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out d开标一览表总价))
            {
                return "开标一览表总价【" + str开标一览表总价 + "】不是数字！";
            }
            IDatabase database = new SqliteDatabase(strPriceSqliteFile, "", true);
            try
            {
                DataRow row = database.GetRowBySQL("SELECT TotalPrice FROM BidFile");
                decimal d清单总价 = SqliteToJson.DatabaseHelper.GetColumnValueFromTable_Decimal(row, "TotalPrice") ?? 0;
                if (d清单总价 != d开标一览表总价)
                {
                    return "价格清单总价【" + d清单总价.ToString(System.Globalization.CultureInfo.InvariantCulture) + "】与开标一览表总价【" + str开标一览表总价 + "】不一致！";
                }
                return "";
            }
            finally
            {
                database.CloseConnection();
            }
        }

        /// <summary>
        /// 按字段对照把Xml属性值（按字段类型转成SQL常量）写入待写入字典
        /// </summary>
        internal static void Set待写入字典(XmlElement element, Dictionary<string, string> dic, List<DBFieldToXmlField> listField)
        {
            foreach (DBFieldToXmlField field in listField)
            {
                switch (field.Type数据库字段类型)
                {
                    case 数据类型.Int:
                        dic[field.Str数据库字段名] = GetSQLStringForNullable(ImportElementInt(element, field.StrXml属性名));
                        break;
                    case 数据类型.Double:
                        dic[field.Str数据库字段名] = GetSQLStringForNullable(ImportElement_Double(element, field.StrXml属性名));
                        break;
                    case 数据类型.Bool:
                        dic[field.Str数据库字段名] = GetSQLStringForNullable(ImportElement(element, field.StrXml属性名, false));
                        break;
                    default:
                        dic[field.Str数据库字段名] = GetSQLStringForNullable(ImportElement(element, field.StrXml属性名, ""));
                        break;
                }
            }
        }
    }
}
