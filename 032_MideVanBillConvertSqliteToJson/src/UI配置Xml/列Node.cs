/*
 * Describes one configured column. Besides the shared base settings, it reads a database field
 * name, an alternative caption for simplified tax, a tax-mode filter, a data-type code and an
 * optional format. 列Tree creates each column and filters on 列真实显示 and Is需要隐藏. Callers then pick
 * the caption by tax mode and format raw values through GetCellValue.
 */
using System;
using System.Linq;
using System.Xml;
using MideVan.BillConvert.API;
using MideVan.BillConvert.DataBase;
using MideVan.BillConvert.SqliteToJson;

namespace MideVan.BillConvert.SqliteToJson.UI配置Xml
{
    public class 列Node : absXml配置读取
    {
        /// <summary>
        /// Back-reference to the group that built this column, set by the constructor.
        /// </summary>
        private 列Tree m_nodeParent;

        private string m_strFieldName;

        public 列Tree ParentNode
        {
            get { return m_nodeParent; }
            set { m_nodeParent = value; }
        }

        private string m_strCaption简易计税 = string.Empty;

        private string m_str计税方式xml设置 = "";
        private int intDataTypeCode = -1;
        //格式化
        private string format = null;

        public 列Node(XmlElement xmlElement, 列Tree treeOwner) : base(xmlElement)
        {
            this.m_nodeParent = treeOwner;

            m_strFieldName = xmlElement.ImportElement("fieldname", "");
            m_strCaption简易计税 = xmlElement.ImportElement("captionEasySJ", "");
            m_str计税方式xml设置 = xmlElement.ImportElement("SJCalcType", "");

            intDataTypeCode = xmlElement.ImportElement("datatype", -1);
            this.format = xmlElement.ImportElement("format", (string)null);
        }

        public string Name
        {
            get { return m_strName; }
        }

        public string FieldName
        {
            get { return m_strFieldName; }
        }

        /// <summary>
        /// Falls back to the normal title when the mode is not 简易计税 or the simplified-tax caption
        /// is empty.
        /// </summary>
        public string 真实显示标题(计税方式 计税方式)
        {
            if (计税方式 == 计税方式.简易计税)
            {
                if (m_strCaption简易计税.Length > 0)
                {
                    return m_strCaption简易计税;
                }
            }
            return Caption;
        }

        public Enum列显示类型 列显示类型
        {
            // A plain cast, so a configured type other than 0 or 1 yields an unnamed enum value
            // rather than an error.
            get { return (Enum列显示类型)intType; }
        }

        public int TypeValue
        {
            get { return intType; }
        }

        public string Caption
        {
            get { return m_strShowName; }
        }

        public bool 列真实显示(计税方式 计税方式)
        {
            // An empty SJCalcType shows the column under every tax mode. Otherwise the column
            // shows only if the setting contains, as a substring, the text that
            // EnumParse.计税方式Parse returns for the mode.
            if (this.m_str计税方式xml设置.Length == 0)
            {
                return true;
            }
            else
            {
                return this.m_str计税方式xml设置.Contains(EnumParse.计税方式Parse(计税方式));
            }
        }

        public string 计税方式xml设置
        {
            get
            {
                return m_str计税方式xml设置;
            }
        }

        public bool existDataTypeCode
        {
            get
            {
                // -1 is the constructor's default, so this is false when no datatype was
                // configured.
                return !(this.intDataTypeCode == -1);
            }
        }

        public string GetCellValue(object obj)
        {
            // Formatting is delegated to DatabaseHelper with the stored datatype code (-1 when
            // absent) and the format (null when absent).
            return DatabaseHelper.GetDataValue(obj, this.intDataTypeCode, this.format);
        }
    }
}
