/*
 * Reads one professional-works provisional-price row of the other-items section from an XML
 * element. Recognised children fill the inherited 序号, 名称, 金额 and 备注 plus this type's 序号GUID and
 * 工程内容, and children with any other name are ignored.
 */
using System.Xml;
using MideVan.BillConvert.API;

namespace MideVan.BillConvert.BillInterfacelToSqlite.导入实体
{
    /// <summary>
    ///     专业工程暂估价
    /// </summary>
    public class 其他项目专业工程暂估价 : 其他项目实体
    {
        public 其他项目专业工程暂估价(XmlElement element)
        {
            for (var x = 0; x < element.ChildNodes.Count; x++)
            {
                var node = element.ChildNodes[x];
                switch (node.Name)
                {
                    case "专业工程暂估价明细项序号":
                        // 序号 and 序号GUID are both set from the inner text of this same node, so
                        // after parsing a row that has it the two hold equal values.
                        序号 = Utility.ImportXmlNodeInnerText(node);
                        序号GUID = Utility.ImportXmlNodeInnerText(node);
                        break;
                    case "专业工程暂估价明细项-项目名称":
                        名称 = Utility.ImportXmlNodeInnerText(node);
                        break;
                    case "专业工程暂估价明细项-合价":
                        金额 = Utility.ImportDecimalXmlNodeInnerText(node);
                        break;
                    case "备注":
                        备注 = Utility.ImportXmlNodeInnerText(node);
                        break;
                    case "专业工程属性":
                        // The 专业工程属性 child is stored under 工程内容, not under a property of the same
                        // name.
                        工程内容 = Utility.ImportXmlNodeInnerText(node);
                        break;
                }
            }
        }


        /// <summary>
        ///     序号GUID
        /// </summary>
        public string 序号GUID { get; private set; }

        /// <summary>
        ///     工程内容
        /// </summary>
        public string 工程内容 { get; private set; }
    }
}
