/*
 * Reads one quota line (组成子目) of a bill item's unit-price analysis from an XML element. Each
 * direct child is matched by name: codes, names and units become strings, and per-unit fees and
 * their totals become nullable decimals. The management-fee, profit and risk nodes contribute a
 * rate and a formula string rather than an amount. 数量 is the only non-nullable number. 清单和措施项
 * creates one of these per child of a 综合单价组成 block and keeps them, in order, in its 定额实体 list.
 */
using System.Xml;
using MideVan.BillConvert.API;

namespace MideVan.BillConvert.BillInterfacelToSqlite.导入实体
{
    #region 组价分类分部定额

    /// <summary>
    ///     组价／分类／分部＞组价／分类／分部标准工程量／定额
    /// </summary>
    public class 定额导入实体
    {
        /// <summary>
        /// Every case assigns a property directly, so a child name that appears twice leaves the
        /// last value. Children whose names are not listed, such as text or comment nodes, fall
        /// through without effect.
        /// </summary>
        public 定额导入实体(XmlElement element)
        {
            for (var x = 0; x < element.ChildNodes.Count; x++)
            {
                var node = element.ChildNodes[x];
                switch (node.Name)
                {
                    case "组成子目序号":
                        // 序号GUID and 父GUID are not the node's inner text. They are values named
                        // 序号GUID and 父GUID, read from this sequence element, and each defaults to
                        // an empty string.
                        序号GUID = Utility.ImportElement(node as XmlElement, "序号GUID", "");
                        父GUID = Utility.ImportElement(node as XmlElement, "父GUID", "");
                        break;
                    case "组成子目定额编号":
                        定额编号 = Utility.ImportXmlNodeInnerText(node);
                        break;
                    case "组成子目定额名称":
                        定额名称 = Utility.ImportXmlNodeInnerText(node);
                        break;
                    case "组成子目定额单位":
                        定额单位 = Utility.ImportXmlNodeInnerText(node);
                        break;
                    case "组成子目定额专业":
                        定额专业 = Utility.ImportXmlNodeInnerText(node);
                        break;
                    case "组成子目数量":
                        // 数量 is a plain decimal, so this overload is given an explicit default of
                        // 0.0M instead of the nullable decimal helper. A line with no 组成子目数量 child
                        // never reaches this case and keeps decimal's default, which is also 0.
                        数量 = Utility.ImportXmlNodeInnerText(node, 0.0M);
                        break;
                    case "组成子目人工费":
                        // The per-unit fee children map onto the *单价 properties: 人工费, 材料费, 主材费 and
                        // 设备费 keep their names with 单价 added, and 施工机具使用费 becomes 机械费单价.
                        人工费单价 = Utility.ImportDecimalXmlNodeInnerText(node);
                        break;
                    case "规费单价":
                        规费单价 = Utility.ImportDecimalXmlNodeInnerText(node);
                        break;
                    case "组成子目材料费":
                        材料费单价 = Utility.ImportDecimalXmlNodeInnerText(node);
                        break;
                    case "组成子目主材费":
                        主材费单价 = Utility.ImportDecimalXmlNodeInnerText(node);
                        break;
                    case "组成子目设备费":
                        设备费单价 = Utility.ImportDecimalXmlNodeInnerText(node);
                        break;
                    case "组成子目施工机具使用费":
                        机械费单价 = Utility.ImportDecimalXmlNodeInnerText(node);
                        break;
                    case "组成子目管理费和利润":
                        // 管理费和利润 is a single combined per-unit figure. The separate management-fee
                        // and profit cases below supply only rates and formulas, not amounts.
                        管理费和利润 = Utility.ImportDecimalXmlNodeInnerText(node);
                        break;
                    case "组成子目人工费合价":
                        // The *合价 children are totals for the line, stored alongside the per-unit
                        // values and not derived from them; nothing here multiplies a unit figure
                        // by 数量. For example, 人工费单价 10 and 数量 2 do not produce 人工费合价 20 here; that
                        // field holds whatever the file gives.
                        人工费合价 = Utility.ImportDecimalXmlNodeInnerText(node);
                        break;
                    case "组成子目材料费合价":
                        材料费合价 = Utility.ImportDecimalXmlNodeInnerText(node);
                        break;
                    case "组成子目主材费合价":
                        主材费合价 = Utility.ImportDecimalXmlNodeInnerText(node);
                        break;
                    case "组成子目设备费合价":
                        设备费合价 = Utility.ImportDecimalXmlNodeInnerText(node);
                        break;
                    case "组成子目施工机具使用费合价":
                        机械费合价 = Utility.ImportDecimalXmlNodeInnerText(node);
                        break;
                    case "组成子目管理费和利润合价":
                        管理费和利润合价 = Utility.ImportDecimalXmlNodeInnerText(node);
                        break;
                    // The 管理费合价 node is not read for its amount. Only its 管理费费率, converted through
                    // Utility.ImportPercentElement, and its 管理费计算式, with an empty-string default,
                    // are kept. The 利润合价 and 风险费合价 cases below follow the same pattern with their
                    // own names.
                    case "管理费合价":
                        管理费费率 = Utility.ImportPercentElement(node as XmlElement, "管理费费率");
                        管理费计算式 = Utility.ImportElement(node as XmlElement, "管理费计算式", "");
                        break;
                    case "利润合价":
                        利润费率 = Utility.ImportPercentElement(node as XmlElement, "利润费率");
                        利润计算式 = Utility.ImportElement(node as XmlElement, "利润计算式", "");
                        break;
                    case "风险费合价":
                        风险费费率 = Utility.ImportPercentElement(node as XmlElement, "风险费费率");
                        风险费计算式 = Utility.ImportElement(node as XmlElement, "风险费计算式", "");
                        break;

                    // 子目类别 and 备注 are plain inner-text copies with no trimming.
                    case "子目类别":
                        子目类别 = Utility.ImportXmlNodeInnerText(node);
                        break;
                    case "备注":
                        备注 = Utility.ImportXmlNodeInnerText(node);
                        break;
                    case "组成子目综合单价":
                        // The line's 综合单价 and 合价 are stored independently of the fee breakdown
                        // above, so they need not equal the sum of its parts.
                        综合单价 = Utility.ImportDecimalXmlNodeInnerText(node);
                        break;
                    case "组成子目合价":
                        合价 = Utility.ImportDecimalXmlNodeInnerText(node);
                        break;
                }
            }
        }

