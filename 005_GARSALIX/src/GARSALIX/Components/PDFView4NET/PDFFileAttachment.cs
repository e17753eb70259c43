/*
 * Wraps one PDF file specification object and exposes its embedded file as bytes, name,
 * description, size and dates. Every property reads and writes the wrapped dictionary chain
 * directly: the top-level dictionary holds the names and /EF, /EF holds the file stream under /F,
 * and the stream's /Params dictionary holds size and dates. Attachments read from a file may hold
 * references instead of resolved objects, so Data stays null until Load replaces them through the
 * owning document, which the owning collection assigns. Setters and Load raise PropertyChanged,
 * which the owning collection turns into item-update events.
 */
using System;
using System.Text;
using System.ComponentModel;
namespace GARSALIX.Components.PDFView4NET
{    
    /// Represents a file attachment
    /// <see cref="PDFDocument.FileAttachments">PDFDocument.FileAttachments</see>
    public class PDFFileAttachment : INotifyPropertyChanged
    {
        /// <summary>
        /// Key names for the dictionary chain. /F serves twice: it is the file name string in the
        /// top-level dictionary and the stream entry inside the /EF dictionary.
        /// </summary>
        internal const string FileSpecDictionary = "/Filespec";
        internal const string EmbeddedFileDictionary = "/EF";
        internal const string FileNameDictionary = "/F";
        internal const string UnicodeFileNameDictionary = "/UF";
        internal const string DescriptionDictionary = "/Desc";
        internal const string FileSizeDictionary = "/Size";
        internal const string CreationDateDictionary = "/CreationDate";
        internal const string ModifiedDateDictionary = "/ModDate";
        internal const string ParamsDictionary = "/Params";
        internal const string FilterDictionary = "/Filter";
        internal const string FlateDecodeFilter = "/FlateDecode";
        /// <summary>
        /// Owning document, set by PDFFileAttachmentCollection on insert and cleared on removal;
        /// Load needs it set to resolve references.
        /// </summary>
        private PDFDocument _document;
        /// <summary>
        /// The file specification object that every property reads and writes; apart from the
        /// document and name fields it is the only storage for attachment state.
        /// </summary>
        private GARSALIX.Components.PDFEngine.PDFObjects.PdfObject2 _cosFileAttachment;
        private string _name;
        /// Initializes a new instance of the PDFFileAttachment class.
        public PDFFileAttachment()
        {            
            // Builds a fresh attachment from the inside out: a /Params dictionary with /Size 0 and
            // both dates set to the current time, then a stream object carrying those params with
            // the /FlateDecode filter, then an /EF dictionary pointing at it through /F, and
            // finally the /Filespec dictionary. No data is set on the stream here.
            System.Collections.Hashtable ht1 = new System.Collections.Hashtable();            
            ht1[FileSizeDictionary] = new GARSALIX.Components.PDFEngine.PDFObjects.PdfNumber(0);
            ht1[CreationDateDictionary] = new GARSALIX.Components.PDFEngine.PDFObjects.PdfString(App.Pdf.PdfValueConverter.FormatPdfDate(DateTime.Now));
            ht1[ModifiedDateDictionary] = new GARSALIX.Components.PDFEngine.PDFObjects.PdfString(App.Pdf.PdfValueConverter.FormatPdfDate(DateTime.Now));
            GARSALIX.Components.PDFEngine.PDFObjects.PdfDictionary d1 = new GARSALIX.Components.PDFEngine.PDFObjects.PdfDictionary(ht1);
            System.Collections.Hashtable ht2 = new System.Collections.Hashtable();
            ht2[ParamsDictionary] = d1;            
            ht2[FilterDictionary] = new GARSALIX.Components.PDFEngine.PDFObjects.PdfName(FlateDecodeFilter);
            GARSALIX.Components.PDFEngine.PDFObjects.PdfDictionary d2 = new GARSALIX.Components.PDFEngine.PDFObjects.PdfDictionary(ht2);   
            GARSALIX.Components.PDFEngine.PDFObjects.PdfObject2 cosEmbeddedFile = new GARSALIX.Components.PDFEngine.PDFObjects.PdfObject2(d2);
            System.Collections.Hashtable ht3 = new System.Collections.Hashtable();
            ht3[FileNameDictionary] = cosEmbeddedFile;
            GARSALIX.Components.PDFEngine.PDFObjects.PdfDictionary d3 = new GARSALIX.Components.PDFEngine.PDFObjects.PdfDictionary(ht3);
            System.Collections.Hashtable ht4 = new System.Collections.Hashtable();
            ht4["/Type"] = new GARSALIX.Components.PDFEngine.PDFObjects.PdfName(FileSpecDictionary);
            ht4[EmbeddedFileDictionary] = d3;
            GARSALIX.Components.PDFEngine.PDFObjects.PdfDictionary d = new GARSALIX.Components.PDFEngine.PDFObjects.PdfDictionary(ht4);      
            this._cosFileAttachment = new GARSALIX.Components.PDFEngine.PDFObjects.PdfObject2(d);
        }
        internal PDFFileAttachment(GARSALIX.Components.PDFEngine.PDFObjects.PdfObject2 cosFileAttachment)
        {
            // Wraps an object read from a document as it is; its /EF entry or the stream under it
            // may still be references until Load runs.
            this._cosFileAttachment = cosFileAttachment;
        }
        internal PDFDocument Document
        {
            // Write-only. The attachment collection sets it when the attachment is inserted or
            // replaced, and sets it to null when the attachment is removed or cleared.
            set { this._document = value; }
        }
        internal GARSALIX.Components.PDFEngine.PDFObjects.PdfObject2 GetCosObject()
        {
            // Returns the wrapped object; edits made through its dictionaries are seen by the
            // properties of this class.
            return this._cosFileAttachment;
        }

