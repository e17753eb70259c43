using System.Diagnostics;
using System.Windows.Forms;

namespace MideVan.PDF
{
    /// <summary>
    /// 打印PDF文件：构造时即把文件交给系统打印
    /// </summary>
    public class PDFPrintForm : Form
    {
        public PDFPrintForm(string pdfFileName)
        {
            ProcessStartInfo startInfo = new ProcessStartInfo(pdfFileName);
            startInfo.Verb = "print";
            startInfo.UseShellExecute = true;
            startInfo.CreateNoWindow = true;
            Process.Start(startInfo);
        }
    }
}
