/*
 * Parses one bill or measure item, together with its unit-price analysis, from XML into an entity
 * whose parsed fields have private setters. The constructor walks the element's direct children
 * once. Scalar children fill string or nullable-decimal properties, while 项目特征描述 and 工程内容 children
 * are kept as raw XmlElements. A 综合单价分析明细 child is descended into to build the 定额导入实体 and 人材机导入实体
 * lists. Each list property stays null until its first matching child appears, and 分部导入实体 builds
 * one of these per 清单项子目 child, so a whole division tree is parsed eagerly.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using MideVan.BillConvert.API;

namespace MideVan.BillConvert.BillInterfacelToSqlite.导入实体
{
    #region 清单、措施实体

    /// <summary>
    ///     单位工程＞分部分项清单＞分项工程
    ///     分部分项工程清单项＞分部分项工程清单项
    /// </summary>
    public class 清单和措施项
    {
        /// <summary>
        /// Children not named in the switch are ignored. For scalar properties a repeated name
        /// keeps the last value, while repeated list children are all appended.
        /// </summary>
        public 清单和措施项(XmlElement element)
        {
            for (var x = 0; x < element.ChildNodes.Count; x++)
            {
                var node = element.ChildNodes[x];
                switch (node.Name)
                {
                    case "清单项子目序号":
                        序号GUID = Utility.ImportXmlNodeInnerText(node);
                        break;
                    case "项目名称":
                        // The 项目名称 child fills 清单名称, and further down 项目编码 fills 清单编码.
                        清单名称 = Utility.ImportXmlNodeInnerText(node);
                        break;
                    case "专业类别":
                        专业类别 = Utility.ImportXmlNodeInnerText(node);
                        break;
                    case "项目编码":
                        清单编码 = Utility.ImportXmlNodeInnerText(node);
                        break;
                    case "项目特征描述":
                        // Feature descriptions are stored as unparsed XmlElements, so callers read
                        // their content themselves. The list is created on the first such child
                        // and keeps document order; for example, two 项目特征描述 children give a
                        // two-element list.
                        if (项目特征 == null)
                        {
                            项目特征 = new List<XmlElement>();
                        }

                        项目特征.Add(node as XmlElement);
                        break;
                    case "工程内容":
                        // 工程内容 follows the same lazy-list pattern as 项目特征, so it is null when the
                        // item has no such child.
                        if (工程内容 == null)
                        {
                            工程内容 = new List<XmlElement>();
                        }

                        工程内容.Add(node as XmlElement);
                        break;
                    case "计量单位":
                        计量单位 = Utility.ImportXmlNodeInnerText(node);
                        break;
                    case "工程量":
                        工程量 = Utility.ImportDecimalXmlNodeInnerText(node);
                        break;
                    case "取费类别":
                        取费类别 = Utility.ImportXmlNodeInnerText(node);
                        break;
                    case "节点类型":
                        // The node type is trimmed, as in the other entities, so that comparisons
                        // on it are not affected by surrounding whitespace.
                        节点类型 = Utility.ImportXmlNodeInnerText(node).Trim();
                        break;
                    case "备注":
                        备注 = Utility.ImportXmlNodeInnerText(node);
                        break;
                    case "综合单价":
                        综合单价 = Utility.ImportDecimalXmlNodeInnerText(node);
                        break;
                    case "合价":
                        合价 = Utility.ImportDecimalXmlNodeInnerText(node);
                        break;
                    case "人工费":
                        人工费 = Utility.ImportDecimalXmlNodeInnerText(node);
                        break;
                    case "材料费":
                        材料费 = Utility.ImportDecimalXmlNodeInnerText(node);
                        break;
                    case "主材费":
                        主材费 = Utility.ImportDecimalXmlNodeInnerText(node);
                        break;
                    case "设备费":
                        设备费 = Utility.ImportDecimalXmlNodeInnerText(node);
                        break;
                    case "施工机具使用费":
                        施工机具使用费 = Utility.ImportDecimalXmlNodeInnerText(node);
                        break;
                    case "企业管理费和利润":
                        企业管理费和利润 = Utility.ImportDecimalXmlNodeInnerText(node);
                        break;
                    // The analysis block has two recognised sections. Each child of 综合单价组成 becomes
                    // one 定额导入实体, each child of 人工材料机械明细 becomes one 人材机导入实体, and any other
                    // section is skipped. If the block appears more than once, its entries are
                    // appended to the same lists rather than replacing them.
                    case "综合单价分析明细":
                        for (var y = 0; y < node.ChildNodes.Count; y++)
                        {
                            var subNode = node.ChildNodes[y];
                            if (subNode.Name == "综合单价组成")
                            {
                                for (var m = 0; m < subNode.ChildNodes.Count; m++)
                                {
                                    var detailElement = subNode.ChildNodes[m];
                                    var 定额实体 = new 定额导入实体(detailElement as XmlElement);
                                    // The local variable shares the property's name, so `this.` is
                                    // what reaches the list property; without it, this check and
                                    // the Add below would refer to the local entity.
                                    if (this.定额实体 == null)
                                    {
                                        this.定额实体 = new List<定额导入实体>();
                                    }

                                    this.定额实体.Add(定额实体);
                                }
                            }
                            else if (subNode.Name == "人工材料机械明细")
                            {
                                for (var m = 0; m < subNode.ChildNodes.Count; m++)
                                {
                                    var detailElement = subNode.ChildNodes[m];
                                    // The local 工料机分析 likewise shadows the list property of the
                                    // same name, which is why the following lines use `this.`.
                                    var 工料机分析 = new 人材机导入实体(detailElement as XmlElement);
                                    if (this.工料机分析 == null)
                                    {
                                        this.工料机分析 = new List<人材机导入实体>();
                                    }

                                    this.工料机分析.Add(工料机分析);
                                }
                            }
                        }

                        break;
                }
            }
        }

        /// <summary>
        ///     序号
        /// </summary>
        public string 序号GUID { get; private set; }

        /// <summary>
        ///     清单ID
        /// </summary>
        public int 清单ID { get; set; }

        /// <summary>
        ///     专业类别
        /// </summary>
        public string 专业类别 { get; private set; }

        /// <summary>
        ///     项目编号
        /// </summary>
        public string 清单编码 { get; private set; }

        /// <summary>
        ///     清单名称
        /// </summary>
        public string 清单名称 { get; private set; }

        /// <summary>
        ///     计量单位
        /// </summary>
        public string 计量单位 { get; private set; }

        /// <summary>
        ///     取费类别
        /// </summary>
        public string 取费类别 { get; private set; }

        /// <summary>
        ///     节点类型
        /// </summary>
        public string 节点类型 { get; private set; }

        /// <summary>
        ///     备注
        /// </summary>
        public string 备注 { get; internal set; }

        /// <summary>
        ///     (工程)量
        /// </summary>
        public decimal? 工程量 { get; private set; }

        /// <summary>
        ///     综合单价
        /// </summary>
        public decimal? 综合单价 { get; private set; }

        /// <summary>
        ///     合价
        /// </summary>
        public decimal? 合价 { get; private set; }

        /// <summary>
        ///     材料费
        /// </summary>
        public decimal? 材料费 { get; private set; }

        /// <summary>
        ///     主材费
        /// </summary>
        public decimal? 主材费 { get; private set; }

        /// <summary>
        ///     人工费
        /// </summary>
        public decimal? 人工费 { get; private set; }

        /// <summary>
        ///     设备费
        /// </summary>
        public decimal? 设备费 { get; private set; }

        /// <summary>
        ///     施工机具使用费
        /// </summary>
        public decimal? 施工机具使用费 { get; private set; }

        /// <summary>
        ///     企业管理费和利润
        /// </summary>
        public decimal? 企业管理费和利润 { get; private set; }

        /// <summary>
        ///     项目特征
        /// </summary>
        public List<XmlElement> 项目特征 { get; private set; }

        /// <summary>
        ///     工程内容
        /// </summary>
        public List<XmlElement> 工程内容 { get; private set; }

        /// <summary>
        ///     定额实体
        /// </summary>
        public List<定额导入实体> 定额实体 { get; private set; }

        /// <summary>
        ///     工料机分析
        /// </summary>
        public List<人材机导入实体> 工料机分析 { get; private set; }
    }

    #endregion
}
