/*
 * Reads one provisional-amount row from an XML element. The sequence node yields both the display
 * number and a separate 序号GUID, and name, unit, amount and remark each come from their own child.
 */
using System.Xml;
using MideVan.BillConvert.API;

namespace MideVan.BillConvert.BillInterfacelToSqlite.导入实体
{
    /// <summary>
    ///     其他项目暂列金额
    /// </summary>
    public class 其他项目暂列金额 : 其他项目实体
    {
        public 其他项目暂列金额(XmlElement element)
        {
            for (var x = 0; x < element.ChildNodes.Count; x++)
            {
                var node = element.ChildNodes[x];
                switch (node.Name)
                {
                    case "暂列金额明细项序号":
                        // Unlike the professional-works and material rows, 序号 is this node's inner
                        // text, while 序号GUID is read from the same node through
                        // Utility.ImportElement under the name 序号GUID, so the two values can
                        // differ.
                        序号 = Utility.ImportXmlNodeInnerText(node);
                        序号GUID = Utility.ImportElement(node as XmlElement, "序号GUID", "");
                        break;
                    case "暂列金额明细项项目名称":
                        名称 = Utility.ImportXmlNodeInnerText(node);
                        break;
                    case "暂列金额明细项计量单位":
                        // 单位 is declared only on this subclass, not on 其他项目实体.
                        单位 = Utility.ImportXmlNodeInnerText(node);
                        break;
                    case "暂列金额明细项金额":
                        金额 = Utility.ImportDecimalXmlNodeInnerText(node);
                        break;
                    case "备注":
                        备注 = Utility.ImportXmlNodeInnerText(node);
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
        ///     暂列金额明细项-计量单位
        /// </summary>
        public string 单位 { get; private set; }
    }
}
