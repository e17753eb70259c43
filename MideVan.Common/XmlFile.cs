using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using Newtonsoft.Json;

namespace MideVan.Common
{
    /// <summary>
    /// Xml文件操作：读写Xml，绑定到TreeView、TreeGridView、DataGridView和对象
    /// </summary>
    public class XmlFile
    {
        /// <summary>评审细则编辑时的工作文件名</summary>
        public static string XmlFileName = "EvalItemTemp.xml";

        /// <summary>页面中主内容区域（DIV）的Id</summary>
        public const string MAIN_CONTEXT = "MAIN_CONTEXT";

        /// <summary>页面脚本：添加节点</summary>
        public const string ADD_NODE_FUNCTION_NAME = "AddNode";

        /// <summary>页面脚本：删除节点</summary>
        public const string DELETE_NODE_FUNCTION_NAME = "DeleteNode";

        /// <summary>页面脚本：设置节点数据</summary>
        public const string SET_NODE_DATA_FUNCTION_NAME = "SetNodeData";

        #region 读取

        private static XmlDocument LoadXml(string xmlFileName)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(xmlFileName);
            return doc;
        }

        /// <summary>子节点的InnerText，子节点不存在时返回空字符串</summary>
        public static string Get子节点InnerText(XmlNode xmlNode, string childName)
        {
            XmlNode child = xmlNode == null ? null : xmlNode[childName];
            return child == null ? string.Empty : child.InnerText;
        }

        /// <summary>节点属性值，属性不存在时返回空字符串</summary>
        public static string Get属性值(XmlNode xmlNode, string attributeName)
        {
            XmlAttribute attribute = xmlNode == null || xmlNode.Attributes == null ? null : xmlNode.Attributes[attributeName];
            return attribute == null ? string.Empty : attribute.Value;
        }

        /// <summary>JSON文本转为Xml文档，根节点为root</summary>
        public static XmlDocument Json2XmlDocument(string json)
        {
            return JsonConvert.DeserializeXmlNode(json, "root");
        }

        /// <summary>评审细则文件中一级评审项的分值（Score属性）合计</summary>
        public decimal GetTotalScore(string xmlFileName)
        {
            decimal total = 0;
            foreach (XmlNode xn in LoadXml(xmlFileName).DocumentElement.ChildNodes)
            {
                decimal score;
                if (xn.NodeType == XmlNodeType.Element && decimal.TryParse(Get属性值(xn, "Score"), out score))
                {
                    total += score;
                }
            }
            return total;
        }

        #endregion

        #region 字符转换

