using System;
using GARSALIX.Components.PDFView4NET;
using System.Drawing.Printing;
using System.Drawing;

namespace GARSALIX.Components.PDFView4NET.Printing
{
	/// <summary>
	/// Provides settings for pdf printing.
	/// </summary>
	public class PDFPrintSettings
	{
		double _penAdjust;
		bool _downscaleLargeImages;
		string _printRanges;
		string _docName;

		PrinterSettings _printerSettings;
		double _bitmapPrintResolution;
		Color _bitmapTransparentColor;

		PageScaling _pageScaling;
		int _rows;
		int _columns;
		bool _autoRotate;

        PaperSize _paperSize;
        PaperSource _paperSource;


		/// <summary>
		/// Initializes a new instance of the <see cref="PDFPrintSettings"/> class.
		/// </summary>
		public PDFPrintSettings() : this(null) { }

		/// <summary>
		/// Initializes a new instance of the <see cref="PDFPrintSettings"/> class with the given printer settings.
		/// </summary>
		/// <param name="printerSettings"></param>
		public PDFPrintSettings(PrinterSettings printerSettings)
		{
			// Defaults are one page per sheet, fit to printer margins and automatic rotation. The
			// printer settings may stay null when the parameterless constructor is used.
			this._pageScaling = PageScaling.FitToPrinterMargins;
			this._rows = 1;
			this._columns = 1;
			this._autoRotate = true;

            this._printerSettings = printerSettings;
			// Color.Empty means no background replaces transparent pixels.
			this._bitmapTransparentColor = Color.Empty;
			// A resolution of zero or less keeps the original image resolution, as the
			// BitmapPrintResolution summary states.
			this._bitmapPrintResolution = 0;
			this._penAdjust = 0;
		}

		/// <summary>
		/// Gets or sets the geometry line enhance factor used when printing page vectors. Negative value will result in thinner lines.
		/// Default value is 0.
		/// </summary>
		public double PenAdjust
		{
			get { return _penAdjust; }
			set { _penAdjust = value; }
		}

		/// <summary>
		/// Determines if any page image should be downscaled before print. By setting this property to <B>true</B> you avoid the "printer not enough memory" error.
		/// Behaviour of this property is related to <see cref="BitmapPrintResolution"/> property.
		/// Default value is <B>false</B>. 
		/// </summary>
		public bool DownscaleLargeImages
		{
			get { return _downscaleLargeImages; }
			set { _downscaleLargeImages = value; }
		}

		/// <summary>
		/// Gets or sets the page ranges.
		/// </summary>
		public string PrintRanges
		{
			get { return _printRanges; }
			set { _printRanges = value; }
		}

		/// <summary>
		/// Gets or sets the document name.
		/// </summary>
		public String DocumentName
		{
			get { return _docName; }
			set { _docName = value; }
		}

		/// <summary>
		/// Gets the printer settings.
		/// </summary>
		public PrinterSettings PrinterSettings { get { return _printerSettings; } }

		/// <summary>
		/// Gets or sets the image resolution used when printing <see cref="PDFBitmap"/> pdf image object.
		/// Value smaller or equal to 0 will force using the original resolution of the pdf image.
		/// Default value is 0.
		/// </summary>
		public double BitmapPrintResolution
		{
			get { return _bitmapPrintResolution; }
			set { _bitmapPrintResolution = value;	}
		}

		/// <summary>
		/// Gets or sets the color of the background that will be used instead of the transparend color.
		/// Default value is <see cref="Color.Empty"/> - i.e. do not set any background color.
		/// </summary>
		public Color BitmapTransparentColor
		{
			get { return _bitmapTransparentColor; }
			set { _bitmapTransparentColor = value; }
		}

		/// <summary>
		/// Gets or sets the page scaling.
		/// </summary>
		public PageScaling PageScaling
		{
			get { return _pageScaling; }
			set { _pageScaling = value; }
		}

		/// <summary>
		/// Gets or sets the number of rows used for print layout.
		/// </summary>
		public int Rows
		{
			get { return _rows; }
			set 
			{
				// Rows and Columns are kept at 1 or more, so a page grid of rows times columns
				// always has at least one cell. A rejected value leaves the old one in place.
				if (value < 1) throw new ArgumentOutOfRangeException("Rows", value, "Rows cannot be less than 1");
				_rows = value;
			}
		}

		/// <summary>
		/// Gets or sets the number of columns used for print layout.
		/// </summary>
		public int Columns
		{
			get { return _columns; }
			set
			{
				if (value < 1) throw new ArgumentOutOfRangeException("Columns", value, "Columns cannot be less than 1");
				_columns = value;
			}
		}

		/// <summary>
		/// Gets or sets the auto rotate setting.
		/// </summary>
		public bool AutoRotate
		{
			get { return _autoRotate; }
			set { _autoRotate = value; }
		}

        /// <summary>
        /// Null unless it is set; no default paper size is chosen here.
        /// </summary>
        public PaperSize PaperSize
        {
            get { return _paperSize; }
            set { _paperSize = value; }
        }

        public PaperSource PaperSource
        {
            get { return _paperSource; }
            set { _paperSource = value; }
        }
	}
}
