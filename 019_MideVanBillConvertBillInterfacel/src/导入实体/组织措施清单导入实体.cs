/*
 * Reads one lump-sum measure item from XML and, when asked, its nested sub-items as a tree of the
 * same type. The constructor scans the element's direct children once and copies recognised
 * scalars into properties. Sub-item children are parsed only when is清单项 is true. Each sub-item is
 * built recursively with the flag set, so once the flag is enabled the whole nested tree is read.
 * IsTitle then separates heading rows, which have children but no code, from ordinary items.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using MideVan.BillConvert.API;

namespace MideVan.BillConvert.BillInterfacelToSqlite.导入实体
{
    #region 总价措施项目实体

    /// <summary>
    ///     组织措施清单项＞依据进行的组织措施
    /// </summary>
    public class 组织措施清单导入实体
    {
        /// <summary>
        /// With the default is清单项 = false, sub-item children are skipped entirely, so the
        /// constructor leaves 总价措施项目子目 and itemElement null.
        /// </summary>
        public 组织措施清单导入实体(XmlElement element, bool is清单项 = false)
        {
            for (var x = 0; x < element.ChildNodes.Count; x++)
            {
                var node = element.ChildNodes[x];
                switch (node.Name)
                {
                    case "总价措施项目序号":
                        序号GUID = Utility.ImportXmlNodeInnerText(node);
                        break;
                    case "总价措施项目编码":
                    // Two child names feed 项目编码; if both appear, the later one in the element
                    // wins.
                    case "项目编号":
                        项目编码 = Utility.ImportXmlNodeInnerText(node);
                        break;
                    case "总价措施项目名称":
                        项目名称 = Utility.ImportXmlNodeInnerText(node);
                        break;
                    case "总价措施项目计算基础":
                        计算基础 = Utility.ImportXmlNodeInnerText(node);
                        break;
                    case "总价措施项目计算基数":
                        计算基数 = Utility.ImportDecimalXmlNodeInnerText(node);
                        break;
                    case "总价措施项目计量单位":
                        计量单位 = Utility.ImportXmlNodeInnerText(node);
                        break;
                    case "总价措施项目费率":
                        费率 = Utility.ImportDecimalXmlNodeInnerText(node);
                        break;
                    case "节点类型":
                        节点类型 = Utility.ImportXmlNodeInnerText(node).Trim();
                        break;
                    case "备注":
                        备注 = Utility.ImportXmlNodeInnerText(node);
                        break;
                    case "总价措施项目合计金额":
                        金额 = Utility.ImportDecimalXmlNodeInnerText(node);
                        break;
                    case "总价措施项目计算表达式":
                        计算式 = Utility.ImportXmlNodeInnerText(node);
                        break;
                    case "总价措施子目":
                    case "总价措施项目子目":
                        // Both sub-item node names are handled the same way and appended in
                        // document order, and the list is created on the first one.
                        if (is清单项)
                        {
                            if (总价措施项目子目 == null)
                            {
                                总价措施项目子目 = new List<组织措施清单导入实体>();
                            }

                            var subItem = new 组织措施清单导入实体(node as XmlElement, true);
                            总价措施项目子目.Add(subItem);

                            // itemElement is overwritten on every sub-item, so after the loop it
                            // holds only the last sub-item element seen; with three sub-items, it
                            // is the third.
                            itemElement = node as XmlElement;
                        }

                        break;
                }
            }
        }

        /// <summary>
        ///     序号
        /// </summary>
        public string 序号GUID { get; set; }

        /// <summary>
        ///     总价措施项目编码
        /// </summary>
        public string 项目编码 { get; private set; }

        /// <summary>
        ///     总价措施项目名称
        /// </summary>
        public string 项目名称 { get; set; }

        /// <summary>
        ///     计算基础
        /// </summary>
        public string 计算基础 { get; private set; }

        /// <summary>
        ///     计量单位
        /// </summary>
        public string 计量单位 { get; private set; }

        /// <summary>
        ///     计算基数
        /// </summary>
        public decimal? 计算基数 { get; private set; }

        /// <summary>
        ///     取费类别
        /// </summary>
        public string 取费类别 { get; private set; }

        /// <summary>
        ///     备注
        /// </summary>
        public string 备注 { get; internal set; }

        /// <summary>
        ///     费率
        /// </summary>
        public decimal? 费率 { get; set; }

        /// <summary>
        ///     合计(金)额
        /// </summary>
        public decimal? 金额 { get; private set; }

        /// <summary>
        ///     节点类型
        /// </summary>
        public string 节点类型 { get; private set; }

        /// <summary>
        ///     计算表达式
        /// </summary>
        public string 计算式 { get; private set; }

        /// <summary>
        ///     计算式说明
        /// </summary>
        public string 计算式说明 { get; private set; }

        public List<组织措施清单导入实体> 总价措施项目子目 { get; set; }

        public XmlElement itemElement { get; set; }

        /// <summary>
        /// Returns true only when the item has no code (null or empty) and a sub-item list exists.
        /// For example, a row with no 总价措施项目编码 and two 总价措施子目 children, parsed with is清单项 true, is
        /// a title. The same row parsed with the flag false is not, because its list stays null. A
        /// list assigned through the public setter, even an empty one, also counts.
        /// </summary>
        public bool IsTitle()
        {
            return string.IsNullOrEmpty(this.项目编码) && this.总价措施项目子目 != null;
        }
    }

    #endregion
}