        /// <summary>
        ///     序号GUID
        /// </summary>
        public string 序号GUID { get; private set; }

        /// <summary>
        ///     父GUID
        /// </summary>
        public string 父GUID { get; private set; }

        /// <summary>
        ///     组成子目定额编号
        /// </summary>
        public string 定额编号 { get; private set; }

        /// <summary>
        ///     定额名称
        /// </summary>
        public string 定额名称 { get; private set; }

        /// <summary>
        ///     定额单位
        /// </summary>
        public string 定额单位 { get; private set; }

        /// <summary>
        ///     定额专业
        /// </summary>
        public string 定额专业 { get; private set; }

        /// <summary>
        ///     工程数量
        /// </summary>
        public decimal 数量 { get; private set; }

        /// <summary>
        ///     组成子目人工费
        /// </summary>
        public decimal? 人工费单价 { get; private set; }

        /// <summary>
        ///     组成子目材料费
        /// </summary>
        public decimal? 材料费单价 { get; private set; }

        /// <summary>
        ///     组成子目主材费
        /// </summary>
        public decimal? 主材费单价 { get; private set; }

        /// <summary>
        ///     组成子目管理费和利润
        /// </summary>
        public decimal? 管理费和利润 { get; private set; }

        /// <summary>
        ///     组成子目施工机具使用费
        /// </summary>
        public decimal? 机械费单价 { get; private set; }

        /// <summary>
        ///     设备费单价
        /// </summary>
        public decimal? 设备费单价 { get; private set; }

        /// <summary>
        ///     规费单价
        /// </summary>
        public decimal? 规费单价 { get; private set; }

        /// <summary>
        ///     管理费费率
        /// </summary>
        public decimal? 管理费费率 { get; private set; }

        /// <summary>
        ///     管理费计算式
        /// </summary>
        public string 管理费计算式 { get; private set; }

        /// <summary>
        ///     利润费率
        /// </summary>
        public decimal? 利润费率 { get; private set; }

        /// <summary>
        ///     利润计算式
        /// </summary>
        public string 利润计算式 { get; private set; }

        /// <summary>
        ///     风险费费率
        /// </summary>
        public decimal? 风险费费率 { get; private set; }

        /// <summary>
        ///     组成子目人工费合价
        /// </summary>
        public decimal? 人工费合价 { get; private set; }

        /// <summary>
        ///     组成子目材料费合价
        /// </summary>
        public decimal? 材料费合价 { get; private set; }

        /// <summary>
        ///     组成子目主材费合价
        /// </summary>
        public decimal? 主材费合价 { get; private set; }

        /// <summary>
        ///     组成子目设备费合价
        /// </summary>
        public decimal? 设备费合价 { get; private set; }

        /// <summary>
        ///     组成子目施工机具使用费合价
        /// </summary>
        public decimal? 机械费合价 { get; private set; }

        /// <summary>
        ///     子目.组成子目.组成子目管理费和利润合价
        /// </summary>
        public decimal? 管理费和利润合价 { get; private set; }

        /// <summary>
        ///     子目.组成子目.风险费合价.风险费计算式
        /// </summary>
        public string 风险费计算式 { get; private set; }

        /// <summary>
        ///     子目类别
        /// </summary>
        public string 子目类别 { get; private set; }

        /// <summary>
        ///     备注
        /// </summary>
        public string 备注 { get; private set; }

        /// <summary>
        ///     组成子目综合单价
        /// </summary>
        public decimal? 综合单价 { get; private set; }

        /// <summary>
        ///     组成子目合价
        /// </summary>
        public decimal? 合价 { get; private set; }
    }

    #endregion
}
