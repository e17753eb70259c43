/*
 * Reads one daywork row from an XML element. Sequence, name, and the labour/material/machine code
 * and type become strings, while quantity, all-in unit price and total become nullable decimals.
 * Each child is matched by exact name and unknown names are ignored. This type's own properties
 * have private setters, so they are fixed after construction.
 */
using System.Xml;
using MideVan.BillConvert.API;

namespace MideVan.BillConvert.BillInterfacelToSqlite.导入实体
{
    /// <summary>
    ///     计日工
    /// </summary>
    public class 其他项目计日工 : 其他项目实体
    {
        public 其他项目计日工(XmlElement element)
        {
            for (var x = 0; x < element.ChildNodes.Count; x++)
            {
                var node = element.ChildNodes[x];
                switch (node.Name)
                {
                    case "计日工表明细项序号":
                        // Daywork rows keep only the inherited 序号; this type has no 序号GUID.
                        序号 = Utility.ImportXmlNodeInnerText(node);
                        break;
                    case "计日工表明细项人材机编码":
                        编码 = Utility.ImportXmlNodeInnerText(node);
                        break;
                    case "计日工表明细项人材机类型":
                        类型 = Utility.ImportXmlNodeInnerText(node);
                        break;
                    case "计日工表明细项-名称":
                        名称 = Utility.ImportXmlNodeInnerText(node);
                        break;
                    case "计日工表明细项-单位":
                        单位 = Utility.ImportXmlNodeInnerText(node);
                        break;
                    case "计日工表明细项-数量":
                        数量 = Utility.ImportDecimalXmlNodeInnerText(node);
                        break;
                    case "计日工表明细项-综合单价":
                        // The 综合单价 child fills 单价, and the total goes to this type's 合价 rather
                        // than the inherited 金额, which this constructor never assigns, so 金额 stays
                        // null.
                        单价 = Utility.ImportDecimalXmlNodeInnerText(node);
                        break;
                    case "计日工表明细项-合价":
                        合价 = Utility.ImportDecimalXmlNodeInnerText(node);
                        break;
                }
            }
        }

        /// <summary>
        ///     编码
        /// </summary>
        public string 编码 { get; private set; }

        /// <summary>
        ///     类型
        /// </summary>
        public string 类型 { get; private set; }

        /// <summary>
        ///     单位
        /// </summary>
        public string 单位 { get; private set; }

        /// <summary>
        ///     数量
        /// </summary>
        public decimal? 数量 { get; private set; }

        /// <summary>
        ///     单价
        /// </summary>
        public decimal? 单价 { get; private set; }

        /// <summary>
        ///     合价
        /// </summary>
        public decimal? 合价 { get; private set; }
    }
}
