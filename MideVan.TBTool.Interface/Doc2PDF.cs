using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using NPOI.XWPF.UserModel;

namespace MideVan.TBTool.Interface
{
    /// <summary>
    /// Word文件转PDF：由 LibreOffice 无界面（soffice --headless --convert-to pdf）转换，完成后触发 OnFileSaved；
    /// 设了暗标样式时先把 .docx 的字体、字号、行距统一为该样式
    /// </summary>
    public class Doc2PDF : IDisposable
    {
        public delegate void FileSavedEventHandler(object sender, EventArgs e);

        /// <summary>PDF文件已保存</summary>
        public event FileSavedEventHandler OnFileSaved;

        /// <summary>暗标样式：字体名称、字体大小、段落</summary>
        public Dictionary<string, object> Dict暗标样式 { get; set; }

        private string workPath;

        /// <summary>
        /// Word文件转PDF
        /// </summary>
        public void PrintOutWordToPdf(string sourceFileName, string destFileName)
        {
            workPath = Path.Combine(Path.GetTempPath(), "Doc2PDF_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(workPath);
            string docFileName = Path.Combine(workPath, "source" + Path.GetExtension(sourceFileName));
            File.Copy(sourceFileName, docFileName, true);
            if (Dict暗标样式 != null && IsDocx(docFileName))
            {
                Apply暗标样式(docFileName);
            }

            ProcessStartInfo startInfo = new ProcessStartInfo("soffice", "--headless --convert-to pdf --outdir \"" + workPath + "\" \"" + docFileName + "\"");
            startInfo.UseShellExecute = false;
            startInfo.CreateNoWindow = true;
            startInfo.RedirectStandardOutput = true;
            startInfo.RedirectStandardError = true;
            string pdfFileName = Path.Combine(workPath, "source.pdf");
            using (Process process = Process.Start(startInfo))
            {
                process.StandardOutput.ReadToEnd();
                string error = process.StandardError.ReadToEnd();
                process.WaitForExit();
                if (!File.Exists(pdfFileName))
                {
                    throw new Exception("Word文件转换PDF失败！" + Environment.NewLine + error);
                }
            }
            File.Copy(pdfFileName, destFileName, true);

            if (OnFileSaved != null)
            {
                OnFileSaved(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// 已在编辑控件中打开（并已保存）的Word文件转PDF
        /// </summary>
        public void PrintOutWord2007ToPdf(string sourceFileName, string destFileName, object wordDocument)
        {
            PrintOutWordToPdf(sourceFileName, destFileName);
        }

        public void Dispose()
        {
            if (workPath != null && Directory.Exists(workPath))
            {
                Directory.Delete(workPath, true);
            }
            workPath = null;
        }

        private static bool IsDocx(string fileName)
        {
            byte[] head = new byte[2];
            using (FileStream fs = File.OpenRead(fileName))
            {
                return fs.Read(head, 0, 2) == 2 && head[0] == 'P' && head[1] == 'K';
            }
        }

        private void Apply暗标样式(string docFileName)
        {
            XWPFDocument document;
            using (FileStream fs = File.OpenRead(docFileName))
            {
                document = new XWPFDocument(fs);
            }
            foreach (XWPFParagraph paragraph in document.Paragraphs)
            {
                if (Dict暗标样式.ContainsKey("段落") && Convert.ToString(Dict暗标样式["段落"]) == "wdLineSpaceSingle")
                {
                    paragraph.SetSpacingBetween(1, LineSpacingRule.AUTO);
                }
                foreach (XWPFRun run in paragraph.Runs)
                {
                    if (Dict暗标样式.ContainsKey("字体名称"))
                    {
                        run.FontFamily = Convert.ToString(Dict暗标样式["字体名称"]);
                    }
                    if (Dict暗标样式.ContainsKey("字体大小"))
                    {
                        run.FontSize = Convert.ToDouble(Dict暗标样式["字体大小"]);
                    }
                }
            }
            using (FileStream fs = File.Create(docFileName))
            {
                document.Write(fs);
            }
        }
    }
}