        /// Gets or sets the file attachment data.
        public byte[] Data
        {
            get
            {                
                // Follows /EF, then /F. The result stays null when /EF gives no dictionary or /F
                // is not a resolved stream object, for example a reference that Load has not yet
                // replaced. The stream's /Filter name, or an empty string when it is absent, tells
                // StreamDecoder how to decode the encoded bytes.
                byte[] data = null;                
                GARSALIX.Components.PDFEngine.PDFObjects.PdfDictionary embedded = this._cosFileAttachment.GetDictionary().GetDictionary(EmbeddedFileDictionary, null);
                if (embedded != null)
                {
                    GARSALIX.Components.PDFEngine.PDFObjects.PdfObject2 stream = embedded[FileNameDictionary] as GARSALIX.Components.PDFEngine.PDFObjects.PdfObject2;
                    if (stream != null)
                    {
                        string filter = stream.GetDictionary().GetString(FilterDictionary, "");
                        data = App.Pdf.StreamDecoder.GetStreamData(stream.GetEncodedData(), filter);
                    }
                }                
                return data;
            }
            set
            {
                // Creates whichever of /EF, the /F stream and /Params is missing, so setting Data
                // works on any attachment, including one wrapped from a bare dictionary.
                GARSALIX.Components.PDFEngine.PDFObjects.PdfDictionary embedded = this._cosFileAttachment.GetDictionary().GetDictionary(EmbeddedFileDictionary, null);                
                if (embedded == null)
                {
                    System.Collections.Hashtable ht = new System.Collections.Hashtable();
                    embedded = new GARSALIX.Components.PDFEngine.PDFObjects.PdfDictionary(ht);
                    this._cosFileAttachment.GetDictionary()[EmbeddedFileDictionary] = embedded;
                }
                GARSALIX.Components.PDFEngine.PDFObjects.PdfObject2 stream = embedded[FileNameDictionary] as GARSALIX.Components.PDFEngine.PDFObjects.PdfObject2;
                if (stream == null)
                {
                    System.Collections.Hashtable ht = new System.Collections.Hashtable();
                    ht[FilterDictionary] = new GARSALIX.Components.PDFEngine.PDFObjects.PdfName(FlateDecodeFilter);
                    GARSALIX.Components.PDFEngine.PDFObjects.PdfDictionary d = new GARSALIX.Components.PDFEngine.PDFObjects.PdfDictionary(ht);
                    stream = new GARSALIX.Components.PDFEngine.PDFObjects.PdfObject2(d);
                    embedded[FileNameDictionary] = stream;
                }  
                GARSALIX.Components.PDFEngine.PDFObjects.PdfDictionary parameters = stream.GetDictionary().GetDictionary(ParamsDictionary, null);
                if (parameters == null)
                {
                    System.Collections.Hashtable ht = new System.Collections.Hashtable();
                    parameters = new GARSALIX.Components.PDFEngine.PDFObjects.PdfDictionary(ht);
                    stream.GetDictionary()[ParamsDictionary] = parameters;
                }                
                // Stores the bytes through StreamDecoder.SetStreamData, then sets /Filter to
                // /FlateDecode. This replaces any filter the stream carried, and the getter passes
                // this filter back to the decoder.
                stream.SetData(App.Pdf.StreamDecoder.SetStreamData(value, null, 0));                                
                stream.GetDictionary()[FilterDictionary] = new GARSALIX.Components.PDFEngine.PDFObjects.PdfName(FlateDecodeFilter);
                GARSALIX.Components.PDFEngine.PDFObjects.PdfNumber fileSize = parameters[FileSizeDictionary] as GARSALIX.Components.PDFEngine.PDFObjects.PdfNumber;
                if (fileSize == null)
                {
                    fileSize = new GARSALIX.Components.PDFEngine.PDFObjects.PdfNumber();
                    parameters[FileSizeDictionary] = fileSize;
                }
                // /Size records the unencoded length; for a 1024-byte array it becomes 1024.
                fileSize.Value = value.Length;
                GARSALIX.Components.PDFEngine.PDFObjects.PdfString creationDate = parameters[CreationDateDictionary] as GARSALIX.Components.PDFEngine.PDFObjects.PdfString;
                if (creationDate == null)
                {
                    creationDate = new GARSALIX.Components.PDFEngine.PDFObjects.PdfString();
                    parameters[CreationDateDictionary] = creationDate;
                }
                // Both dates are reset to the current time on every set, so a CreationDate
                // assigned before Data is overwritten; set dates after Data to keep them.
                creationDate.Value = App.Pdf.PdfValueConverter.FormatPdfDate(DateTime.Now);

                GARSALIX.Components.PDFEngine.PDFObjects.PdfString modDate = parameters[ModifiedDateDictionary] as GARSALIX.Components.PDFEngine.PDFObjects.PdfString;
                if (modDate == null)
                {
                    modDate = new GARSALIX.Components.PDFEngine.PDFObjects.PdfString();
                    parameters[ModifiedDateDictionary] = modDate;
                }
                modDate.Value = App.Pdf.PdfValueConverter.FormatPdfDate(DateTime.Now);
                // Only "Data" is raised, although size and both dates also changed.
                NotifyPropertyChanged("Data");
            }
        }

