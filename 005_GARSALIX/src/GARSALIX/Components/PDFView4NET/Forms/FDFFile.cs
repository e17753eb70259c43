/*
 * Loads FDF data into a flat collection of fields plus the name of the PDF it refers to. FromFile
 * opens a read-only stream and FromStream runs Parse over it. Parse reads the /FDF dictionary
 * under the root object, flattens its /Fields tree through ParseFieldArray, and reads /F as the
 * PDF file name. Streams opened from a file name are closed by Parse, while streams passed in by
 * the caller are left open.
 */
using System.IO;
using GARSALIX.Components.PDFView4NET;
using GARSALIX.Components.PDFEngine.PDFObjects;
using System.Runtime.CompilerServices;
using App.Errors;

namespace GARSALIX.Components.PDFView4NET.Forms
{
    /// <summary>
    /// Represents parsed FDF file.
    /// </summary>
    /// <remarks>For internal use only.</remarks>
    public class FDFFile
    {
        string fileName;
        FDFFieldCollection fields;
        string pdfFileName;

        protected FDFFile()
        {
            // An empty file name means the data came from a caller-owned stream; Parse checks it
            // to decide whether to close the stream.
            this.fileName = "";
            this.fields = new FDFFieldCollection(this);
        }

        internal string FileName
        {
            set
            {
                this.fileName = value;
            }
        }

        /// <summary>
        /// Returns field collection of the opened document.
        /// </summary>
        public FDFFieldCollection Fields
        {
            get
            {
                return this.fields;
            }
        }
        
        /// <summary>
        /// Returns file name of the PDF document this FDF file belongs.
        /// </summary>
        public string PDFFileName
        {
            get
            {
                return this.pdfFileName;
            }
        }

        /// <summary>
        /// Initializes FDFFile object instance from a fields description file.
        /// </summary>
        public static FDFFile FromFile(string fileName)
        {
            // FileShare.Read lets other readers open the file at the same time; because a
            // non-empty name is passed on, Parse closes this stream when it is done.
            FileStream stream = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read);
            return FromStream(fileName, stream);
        }

        /// <summary>
        /// Initializes FDFFile object instance from the specified stream.
        /// </summary>
        public static FDFFile FromStream(Stream stream)
        {
            // Passing an empty name keeps Parse from closing the stream, so the caller still owns
            // it.
            return FromStream("", stream);
        }

        internal static FDFFile FromStream(string fileName, Stream stream)
        {
            FDFFile fDFFile = new FDFFile();
            fDFFile.FileName = fileName;
            try
            {
                fDFFile.Parse(stream);
            }
            catch
            {
                throw;
            }
            finally
            {
                if (fileName != null)
                {
                    fDFFile.Close();
                }
            }
            return fDFFile;
        }

        /// <summary>
        /// Closes FDF file stream, if it was FDFFile object instance initialized with the FromFile method. 
        /// </summary>
        public void Close()
        {
        }

        private void Parse(Stream stream)
        {
            ObjectParser parser = new ObjectParser();
            parser.Parse(stream, null);
            PdfDictionary catalog = parser.GetRootObject().GetDictionary().GetDictionary("/FDF", null);
            PdfArray fields = catalog.GetArray("/Fields", null);
            // A missing /Fields array leaves the collection empty instead of failing.
            if (fields != null)
            {
                this.ParseFieldArray(fields, "", this.fields);
            }

            // Defaults to "" when the FDF does not name a PDF.
            this.pdfFileName = catalog.GetString("/F", "");

            if (this.fileName != "")
            {
                stream.Close();
            }
        }

        /// <summary>
        /// Recurses depth-first: a dictionary with a non-empty /Kids array only adds a name prefix,
        /// and only leaves become FDFField objects. For example, a parent with /T "addr" and kids
        /// "city" and "zip" yields fields "addr.city" and "addr.zip".
        /// </summary>
        internal void ParseFieldArray(PdfArray fieldArray, string parentName, FDFFieldCollection fieldCollection)
        {
            for (int i = 0; i < fieldArray.GetCount(); i++)
            {
                PdfDictionary cosDict = fieldArray.GetDictionary(i);
                string fieldName = cosDict.GetString("/T", "");
                if (parentName != "")
                {
                    // At the top level parentName is "", so no leading dot is added.
                    fieldName = parentName + "." + fieldName;
                }
                PdfArray kids = cosDict.GetArray("/Kids", null);
                if (kids != null && kids.GetCount() != 0)
                {
                    this.ParseFieldArray(kids, fieldName, fieldCollection);
                }
                else
                {
                    FDFField fDFField = new FDFField();
                    fDFField.Name = fieldName;
                    fDFField.Value = cosDict.GetString("/V", "");
                    // Each absent flag entry defaults to long.MaxValue, the same "not present"
                    // marker FDFField starts with.
                    fDFField.SetFlags(cosDict.GetLong("/Ff", 9223372036854775807L));
                    fDFField.SetSetFlags(cosDict.GetLong("/SetFf", 9223372036854775807L));
                    fDFField.SetClearFlags(cosDict.GetLong("/ClrFf", 9223372036854775807L));
                    fDFField.SetAnnotFlags(cosDict.GetLong("/F", 9223372036854775807L));
                    fDFField.SetSetAnnotFlags(cosDict.GetLong("/SetF", 9223372036854775807L));
                    fDFField.SetClearAnnotFlags(cosDict.GetLong("/ClrF", 9223372036854775807L));
                    fieldCollection.Add(fDFField);
                }
            }
        }
    }
}
