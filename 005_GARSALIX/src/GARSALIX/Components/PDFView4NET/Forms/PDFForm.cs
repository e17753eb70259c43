using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using GARSALIX.Components.PDFView4NET.Annotations;
using GARSALIX.Components.PDFView4NET;
using PdfFormHelpers;
using App.Errors;
using App.Pdf;
using GARSALIX.Components.PDFEngine.PDFObjects;

namespace GARSALIX.Components.PDFView4NET.Forms {
	/// <summary>
	/// The document form
	/// </summary>
	public class PDFForm {
		/// <summary>
		/// The form catalog entry
		/// </summary>
		private PdfObject2 acroFormObject;
		/// <summary>
		/// Parent document
		/// </summary>
		private PDFDocument document;
		/// <summary>
		/// The collection of fields
		/// </summary>
		private PDFFieldCollection fields;

		/// <summary>
		/// Creates the document form object.
		/// </summary>
		/// <param name="document">Parent document.</param>
		/// <param name="catalog">The catalog of the document.</param>
		internal PDFForm(PDFDocument document, PdfObject2 catalog) {
			// The form keeps the document so that RebuildFields can reach the page tree and page
			// field collections.
			this.document = document;
			// An existing AcroForm entry is used as it stands, so fields already in the file keep
			// their objects.
			this.acroFormObject = catalog.AsDictionary().GetObject("/AcroForm", null);
			if (this.acroFormObject == null) {
				PdfDictionary acroFormDictionary = catalog.AsDictionary().GetDictionary("/AcroForm", null);
				if (acroFormDictionary == null) {
					// A missing form dictionary is created with an empty /Fields array, because
					// later code reads /Fields without a null check.
					acroFormDictionary = ( new PdfDictionary() );
					acroFormDictionary.SetArray("/Fields", ( new PdfArray() ));
				}
				this.acroFormObject = (new PdfObject2(acroFormDictionary));
				// The new object is written back into the catalog so that any fields added later
				// are saved with the document.
				catalog.AsDictionary().SetObject("/AcroForm", this.acroFormObject);
			} 
			this.fields = ( new PDFFieldCollection(this) );
		}

		/// <summary>
		/// Gets the AcroForm object.
		/// </summary>
		internal PdfObject2 GetAcroFormObject() {
			return this.acroFormObject;
		}

		/// <summary>
		/// Gets the document the form belongs to.
		/// </summary>
		/// <value>A <see cref="PDFDocument"/> object representing parent document object</value>
		public PDFDocument Document {
			get { return this.document; }
		}

		/// <summary>
		/// Gets the collection of fields in the form.
		/// </summary>
		/// <value>A <see cref="PDFFieldCollection"/> instance representing the collection of fields in the form</value>
		public PDFFieldCollection Fields {
			get { return this.fields; }
		}

		/// <summary>
		/// Gets or sets a boolean value which indicates if appearances should be generated for the form fields. 
		/// </summary>
		/// <value>A boolean value</value>
		public bool NeedAppearances {
			get { return this.acroFormObject.AsDictionary().GetBoolean("/NeedAppearances", false); }
			set { this.acroFormObject.AsDictionary().SetBoolean("/NeedAppearances", value); }
		}