        /// Gets or sets the file attachment name.
        public string FileName
        {
            get
            {
                // /UF is preferred whenever the key exists; otherwise /F is read, and a missing
                // name gives an empty string.
                if (this._cosFileAttachment.GetDictionary()[UnicodeFileNameDictionary] != null)
                {
                    return this._cosFileAttachment.GetDictionary().GetString(UnicodeFileNameDictionary, "");
                }
                else
                {
                    return this._cosFileAttachment.GetDictionary().GetString(FileNameDictionary, "");
                }
            }
            set 
            {
                // Both keys get the same value, so readers of either key see the new name.
                this._cosFileAttachment.GetDictionary().SetString(FileNameDictionary, value);
                this._cosFileAttachment.GetDictionary().SetString(UnicodeFileNameDictionary, value);
                NotifyPropertyChanged("FileName");
            }
        }

        /// Gets the file attachment data size.
        public int Size
        {
            get
            {
                // Computed by decoding the whole stream rather than by reading /Size from /Params,
                // so each read costs a full decode. A 3-byte attachment gives 3, and one whose
                // data is not yet loaded gives 0.
                byte[] data = this.Data;
                if (data != null)
                {
                    return data.Length;
                }
                return 0;
            }
        }

        /// Gets or sets the file attachment description.
        public string Description
        {
            get
            {
                // A missing /Desc gives an empty string.
                return this._cosFileAttachment.GetDictionary().GetString(DescriptionDictionary, "");
            }
            set
            {
                this._cosFileAttachment.GetDictionary().SetString(DescriptionDictionary, value);
                NotifyPropertyChanged("Description");
            }
        }
        internal void SetName(string name)
        {
            this._name = name;
        }

