/*
 * Collects print options: printer settings, paper size and source, page scaling, a Rows by Columns
 * grid, auto-rotation, bitmap resolution and transparent color, pen adjustment, page ranges as
 * text and a document name. Values are stored as given; Rows and Columns are the only properties
 * that are checked.
 */
using System.Drawing;
using System.Drawing.Printing;
namespace GARSALIX.Components.PDFRender4NET.Printing
{
	public class PDFPrintSettings
	{
		private double double_0;
		private bool bool_0;
		private string string_0;
		private string string_1;
		private PrinterSettings printerSettings_0;
		private double double_1;
		private Color color_0;
		private PageScaling pageScaling_0;
		private int int_0;
		private int int_1;
		private bool bool_1;
		private PaperSize paperSize_0;
		private PaperSource paperSource_0;
		/// <summary>
		/// Chains with null, and PrinterSettings has no setter, so it stays null for objects made
		/// with this constructor.
		/// </summary>
		public PDFPrintSettings() : this(null)
		{
		}

		public PDFPrintSettings(PrinterSettings printerSettings)
		{
			// Defaults are FitToPrinterMargins, a 1 by 1 grid, AutoRotate on, Color.Empty, and 0.0
			// for both doubles; the remaining fields keep false or null.
			pageScaling_0 = PageScaling.FitToPrinterMargins;
			int_0 = 1;
			int_1 = 1;
			bool_1 = true;
			printerSettings_0 = printerSettings;
			color_0 = Color.Empty;
			double_1 = 0.0;
			double_0 = 0.0;
		}

		public double PenAdjust
		{
			get
			{
				return double_0;
			}
			set
			{
				double_0 = value;
			}
		}
		public bool DownscaleLargeImages
		{
			get
			{
				return bool_0;
			}
			set
			{
				bool_0 = value;
			}
		}
		public string PrintRanges
		{
			get
			{
				return string_0;
			}
			set
			{
				string_0 = value;
			}
		}
		public string DocumentName
		{
			get
			{
				return string_1;
			}
			set
			{
				string_1 = value;
			}
		}
		public PrinterSettings PrinterSettings
		{
			get
			{
				return printerSettings_0;
			}
		}
		public double BitmapPrintResolution
		{
			get
			{
				return double_1;
			}
			set
			{
				double_1 = value;
			}
		}
		public Color BitmapTransparentColor
		{
			get
			{
				return color_0;
			}
			set
			{
				color_0 = value;
			}
		}
		public PageScaling PageScaling
		{
			get
			{
				return pageScaling_0;
			}
			set
			{
				pageScaling_0 = value;
			}
		}
		public int Rows
		{
			get
			{
				return int_0;
			}
			set
			{
				// A value below 1 throws before the assignment, so the previous value stays.
				if (value < 1)
				{
					throw new System.ArgumentOutOfRangeException("Rows", value, "Rows cannot be less than 1");
				}
				int_0 = value;
			}
		}
		public int Columns
		{
			get
			{
				return int_1;
			}
			set
			{
				if (value < 1)
				{
					throw new System.ArgumentOutOfRangeException("Columns", value, "Columns cannot be less than 1");
				}
				int_1 = value;
			}
		}
		public bool AutoRotate
		{
			get
			{
				return bool_1;
			}
			set
			{
				bool_1 = value;
			}
		}
		public PaperSize PaperSize
		{
			get
			{
				return paperSize_0;
			}
			set
			{
				paperSize_0 = value;
			}
		}
		public PaperSource PaperSource
		{
			get
			{
				return paperSource_0;
			}
			set
			{
				paperSource_0 = value;
			}
		}
	}
}
