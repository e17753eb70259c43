using System;


namespace MideVan.BillConvert.BillInterfacelToSqlite.ImportHelper
{
    /// <summary>
    /// 数据类型
    /// </summary>
    public enum 数据类型 
    {
        /// <summary>
        /// 整数
        /// </summary>
        Int = 1,
        /// <summary>
        /// 字符串
        /// </summary>
        String = 2,
        /// <summary>
        /// 布尔值
        /// </summary>
        Bool = 3,
        /// <summary>
        /// 双精度浮点数
        /// </summary>
        Double = 4
    }

    /// <summary>
    /// 数据库字段对值
    /// </summary>
    abstract class DBFieldToValue
    {
        /// <summary>
        /// 数据库字段名
        /// </summary>
        protected string str数据库字段名 = "";
        /// <summary>
        /// 数据库字段类型
        /// </summary>
        protected 数据类型 type数据库字段类型 = 数据类型.String;

        /// <summary>
        /// 初始化数据库字段对值
        /// </summary>
        /// <param name="str数据库字段名"></param>
        /// <param name="type数据库字段类型"></param>
        internal DBFieldToValue(string str数据库字段名,数据类型 type数据库字段类型)
        {
            // Subclasses pass both values here, so the defaults declared on the fields only show
            // if null or a default enum value is passed in.
            this.str数据库字段名 = str数据库字段名;
            this.type数据库字段类型 = type数据库字段类型;
        }

        /// <summary>
        /// 数据库字段名
        /// </summary>
        internal string Str数据库字段名 { get => str数据库字段名; set => str数据库字段名 = value; }
        /// <summary>
        /// 数据库字段类型
        /// </summary>
        internal 数据类型 Type数据库字段类型 { get => type数据库字段类型; set => type数据库字段类型 = value; }
    }

    /// <summary>
    /// 数据库字段对Xml字段
    /// </summary>
    class DBFieldToXmlField:DBFieldToValue
    {
        /// <summary>
        /// The XML attribute that feeds the database field named in the base class; the value type
        /// comes from the base class.
        /// </summary>
        private string strXml属性名 = "";

        internal DBFieldToXmlField(string str数据库字段名, string strXml属性名, 数据类型 type数据库字段类型) 
            : base(str数据库字段名, type数据库字段类型)
        {
            this.strXml属性名 = strXml属性名;
        }

        /// <summary>
        /// Both the attribute name and the inherited field settings stay writable after
        /// construction, so one mapping can be retargeted in place.
        /// </summary>
        internal string StrXml属性名 { get => strXml属性名; set => strXml属性名 = value; }
    }
}