        /// <summary>将XML特殊字符(&amp; &lt; &gt; &quot; &apos;)转换为实体</summary>
        public static string 转换XML特殊字符为实体(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return string.Empty;
            }
            return text.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;").Replace("'", "&apos;");
        }

        /// <summary>将HTML特殊字符转换为实体</summary>
        public string TransferToHtmlEntity(string text)
        {
            return System.Web.HttpUtility.HtmlEncode(text ?? string.Empty);
        }

        /// <summary>去掉字符串中的控制字符（换行、制表、空字符等）</summary>
        public static string 去掉字符串中特殊字符(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return string.Empty;
            }
            StringBuilder sb = new StringBuilder();
            foreach (char c in text)
            {
                if (!char.IsControl(c))
                {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }

        #endregion

        #region 对象

        /// <summary>将根节点下与属性同名的子节点的值赋给对象的属性</summary>
        public void BindXml2Object(string xmlFileName, object obj)
        {
            XmlElement root = LoadXml(xmlFileName).DocumentElement;
            foreach (PropertyInfo pi in obj.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                XmlNode xn = root[pi.Name];
                if (xn == null || !pi.CanWrite || pi.GetIndexParameters().Length > 0)
                {
                    continue;
                }
                TypeConverter converter = TypeDescriptor.GetConverter(pi.PropertyType);
                if (pi.PropertyType == typeof(string))
                {
                    pi.SetValue(obj, xn.InnerText, null);
                }
                else if (converter.CanConvertFrom(typeof(string)) && xn.InnerText.Length > 0)
                {
                    pi.SetValue(obj, converter.ConvertFromInvariantString(xn.InnerText), null);
                }
            }
        }

        /// <summary>将对象的属性保存为根节点下的同名子节点（文件已存在时只更新这些节点）</summary>
        public void SaveXml(string xmlFileName, object obj)
        {
            XmlDocument doc;
            if (File.Exists(xmlFileName))
            {
                doc = LoadXml(xmlFileName);
            }
            else
            {
                doc = new XmlDocument();
                doc.AppendChild(doc.CreateXmlDeclaration("1.0", "utf-8", null));
                doc.AppendChild(doc.CreateElement("TechBid"));
            }
            foreach (PropertyInfo pi in obj.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!pi.CanRead || pi.GetIndexParameters().Length > 0)
                {
                    continue;
                }
                XmlNode xn = doc.DocumentElement[pi.Name] ?? doc.DocumentElement.AppendChild(doc.CreateElement(pi.Name));
                object value = pi.GetValue(obj, null);
                xn.InnerText = value == null ? string.Empty : TypeDescriptor.GetConverter(pi.PropertyType).ConvertToInvariantString(value);
            }
            doc.Save(xmlFileName);
        }

        #endregion

        #region HTML

        /// <summary>
        /// 保存HTML页面中Id为input1…inputN的输入框到Xml：&lt;input id type value/&gt;（页面未加载时只写根节点）
        /// </summary>
        public void SaveHtml2Xml(string xmlFileName, HtmlDocument htmlDocument, int inputCount)
        {
            XmlDocument doc = new XmlDocument();
            doc.AppendChild(doc.CreateXmlDeclaration("1.0", "utf-8", null));
            XmlElement root = doc.CreateElement("root");
            doc.AppendChild(root);
            for (int i = 1; htmlDocument != null && i <= inputCount; i++)
            {
                HtmlElement element = htmlDocument.GetElementById("input" + i);
                if (element == null)
                {
                    continue;
                }
                XmlElement xe = doc.CreateElement("input");
                xe.SetAttribute("id", element.Id);
                xe.SetAttribute("type", element.TagName.Equals("textarea", StringComparison.OrdinalIgnoreCase) ? "textarea" : element.GetAttribute("type"));
                xe.SetAttribute("value", element.GetAttribute("value"));
                root.AppendChild(xe);
            }
            doc.Save(xmlFileName);
        }

        #endregion

        #region TreeView

        /// <summary>绑定Xml文件到TreeView，节点文本为“第一个属性.第textIndex个属性”，Tag为XmlNode</summary>
        public void BindXml2TreeView(TreeView treeView, string xmlFileName, int textIndex)
        {
            treeView.Nodes.Clear();
            BindXmlNodes(treeView.Nodes, LoadXml(xmlFileName).DocumentElement.ChildNodes, textIndex, null);
        }

        /// <summary>绑定Xml文件到TreeView，节点文本为“第一个属性.第二个属性”，Tag为XmlNode</summary>
        public void BindXml2TreeView(TreeView treeView, string xmlFileName, ImageList imageList)
        {
            BindXml2TreeView(treeView, LoadXml(xmlFileName).DocumentElement.ChildNodes, imageList);
        }

        /// <summary>绑定节点列表到TreeView，节点文本为“第一个属性.第二个属性”，Tag为XmlNode</summary>
        public void BindXml2TreeView(TreeView treeView, XmlNodeList xmlNodeList, ImageList imageList)
        {
            treeView.Nodes.Clear();
            treeView.ImageList = imageList;
            BindXmlNodes(treeView.Nodes, xmlNodeList, 1, null);
        }

        /// <summary>绑定Xml文件到TreeView，Id（id属性或节点名）在hideXmlNodeId中的节点不显示</summary>
        public void BindAssignXmlNode2TreeView(string xmlFileName, TreeView treeView, ArrayList hideXmlNodeId)
        {
            BindAssignXmlNode2TreeView(xmlFileName, treeView, hideXmlNodeId, treeView.ImageList);
        }

        /// <summary>绑定Xml文件到TreeView，Id在hideXmlNodeId中的节点不显示</summary>
        public void BindAssignXmlNode2TreeView(string xmlFileName, TreeView treeView, ArrayList hideXmlNodeId, ImageList imageList)
        {
            treeView.Nodes.Clear();
            treeView.ImageList = imageList;
            BindXmlNodes(treeView.Nodes, LoadXml(xmlFileName).DocumentElement.ChildNodes, -1, hideXmlNodeId);
        }

        private static void BindXmlNodes(TreeNodeCollection nodes, XmlNodeList xmlNodeList, int textIndex, ArrayList hideXmlNodeId)
        {
            foreach (XmlNode xn in xmlNodeList)
            {
                if (xn.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                string id = Get属性值(xn, "id");
                if (id.Length == 0)
                {
                    id = xn.Name;
                }
                if (hideXmlNodeId != null && hideXmlNodeId.Contains(id))
                {
                    continue;
                }
                string text;
                if (textIndex < 0)
                {
                    text = Get属性值(xn, "name");
                    if (text.Length == 0)
                    {
                        text = xn.Attributes.Count > 0 ? xn.Attributes[0].Value : xn.Name;
                    }
                }
                else if (xn.Attributes.Count > textIndex)
                {
                    text = xn.Attributes[0].Value + "." + xn.Attributes[textIndex].Value;
                }
                else
                {
                    text = xn.Attributes.Count > 0 ? xn.Attributes[0].Value : xn.Name;
                }
                TreeNode tn = nodes.Add(id, text);
                tn.Tag = xn;
                BindXmlNodes(tn.Nodes, xn.ChildNodes, textIndex, hideXmlNodeId);
            }
        }

        #endregion

        #region TreeGridView

        /// <summary>
        /// 绑定Xml文件到TreeGridView：根节点下每个元素一行，子元素为子行；
        /// 列名下划线后的部分即为属性名（如colTech_Score显示Score属性），行的Tag为XmlNode
        /// </summary>
        public void BindXml2TreeGridView(TreeGridView treeGridView, string xmlFileName, bool isExpand)
        {
            BindXmlNodeList2TreeGridView(treeGridView, LoadXml(xmlFileName).DocumentElement.ChildNodes, isExpand);
        }

        /// <summary>绑定节点列表到TreeGridView</summary>
        public void BindXmlNodeList2TreeGridView(TreeGridView treeGridView, XmlNodeList xmlNodeList, bool isExpand)
        {
            treeGridView.Nodes.Clear();
            List<KeyValuePair<string, Type>> columns = new List<KeyValuePair<string, Type>>();
            foreach (DataGridViewColumn column in treeGridView.Columns)
            {
                int index = column.Name.IndexOf('_');
                columns.Add(new KeyValuePair<string, Type>(index < 0 ? column.Name : column.Name.Substring(index + 1), column.GetType()));
            }
            BindXmlNodes(treeGridView.Nodes, xmlNodeList, columns);
            if (isExpand)
            {
                treeGridView.ExpandAllNode(treeGridView.Nodes);
            }
        }

        private void BindXmlNodes(TreeGridNodeCollection nodes, XmlNodeList xmlNodeList, List<KeyValuePair<string, Type>> columns)
        {
            foreach (XmlNode xn in xmlNodeList)
            {
                if (xn.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                object[] values = new object[columns.Count];
                for (int i = 0; i < columns.Count; i++)
                {
                    string value = Get属性值(xn, columns[i].Key);
                    if (typeof(DataGridViewCheckBoxColumn).IsAssignableFrom(columns[i].Value))
                    {
                        values[i] = value.Equals("true", StringComparison.OrdinalIgnoreCase) ? "True" : "False";
                    }
                    else if (typeof(DataGridViewButtonColumn).IsAssignableFrom(columns[i].Value))
                    {
                        values[i] = columns[i].Key;
                    }
                    else
                    {
                        values[i] = value;
                    }
                }
                TreeGridNode node = nodes.Add(values);
                node.Tag = xn;
                BindXmlNodes(node.Nodes, xn.ChildNodes, columns);
            }
        }

        #endregion

        #region DataGridView

        private static string GetColumnFieldName(DataGridViewColumn column)
        {
            return string.IsNullOrEmpty(column.DataPropertyName) ? column.Name.Replace("col_", "") : column.DataPropertyName;
        }

        /// <summary>绑定Xml文件到DataGridView：根节点下每个元素一行，列的DataPropertyName为属性名</summary>
        public static void BindXml2DataGridView(DataGridView dataGridView, string xmlFileName)
        {
            dataGridView.Rows.Clear();
            foreach (XmlNode xn in LoadXml(xmlFileName).DocumentElement.ChildNodes)
            {
                if (xn.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                DataGridViewRow row = dataGridView.Rows[dataGridView.Rows.Add()];
                foreach (DataGridViewColumn column in dataGridView.Columns)
                {
                    XmlAttribute attribute = xn.Attributes[GetColumnFieldName(column)];
                    if (attribute != null)
                    {
                        row.Cells[column.Index].Value = attribute.Value;
                    }
                }
            }
        }

        /// <summary>保存DataGridView到Xml文件：每行一个row元素，列的DataPropertyName为属性名</summary>
        public static void SaveDataGridView2Xml(DataGridView dataGridView, string xmlFileName)
        {
            dataGridView.EndEdit();
            XmlDocument doc = new XmlDocument();
            doc.AppendChild(doc.CreateXmlDeclaration("1.0", "utf-8", null));
            XmlElement root = doc.CreateElement("root");
            doc.AppendChild(root);
            foreach (DataGridViewRow row in dataGridView.Rows)
            {
                if (row.IsNewRow)
                {
                    continue;
                }
                XmlElement xe = doc.CreateElement("row");
                foreach (DataGridViewColumn column in dataGridView.Columns)
                {
                    xe.SetAttribute(GetColumnFieldName(column), CommonFunction.ObjectToString(row.Cells[column.Index].Value));
                }
                root.AppendChild(xe);
            }
            doc.Save(xmlFileName);
        }

        /// <summary>按行顺序在指定列生成序号1、2、3…</summary>
        public static void 自动生成序号(DataGridViewRowCollection rows, int columnIndex)
        {
            int number = 1;
            foreach (DataGridViewRow row in rows)
            {
                if (!row.IsNewRow)
                {
                    row.Cells[columnIndex].Value = (number++).ToString();
                }
            }
        }

        #endregion
    }
}
