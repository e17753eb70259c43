/*
 * Reads one general-contractor service fee row from an XML element into the inherited 其他项目实体
 * fields, plus project value, service content and rate. Children with other names are skipped, and
 * a repeated name keeps its last value because each case simply assigns.
 */
using System.Xml;
using MideVan.BillConvert.API;

namespace MideVan.BillConvert.BillInterfacelToSqlite.导入实体
{
    #region 总承包服务费

    /// <summary>
    ///     总承包服务费
    /// </summary>
    public class 其他项目总承包服务费 : 其他项目实体
    {
        public 其他项目总承包服务费(XmlElement element)
        {
            for (var x = 0; x < element.ChildNodes.Count; x++)
            {
                var node = element.ChildNodes[x];
                switch (node.Name)
                {
                    case "总承包服务费明细项序号":
                        序号 = Utility.ImportXmlNodeInnerText(node);
                        break;
                    case "总承包服务费明细项-工程名称":
                        名称 = Utility.ImportXmlNodeInnerText(node);
                        break;
                    case "总承包服务费明细项-金额":
                        // The 金额 child fills the inherited amount, while 项目价值 is kept as a
                        // separate field, so the two numbers are independent of each other here.
                        金额 = Utility.ImportDecimalXmlNodeInnerText(node);
                        break;
                    case "总承包服务费明细项-项目价值":
                        项目价值 = Utility.ImportDecimalXmlNodeInnerText(node);
                        break;
                    case "总承包服务费明细项-服务内容":
                        服务内容 = Utility.ImportXmlNodeInnerText(node);
                        break;
                    case "总承包服务费明细项-费率":
                        // The rate goes through the plain decimal helper, unlike the 定额导入实体 rates,
                        // which are read with Utility.ImportPercentElement.
                        费率 = Utility.ImportDecimalXmlNodeInnerText(node);
                        break;
                }
            }
        }

        /// <summary>
        ///     项目价值
        /// </summary>
        public decimal? 项目价值 { get; private set; }

        /// <summary>
        ///     服务内容
        /// </summary>
        public string 服务内容 { get; private set; }

        /// <summary>
        ///     费率
        /// </summary>
        public decimal? 费率 { get; private set; }
    }

    #endregion
}
