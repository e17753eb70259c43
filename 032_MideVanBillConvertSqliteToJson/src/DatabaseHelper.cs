using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace MideVan.BillConvert.SqliteToJson
{
    /// <summary>
    /// 从查询结果取值
    /// </summary>
    public static class DatabaseHelper
    {
        /// <summary>
        /// 取列值并转换成默认值的类型；没有此列、值为空或值不是这种类型（如河南、广东接口存入ZYLB的专业名称）时返回默认值
        /// </summary>
        public static T GetColumnValueFromTable<T>(DataRow dr, string strColumn, T defaultValue)
        {
            if (dr == null || !dr.Table.Columns.Contains(strColumn) || dr[strColumn] is DBNull)
                return defaultValue;
            object value = dr[strColumn];
            if (typeof(T) == typeof(string))
                return (T)(object)GetDataValue(value);
            if (typeof(T) == typeof(bool) && value is string)
            {
                string str = ((string)value).Trim();
                if (str.Length == 0)
                    return defaultValue;
                return (T)(object)(str == "1" || str.Equals("true", StringComparison.OrdinalIgnoreCase));
            }
            if (value is string && ((string)value).Trim().Length == 0)
                return defaultValue;
            try
            {
                return (T)Convert.ChangeType(value, Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T), CultureInfo.InvariantCulture);
            }
            catch (FormatException)
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// 取数值列，没有此列或值为空时为null
        /// </summary>
        public static double? GetColumnValueFromTable_Double(DataRow dr, string strColumn)
        {
            return GetColumnValueFromTable<double?>(dr, strColumn, null);
        }

        public static decimal? GetColumnValueFromTable_Decimal(DataRow dr, string strColumn)
        {
            return GetColumnValueFromTable<decimal?>(dr, strColumn, null);
        }

        /// <summary>
        /// 值转成Json中的文本，空值为空串，数字按固定格式
        /// </summary>
        public static string GetDataValue(object value)
        {
            if (value == null || value is DBNull)
                return "";
            if (value is IFormattable)
                return ((IFormattable)value).ToString(null, CultureInfo.InvariantCulture);
            return value.ToString();
        }

        /// <summary>
        /// 按配置的数据类型（datatype：1整数，2数值，其他为文本）和格式（format，如0.00）转成文本
        /// </summary>
        public static string GetDataValue(object value, int intDataTypeCode, string strFormat)
        {
            if (value == null || value is DBNull)
                return "";
            string str = GetDataValue(value);
            decimal d;
            if ((intDataTypeCode == 1 || intDataTypeCode == 2) && decimal.TryParse(str, NumberStyles.Float, CultureInfo.InvariantCulture, out d))
            {
                if (intDataTypeCode == 1)
                    d = Math.Round(d, 0, MidpointRounding.AwayFromZero);
                return string.IsNullOrEmpty(strFormat) ? d.ToString(CultureInfo.InvariantCulture) : d.ToString(strFormat, CultureInfo.InvariantCulture);
            }
            return str;
        }
    }

    /// <summary>
    /// GZip压缩保存
    /// </summary>
    internal static class GZipCompress
    {
        internal static void SaveFileByGzip(string strSaveFile, string strText)
        {
            byte[] buffer = Encoding.UTF8.GetBytes(strText);
            using (FileStream fileStream = new FileStream(strSaveFile, FileMode.Create))
            using (GZipStream gzip = new GZipStream(fileStream, CompressionMode.Compress))
            {
                gzip.Write(buffer, 0, buffer.Length);
            }
        }
    }
}
