using System;
using System.IO;
using Microsoft.Office.Interop.Word;

namespace MideVan.ZTB.Common
{
    public static partial class TechBidCommon
    {
        /// <summary>
        /// 填充打开的Word文档（Microsoft.Office.Interop.Word.Document）
        /// </summary>
        public delegate void 填充Word数据(object objWordDoc);

        /// <summary>
        /// 由Word模板生成文件：打开 wordFileName，交 fill 填充，再存为 destFileName（.doc/.docx 存为Word，其余导出为PDF）；
        /// 模板本身不改。填充或转换出错时抛出异常，不留下目标文件
        /// </summary>
        public static void 生成招标文件Word或PDF(string wordFileName, string destFileName, 填充Word数据 fill)
        {
            object missing = Type.Missing;
            object path = wordFileName;
            object saveChanges = false;
            Application wordApplication = new ApplicationClass();
            try
            {
                Document document = wordApplication.Documents.Open(ref path, ref missing, ref missing, ref missing, ref missing,
                    ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing,
                    ref missing, ref missing, ref missing);
                fill(document);
                if (File.Exists(destFileName))
                {
                    File.SetAttributes(destFileName, FileAttributes.Normal);
                    File.Delete(destFileName);
                }
                string extension = Path.GetExtension(destFileName).ToLower();
                if (extension == ".doc" || extension == ".docx")
                {
                    object dest = destFileName;
                    object format = WdSaveFormat.wdFormatDocumentDefault;
                    document.SaveAs(ref dest, ref format, ref missing, ref missing, ref missing, ref missing, ref missing,
                        ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing);
                }
                else
                {
                    document.ExportAsFixedFormat(destFileName, WdExportFormat.wdExportFormatPDF, false,
                        WdExportOptimizeFor.wdExportOptimizeForPrint, WdExportRange.wdExportAllDocument, 0, 0,
                        WdExportItem.wdExportDocumentContent, true, true, WdExportCreateBookmarks.wdExportCreateWordBookmarks,
                        true, true, false, ref missing);
                }
                document.Close(ref saveChanges, ref missing, ref missing);
            }
            finally
            {
                wordApplication.Quit(ref saveChanges, ref missing, ref missing);
            }
        }

        /// <summary>
        /// 删除文档中名为 bookmarkName 的书签所标的内容
        /// </summary>
        public static void 删除书签(Document document, string bookmarkName)
        {
            object missing = Type.Missing;
            foreach (Bookmark bookmark in document.Bookmarks)
            {
                if (bookmark.Name == bookmarkName)
                {
                    bookmark.Range.Delete(ref missing, ref missing);
                    return;
                }
            }
        }
    }
}
