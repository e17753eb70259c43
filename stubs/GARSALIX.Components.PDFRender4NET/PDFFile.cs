// Stand-in for the PDF engine's document (GARSALIX.Components.PDFRender4NET.PDFFile): opens a PDF, counts
// its pages and prints them through System.Drawing.Printing, each page drawn by PDFium (Docnet.Core).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Runtime.InteropServices;
using Docnet.Core;
using Docnet.Core.Models;
using Docnet.Core.Readers;
using GARSALIX.Components.PDFRender4NET.Printing;

namespace GARSALIX.Components.PDFRender4NET
{
    public class PDFFile : IDisposable
    {
        // Pages are drawn at 144 dpi (PDF space is 72 units an inch).
        private const double RenderScale = 2.0;

        private readonly string fileName;

        private IDocReader document;

        private PDFPrintSettings printSettings;

        private List<int> printPages;

        private int printIndex;

        private PDFFile(string fileName)
        {
            this.fileName = fileName;
            document = DocLib.Instance.GetDocReader(fileName, new PageDimensions(RenderScale));
        }

        public static PDFFile Open(string fileName)
        {
            return new PDFFile(fileName);
        }

        /// <summary>Raised before each page is drawn; setting Cancel stops the job.</summary>
        public event EventHandler<PrintPageEventArgs> BeforePrintPage;

        /// <summary>Raised after each page is drawn.</summary>
        public event EventHandler<PrintPageEventArgs> AfterPrintPage;

        public int PageCount
        {
            get { return document.GetPageCount(); }
        }

        public void Print(PDFPrintSettings settings)
        {
            printSettings = settings;
            using (PrintDocument printDocument = new PrintDocument())
            {
                printDocument.PrintController = new StandardPrintController();
                if (settings.PrinterSettings != null)
                {
                    printDocument.PrinterSettings = settings.PrinterSettings;
                }
                printDocument.DocumentName = Path.GetFileName(fileName);
                printDocument.BeginPrint += OnBeginPrint;
                printDocument.PrintPage += OnPrintPage;
                printDocument.Print();
            }
        }

        /// <summary>
        /// The pages to print: the dialog's From-To range (1-based, either order, kept within the document)
        /// when some pages are chosen, else every page. A range outside the document cancels the job.
        /// </summary>
        private void OnBeginPrint(object sender, PrintEventArgs e)
        {
            int from = 1;
            int to = PageCount;
            PrinterSettings printerSettings = printSettings.PrinterSettings;
            if (printerSettings != null && printerSettings.PrintRange == PrintRange.SomePages)
            {
                from = Math.Max(1, Math.Min(printerSettings.FromPage, printerSettings.ToPage));
                to = Math.Min(PageCount, Math.Max(printerSettings.FromPage, printerSettings.ToPage));
            }
            printPages = new List<int>();
            for (int page = from; page <= to; page++)
            {
                printPages.Add(page - 1);
            }
            printIndex = 0;
            e.Cancel = printPages.Count == 0;
        }

        private void OnPrintPage(object sender, PrintPageEventArgs e)
        {
            BeforePrintPage?.Invoke(this, e);
            if (e.Cancel)
            {
                return;
            }
            using (Bitmap page = GetPageImage(printPages[printIndex]))
            {
                DrawFitted(e.Graphics, page, e.MarginBounds, printSettings.PageScaling == PageScaling.AutoRotate);
            }
            printIndex++;
            AfterPrintPage?.Invoke(this, e);
            e.HasMorePages = printIndex < printPages.Count;
        }

        private Bitmap GetPageImage(int pageIndex)
        {
            using (IPageReader pageReader = document.GetPageReader(pageIndex))
            {
                int width = pageReader.GetPageWidth();
                int height = pageReader.GetPageHeight();
                // PDFium leaves the paper transparent; RenderAnnotations also draws form fields and stamps.
                byte[] bgra = pageReader.GetImage(RenderFlags.RenderAnnotations);
                Bitmap bitmap = new Bitmap(width, height, PixelFormat.Format32bppArgb);
                BitmapData data = bitmap.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
                for (int row = 0; row < height; row++)
                {
                    Marshal.Copy(bgra, row * width * 4, data.Scan0 + row * data.Stride, width * 4);
                }
                bitmap.UnlockBits(data);
                return bitmap;
            }
        }

        /// <summary>Draws the page as large as the box allows, keeping its proportions, centred.</summary>
        private static void DrawFitted(Graphics graphics, Bitmap page, Rectangle box, bool autoRotate)
        {
            if (autoRotate && (page.Width > page.Height) != (box.Width > box.Height))
            {
                page.RotateFlip(RotateFlipType.Rotate90FlipNone);
            }
            float scale = Math.Min((float)box.Width / page.Width, (float)box.Height / page.Height);
            float width = page.Width * scale;
            float height = page.Height * scale;
            graphics.DrawImage(page, box.X + (box.Width - width) / 2, box.Y + (box.Height - height) / 2, width, height);
        }

        public void Dispose()
        {
            document.Dispose();
        }
    }
}
