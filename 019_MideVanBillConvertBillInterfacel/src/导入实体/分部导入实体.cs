/*
 * Represents one node of the sub-division bill tree read from XML. A node is either a division
 * heading or an item holding its own sub-items. The constructor scans the element's direct
 * children once: scalar children fill properties, and each 清单项子目 child is fully parsed into a
 * 清单和措施项 and appended to 清单实体 in document order. IsTitle then tells headings apart by the node
 * type.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using MideVan.BillConvert.API;

namespace MideVan.BillConvert.BillInterfacelToSqlite.导入实体
{
    #region 分部实体

    /// <summary>
    ///     分部分项工程清单项＞分部分项工程清单项
    /// </summary>
    public class 分部导入实体
    {
        public 分部导入实体(XmlElement element)
        {
            for (var x = 0; x < element.ChildNodes.Count; x++)
            {
                var node = element.ChildNodes[x];
                switch (node.Name)
                {
                    // Both sequence child names feed the same 序号GUID; if both are present, the
                    // later one in document order wins.
                    case "清单序号":
                    case "清单项子目序号":
                        序号GUID = Utility.ImportXmlNodeInnerText(node);
                        break;
                    case "清单名称":
                        清单名称 = Utility.ImportXmlNodeInnerText(node);
                        break;
                    case "专业类别":
                        专业类别 = Utility.ImportXmlNodeInnerText(node);
                        break;
                    case "节点类型":
                        // The node type is trimmed so that IsTitle's exact comparison is not
                        // defeated by whitespace around the text.
                        节点类型 = Utility.ImportXmlNodeInnerText(node).Trim();
                        break;
                    case "综合单价":
                        综合单价 = Utility.ImportDecimalXmlNodeInnerText(node);
                        break;
                    case "合价":
                        合价 = Utility.ImportDecimalXmlNodeInnerText(node);
                        break;
                    case "清单项子目":
                        var detailElement = node;
                        // Each sub-item is parsed completely, including its own quota lines and
                        // resource details, before the loop moves on to the next child.
                        var item = new 清单和措施项(detailElement as XmlElement);
                        // The list is created lazily, so 清单实体 stays null, not empty, when the
                        // element has no 清单项子目 children; callers must check for null before
                        // iterating.
                        if (清单实体 == null)
                        {
                            清单实体 = new List<清单和措施项>();
                        }

                        清单实体.Add(item);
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
        ///     清单名称
        /// </summary>
        public string 清单名称 { get; private set; }

        /// <summary>
        ///     专业类别
        /// </summary>
        public string 专业类别 { get; private set; }

        /// <summary>
        ///     项目编码
        /// </summary>
        public string 项目编码 { get; private set; }

        /// <summary>
        ///     项目名称
        /// </summary>
        public string 项目名称 { get; private set; }

        /// <summary>
        ///     项目特征
        /// </summary>
        public string 项目特征 { get; private set; }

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
        ///     规费单价
        /// </summary>
        public decimal? 规费单价 { get; private set; }

        /// <summary>
        ///     定额人工费单价
        /// </summary>
        public decimal? 定额人工费单价 { get; private set; }

        /// <summary>
        ///     清单实体
        /// </summary>
        public List<清单和措施项> 清单实体 { get; private set; }

        /// <summary>
        /// Returns true only when the trimmed node type is exactly "分部". The comparison is ordinal
        /// and case-sensitive, and a missing 节点类型 (null) gives false. For example, " 分部 " in the
        /// file trims to "分部" and gives true, while "分部工程" gives false.
        /// </summary>
        public bool IsTitle()
        {
            return this.节点类型 == "分部";
        }
    }

    #endregion
}
