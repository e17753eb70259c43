/*
 * Represents one configured tab and, recursively, its sub-tabs. The constructor maps the tab's
 * name to an Enum页签 member and loads its column groups from the shared XML root when the display
 * type needs columns. It also turns each child element into a nested 页签Node that shares the same
 * root. Column groups are later filtered per project by bill file type, while the base class
 * decides whether the whole tab is hidden.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using MideVan.BillConvert.API;

namespace MideVan.BillConvert.SqliteToJson.UI配置Xml
{
    public class 页签Node : absXml配置读取
    {
        private Enum页签 enum页签;

        public string Name
        {
            // The name comes from Config's mapping of the enum member, not from the raw configured
            // name.
            get { return Config.GetTP页签Name(this.enum页签); }
        }

        public string Title
        {
            get { return m_strShowName; }
        }

        public Enum页签 Enum页签
        {
            get { return enum页签; }
        }

        public Enum页签显示类型 页签显示类型
        {
            get
            {
                return (Enum页签显示类型)this.intType;
            }
        }

        public int TypeValue
        {
            get { return intType; }
        }

        /// <summary>
        /// 存储列数据
        /// </summary>
        private List<列Tree> m_本页签的列 = null;

        public 列Tree 本页签的列
        {
            // Null when no columns were loaded; otherwise the first configured group.
            get { return this.m_本页签的列 == null ? null : this.m_本页签的列[0]; }
        }

        public List<列Tree> 本页签的列数组(ProjectParam Owner)
        {
            List<列Tree> list = new List<列Tree>();
            // Keeps the groups whose file-type filter matches Owner. Groups are not checked
            // against the pricing flags here.
            foreach (var item in this.m_本页签的列)
            {
                if (!item.Is当前清单文件(Owner.文件类型))
                {
                    continue;
                }
                list.Add(item);
            }
            return list;
        }

        public bool HaveChildNode
        {
            get { return this.m_listChildNode.Count > 0; }
        }

        /// <summary>
        /// Raw sub-tab display value, 0 when not configured.
        /// </summary>
        private int int子页签显示类型 = 0;
        public int Int子页签显示类型
        {
            get { return this.int子页签显示类型; }
        }

        private List<页签Node> m_listChildNode = new List<页签Node>();

        public List<页签Node> ChildNodes
        {
            get { return this.m_listChildNode; }
        }

        public 页签Node(XmlElement xmlElement, XmlNode xmlRoot) : base(xmlElement)
        {
            // Enum.IsDefined with a string is case-sensitive, so the configured name must equal a
            // member name exactly or construction throws.
            if (Enum.IsDefined(typeof(Enum页签), m_strName))
            {
                enum页签 = (Enum页签)Enum.Parse(typeof(Enum页签), m_strName);
            }
            else
            {
                throw new Exception("【" + typeof(页签Node).FullName + ".页签Node()】页签枚举不存在！" + this.m_strName);
            }
            // Types 0 and 2 (tree and object) load columns; type 1 (text) and any other value
            // leave the list null.
            switch (this.intType)
            {
                case 0x00:
                case 0x02:
                    this.m_本页签的列 = Get列Tree(xmlRoot, this.m_strName);
                    break;
            }
            this.int子页签显示类型 = xmlElement.ImportElement("subtabshowtype", 0);

            if (xmlElement.HasChildNodes)
            {
                foreach (XmlNode xmEl in xmlElement.ChildNodes)
                {
                    if (!(xmEl is XmlElement))
                    {
                        continue;
                    }
                    // Each child gets the same root, so its own column lookup searches the same
                    // Column section.
                    页签Node node = new 页签Node((XmlElement)xmEl, xmlRoot);
                    this.m_listChildNode.Add(node);
                }
            }
        }

        /// <summary>
        /// 存储列数据
        /// </summary>
        public static List<列Tree> Get列Tree(XmlNode xmlRoot, string strName)
        {
            // The constructor has already checked that the name is a defined enum member before it
            // reaches this XPath predicate. A missing Function entry throws with the root and tab
            // names.
            XmlNode xmlNode = xmlRoot.SelectSingleNode(string.Format("Column/Function[@name='{0}']", strName));
            if (xmlNode == null)
            {
                throw new Exception("【" + typeof(页签Node).FullName + ".Get列Tree()】获取tree列显示配置失败！ " + xmlRoot.Name + "-" + strName);
            }
            List<列Tree> list = new List<列Tree>();

            // Every element child becomes one group, in document order; comments and text nodes
            // are skipped.
            foreach (XmlNode xmlEl in xmlNode.ChildNodes)
            {
                if (!(xmlEl is XmlElement))
                {
                    continue;
                }
                list.Add(new 列Tree((xmlEl as XmlElement)));
            }
            return list;
        }
    }
}