        /// Gets or sets the file attachment creation date.
        public DateTime CreationDate
        {
            get
            {
                return GetDate(CreationDateDictionary);
            }
            set
            {
                SetDate(CreationDateDictionary, value);
                NotifyPropertyChanged("CreationDate");
            }
        }

        /// Gets or sets the file attachment modified date.
        public DateTime ModDate
        {
            get
            {
                return GetDate(ModifiedDateDictionary);
            }
            set
            {
                SetDate(ModifiedDateDictionary, value);
                NotifyPropertyChanged("ModDate");
            }
        }
        private DateTime GetDate(string dictionaryKey)
        {
            // Starts at DateTime.MinValue and keeps it unless the whole chain exists: /EF, the /F
            // stream, /Params and a string value under the key. The string is then parsed with
            // PdfValueConverter.ParsePdfDate. Unresolved references in the chain also leave
            // MinValue.
            DateTime date = DateTime.MinValue;
            GARSALIX.Components.PDFEngine.PDFObjects.PdfDictionary embedded = this._cosFileAttachment.GetDictionary().GetDictionary(EmbeddedFileDictionary, null);
            if (embedded != null)
            {
                GARSALIX.Components.PDFEngine.PDFObjects.PdfObject2 stream = embedded[FileNameDictionary] as GARSALIX.Components.PDFEngine.PDFObjects.PdfObject2;
                if (stream != null)
                {
                    GARSALIX.Components.PDFEngine.PDFObjects.PdfDictionary parameters = stream.GetDictionary().GetDictionary(ParamsDictionary, null);
                    if (parameters != null)
                    {
                        GARSALIX.Components.PDFEngine.PDFObjects.PdfString creationDate = parameters[dictionaryKey] as GARSALIX.Components.PDFEngine.PDFObjects.PdfString;
                        if (creationDate != null)
                        {                            
                            date = App.Pdf.PdfValueConverter.ParsePdfDate(creationDate.Value);
                        }
                    }
                }
            }            
            return date;
        }
        private void SetDate(string dictionaryKey, DateTime date)
        {
            // Builds any missing part of the chain the same way the Data setter does, so a date
            // can be set before any data exists. A stream created here carries the /FlateDecode
            // filter but no data.
            GARSALIX.Components.PDFEngine.PDFObjects.PdfDictionary embedded = this._cosFileAttachment.GetDictionary().GetDictionary(EmbeddedFileDictionary, null);
            if (embedded == null)
            {
                System.Collections.Hashtable ht = new System.Collections.Hashtable();
                embedded = new GARSALIX.Components.PDFEngine.PDFObjects.PdfDictionary(ht);
                this._cosFileAttachment.GetDictionary()[EmbeddedFileDictionary] = embedded;
            }
            GARSALIX.Components.PDFEngine.PDFObjects.PdfObject2 stream = embedded[FileNameDictionary] as GARSALIX.Components.PDFEngine.PDFObjects.PdfObject2;
            if (stream == null)
            {
                System.Collections.Hashtable ht = new System.Collections.Hashtable();
                ht[FilterDictionary] = new GARSALIX.Components.PDFEngine.PDFObjects.PdfName(FlateDecodeFilter);
                GARSALIX.Components.PDFEngine.PDFObjects.PdfDictionary d = new GARSALIX.Components.PDFEngine.PDFObjects.PdfDictionary(ht);
                stream = new GARSALIX.Components.PDFEngine.PDFObjects.PdfObject2(d);
                embedded[FileNameDictionary] = stream;
            }
            GARSALIX.Components.PDFEngine.PDFObjects.PdfDictionary parameters = stream.GetDictionary().GetDictionary(ParamsDictionary, null);
            if (parameters == null)
            {
                System.Collections.Hashtable ht = new System.Collections.Hashtable();
                parameters = new GARSALIX.Components.PDFEngine.PDFObjects.PdfDictionary(ht);
                stream.GetDictionary()[ParamsDictionary] = parameters;
            }
           
            // An existing PdfString under the key is updated in place; a missing entry, or one of
            // another type, is replaced by a new string.
            GARSALIX.Components.PDFEngine.PDFObjects.PdfString d1 = parameters[dictionaryKey] as GARSALIX.Components.PDFEngine.PDFObjects.PdfString;
            if (d1 == null)
            {
                d1 = new GARSALIX.Components.PDFEngine.PDFObjects.PdfString();
                parameters[dictionaryKey] = d1;
            }
            d1.Value = App.Pdf.PdfValueConverter.FormatPdfDate(date);
        }
        
