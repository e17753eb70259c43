using MideVan.PDF;

namespace MideVan.TBTool.TBUI
{
    /// <summary>
    /// 打印PDF文件：即 MideVan.PDF 的 PDFPrintForm（构造时交给系统打印）
    /// </summary>
    public class FormPDF打印 : PDFPrintForm
    {
        public FormPDF打印(string pdfFileName)
            : base(pdfFileName)
        {
        }
    }
}
