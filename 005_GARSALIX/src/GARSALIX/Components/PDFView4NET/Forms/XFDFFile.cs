using System.IO;
using System.Xml;
using System.Collections;

using GARSALIX.Components.PDFView4NET;
using GARSALIX.Components.PDFView4NET.Annotations;
using GARSALIX.Components.PDFView4NET.Graphics;
using GARSALIX.Components.PDFEngine.PDFObjects;
using PdfFormHelpers;

namespace GARSALIX.Components.PDFView4NET.Forms
{
    /// <summary>
    /// Represents XFDF file.
    /// </summary>
    public class XFDFFile
    {
        private string sourceName;
        private string pdfFileName;
        /// <summary>
        /// Starts closed and is only ever set to true, so Dispose currently changes nothing.
        /// </summary>
        private bool isClosed = true;
        private XFDFFieldCollection fieldCollection;
        private ArrayList annotations; 

        protected XFDFFile()
        {
            sourceName = "";
        }

        /// <summary>
        /// Gets file name of PDF file referenced in XFDF file.
        /// </summary>
        public string PDFFileName
        {
            get { return pdfFileName; }
        }

        /// <summary>
        /// Gets field collection in XFDF file.
        /// </summary>
        public XFDFFieldCollection Fields
        {
            get { return fieldCollection; }
        }

        /// <summary>
        /// Creates the instance of the <see cref="XFDFFile"/> from XFDF file.
        /// </summary>
        /// <param name="fileName">XFDF file name.</param>
        /// <returns>An instance of <see cref="XFDFFile"/> class.</returns>
        public static XFDFFile FromFile(string fileName)
        {
            // The stream is opened with read sharing, so other readers can keep the file open;
            // FromStream closes it.
            FileStream xfdfStream = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read);
            return FromStream(fileName, xfdfStream);
        }

        /// <summary>
        /// Creates the instance of the <see cref="XFDFFile"/> from XFDF stream.
        /// </summary>
        /// <param name="stream">XFDF stream.</param>
        /// <returns>An instance of <see cref="XFDFFile"/> class.</returns>
        public static XFDFFile FromStream(Stream stream)
        {
            // A non-null name is passed, so the finally block in the overload below closes the
            // caller's stream as well.
            return FromStream("", stream);
        }

        /// <summary>
        /// Creates the instance of the <see cref="XFDFFile"/> from XFDF file.
        /// </summary>
        /// <param name="fileName">XFDF file name.</param>
        /// <param name="xfdfStream">XFDF stream.</param>
        /// <returns>An instance of <see cref="XFDFFile"/> class.</returns>
        internal static XFDFFile FromStream(string fileName, Stream xfdfStream)
        {
            // The rethrow keeps the original exception, and finally still closes the stream when
            // parsing fails.
            XFDFFile xfdffile = new XFDFFile();
            try
            {
                xfdffile.Parse(xfdfStream);
            }
            catch
            {
                throw;
            }
            finally
            {
                // Only a null name leaves the stream open, and neither public entry point passes
                // null.
                if (fileName != null)
                    xfdfStream.Close();
            }
            
            return xfdffile;
        }

        /// <summary>
        /// Closes <see cref="XFDFFile"/>.
        /// </summary>
        public void Close()
        {
            Dispose(true);
        }

        protected void Dispose(bool disposing)
        {
            if (!isClosed && this.sourceName != "")
                this.isClosed = true;
        }

        /// <summary>
        /// Parses XFDF file.
        /// </summary>
        /// <param name="xfdfStream">XFDF stream.</param>
        protected void Parse(Stream xfdfStream)
        {
            XmlDocument document = new XmlDocument();
            // A null resolver stops the XML loader from fetching external entities or DTDs while
            // reading.
            document.XmlResolver = null;
            document.Load(xfdfStream);
            XfdfReader xfdfReader = new XfdfReader(document);
            xfdfReader.Read();
            fieldCollection = xfdfReader.Fields;
            annotations = xfdfReader.Annotations;
            pdfFileName = xfdfReader.PDFFileName;
            // The reader's results are copied above, so the DOM is no longer needed.
            document = null;
        }
    }
}
