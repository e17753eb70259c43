/*
 * Reads one provisional material price row from an XML element into the inherited 其他项目实体 fields
 * and adds unit, unit price, quantity and specification. Each recognised child name sets one
 * property, except the sequence node, which sets two; children with unknown names are skipped.
 */
using System.Xml;
using MideVan.BillConvert.API;

namespace MideVan.BillConvert.BillInterfacelToSqlite.导入实体
{
    #region 材料暂估价

    /// <summary>
    /// The inherited 金额 holds the total (合价), while 单价 and 数量 are stored on their own; nothing here
    /// checks that 单价 times 数量 equals 金额. For example, a file giving 单价 5, 数量 3 and 合价 20 keeps all
    /// three numbers as given.
    /// </summary>
    public class 其他项目材料暂估价 : 其他项目实体
    {
        public 其他项目材料暂估价(XmlElement element)
        {
            for (var x = 0; x < element.ChildNodes.Count; x++)
            {
                var node = element.ChildNodes[x];
                switch (node.Name)
                {
                    case "材料暂估价明细项序号":
                        序号 = Utility.ImportXmlNodeInnerText(node);
                        // 序号GUID copies the same inner text as 序号, so both fields carry the
                        // sequence value.
                        序号GUID = Utility.ImportXmlNodeInnerText(node);
                        break;
                    case "材料暂估价明细项-名称":
                        名称 = Utility.ImportXmlNodeInnerText(node);
                        break;
                    case "材料暂估价明细项-规格型号":
                        规格型号 = Utility.ImportXmlNodeInnerText(node);
                        break;
                    case "材料暂估价明细项-合价":
                        金额 = Utility.ImportDecimalXmlNodeInnerText(node);
                        break;
                    case "材料暂估价明细项-单价":
                        单价 = Utility.ImportDecimalXmlNodeInnerText(node);
                        break;
                    case "材料暂估价明细项-单位":
                        单位 = Utility.ImportXmlNodeInnerText(node);
                        break;
                    case "材料暂估价明细项-数量":
                        数量 = Utility.ImportDecimalXmlNodeInnerText(node);
                        break;
                }
            }
        }

        /// <summary>
        ///     序号GUID
        /// </summary>
        public string 序号GUID { get; private set; }

        /// <summary>
        ///     单位
        /// </summary>
        public string 单位 { get; private set; }

        /// <summary>
        ///     单价
        /// </summary>
        public decimal? 单价 { get; private set; }

        /// <summary>
        ///     数量
        /// </summary>
        public decimal? 数量 { get; private set; }

        /// <summary>
        ///     规格
        /// </summary>
        public string 规格型号 { get; private set; }
    }

    #endregion
}
