/*
 * Checks strings against regular expression patterns held as fields on TLRegExp, and carries the
 * pieces of a single query condition. Each validator builds a new Regex from one pattern field on
 * every call and reports whether the input matches it. Any exception thrown while building or
 * matching, such as a null input, is caught and reported as false. ConditionEntity is a plain data
 * holder, filled either through its properties or through constructors that set two, three or four
 * of them.
 */
using System;
using System.Text.RegularExpressions;

namespace MideVan.PriteVio
{
    public class TLRegularExpressions
    {
        /// <summary>
        /// 验证字符串非空、null
        /// </summary>
        public static bool ValidNotBlank(string str)
        {
            // True only when the string is neither null nor empty; a string made only of spaces
            // still passes.
            return !String.IsNullOrEmpty(str);
        }
        /// <summary>
        /// 验证整数
        /// </summary>
        public static bool ValidInt(string str)
        {
            // Regex.IsMatch throws ArgumentNullException for a null input, and the constructor
            // throws on a pattern it cannot parse; both land in the catch and become false.
            try
            {
                return new Regex(TLRegExp.negative_int).IsMatch(str);
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// 验证非负整数
        /// </summary>
        public static bool ValidUInt(string str)
        {
            try
            {
                // Same flow as ValidInt, only with the natural pattern.
                return new Regex(TLRegExp.natural).IsMatch(str);
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// 验证浮点数
        /// </summary>
        public static bool ValidFloat(string str)
        {
            try
            {
                // Same flow as ValidInt, only with the negative_float pattern.
                return new Regex(TLRegExp.negative_float).IsMatch(str);
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// 验证非负浮点数
        /// </summary>
        public static bool ValidUFloat(string str)
        {
            try
            {
                // Same flow as ValidInt, only with the positive_float pattern.
                return new Regex(TLRegExp.positive_float).IsMatch(str);
            }
            catch
            {
                return false;
            }
        }
    }

    /// <summary>
    /// 条件实体类
    /// </summary>
    public class ConditionEntity
    {
        /// <summary>
        /// Only the four-argument constructor sets this property; the other constructors leave it
        /// null.
        /// </summary>
        public string FiledName
        {
            get;
            set;
        }

        /// <summary>
        /// 参数名
        /// </summary>
        public string ParamName
        {
            get;
            set;
        }


        /// <summary>
        /// 参数值
        /// </summary>
        public string ParamValue
        {
            get;
            set;
        }

        /// <summary>
        /// 操作符
        /// </summary>
        public string Oper
        {
            get;
            set;
        }

        /// <summary>
        /// 默认构造函数
        /// </summary>
        public ConditionEntity()
        {
        }

        /// <summary>
        /// 无操作符构造函数
        /// </summary>
        public ConditionEntity(string paramName, string paramValue)
        {
            // Oper and FiledName stay null after this constructor.
            this.ParamName = paramName;
            this.ParamValue = paramValue;
        }

        /// <summary>
        /// 带操作符构造函数
        /// </summary>
        public ConditionEntity(string paramName, string paramValue, string oper)
        {
            this.ParamName = paramName;
            this.ParamValue = paramValue;
            this.Oper = oper;
        }

        /// <summary>
        /// 带操作符构造函数
        /// </summary>
        public ConditionEntity(string fieldName, string paramName, string paramValue, string oper)
        {
            // Same as the three-argument constructor, plus FiledName.
            this.FiledName = fieldName;
            this.ParamName = paramName;
            this.ParamValue = paramValue;
            this.Oper = oper;
        }
    }
}
