/*
 * Turns DateTime values, database date objects and decimals into display strings, using either
 * fixed custom formats or the current culture's patterns. The object overloads treat null and
 * DBNull.Value as an empty string and throw on any value that is not a DateTime. The Chinese month
 * method builds on DateTimeToSlashString and then swaps the numeric month segment for a Chinese
 * month word.
 */
using System;

namespace MideVan.PriteVio
{
    /// <summary>
    /// 类型函数辅助类
    /// 时间日期格式转换
    /// 小数类型转换等
    /// </summary>
    public static class TypeHelper
    {
        /// <summary>
        /// 时间日期转字符串
        /// </summary>
        public static string DateTimeToString(DateTime dateTime) {
            // Uses the current culture's short date and long time patterns, so the output changes
            // with the thread culture.
            return dateTime.ToShortDateString() + " " + dateTime.ToLongTimeString();
        }

        /// <summary>
        /// 时间日期包含null转字符串
        /// </summary>
        public static string DateTimeToContainNullString(DateTime dateTime) {
            // Same body and output as DateTimeToString; a DateTime argument can never be null.
            return dateTime.ToShortDateString() + " " + dateTime.ToLongTimeString();
        }

        /// <summary>
        /// 时间日期转字符串(长格式年月日不包括时间)
        /// </summary>
        public static string DateTimeToLongString(DateTime dateTime) {
            // Four-digit year, then two-digit month and day joined by hyphens, which appear
            // literally.
            return dateTime.ToString("yyyy-MM-dd");
        }

        /// <summary>
        /// 时间日期转字符串(短格式年月日不包括时间)
        /// </summary>
        public static string DateTimeToShortString(DateTime dateTime) {
            // Same as DateTimeToLongString except that the year keeps only its last two digits.
            return dateTime.ToString("yy-MM-dd");
        }

        /// <summary>
        /// 时间日期对象转字符串(短格式年月日不包括时间)
        /// </summary>
        public static string DateTimeObjToShortString(object dateTimeObj) {
            // Both a C# null and a database null come back as an empty string, so missing dates
            // show as blank.
            if (dateTimeObj == null || dateTimeObj == DBNull.Value) {
                return "";
            }

            // Any other type, including a date held as a string, throws instead of being parsed.
            if (!(dateTimeObj is DateTime)) {
                throw new Exception("对象不是DateTime");
            }

            DateTime dateTime = (DateTime)dateTimeObj;

            return dateTime.ToString("yy-MM-dd");
        }

        /// <summary>
        /// 时间日期对象转字符串(长格式年月日不包括时间)
        /// </summary>
        public static string DateTimeObjToLongString(object dateTimeObj) {
            // Same null handling and type check as DateTimeObjToShortString, but with a four-digit
            // year.
            if (dateTimeObj == null || dateTimeObj == DBNull.Value) {
                return "";
            }
            if (!(dateTimeObj is DateTime)) {
                throw new Exception("对象不是DateTime");
            }
            DateTime dateTime = (DateTime)dateTimeObj;
            return dateTime.ToString("yyyy-MM-dd");
        }

        /// <summary>
        /// 时间日期对象转字符串(短格式年月日不包括时间)
        /// </summary>
        public static string DateTimeObjToString(object dateTimeObj) {
            if (dateTimeObj == null || dateTimeObj == DBNull.Value) {
                return "";
            }
            if (!(dateTimeObj is DateTime)) {
                throw new Exception("对象不是DateTime");
            }
            DateTime dateTime = (DateTime)dateTimeObj;
            // With no format given, ToString uses the current culture's general pattern, which
            // includes the time.
            return dateTime.ToString() ;
        }

        /// <summary>
        /// 时间日期转字符串（中国日期格式）
        /// </summary>
        public static string DateTimeToChineseString(DateTime dateTime) {
            // 年, 月 and 日 are written out as literal characters between the digits.
            return dateTime.ToString("yyyy年MM月dd日");
        }

        /// <summary>
        /// 时间日期转字符串(用斜杠分割作为日期格式)
        /// </summary>
        public static string DateTimeToSlashString(DateTime dateTime) {
           // In a .NET custom format, '/' stands for the current culture's date separator, so the
           // output contains '/' only where that separator is '/'.
           return dateTime.ToString("yyyy/MM/dd");
        }

        /// <summary>
        /// 小数截取后转整型字符串
        /// </summary>
        public static string DecimalsToIntString(decimal decimalNum) {
            // Truncate drops the fractional part toward zero, so 3.7 gives "3" and -3.7 gives
            // "-3".
            return decimal.Truncate(decimalNum).ToString();
        }

        /// <summary>
        /// 时间日期对象转字符串(短格式年月日不包括时间)
        /// </summary>
        public static string DateTimeObjToNullOrString(object datetime)
        {
            if (datetime == null || datetime == DBNull.Value)
            {
                return "";
            }
            if (!(datetime is DateTime))
            {
                throw new Exception("对象不是DateTime");
            }

            DateTime dateTime = (DateTime)datetime;

            // Same checks and yy-MM-dd output as DateTimeObjToShortString.
            return dateTime.ToString("yy-MM-dd");
        }

        /// <summary>
        /// Formats the date with slashes, then replaces the middle month segment with its Chinese
        /// month word; for example, month 3 turns "/03/" into "/三月/".
        /// </summary>
        public static String 数字日期转中文日期(DateTime dt) {

            string 日期 = TypeHelper.DateTimeToSlashString(dt);

            // Replace looks for the month enclosed in slashes, so in a date like 2012/12/12 only
            // the middle 12 changes and the year and day digits stay as they are.
            if (dt.ToString("MM") == "01")
            {
                日期 = 日期.Replace("/01/", "/一月/");
                return 日期;
            }
            else if (dt.ToString("MM") == "02")
            {
                日期 = 日期.Replace("/02/", "/二月/");
                return 日期;
            }
            else if (dt.ToString("MM") == "03")
            {
                日期 = 日期.Replace("/03/", "/三月/");
                return 日期;
            }
            else if (dt.ToString("MM") == "04")
            {
                日期 = 日期.Replace("/04/", "/四月/");
                return 日期;
            }
            else if (dt.ToString("MM") == "05")
            {
                日期 = 日期.Replace("/05/", "/五月/");
                return 日期;
            }
            else if (dt.ToString("MM") == "06")
            {
                日期 = 日期.Replace("/06/", "/六月/");
                return 日期;
            }
            else if (dt.ToString("MM") == "07")
            {
                日期 = 日期.Replace("/07/", "/七月/");
                return 日期;
            }
            else if (dt.ToString("MM") == "08")
            {
                日期 = 日期.Replace("/08/", "/八月/");
                return 日期;
            }
            else if (dt.ToString("MM") == "09")
            {
                日期 = 日期.Replace("/09/", "/九月/");
                return 日期;
            }
            else if (dt.ToString("MM") == "10")
            {
                日期 = 日期.Replace("/10/", "/十月/");
                return 日期;
            }
            else if (dt.ToString("MM") == "11")
            {
                日期 = 日期.Replace("/11/", "/十一月/");
                return 日期;
            }
            else if (dt.ToString("MM") == "12")
            {
                日期 = 日期.Replace("/12/", "/十二月/");
                return 日期;
            }
            return 日期;


        }
       

    }
}
