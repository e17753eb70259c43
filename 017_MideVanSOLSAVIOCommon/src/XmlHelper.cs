/*
 * Reads or writes either a node's attribute or the text of the first child found by an XPath
 * relative to the node. A null node or a missing target leaves things unchanged, or returns an
 * empty string in the returning overloads.
 */
using System.Xml;
namespace MideVan.SOLSAVIO.Common
{
    /// <summary>
    /// Xml处理的帮助类
    /// </summary>
    public class XmlHelper
    {
        #region 获取特定Xml配置

        /// <summary>
        /// 根据XML特定属性获取值
        /// </summary>
        /// <param name="node">XMLNode</param>
        /// <param name="strAttr">属性</param>
        /// <param name="strNameValue">值</param>
        public static void GetValueByXmlAttr(XmlNode node, string strAttr, ref string strNameValue)
        {
            if (node != null)
            {
                // Attributes is null for nodes that are not elements, so a text node passed here
                // throws NullReferenceException; for elements, a missing name gives null.
                XmlAttribute xmlAttr = node.Attributes[strAttr];
                if (xmlAttr != null)
                {
                    // The value is only overwritten when the attribute exists, so a default the
                    // caller put in strNameValue beforehand survives.
                    strNameValue = xmlAttr.Value;
                }
            }
        }
        /// <summary>
        /// 根据XML特定属性获取值
        /// </summary>
        /// <param name="node">XMLNode</param>
        /// <param name="strAttr">属性</param>
        /// <returns>值</returns>
        public static string GetValueByXmlAttr(XmlNode node, string strAttr)
        {
            if (node != null)
            {
                XmlAttribute xmlAttr = node.Attributes[strAttr];
                if (xmlAttr != null)
                {
                    return xmlAttr.Value;
                }
            }
            return "";
        }
        /// <summary>
        /// 根据XML特定节点名称获取值
        /// </summary>
        /// <param name="node">节点XMLNode</param>
        /// <param name="str节点名称">特定节点名称</param>
        /// <param name="strNameValue">值</param>
        public static void GetValueByXmlName(XmlNode node, string str节点名称, ref string strNameValue)
        {
            if (node != null)
            {
                // str节点名称 is treated as XPath, so only the first matching descendant is read, and
                // a malformed expression throws.
                XmlNode nameNode = node.SelectSingleNode(str节点名称);
                if (nameNode != null)
                {
                    strNameValue = nameNode.InnerText;
                }
            }
        }
        /// <summary>
        /// 根据XML特定节点名称获取值
        /// </summary>
        /// <param name="node">节点XMLNode</param>
        /// <param name="str节点名称">特定节点名称</param>
        /// <returns>值</returns>
        public static string GetValueByXmlName(XmlNode node, string str节点名称)
        {
            if (node != null)
            {
                XmlNode nameNode = node.SelectSingleNode(str节点名称);
                if (nameNode != null)
                {
                    return nameNode.InnerText;
                }
            }
            return "";
        }

        #endregion

        #region 设置特定Xml配置

        /// <summary>
        /// 根据XML特定属性设置值
        /// </summary>
        /// <param name="node">XMLNode</param>
        /// <param name="strAttr">属性</param>
        /// <param name="strNameValue">值</param>
        public static void SetValueByXmlAttr(XmlNode node, string strAttr, string strNameValue)
        {
            if (node != null)
            {
                // The cast throws InvalidCastException for a node that is not an element;
                // SetAttribute adds the attribute or replaces its value.
                XmlElement node1 = (XmlElement)node;
                node1.SetAttribute(strAttr, strNameValue);
            }
        }
        /// <summary>
        /// 根据XML特定节点名称设置值
        /// </summary>
        /// <param name="node">节点XMLNode</param>
        /// <param name="str节点名称">特定节点名称</param>
        /// <param name="strNameValue">值</param>
        public static void SetValueByXmlName(XmlNode node, string str节点名称, string strNameValue)
        {
            if (node != null)
            {
                XmlNode nameNode = node.SelectSingleNode(str节点名称);
                if (nameNode != null)
                {
                    // Setting InnerText replaces all of the child's content with one text node; a
                    // missing child is not created.
                    nameNode.InnerText = strNameValue;
                }
            }
        }

        #endregion
    }
}