		/// <summary>
		/// Merges two PDF field widgets.
		/// </summary>
		/// <param name="field">The field widget being merged.</param>
		/// <param name="name">The name of the destination widget being merged into.</param>
		internal void MergeField(PDFField field, string name) {
			PDFField existingField;
			int i;
			// A field with the same fully qualified name already exists, so its widgets are moved
			// onto that field and no new field is made.
			if (( this.fields[name] != null )) {
				existingField = ( this.fields[name] );
				existingField.UpdateAnnotationReference();
				field.UpdateAnnotationReference();
				existingField.GetCosObject().AsDictionary().GetArray("/Kids", null);
				field.GetCosObject().AsDictionary().GetArray("/Kids", null);
				// Each widget's Field is cleared first, because the widget collection rejects a
				// widget that still belongs to a field.
				for (i = 0; ( i < field.Widgets.Count ); i++) {
					field.Widgets[i].Field = null;
					existingField.Widgets.Add(field.Widgets[i]);
				}
			} else {
				PdfObject2 parentObject = null;
				// The field's parent chain, from the root down, is walked against the tree: each
				// level that already exists by partial name is reused, and the first missing level
				// is attached there.
				PdfArray siblings = this.acroFormObject.AsDictionary().GetArray("/Fields", null);
				List<PdfObject2> list = field.GetParentChain();
				if (siblings.FindIndex(list[0]) == -1) {
					for (int j = 0; ( j < list.Count ); j++) {
						bool found = false;
						string partialName = ( list[j].AsDictionary().GetString("/T", "") );
						int k;
						for (k = 0; ( k < siblings.GetCount() ); k++) {
							PdfObject2 candidate = ( siblings.GetObjectAt(k) );
							string candidateName = ( candidate.AsDictionary().GetString("/T", "") );
							if ((candidateName == partialName)) {
								found = true;
								parentObject = ( candidate );
								siblings = ( parentObject.AsDictionary().GetArray("/Kids", null) );
								break;
							}
						}

						if (found) {
							// The whole chain already exists by name, so the kids of the last node
							// are moved under the existing node and their /Parent is pointed at
							// it.
							if ((( j + 1 ) == list.Count)) {
								// Both nodes are first made to hold their widgets as kids, so the
								// /Kids arrays read next exist.
								FormFieldHelper.CreateWidgetAnnotation(parentObject);
								FormFieldHelper.CreateWidgetAnnotation(list[j]);
								PdfArray targetKids = ( parentObject.AsDictionary().GetArray("/Kids", null) );
								PdfArray sourceKids = ( list[j].AsDictionary().GetArray("/Kids", null) );
								for (int l = 0; ( l < sourceKids.GetCount() ); l++) {
									PdfObject2 kid = ( sourceKids.GetObjectAt(l) );
									targetKids.Add(kid);
									kid.AsDictionary().SetObject("/Parent", parentObject);
								}
							}
						} else {
							// The first missing node hangs under the last match, or becomes a root
							// field with no /Parent when nothing matched.
							if ((parentObject != null)) {
								list[j].AsDictionary().SetObject("/Parent", parentObject);
							} else {
								list[j].AsDictionary().Remove("/Parent");
							}
							siblings.Add(list[j]);
							// The subtree below this node comes along with it, so the walk stops
							// here.
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Removes a field widget from the AcroForm dictionary.
		/// </summary>
		/// <param name="field">The field widget being removed.</param>
		internal void RemoveField(PDFField field) {
			PdfObject2 fieldObject = ( field.GetCosObject() );
			PdfObject2 parentObject = ( fieldObject.AsDictionary().GetObject("/Parent", null) );
			// Climbs the tree, removing the field from its parent's /Kids and going on to the
			// parent while it becomes empty, so no empty branch is left behind.
			while ((parentObject != null)) {
				PdfArray kids = ( parentObject.AsDictionary().GetArray("/Kids", null) );
				if ((kids != null)) {
					fieldObject.AsDictionary().Remove("/Parent");
					kids.Remove(fieldObject);
					if ((kids.GetCount() == 0)) {
						fieldObject = ( parentObject );
						parentObject = ( fieldObject.AsDictionary().GetObject("/Parent", null) );
						continue;
					}
					// The parent still has kids, so nothing is left to remove from /Fields.
					fieldObject = null;
				}
				break;
			}
			// A field without a parent (or an emptied chain up to a root) is removed from the
			// top-level /Fields array.
			if ((fieldObject != null)) {
				PdfArray fieldsArray = ( this.GetAcroFormObject().AsDictionary().GetArray("/Fields", null) );
				fieldsArray.Remove(fieldObject);
			}
		}

		/// <summary>
		/// Recreates the form fields.
		/// </summary>
		internal void RebuildFields() {
			if ((this.acroFormObject == null)) {
				return;
			}
			// The collection is cleared first, so calling this again does not add duplicate
			// fields.
			this.fields.Clear();
			PdfArray fieldsArray = ( this.acroFormObject.AsDictionary().GetArray("/Fields", null) );
			int i;
			for (i = 0; ( fieldsArray != null ) && ( i < fieldsArray.GetCount() ); i++) {
				PdfObject2 fieldObject = ( fieldsArray.GetObjectAt(i) );
				if ((fieldObject != null)) {
					if ((fieldObject.AsDictionary().GetObject("/Parent", null) == null)) {
						// Root fields are given the AcroForm dictionary as /Parent; the widget
						// collection later reads /Parent of the chain root to look for /XFA.
						fieldObject.AsDictionary().SetObject("/Parent", this.acroFormObject);
					}
				}
			}
			if ((fieldsArray != null)) {
				FormFieldHelper.CollectFields(fieldsArray, this.fields);
			}
			PdfDictionary pagesDictionary = ( this.document.GetReader().GetTrailer().GetRoot().AsDictionary().GetDictionary("/Pages", null) );
			PdfArray pageObjects = ( pagesDictionary.GetArray("/Kids", null) );
			for (int j = 0; ( j < this.fields.Count ); j++) {
				PDFField pdffield = ( this.fields[j] );
				pdffield.Form = ( this );
				for (int k = 0; ( k < pdffield.Widgets.Count ); k++) {
					// A widget without a /P entry is located by scanning every page's /Annots for
					// its object.
					PdfObject2 pageObject = ( pdffield.Widgets[k].GetCosDictionary().GetObject("/P", null) );
					if ((pageObject == null)) {
						int l;
						for (l = 0; ( l < pageObjects.GetCount() ); l++) {
							PdfObject2 candidatePage = ( pageObjects.GetObjectAt(l) );
							PdfArray annots = ( candidatePage.AsDictionary().GetArray("/Annots", null) );
							if ((( annots != null ) && ( annots.FindIndex(pdffield.Widgets[k].GetIndirectObject()) != -1 ))) {
								pageObject = ( candidatePage );
								break;
							}
						}
					}
					if ((pageObject != null)) {
						// The page index is taken from the /Kids array of the root /Pages node, so
						// only pages held directly in that array are matched.
						int pageIndex = ( pageObjects.FindIndex(pageObject) );
						if ((pageIndex >= 0)) {
							this.document.Pages[pageIndex].Fields.AddFieldIfMissing(pdffield);
						}
					}
				}
			}
		}

		/// <summary>
		/// Imports form data from a file. The data source can be an FDF (Forms Data Format), an XFDF (XML-based Forms Data Format), or an XML format.
		/// </summary>
		/// <param name="fileName">The name of the file.</param>
		/// <param name="dataFormat">The format of the data source.</param>
		public void ImportData(string fileName, PDFFormDataFormat dataFormat) {
			this.ImportData(fileName, dataFormat, false);
		}

		/// <summary>
		/// Imports form data from a file.
		/// </summary>
		/// <param name="fileName">The name of the file.</param>
		/// <param name="dataFormat">The format of the data source.</param>
		/// <param name="continueImportOnError">If value is false the process of import data will be interrupted if an exception occurs. If the value is true the import data process will continue even if an exception occurs.</param>
		/// <returns>An array of PDFFieldImportError objects representing errors that occured while importing data for form field</returns>
		/// <remarks>This method can be only called for an already opened document.</remarks>
		public PDFFieldImportError[] ImportData(string fileName, PDFFormDataFormat dataFormat, bool continueImportOnError) {
			// The file is opened with read sharing and is always closed, also when the import
			// throws.
			FileStream fileStream = ( null );
			PDFFieldImportError[] pdffieldImportErrors = ( null );
			try {
				fileStream = ( new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read) );
				pdffieldImportErrors = ( this.ImportData(fileStream, dataFormat, continueImportOnError) );
			} catch {
				throw;
			} finally {
				if ((fileStream != null)) {
					fileStream.Close();
				}
			}
			return pdffieldImportErrors;
		}

		/// <summary>
		/// Imports form data form a stream. The data source can be an FDF (Forms Data Format), an XFDF (XML-based Forms Data Format), or an XML format.
		/// </summary>
		/// <param name="stream">The stream from where the form data will be imported</param>
		/// <param name="dataFormat">The format of the data source.</param>
		public void ImportData(Stream stream, PDFFormDataFormat dataFormat) {
			this.ImportData(stream, dataFormat, false);
		}

		/// <summary>
		/// Imports form data form a stream.
		/// </summary>
		/// <param name="stream">The stream from where the form data will be imported</param>
		/// <param name="dataFormat">The format of the data source.</param>
		/// <param name="continueImportOnError">If value is false the process of import data will be interrupted if an exception occurs. If the value is true the import data process will continue even if an exception occurs.</param>
		/// <returns>An array of PDFFieldImportError objects representing errors that occured while importing data for form field</returns>
		public PDFFieldImportError[] ImportData(Stream stream, PDFFormDataFormat dataFormat, bool continueImportOnError) {
			if ((dataFormat == PDFFormDataFormat.FDF)) {
				FDFFile fdffile = ( FDFFile.FromStream(stream) );
				return this.ImportData(fdffile, continueImportOnError);
			} else if ((dataFormat == PDFFormDataFormat.XFDF)) {
				XFDFFile xfdffile = ( XFDFFile.FromStream(stream) );
				return this.ImportData(xfdffile, continueImportOnError);
			} else if ((dataFormat == PDFFormDataFormat.XML)) {
				return this.ImportXmlData(stream, continueImportOnError);
			}
			// An unknown data format imports nothing and returns null.
			return null;
		}

		/// <summary>
		/// Imports form data from an instance of the FDFFile class. 
		/// </summary>
		/// <param name="fdfFile">The FDFFile class instance from where the form data will be imported</param>
		public void ImportData(FDFFile fdfFile) {
			this.ImportData(fdfFile, false);
		}

		/// <summary>
		/// Imports form data from an instance of the FDFFile class.
		/// </summary>
		/// <param name="fdfFile">The FDFFile class instance from where the form data will be imported</param>
		/// <param name="continueImportOnError">If value is false the process of import data will be interrupted if an exception occurs. If the value is true the import data process will continue even if an exception occurs.</param>
		/// <returns>An array of PDFFieldImportError objects representing errors that occured while importing data for form field</returns>
		public PDFFieldImportError[] ImportData(FDFFile fdfFile, bool continueImportOnError) {
			// Fields with names missing from the form are skipped quietly and do not count as
			// errors.
			List<PDFFieldImportError> list = ( new List<PDFFieldImportError>() );
			int i;
			for (i = 0; ( i < fdfFile.Fields.Count ); i++) {
				FDFField fdfField = ( fdfFile.Fields[i] );
				PDFField pdffield = ( this.fields[fdfField.Name] );
				if ((pdffield != null)) {
					try {
						pdffield.ApplyFdfField(fdfField);
					} catch (Exception exception) {
						if ((!continueImportOnError)) {
							throw;
						}
						PDFFieldImportError errorField = ( new PDFFieldImportError(pdffield, exception) );
						list.Add(errorField);
					}
				}
			}
			// Null, not an empty array, means that no error occurred.
			if ((list.Count == 0)) {
				return null;
			}
			return list.ToArray();
		}

		/// <summary>
		/// Imports form data from an instance of the XFDFFile class.
		/// </summary>
		/// <param name="xfdfFile">The XFDFFile class instance from where the form data will be imported</param>
		public void ImportData(XFDFFile xfdfFile) {
			this.ImportData(xfdfFile, false);
		}

		/// <summary>
		/// Imports form data from an instance of the XFDFFile class.
		/// </summary>
		/// <param name="xfdfFile">The XFDFFile class instance from where the form data will be imported</param>
		/// <param name="continueImportOnError">If value is false the process of import data will be interrupted if an exception occurs. If the value is true the import data process will continue even if an exception occurs.</param>
		/// <returns>An array of PDFFieldImportError objects representing errors that occured while importing data for form field</returns>
		public PDFFieldImportError[] ImportData(XFDFFile xfdfFile, bool continueImportOnError) {
			List<PDFFieldImportError> list = ( new List<PDFFieldImportError>() );
			XFDFFieldCollection xfdfFieldCollection = ( xfdfFile.Fields );
			if ((xfdfFieldCollection != null)) {
				int i;
				for (i = 0; ( i < xfdfFieldCollection.Count ); i++) {
					PDFField pdffield = ( this.fields[xfdfFieldCollection[i].Name] );
					if ((pdffield != null)) {
						try {
							pdffield.ApplyXfdfField(xfdfFieldCollection[i]);
						} catch (Exception exception) {
							if ((!continueImportOnError)) {
								throw;
							}
							PDFFieldImportError errorField = ( new PDFFieldImportError(pdffield, exception) );
							list.Add(errorField);
						}
					}
				}
			}
			if ((list.Count == 0)) {
				return null;
			}
			return list.ToArray();
		}

		/// <summary>
		/// Imports form data from an XML stream.
		/// </summary>
		/// <param name="stream">The stream holding the XML form data.</param>
		/// <param name="continueOnError">Whether the import continues when a field fails.</param>
		/// <returns>The errors that occured, or null if there were none.</returns>
		private PDFFieldImportError[] ImportXmlData(Stream stream, bool continueOnError) {
			System.Xml.XmlDocument document = ( new System.Xml.XmlDocument() );
			// With no XmlResolver the load does not fetch external entities or DTDs.
			document.XmlResolver = null;
			document.Load(stream);
			// The root element must be "fields", the same root ExportXml writes.
			if ((document.DocumentElement.LocalName != "fields")) {
				throw new ArgumentException("The XML form data stream is not valid");
			}
			List<PDFFieldImportError> list = ( new List<PDFFieldImportError>() );
			this.ImportXmlNodes(document.DocumentElement.ChildNodes, continueOnError, list);
			if ((list.Count == 0)) {
				return null;
			}
			return list.ToArray();
		}

		/// <summary>
		/// Applies the text values found in the XML nodes to the matching fields.
		/// </summary>
		/// <param name="nodes">The nodes being processed.</param>
		/// <param name="continueOnError">Whether the import continues when a field fails.</param>
		/// <param name="errors">The list receiving the import errors.</param>
		private void ImportXmlNodes(System.Xml.XmlNodeList nodes, bool continueOnError, List<PDFFieldImportError> errors) {
			int i;
			for (i = 0; ( i < nodes.Count ); i++) {
				System.Xml.XmlText text = ( nodes[i] as System.Xml.XmlText );
				if ((text != null)) {
					string data = ( text.Data );
					System.Xml.XmlNode parentNode = ( text.ParentNode );
					string name = ( "" );
					// The qualified name is built by climbing to the "fields" root; for example,
					// text inside <a><b> gives "a.b". The xfdf:original attribute replaces element
					// names that are not valid XML names.
					while ((parentNode.LocalName != "fields")) {
						if ((name.Length > 0)) {
							name = ( "." + name );
						}
						if ((( parentNode.Attributes["xfdf:original"] != null ) && ( parentNode.Attributes["xfdf:original"].Value != "" ))) {
							name = ( parentNode.Attributes["xfdf:original"].Value + name );
						} else {
							name = ( parentNode.LocalName + name );
						}
						parentNode = ( parentNode.ParentNode );
					}
					PDFField pdffield = ( this.fields[name] );
					if ((pdffield != null)) {
						try {
							pdffield.ApplyStringValue(data);
						} catch (Exception exception) {
							if ((!continueOnError)) {
								throw;
							}
							PDFFieldImportError errorField = ( new PDFFieldImportError(pdffield, exception) );
							errors.Add(errorField);
						}
					}
					continue;
				}
				// Non-text nodes are searched recursively, so values nested at any depth are
				// found.
				if ((nodes[i].ChildNodes != null)) {
					this.ImportXmlNodes(nodes[i].ChildNodes, continueOnError, errors);
					continue;
				}
			}
		}

		/// <summary>
		/// Exports form data to a file. 
		/// </summary>
		/// <param name="fileName">The name of the file.</param>
		/// <param name="format">The format of the destination file.</param>
		/// <param name="options">Specifies which form data should be exported to the destination file.</param>
		/// <remarks>This method can be only called for an already opened document.</remarks>
		public void ExportData(string fileName, PDFFormDataFormat format, PDFExportDataOptions options, string pdfFileName) {
			FileStream fileStream = ( null );
			try {
				// FileMode.Create overwrites an existing file.
				fileStream = ( new FileStream(fileName, FileMode.Create, FileAccess.Write, FileShare.None) );
				this.ExportData(fileStream, format, options, pdfFileName);
			} catch {
				throw;
			} finally {
				if ((fileStream != null)) {
					fileStream.Close();
				}
			}
		}

		/// <summary>
		/// Exports form data to a stream. 
		/// </summary>
		/// <param name="stream">The destination stream</param>
		/// <param name="format">The format of the destination file.</param>
		/// <param name="options">Specifies which form data should be exported to the destination file.</param>
		public void ExportData(Stream stream, PDFFormDataFormat format, PDFExportDataOptions options, string pdfFilename) {
			// An unknown format writes nothing to the stream.
			if ((format == PDFFormDataFormat.FDF)) {
				this.ExportFdf(stream, options, pdfFilename);
			}
			if ((format == PDFFormDataFormat.XFDF)) {
				this.ExportXfdf(stream, options, pdfFilename);
			}
			if ((format == PDFFormDataFormat.XML)) {
				this.ExportXml(stream, options);
			}
		}

		/// <summary>
		/// Writes the form data in FDF format.
		/// </summary>
		/// <param name="stream">The destination stream.</param>
		/// <param name="options">Specifies which form data should be exported.</param>
		/// <param name="pdfFileName">The name of the PDF file the data belongs to.</param>
		private void ExportFdf(Stream stream, PDFExportDataOptions options, string pdfFileName) {
			FdfWriter fdfWriter = ( new FdfWriter(0, stream, false) );
			byte[] bytes = ( Encoding.ASCII.GetBytes("%FDF-1.2\n") );
			stream.Write(bytes, 0, bytes.Length);
			StringBuilder builder = ( new StringBuilder() );
			// The file name is written as a hex string of the encoded text, and the document ID is
			// used for both entries of the /ID array.
			builder.AppendFormat(("1 0 obj<</FDF <</F <{0}> /ID [<{1}><{1}>] /Fields ["), PdfValueConverter.ToHexString(PdfValueConverter.EncodeTextString(pdfFileName)), this.document.ID);
			bytes = ( Encoding.ASCII.GetBytes(builder.ToString()) );
			stream.Write(bytes, 0, bytes.Length);
			if ((( options & PDFExportDataOptions.FormData ) == PDFExportDataOptions.FormData)) {
				PdfArray fieldsArray = ( this.GetAcroFormObject().AsDictionary().GetArray("/Fields", null) );
				if ((fieldsArray != null)) {
					int i;
					for (i = 0; ( i < fieldsArray.GetCount() ); i++) {
						PdfObject2 fieldObject = ( fieldsArray.GetObjectAt(i) );
						this.WriteFdfField(fdfWriter, fieldObject);
					}
				}
			}
			// The header and this closing text are written even when form data is left out, so the
			// output is always a complete FDF file.
			bytes = ( Encoding.ASCII.GetBytes("]>>>>endobj\ntrailer\n<</Root 1 0 R>>\n") );
			stream.Write(bytes, 0, bytes.Length);
			stream.Flush();
		}

		/// <summary>
		/// Writes a field and its kids in FDF format.
		/// </summary>
		/// <param name="writer">The FDF writer.</param>
		/// <param name="fieldObject">The field being written.</param>
		private void WriteFdfField(FdfWriter writer, PdfObject2 fieldObject) {
			string name = ( fieldObject.AsDictionary().GetString("/T", "") );
			// Nodes without a /T entry are skipped along with their kids, since an FDF field needs
			// a name.
			if ((name != "")) {
				byte[] bytes = ( Encoding.UTF8.GetBytes("<<\n") );
				writer.GetStream().Write(bytes, 0, bytes.Length);
				bytes = ( Encoding.UTF8.GetBytes("/T ") );
				writer.GetStream().Write(bytes, 0, bytes.Length);
				// /T and /V are written through the PDF object writer so their original encoding
				// is kept.
				fieldObject.AsDictionary()["/T"].WriteTo(writer.GetContext(), null, writer.GetStream(), 0L);
				writer.GetStream().WriteByte(10);
				PdfArray kids = ( fieldObject.AsDictionary().GetArray("/Kids", null) );
				if ((( kids != null ) && ( kids.GetCount() > 0 ))) {
					bytes = ( Encoding.UTF8.GetBytes("/Kids [") );
					writer.GetStream().Write(bytes, 0, bytes.Length);
					int i;
					for (i = 0; ( i < kids.GetCount() ); i++) {
						PdfObject2 kid = ( kids.GetObjectAt(i) );
						this.WriteFdfField(writer, kid);
					}
					bytes = ( Encoding.UTF8.GetBytes("]") );
					writer.GetStream().Write(bytes, 0, bytes.Length);
				}
				if ((fieldObject.AsDictionary()["/V"] != null)) {
					bytes = ( Encoding.UTF8.GetBytes("/V ") );
					writer.GetStream().Write(bytes, 0, bytes.Length);
					fieldObject.AsDictionary()["/V"].WriteTo(writer.GetContext(), null, writer.GetStream(), 0L);
					writer.GetStream().WriteByte(10);
				}
				bytes = ( Encoding.UTF8.GetBytes(">>\n") );
				writer.GetStream().Write(bytes, 0, bytes.Length);
			}
		}

		/// <summary>
		/// Writes the form data in XFDF format.
		/// </summary>
		/// <param name="stream">The destination stream.</param>
		/// <param name="options">Specifies which form data should be exported.</param>
		/// <param name="pdfFileName">The name of the PDF file the data belongs to.</param>
		private void ExportXfdf(Stream stream, PDFExportDataOptions options, string pdfFileName) {
			System.Xml.XmlTextWriter writer = ( new System.Xml.XmlTextWriter(stream, ( new UTF8Encoding() )) );
			writer.WriteStartDocument();
			writer.WriteStartElement("xfdf");
			writer.WriteAttributeString("xmlns", "http://ns.adobe.com/xfdf/");
			writer.WriteStartElement("f");
			writer.WriteAttributeString("href", pdfFileName);
			writer.WriteEndElement();
			writer.WriteStartElement("ids");
			writer.WriteAttributeString("original", this.document.ID);
			writer.WriteAttributeString("modified", this.document.ID);
			writer.WriteEndElement();
			if ((( options & PDFExportDataOptions.FormData ) == PDFExportDataOptions.FormData)) {
				writer.WriteStartElement("fields");
				PdfArray fieldsArray = ( this.GetAcroFormObject().AsDictionary().GetArray("/Fields", null) );
				if ((fieldsArray != null)) {
					int i;
					for (i = 0; ( i < fieldsArray.GetCount() ); i++) {
						PdfObject2 fieldObject = ( fieldsArray.GetObjectAt(i) );
						this.WriteXfdfField(writer, fieldObject);
					}
				}
				writer.WriteEndElement();
			}
			writer.WriteEndElement();
			writer.Flush();
		}

		/// <summary>
		/// Writes a field and its kids in XFDF format.
		/// </summary>
		/// <param name="writer">The XML writer.</param>
		/// <param name="fieldObject">The field being written.</param>
		private void WriteXfdfField(System.Xml.XmlTextWriter writer, PdfObject2 fieldObject) {
			string name = ( fieldObject.AsDictionary().GetString("/T", "") );
			string value = ( fieldObject.AsDictionary().GetString("/V", "") );
			PdfArray kids = ( fieldObject.AsDictionary().GetArray("/Kids", null) );
			// Unnamed nodes that have kids still get an element with an empty name, so that the
			// nesting is kept.
			if ((( name != "" ) || ( kids != null ))) {
				writer.WriteStartElement("field");
				writer.WriteAttributeString("name", name);
				if ((kids != null)) {
					int i;
					for (i = 0; ( i < kids.GetCount() ); i++) {
						PdfObject2 kid = ( kids.GetObjectAt(i) );
						this.WriteXfdfField(writer, kid);
					}
				}
				if ((value != "")) {
					writer.WriteStartElement("value");
					// Name values such as check box states are written without the leading slash,
					// with escapes in the name decoded.
					if ((( value.StartsWith("/") ) != false)) {
						value = ( value.Substring(1) );
						value = ( StreamDecoder.DecodeName(value) );
					}
					writer.WriteString(value);
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}
		}

		/// <summary>
		/// Writes the form data in XML format.
		/// </summary>
		/// <param name="stream">The destination stream.</param>
		/// <param name="options">Specifies which form data should be exported.</param>
		private void ExportXml(Stream stream, PDFExportDataOptions options) {
			System.Xml.XmlTextWriter writer = ( new System.Xml.XmlTextWriter(stream, ( new UTF8Encoding() )) );
			writer.WriteStartDocument();
			if ((( options & PDFExportDataOptions.FormData ) == PDFExportDataOptions.FormData)) {
				writer.WriteStartElement("fields");
				writer.WriteAttributeString("xmlns:xfdf", "http://ns.adobe.com/xfdf/");
				PdfArray fieldsArray = ( this.GetAcroFormObject().AsDictionary().GetArray("/Fields", null) );
				if ((fieldsArray != null)) {
					int i;
					for (i = 0; ( i < fieldsArray.GetCount() ); i++) {
						PdfObject2 fieldObject = ( fieldsArray.GetObjectAt(i) );
						this.WriteXmlField(writer, fieldObject);
					}
				}
				writer.WriteEndElement();
			}
			writer.Flush();
		}

		/// <summary>
		/// Writes a field and its kids in XML format.
		/// </summary>
		/// <param name="writer">The XML writer.</param>
		/// <param name="fieldObject">The field being written.</param>
		private void WriteXmlField(System.Xml.XmlTextWriter writer, PdfObject2 fieldObject) {
			string name = ( fieldObject.AsDictionary().GetString("/T", "") );
			string value = ( fieldObject.AsDictionary().GetString("/V", "") );
			PdfArray kids = ( fieldObject.AsDictionary().GetArray("/Kids", null) );
			if ((name != "")) {
				// Names that start with a digit or '#', that hold brackets, or that are otherwise not
				// valid element names, cannot be used as element names, so a generic element carries
				// the real name in xfdf:original; the import reads that attribute.
				if ((char.IsDigit(name[0]) != false)) {
					writer.WriteStartElement("field");
					writer.WriteAttributeString("xfdf:original", name);
				} else if ((name[0] == 35)) {
					writer.WriteStartElement("field");
					writer.WriteAttributeString("xfdf:original", name);
				} else if (( name.Contains("[") || name.Contains("]") || ( System.Xml.XmlConvert.EncodeLocalName(name) != name ) )) {
					writer.WriteStartElement("field");
					writer.WriteAttributeString("xfdf:original", name);
				} else {
					writer.WriteStartElement(name);
				}
				if ((kids != null)) {
					int i;
					for (i = 0; ( i < kids.GetCount() ); i++) {
						PdfObject2 kid = ( kids.GetObjectAt(i) );
						this.WriteXmlField(writer, kid);
					}
				}
				if ((value != "")) {
					if ((( value.StartsWith("/") ) != false)) {
						value = ( value.Substring(1) );
						value = ( StreamDecoder.DecodeName(value) );
					}
					writer.WriteString(value);
				}
				writer.WriteEndElement();
			}
		}
	}
}
