using System;
using AxPDFXCviewAxLib;
using MideVan.Common;

namespace MideVan.PDF
{
    /// <summary>
    /// 用PDFXCview控件打开、关闭PDF文件
    /// </summary>
    public partial class PDFXCviewer
    {
        /// <summary>
        /// 在控件中打开PDF文件，打开失败时提示
        /// </summary>
        /// <param name="viewer">PDFXCview控件</param>
        /// <param name="fileName">PDF文件全路径</param>
        /// <param name="显示模式">显示模式</param>
        public void OpenPDF(AxCoPDFXCview viewer, string fileName, int 显示模式 = 1)
        {
            try
            {
                viewer.CloseDocument();
                viewer.OpenDocument(fileName);
            }
            catch (Exception ex)
            {
                MideVanMessageBox.ShowError("打开PDF文件失败！" + Environment.NewLine + ex.Message);
            }
        }
    }
}
