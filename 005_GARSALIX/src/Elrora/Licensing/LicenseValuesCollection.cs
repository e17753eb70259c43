namespace Elrora.Licensing
{
    using System;
    using System.Collections.Specialized;
    using System.Runtime.Serialization;
    using System.Xml;
    /// <summary>
    /// Implements a <see cref="NameValueCollection"/> that is designed to serialize licensing information.
    /// </summary>
    [Serializable]
    internal class LicenseValuesCollection : NameValueCollection, ISerializable
    {

        /// <summary>
        /// Initializes a new instance of the LicenseValuesCollection class.
        /// </summary>
        public LicenseValuesCollection()
            : base()
        {
        }

        /// <summary>
        /// Sets the collection to read-only state.
        /// </summary>
        internal void MakeReadOnly()
        {
            // After this, Add, Set, Remove and Clear throw NotSupportedException.
            IsReadOnly = true;
        }

        /// <summary>
        /// Serializes the collection to an <see cref="XmlNode"/>.
        /// </summary>
        /// <param name="parentNode">The <see cref="XmlNode"/> to which to append the serialized collection values.</param>
        /// <returns>The appended <see cref="XmlNode"/>.</returns>
        public XmlNode WriteXml(XmlNode parentNode)
        {
            if (parentNode == null)
                throw new ArgumentNullException("parentNode");

            // An XmlDocument has no OwnerDocument, so when the document itself is the parent (as
            // ToXmlString passes it) it must be used directly to create nodes.
            XmlDocument xmlDocument = (parentNode is XmlDocument) ? (XmlDocument)parentNode : parentNode.OwnerDocument;

            XmlNode valuesElement = xmlDocument.CreateElement("Values");
            parentNode.AppendChild(valuesElement);

            // A null key cannot be written as an attribute, so its values are dropped from the
            // XML.
            foreach (string key in this.Keys)
            {
                if (key == null)
                    continue;

                string[] values = GetValues(key);
                if (values == null)
                    continue;

                // Each value gets its own Value element, so key "a" holding "x" and "y" writes two
                // elements with key "a", and ReadXml adds both back under that key.
                foreach (string value in values)
                {
                    XmlNode valueElement = xmlDocument.CreateElement("Value");
                    XmlAttribute xmlAttribute;

                    xmlAttribute = xmlDocument.CreateAttribute("key");
                    xmlAttribute.Value = key;
                    valueElement.Attributes.Append(xmlAttribute);

                    xmlAttribute = xmlDocument.CreateAttribute("value");
                    xmlAttribute.Value = value;
                    valueElement.Attributes.Append(xmlAttribute);

                    valuesElement.AppendChild(valueElement);
                }
            }

            return valuesElement;
        }

        /// <summary>
        /// Deserializes the collection from an <see cref="XmlNode"/>.
        /// </summary>
        /// <param name="node">The <see cref="XmlNode"/> from which to deserialize the collection values.</param>
        public void ReadXml(XmlNode node)
        {
            // Reading replaces the contents, and a null node leaves the collection empty; on a
            // read-only instance Clear throws.
            Clear();

            if (node == null)
                return;

            foreach (XmlNode childNode in node.SelectNodes("Value"))
            {
                if (childNode.Attributes["key"] == null)
                    continue;

                if (childNode.Attributes["value"] == null && childNode.InnerText == null)
                    continue;

                string key = childNode.Attributes["key"].Value;
                // Without a value attribute the element's inner XML is taken, markup included.
                string value = childNode.Attributes["value"] != null ? childNode.Attributes["value"].Value : childNode.InnerXml;
                Add(key, value);
            }
        }

        /// <summary>
        /// Returns a string of XML representing the collection.
        /// </summary>
        /// <returns>A string of XML.</returns>
        public string ToXmlString()
        {
            XmlDocument xmlDocument = new XmlDocument();
            // The declaration must precede the root, so it is added before WriteXml appends the
            // Values element.
            xmlDocument.AppendChild(xmlDocument.CreateXmlDeclaration("1.0", "UTF-8", null));
            WriteXml(xmlDocument);
            return xmlDocument.OuterXml;
        }

        /// <summary>
        /// Initializes an instance from the specified XML string.
        /// </summary>
        /// <param name="xml">An XML string.</param>
        public void ReadXmlString(string xml)
        {
            XmlDocument xmlDocument = new XmlDocument();
            xmlDocument.LoadXml(xml);
            // The root is the Values element that WriteXml writes, whose Value children ReadXml
            // selects.
            ReadXml(xmlDocument.DocumentElement);
        }

        /// <summary>
        /// NotSupported. Prevents addition of value after creation in case of LicenseValuesCollection. 
        /// </summary>
        public void Add(string values)
        {
            throw new NotSupportedException();
        }


        /// <summary>
        /// Serializes the <see cref="LicenseValuesCollection"/> object with the specified <see cref="System.Runtime.Serialization.SerializationInfo"/> and <see cref="System.Runtime.Serialization.StreamingContext"/>.
        /// </summary>
        /// <param name="info">The <see cref="System.Runtime.Serialization.SerializationInfo"/> object to use.</param>
        /// <param name="context">The <see cref="System.Runtime.Serialization.StreamingContext"/> object to use.</param>
        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // The whole collection travels as one XML string under "Collection", which the
            // serialization constructor reads back; the read-only state is not carried, so a
            // deserialized instance is writable.
            info.AddValue("Collection", ToXmlString());
        }

        /// <summary>
        /// Deserializes the specified <see cref="System.Runtime.Serialization.SerializationInfo"/> and <see cref="System.Runtime.Serialization.StreamingContext"/> into an instance of the <see cref="LicenseValuesCollection"/> class.
        /// </summary>
        /// <param name="serializationInfo">The <see cref="System.Runtime.Serialization.SerializationInfo"/> object to use.</param>
        /// <param name="streamingContext">The <see cref="System.Runtime.Serialization.StreamingContext"/> object to use.</param>
        protected LicenseValuesCollection(SerializationInfo serializationInfo, StreamingContext streamingContext)
        {
            ReadXmlString(serializationInfo.GetString("Collection"));
        }

    } // class

} // namespace
