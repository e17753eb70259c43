using System.IO;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace MideVan.PDF
{
    /// <summary>
    /// 把若干PDF文件的全部页依次合并到一个新文件中
    /// </summary>
    public class PdfSplitterMerger
    {
        private readonly FileStream outputStream;
        private readonly Document document;
        private readonly PdfCopy copy;

        /// <param name="outputFileName">合并结果文件</param>
        public PdfSplitterMerger(string outputFileName)
        {
            outputStream = new FileStream(outputFileName, FileMode.Create, FileAccess.Write);
            document = new Document();
            copy = new PdfCopy(document, outputStream);
            document.Open();
        }

        /// <summary>
        /// 把一个PDF文件的全部页加到结果之后
        /// </summary>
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

        /// <summary>
        /// 写完并关闭结果文件
        /// </summary>
        public void Finish()
        {
            document.Close();
            outputStream.Close();
        }
    }
}
