using AxPDFXCviewAxLib;

namespace MideVan.PDF
{
    public partial class PDFXCviewer
    {
        /// <summary>
        /// 关闭控件中打开的PDF文件
        /// </summary>
        /// <param name="viewer">PDFXCview控件</param>
        public void CloseDocument(AxCoPDFXCview viewer)
        {
            viewer.CloseDocument();
        }
    }
}
