// Stand-in for the PDF engine's print options (GARSALIX.Components.PDFRender4NET.Printing.PDFPrintSettings
// and PageScaling): the printer settings and the page scaling that PDFFile.Print uses.
using System.Drawing.Printing;

namespace GARSALIX.Components.PDFRender4NET.Printing
{
    public enum PageScaling
    {
        /// <summary>Each page is fitted into the printer margins, keeping its proportions.</summary>
        FitToPrinterMargins,
        /// <summary>As FitToPrinterMargins, and a page whose orientation differs from the sheet's is turned a quarter.</summary>
        AutoRotate
    }

    public class PDFPrintSettings
    {
        /// <summary>A null argument prints on the default printer.</summary>
        public PDFPrintSettings(PrinterSettings printerSettings)
        {
            PrinterSettings = printerSettings;
            PageScaling = PageScaling.FitToPrinterMargins;
        }

        public PrinterSettings PrinterSettings { get; private set; }

        public PageScaling PageScaling { get; set; }
    }
}
