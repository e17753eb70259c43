/*
 * Builds one fee or tax line item from an XML element by scanning its direct children and copying
 * recognised child values into read-only properties. Both the 税金项目明细项 and 增值税项目明细项 element
 * families feed the same properties, so either layout fills one shape of object.
 */
using System;

using System.Xml;

using MideVan.BillConvert.API;

namespace MideVan.BillConvert.BillInterfacelToSqlite.导入实体
{
    /// <summary>
    /// 规费，税金导入实体
    /// </summary>
    public class 规费税金导入实体
    {
        public string 序号GUID { get; private set; }

        public string 编码 { get; private set; }

        public string 名称 { get; private set; }

        public string 计算表达式 { get; private set; }

        public string 计算基础 { get; private set; }

        public decimal? 计算基数 { get; private set; }

        public decimal? 费率 { get; private set; }

        public decimal? 金额 { get; private set; }

        /// <summary>
        /// Properties whose child element is absent stay null; if a child name appears more than
        /// once, the last one wins because each match overwrites.
        /// </summary>
        public 规费税金导入实体(XmlElement element)
        {
            foreach (XmlNode node in element.ChildNodes)
            {
                switch (node.Name)
                {
                    case "税金项目明细项序号":
                    case "增值税项目明细项序号":
                        this.序号GUID = Utility.ImportElement(node as XmlElement, "序号GUID", "");
                        break;
                    // Only the 税金 family supplies 计算表达式 here (and 计算基数 below), so 增值税 input leaves
                    // both null.
                    case "税金项目明细项计算表达式":
                        this.计算表达式 = Utility.ImportXmlNodeInnerText(node, "");
                        break;
                    case "税金项目明细项计算基础":
                    case "增值税项目明细项计算基础":
                        this.计算基础 = Utility.ImportXmlNodeInnerText(node, "");
                        break;
                    case "税金项目明细项名称":
                    case "增值税项目明细项名称":
                        // Only the name is trimmed; other text values are kept as read.
                        this.名称 = Utility.ImportXmlNodeInnerText(node, "").Trim();
                        break;
                    case "税金项目明细项计算基数":
                        this.计算基数 = Utility.ImportDecimalXmlNodeInnerText(node);
                        break;
                    case "税金项目明细项费率":
                    case "增值税项目明细项费率":
                        this.费率 = Utility.ImportDecimalXmlNodeInnerText(node);
                        break;
                    case "税金项目明细项金额":
                    case "增值税项目明细项金额":
                        this.金额 = Utility.ImportDecimalXmlNodeInnerText(node);
                        break;
                    // Unrecognised children are skipped without error.
                    default:
                        break;
                }
            }
        }
    }
}
