using System.IO;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace MideVan.UserControls标书编制工具.深圳.建设工程
{
    /// <summary>
    /// 把多个PDF文件的全部页面依次合并到一个文件，Finish 后文件写完
    /// </summary>
    class PdfSplitterMerger
    {
        private readonly FileStream outStream;
        private readonly Document document;
        private readonly PdfCopy copy;

        public PdfSplitterMerger(string outFileName)
        {
            outStream = new FileStream(outFileName, FileMode.Create, FileAccess.Write);
            document = new Document();
            copy = new PdfCopy(document, outStream);
            document.Open();
        }

        public void MergePDF(string fileName)
        {
            PdfReader reader = new PdfReader(File.ReadAllBytes(fileName));
            for (int i = 1; i <= reader.NumberOfPages; i++)
            {
                copy.AddPage(copy.GetImportedPage(reader, i));
            }
            copy.FreeReader(reader);
            reader.Close();
        }

        public void Finish()
        {
            document.Close();
            outStream.Dispose();
        }
    }
}
