using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml;

namespace Elrora.Licensing {
	/// <summary>
	/// A string dictionary collection class that can be persisted to and from XML.
	/// </summary>
	[Serializable]
	internal class NameValueXmlCollection: NameValueCollection, ISerializable {


		public NameValueXmlCollection()
			: base() {
			}

		#region Methods

		//---------------------------------------
		//  method:  MakeReadOnly
		//---------------------------------------
		/// <summary>
		/// Makes this collection read-only.
		/// </summary>
		internal void MakeReadOnly() {

			// After this, changes through the base class throw NotSupportedException.
			IsReadOnly = true;

		}


		//---------------------------------------
		//  method:  WriteXml
		//---------------------------------------
		/// <summary>
		/// Persist the key/value pairs in this collection to an XML
		/// element that is a child of the given parent node.
		/// </summary>
		/// <param name="parentNode">A valid instance of XmlNode, to which the key/value pairs will be added.</param>
		/// <exception cref="ArgumentNullException">parentNode is null.</exception>
		public XmlNode WriteXml(XmlNode parentNode) {

			if(parentNode == null) {
				throw new ArgumentNullException("parentNode");
			}

			// get a reference to the XmlDocument that we will add our element to
			XmlDocument doc = ((parentNode is XmlDocument) ? (XmlDocument)parentNode : parentNode.OwnerDocument);

			// create a new element for the config values
			XmlNode configValuesElement = doc.CreateElement("Values");
			parentNode.AppendChild(configValuesElement);

			foreach(string k in Keys) {

				// Values stored under a null key are not written.
				if(k != null) {
					string[] values = GetValues(k);

					if(values != null) {
						// Each value gets its own element, so Add("a","1") and Add("a","2") give
						// two "Value" elements with key "a".
						foreach(string v in values) {

							XmlNode valueElement = doc.CreateElement("Value");
							
							// key
							XmlAttribute a = doc.CreateAttribute("key");
							a.Value = k;
							valueElement.Attributes.Append(a);

							// value
							a = doc.CreateAttribute("value");
							a.Value = v;
							valueElement.Attributes.Append(a);

							configValuesElement.AppendChild(valueElement);
						}
					}
				}

			}

			return configValuesElement;

		}


		//---------------------------------------
		//  method:  ReadXml
		//---------------------------------------
		/// <summary>
		/// Loads the key/value pairs to this collection from the
		/// XML data in the give XmlNode.
		/// </summary>
		/// <param name="parentNode">A valid instance of XmlNode from which the key/value pairs will be read.</param>
		public void ReadXml(XmlNode parentNode) {

			// Clearing comes first, so a null node leaves the collection empty; a read-only
			// collection throws here.
			Clear();

			if(parentNode == null)
				return;
			
			// Only direct "Value" children are read; LoadFromXml passes the root "Values" element
			// that WriteXml produced.
			XmlNodeList valueNodes = parentNode.SelectNodes("Value");

			foreach(XmlNode valueNode in valueNodes) {

				if(valueNode.Attributes["key"] != null) {
					if(valueNode.Attributes["value"] != null || valueNode.InnerText != null) {
						string k = valueNode.Attributes["key"].Value;
						// Without a "value" attribute, the element's inner XML becomes the value.
						string v = (valueNode.Attributes["value"] != null) ? valueNode.Attributes["value"].Value : valueNode.InnerXml;
						// Add appends, so repeated keys rebuild the list of several values per
						// key.
						Add(k, v);
					}
				}

			}

		}


		//---------------------------------------
		//  method:  ToXmlString
		//---------------------------------------
		/// <summary>
		/// Serializes the key/value pairs to an xml string.
		/// </summary>
		/// <returns>A string containing well-formed XML.</returns>
		public string ToXmlString() {

			XmlDocument doc = new XmlDocument();
			doc.AppendChild(doc.CreateXmlDeclaration("1.0", "UTF-8", null));
			WriteXml(doc);
			return doc.OuterXml;

		}


		//---------------------------------------
		//  method:  LoadFromXml
		//---------------------------------------
		/// <summary>
		/// Loads the key/value pairs from an xml string.
		/// </summary>
		/// <param name="xml">A string containing well-formed XML.</param>
		public void LoadFromXml(string xml) {

			XmlDocument doc = new XmlDocument();
			// Without a resolver, external DTDs and entities are not fetched while parsing.
			doc.XmlResolver = null;
			doc.LoadXml(xml);
			ReadXml(doc.DocumentElement);

		}


		//---------------------------------------
		//  method:  Add
		//---------------------------------------
		/// <summary>
		/// Disallows the Add (string) method.
		/// </summary>
		public void Add(string key) {
			throw new NotSupportedException();
		}


		#endregion


		#region ISerializable interface methods

		//---------------------------------------
		//  method:  GetObjectData
		//---------------------------------------

		/// <summary>
		/// Provides support for the <see cref="ISerializable"/> interface by saving
		/// the Xml data within this object.
		/// </summary>
		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context) {
			// The whole contents go in as one XML string, so null keys are dropped and the
			// read-only flag is lost.
			info.AddValue("Collection", ToXmlString());
		}


		//---------------------------------------
		//  method:  NameValueXmlCollection (constructor)
		//---------------------------------------
		/// <summary>
		/// This constructor is needed to support the <see cref="ISerializable"/> interface.
		/// </summary>
		protected NameValueXmlCollection(SerializationInfo serializationInfo, StreamingContext streamingContext)
			: this() {

			// The key must match the "Collection" name written in GetObjectData; the read-only
			// flag is not stored, so a restored collection is always writable.
			LoadFromXml(serializationInfo.GetString("Collection"));

		}
		#endregion

	}



	}
