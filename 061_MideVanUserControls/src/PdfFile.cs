using System.IO;

namespace MideVan.UserControls标书编制工具.深圳.建设工程
{
    /// <summary>
    /// 读取PDF文件的页数
    /// </summary>
    class PdfFile
    {
        private readonly Stream stream;

        public int PageCount;

        public PdfFile(Stream stream)
        {
            this.stream = stream;
        }

        public void Load()
        {
            MemoryStream memoryStream = new MemoryStream();
            stream.CopyTo(memoryStream);
            iTextSharp.text.pdf.PdfReader reader = new iTextSharp.text.pdf.PdfReader(memoryStream.ToArray());
            PageCount = reader.NumberOfPages;
            reader.Close();
        }
    }

    /// <summary>
    /// PDF文件中的对象，按对象编号排序
    /// </summary>
    class PdfFileObject
    {
        public int number;
    }
}
