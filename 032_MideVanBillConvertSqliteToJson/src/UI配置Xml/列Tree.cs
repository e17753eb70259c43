/*
 * Builds a column group from a configuration element by wrapping each child element as a 列Node
 * whose ParentNode points back to the group. It then filters that list for each project. 页签Node
 * creates these groups from the root's Column section.
 */
using System.Collections.Generic;
using System.Xml;

namespace MideVan.BillConvert.SqliteToJson.UI配置Xml
{
    /// <summary>
    /// A group of columns, one per child element. Comments and text nodes inside the group are
    /// skipped.
    /// </summary>
    public class 列Tree : absXml配置读取
    {
        private List<列Node> list显示列 = new List<列Node>();

        /// <summary>
        /// The node is cast with as, so the base class receives the same node as an XmlElement.
        /// </summary>
        public 列Tree(XmlNode xmlNode) : base((xmlNode as XmlElement))
        {
            foreach (XmlNode xmlEl in xmlNode.ChildNodes)
            {
                if (!(xmlEl is XmlElement))
                {
                    continue;
                }
                列Node item = new 列Node((XmlElement)xmlEl, this);
                this.list显示列.Add(item);
            }
        }

        public string Name
        {
            get { return m_strName; }
        }

        public string Title
        {
            get { return m_strShowName; }
        }

        public List<列Node> GetList显示列(ProjectParam Owner)
        {
            // Returns a new list in configuration order. Each column must first pass the tax-mode
            // test and then the shared hiding test; failing either drops it.
            List<列Node> list = new List<列Node>();
            foreach (列Node item in this.list显示列)
            {
                /*
                 * 计税方式显示
                 */
                if (item.列真实显示(Owner.计税方式))
                {
                    /*
                     *  隐藏信息：
                     *   1.完全综合单价不显示   -> 工料机分摊   完全综合单价
                     *   2.综合费单价不显示   -> 工料机分摊   综合费单价
                     *   3.非文件类型不显示
                     */
                    if (item.Is需要隐藏(Owner))
                    {
                        continue;
                    }
                    list.Add(item);
                }
            }
            return list;
        }
    }
}