        /// Loads the attachment data.
        public void Load()
        {
            // Returns without changes when Data already yields bytes.
            if (this.Data == null)
            {                                
                GARSALIX.Components.PDFEngine.PDFObjects.PdfObject embedded = (this._cosFileAttachment.GetDictionary())[EmbeddedFileDictionary];
                // When /EF itself is a reference, the resolved object replaces it in the top-level
                // dictionary, so later reads find a dictionary there.
                GARSALIX.Components.PDFEngine.PDFObjects.PdfReference es = embedded as GARSALIX.Components.PDFEngine.PDFObjects.PdfReference;
                if (es != null)
                {
                    GARSALIX.Components.PDFEngine.PDFObjects.PdfObject embeddedFile = this._document.GetPdfFile().GetCOSObject(es, true);
                    if (embeddedFile != null)
                    {
                        (this._cosFileAttachment.GetDictionary())[EmbeddedFileDictionary] = embeddedFile;                           
                        NotifyPropertyChanged("Data");
                    }
                }
                else
                {
                    // When /EF is an inline dictionary, its /F stream reference is resolved and
                    // stored back in place of the reference.
                    GARSALIX.Components.PDFEngine.PDFObjects.PdfDictionary d = embedded as GARSALIX.Components.PDFEngine.PDFObjects.PdfDictionary;
                    if (d != null)
                    {
                        es = d[FileNameDictionary] as GARSALIX.Components.PDFEngine.PDFObjects.PdfReference;
                        GARSALIX.Components.PDFEngine.PDFObjects.PdfObject embeddedFile = this._document.GetPdfFile().GetCOSObject(es, true);
                        if (embeddedFile != null)
                        {
                            d[FileNameDictionary] = embeddedFile;
                            NotifyPropertyChanged("Data");
                        }
                    }
                }
            }
        }

        /// Saves the file attachment data to a file.
        public void Save(string fileName)
        {
            // FileMode.Create truncates an existing file; the stream is flushed and closed after
            // writing.
            System.IO.FileStream fs = new System.IO.FileStream(fileName, System.IO.FileMode.Create, System.IO.FileAccess.Write, System.IO.FileShare.None);
            this.Save(fs);
            fs.Flush();
            fs.Close();
        }

        /// Saves the file attachment data to a stream.
        public void Save(System.IO.Stream stream)
        {
            // Loads on demand when the data is not yet available; if it is still unavailable after
            // that, nothing is written. The caller's stream is left open.
            byte[] data = this.Data;
            if (data == null)
            {
                this.Load();
                data = this.Data;
            }
            if (data != null)
            {
                stream.Write(data, 0, data.Length);
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raised by each setter and by Load; PDFFileAttachmentCollection relays it as an
        /// ItemUpdate change.
        /// </summary>
        private void NotifyPropertyChanged(String info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }
    }    
}
