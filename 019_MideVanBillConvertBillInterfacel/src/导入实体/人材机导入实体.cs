/*
 * Builds one labour, material or machine detail row from an XML element. The constructor scans the
 * element's direct children once and copies each child it recognises, by exact name, into one
 * property. Text fields come from the child's inner text and quantities and prices come through
 * the decimal helper; any decimal? property whose child is absent is never assigned and stays
 * null. The setters are private, so the values are fixed once construction ends, and 清单和措施项 builds
 * one of these per child of a 人工材料机械明细 block.
 */
using System;
using System.Xml;
using MideVan.BillConvert.API;

namespace MideVan.BillConvert.BillInterfacelToSqlite.导入实体
{
    #region 人材机明细

    /// <summary>
    ///     人材机分析
    /// </summary>
    public class 人材机导入实体
    {
        /// <summary>
        /// Children are matched by exact name and any other name falls through without effect; if a
        /// name occurs twice, the later child overwrites the value of the earlier one.
        /// </summary>
        public 人材机导入实体(XmlElement element)
        {
            for (var x = 0; x < element.ChildNodes.Count; x++)
            {
                var node = element.ChildNodes[x];
                switch (node.Name)
                {
                    case "人材机明细序号":
                        // The sequence node carries both identifiers. 序号GUID and 父GUID are read
                        // from that one element through Utility.ImportElement, each with an
                        // empty-string default, rather than from its inner text.
                        序号GUID = Utility.ImportElement(node as XmlElement, "序号GUID", "");
                        父GUID = Utility.ImportElement(node as XmlElement, "父GUID", "");
                        break;
                    case "人材机明细-类别":
                        类别 = Utility.ImportXmlNodeInnerText(node);
                        break;
                    case "人材机材料编码":
                        编码 = Utility.ImportXmlNodeInnerText(node);
                        break;
                    case "人材机明细-名称":
                        // Only the name is trimmed; the other text fields keep any whitespace
                        // around them as found in the file.
                        名称 = Utility.ImportXmlNodeInnerText(node).Trim();
                        break;
                    case "人材机明细-规格型号":
                        规格型号 = Utility.ImportXmlNodeInnerText(node);
                        break;
                    case "人材机明细-单位":
                        单位 = Utility.ImportXmlNodeInnerText(node);
                        break;
                    case "人材机明细-数量":
                        // The 数量 child fills 工程量, so the quantity is exposed under a different
                        // property name from the XML child.
                        工程量 = Utility.ImportDecimalXmlNodeInnerText(node);
                        break;
                    case "人材机明细-单价":
                        单价 = Utility.ImportDecimalXmlNodeInnerText(node);
                        break;
                    case "人材机明细-合价":
                        合价 = Utility.ImportDecimalXmlNodeInnerText(node);
                        break;
                    case "人材机明细-暂估单价":
                        暂估单价 = Utility.ImportDecimalXmlNodeInnerText(node);
                        break;
                    case "人材机明细-暂估合价":
                        暂估合价 = Utility.ImportDecimalXmlNodeInnerText(node);
                        break;
                }
            }
        }

        /// <summary>
        ///     编码
        /// </summary>
        public string 编码 { get; private set; }

        /// <summary>
        ///     类别
        /// </summary>
        public string 类别 { get; private set; }

        /// <summary>
        ///     名称
        /// </summary>
        public string 名称 { get; private set; }

        /// <summary>
        ///     规格型号
        /// </summary>
        public string 规格型号 { get; private set; }

        /// <summary>
        ///     单位
        /// </summary>
        public string 单位 { get; private set; }

        /// <summary>
        ///     工程量
        /// </summary>
        public decimal? 工程量 { get; private set; }

        /// <summary>
        ///     单价
        /// </summary>
        public decimal? 单价 { get; private set; }

        /// <summary>
        ///     合价
        /// </summary>
        public decimal? 合价 { get; private set; }

        /// <summary>
        ///     序号GUID
        /// </summary>
        public string 序号GUID { get; private set; }

        /// <summary>
        ///     父GUID
        /// </summary>
        public string 父GUID { get; private set; }

        /// <summary>
        ///     暂估单价
        /// </summary>
        public decimal? 暂估单价 { get; private set; }

        /// <summary>
        ///     暂估合价
        /// </summary>
        public decimal? 暂估合价 { get; private set; }
    }

    #endregion
}
