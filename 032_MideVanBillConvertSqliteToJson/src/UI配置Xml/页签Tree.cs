/*
 * Holds the top-level tabs configured for one kind of project node. The constructor picks the
 * Function section for the node type under the XML root and builds a 页签Node for each element in
 * it. GetList页签Node later returns the tabs that the base-class hiding rules keep for a given
 * project.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using MideVan.BillConvert.API;

namespace MideVan.BillConvert.SqliteToJson.UI配置Xml
{
    public class 页签Tree
    {
        private List<页签Node> list页签列表 = new List<页签Node>();

        public 页签Tree(XmlNode xmlRoot, 工程节点类型 _工程节点类型)
        {
            XmlNode xmlNode = null;
            // Only unit, single-item and section nodes have a section. Any other type leaves
            // xmlNode null and throws below.
            switch (_工程节点类型)
            {
                case 工程节点类型.单位工程:
                    xmlNode = xmlRoot.SelectSingleNode("Function/DW_Function");
                    break;
                case 工程节点类型.单项工程:
                    xmlNode = xmlRoot.SelectSingleNode("Function/DX_Function");
                    break;
                case 工程节点类型.节点类型标段:
                    xmlNode = xmlRoot.SelectSingleNode("Function/BD_Function");
                    break;
            }
            if (xmlNode == null)
            {
                throw new Exception(string.Format("【{0}.页签Tree()】获取工程节点配置【页签Tree】失败！[{1}][{2}]", typeof(页签Tree).FullName, xmlRoot.Name, _工程节点类型.ToString()));
            }
            foreach (XmlNode xmlEl in xmlNode.ChildNodes)
            {
                if (!(xmlEl is XmlElement))
                {
                    continue;
                }
                // The root, not the section, is passed on so that tabs can find their column
                // configuration.
                页签Node node = new 页签Node((XmlElement)xmlEl, xmlRoot);
                this.list页签列表.Add(node);
            }
        }

        public List<页签Node> GetList页签Node(ProjectParam Owner)
        {
            // Only top-level tabs are tested, so their ChildNodes come back unfiltered. Each call
            // returns a new list.
            List<页签Node> list = new List<页签Node>();
            foreach (页签Node item in this.list页签列表)
            {
                /*
                 * 计税方式只能影响列的显示，不影响页签
                 */
                if (item.Is需要隐藏(Owner))
                {
                    continue;
                }
                list.Add(item);
            }
            return list;
        }
    }
}
