/*
 * Reads form data out of a loaded XFDF document. Read takes the referenced PDF name from the href
 * of an "f" element and builds the field list from the "fields" element. ReadFieldTree mirrors the
 * nesting of named field elements, and Flatten rewrites that tree into one flat collection whose
 * names are dotted paths to each leaf. Fields and PDFFileName are filled only by Read and stay
 * null before it runs or when their element is absent.
 */
using System;
using System.Xml;
using System.Collections;

using GARSALIX.Components.PDFView4NET.Annotations;
using GARSALIX.Components.PDFView4NET.Forms;
using GARSALIX.Components.PDFView4NET.Graphics;
using GARSALIX.Components.PDFEngine.PDFObjects;
using App.Pdf;

namespace PdfFormHelpers
{
    internal class XfdfReader
    {
        internal XfdfReader(XmlDocument xmlDocument)
        {
            this.document = xmlDocument;
        }

        internal XFDFFieldCollection Fields
        {
            get
            {
                return fieldCollection;
            }
        }

        internal ArrayList Annotations
        {
            get
            {
                return annotations;
            }
        }

        internal string PDFFileName
        {
            get
            {
                return pdfFileName;
            }
        }

        internal void Read()
        {
            XmlNamespaceManager manager = new 
                                XmlNamespaceManager(this.document.NameTable);
            // Child fields are selected through the xfdf prefix bound to the XFDF namespace, so
            // nested field elements outside that namespace are not found.
            manager.AddNamespace("xfdf", "http://ns.adobe.com/xfdf/");

            XmlElement documentElement = this.document.DocumentElement;

            XmlNode pdfElem = StreamDecoder.smethod_0(documentElement, "f");
            if (pdfElem != null && pdfElem.Attributes["href"] != null)
                pdfFileName = pdfElem.Attributes["href"].Value.Trim();

            XmlNode fieldsElem = StreamDecoder.smethod_0(documentElement, "fields");
            if (fieldsElem != null)
                fieldCollection = ReadFields(fieldsElem.ChildNodes, manager);
        }

        private XFDFFieldCollection ReadFields(XmlNodeList nodes,
                                                          XmlNamespaceManager namespaceManager)
        {
            // The tree is built first and then flattened, so callers see only leaf fields carrying
            // full dotted names.
            XFDFFieldCollection fields = ReadFieldTree(nodes, namespaceManager);
            fields = Flatten(fields);
            return fields;                               
        }


        private XFDFFieldCollection ReadFieldTree(XmlNodeList nodes,
                                                           XmlNamespaceManager namespaceManager)
        {
            // Collections built here have no owning file.
            XFDFFieldCollection collection = new XFDFFieldCollection(null);
            XmlNode node;
            XmlNodeList nodeList;
            string fieldName;
            string value;
            
            XFDFField field;
            for (int num = 0; num < nodes.Count; num++)
            {
                fieldName = "";
                value = "";
                node = nodes[num];

                XmlNodeType nodeType = node.NodeType;
                // Only element nodes count; text, comments and whitespace nodes are skipped.
                if (nodeType == XmlNodeType.Element)
                {
                    if (node.Attributes["name"] != null)
                        fieldName = node.Attributes["name"].Value.Trim();

                    // Elements without a non-empty trimmed name are dropped together with
                    // everything inside them.
                    if (fieldName.Length > 0)
                    {
                        field = new XFDFField(fieldName, value);
                        collection.Add(field);

                        nodeList = node.SelectNodes("xfdf:field", namespaceManager);
                        // A field with xfdf:field children takes those children and ignores any
                        // value element. Otherwise its value is the inner text of its value child,
                        // or stays empty when there is none.
                        if (nodeList.Count > 0)
                            field.SetChildFields(ReadFieldTree(nodeList, namespaceManager));
                        else
                        {
                            XmlNode assocXmlNode = StreamDecoder.smethod_0(node, "value");
                            if (assocXmlNode != null)
                                field.Value = assocXmlNode.InnerText;
                        }
                    }
                }
            }
            return collection;
        }

        private XFDFFieldCollection Flatten(XFDFFieldCollection fields)
        {
            XFDFFieldCollection outCollection = new XFDFFieldCollection(null);
            for (int j = 0; j < fields.Count; j++)
            {
                FlattenField(outCollection, fields[j].Name, fields[j]);
            }

            return outCollection;
        }

        private void FlattenField(XFDFFieldCollection target, string fullName, XFDFField field)
        {
            int count;

            // Fields with children are not emitted themselves; only leaves reach the target. A
            // tree a → (b, c → d) yields a.b and a.c.d, in document order.
            if (field.GetChildFields() != null && field.GetChildFields().Count > 0)
            {
                for (count = 0; count < field.GetChildFields().Count; count++)
                {
                    FlattenField(target, fullName + "." + field.GetChildFields()[count].Name,
                             field.GetChildFields()[count]);
                }

                return;
            }

            // A new field is created so the flat list holds full names without altering the tree.
            XFDFField flatField = new XFDFField(fullName, field.Value);
            target.Add(flatField);
        }

        private XmlDocument document;
        private XFDFFieldCollection fieldCollection;
        private ArrayList annotations;
        private string pdfFileName;
    }
}
