using App.Codec.Blocks;
using App.GlyphIndexing;
using App.FontFormat;
using App.Fonts.Type1;
using GARSALIX.Components.PDFEngine.PDFObjects;
using GARSALIX.Components.PDFRender4NET.Exceptions;
using GARSALIX.Components.PDFRender4NET.Printing;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace GARSALIX.Components.PDFRender4NET
{
	/// <summary>
	/// Represents a PDFFile object.
	/// </summary>
	public class PDFFile : IDisposable
	{
		#region Private Members

		private bool passwordHandled;

		private EventHandler<PasswordRequestEventArgs> passwordRequested;

		private Stream stream;

		private bool useDirectPages;

		private string fileName;

		private bool sanitizeOption1;

		private bool sanitizeOption2;

		private bool sanitizeOption3;

		private bool isLicensed;

		private PdfDocument document;

		private Hashtable resourceCache;

		private int currentPageNumber;

		private PdfPage[] pages;

		private int printIndex;

		private int[] printPages;

		private Dictionary<int, int> pageMap = new Dictionary<int, int>();

		private PDFPrintSettings printSettings;

		private PDFPrintContent currentPrintContent;

		private EventHandler<PrintProgressEventArgs> printProgress;

		private EventHandler<PrintPageEventArgs> beforePrintPage;

		private EventHandler<PrintPageEventArgs> afterPrintPage;

		private EventHandler<QueryPageSettingsEventArgs> queryPageSettings;

		private EventHandler<PageRenderingErrorEventArgs> pageRenderingError;

		private Dictionary<string, string> substituteFonts;

		private int bwConversionThreshold;

		#endregion Private Members

		#region Constructors

		internal PDFFile()
		{
			passwordHandled = false;
		}

		internal PDFFile(PdfDocument pdfDocument, string documentFileName, Stream documentStream)
		{
			passwordHandled = false;
			document = pdfDocument;
			pages = new PdfPage[pdfDocument.GetPageCount()];
			resourceCache = new Hashtable();
			fileName = documentFileName;
			stream = documentStream;
			isLicensed = true;
			bwConversionThreshold = 600;
		}

		#endregion Constructors

		#region Public Methods and Events

		/// <summary>
		/// Opens the specified PDF file for render or print.
		/// </summary>
		/// <param name="fileName">The name of the file to open. If the file exists on disk,
		/// fastest access will be achieved.</param>
		/// <returns>A new PDFFile object.</returns>
		public static PDFFile Open(string fileName)
		{
			return PDFFile.Open(fileName, null);
		}

		/// <summary>
		/// Opens the specified passworded PDF file for render or print.
		/// </summary>
		/// <param name="fileName">The name of the encrypted file to open. If the file exists on disk,
		/// fastest access will be achieved.</param>
		/// <param name="userPassword">The PDF document user password.</param>
		/// <returns>A new PDFFile object.</returns>
		/// <exception cref="GARSALIX.Components.PDFRender4NET.Exceptions.InvalidPasswordException">
		/// If password does not match.
		/// </exception>
		/// <exception cref="GARSALIX.Components.PDFRender4NET.Exceptions.EncryptionNotSupportedException">
		/// If the algorithm, used for document encryption is not supported.
		/// </exception>
		public static PDFFile Open(string fileName, byte[] userPassword)
		{
			FileStream fileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read);
			PDFFile result;
			try
			{
				result = new PDFFile().Load(fileName, fileStream, userPassword);
			}
			catch
			{
				fileStream.Close();
				throw;
			}
			return result;
		}

		/// <summary>
		/// Opens a PDF document from a stream for render or print.
		/// </summary>
		/// <param name="stream">The stream containing the PDF file to open.</param>
		/// <returns>A new PDFFile object.</returns>
		public static PDFFile Open(Stream stream)
		{
			return new PDFFile().Load("", stream, null);
		}

		/// <summary>
		/// Opens a passworded PDF document from a stream for render or print.
		/// </summary>
		/// <param name="stream">The stream containing the encrypted PDF file to open.</param>
		/// <param name="userPassword">The PDF document user password.</param>
		/// <returns>A new PDFFile object.</returns>
		/// <exception cref="GARSALIX.Components.PDFRender4NET.Exceptions.InvalidPasswordException">
		/// If password does not match.
		/// </exception>
		/// <exception cref="GARSALIX.Components.PDFRender4NET.Exceptions.EncryptionNotSupportedException">
		/// If the algorithm, used for document encryption is not supported.
		/// </exception>
		public static PDFFile Open(Stream stream, byte[] userPassword)
		{
			return new PDFFile().Load("", stream, userPassword);
		}

		internal PDFFile Load(string documentFileName, Stream documentStream, byte[] password)
		{
			PdfDocument pdfDocument = new PdfDocument();
			pdfDocument.AddPasswordRequested(new EventHandler<PasswordRequestEventArgs>(ForwardPasswordRequest));
			bool result = pdfDocument.Open(documentStream, password);
			// The handler is removed right after Open, so the PdfDocument keeps no reference to
			// this temporary loader.
			pdfDocument.RemovePasswordRequested(new EventHandler<PasswordRequestEventArgs>(ForwardPasswordRequest));
			if (result)
			{
				// The first argument is a literal false. The three sanitize flags are passed in
				// the order 1, 3, 2.
				pdfDocument.Sanitize(false, sanitizeOption1, sanitizeOption3, sanitizeOption2);
				PDFFile pDFFile = new PDFFile(pdfDocument, documentFileName, documentStream);
				return pDFFile;
			}
			// passwordHandled is set on this temporary loader by ForwardPasswordRequest. When a
			// subscriber was asked for the password and the open still failed, the method returns
			// null instead of throwing.
			if (this.passwordHandled)
			{
				this.passwordHandled = false;
				return null;
			}
			// A non-empty file name means the stream was opened by Open(string) and belongs to
			// this class, so it is closed here. A stream supplied by the caller is left open.
			if (documentFileName != null && documentFileName.Length > 0)
			{
				documentStream.Close();
			}
			throw new InvalidPasswordException("Invalid PDF password.");
		}

		internal void ForwardPasswordRequest(object sender, PasswordRequestEventArgs e)
		{
			if (passwordRequested != null)
			{
				passwordHandled = true;
				passwordRequested(this, e);
			}
			else
			{
				// With no subscriber, the request is cancelled so that opening fails instead of
				// waiting for input.
				passwordHandled = false;
				e.SetCancel(true);
			}
		}

		private void OnPageRenderingError(object sender, PageRenderingErrorEventArgs e)
		{
			if (pageRenderingError != null)
			{
				// The error is tagged with the page being rendered at the time, which
				// RenderPageContent records.
				e.PageNumber = currentPageNumber;
				pageRenderingError(this, e);
			}
		}

		internal void RenderPageCore(int pageNumber, Graphics graphics, double x, double y, bool forDisplay, PDFPrintContent content)
		{
			RenderPageContent(pageNumber, graphics, x, y, forDisplay, content, false, false, 0.0);
		}

		internal void RenderPageContent(int pageNumber, Graphics graphics, double x, double y, bool forDisplay, PDFPrintContent content, bool forPrinting, bool downscaleImages, double penAdjust)
		{
			currentPageNumber = pageNumber;
			PDFCosObject pDFCosObject = null;
			// The useDirectPages flag selects between the document's own page object and an
			// extracted copy of it.
			pDFCosObject = ((!useDirectPages) ? document.ExtractPage(pageNumber) : document.GetPage(pageNumber));
			PdfPage page = new PdfPage(pDFCosObject.AsDictionary());
			GraphicsState gstat = graphics.Save();
			// The offset arrives in device pixels and is converted to points at the target DPI,
			// because the page unit is switched to points just below.
			if (x != 0.0 || y != 0.0)
			{
				x = x * 72.0 / (double)graphics.DpiX;
				y = y * 72.0 / (double)graphics.DpiY;
				graphics.TranslateTransform((float)x, (float)y);
			}
			GraphicsUnit pageUnit = graphics.PageUnit;
			graphics.PageUnit = GraphicsUnit.Point;
			PDFDictionary pDFDictionary = document.GetCatalog().AsDictionary().GetDictionary("/AcroForm", null);
			if (pDFDictionary != null)
			{
				// Form fields are drawn from their existing appearance streams, not regenerated.
				// The flag is written into the document catalog, so it persists for later renders
				// too.
				pDFDictionary.SetBoolean("/NeedAppearances", false);
			}
			AnnotationPrinter printer = new AnnotationPrinter(page, document, pDFDictionary, resourceCache);
			printer.set_ResourceMap(substituteFonts);
			printer.add_PageRenderingError(OnPageRenderingError);
			printer.PrintContent(graphics, content, forPrinting, downscaleImages, penAdjust);
			printer.remove_PageRenderingError(OnPageRenderingError);
			printer = null;
			// The page unit is restored before Restore, so the caller's graphics state comes back
			// as it was before the call.
			graphics.PageUnit = pageUnit;
			graphics.Restore(gstat);
			// The notice is drawn after Restore, at the caller's own unit and transform.
			if (!isLicensed)
			{
				DrawEvaluationNotice(graphics, x, y);
			}
		}

		internal Bitmap RenderPageBitmap(int pageNumber, double resolution, PDFPrintContent content, bool forPrinting, double penAdjust, int rotation)
		{
			Bitmap bitmap = null;
			PDFSize pageSize = GetPageSize(pageNumber);
			// For a quarter turn the output bitmap takes the rotated page shape, and the switch
			// below rotates the drawing into it.
			if (rotation == 90 || rotation == 270)
			{
				double num = pageSize.Width;
				pageSize.Width = pageSize.Height;
				pageSize.Height = (float)num;
			}
			// Converts points to pixels and rounds to the nearest pixel. A 612 x 792 point page at
			// 150 dpi becomes 1275 x 1650 pixels.
			bitmap = new Bitmap((int)(pageSize.Width * resolution / 72.0 + 0.5), (int)(pageSize.Height * resolution / 72.0 + 0.5), PixelFormat.Format24bppRgb);
			// The bitmap is drawn at 96 dpi with an explicit resolution/96 scale, so points map to
			// the requested pixel count. The true resolution is stamped onto the bitmap only after
			// drawing.
			bitmap.SetResolution(96f, 96f);
			Graphics graphics = Graphics.FromImage(bitmap);
			graphics.ScaleTransform((float)resolution / 96f, (float)resolution / 96f, MatrixOrder.Prepend);
			graphics.Clear(Color.White);
			graphics.SmoothingMode = SmoothingMode.AntiAlias;
			graphics.PageUnit = GraphicsUnit.Point;
			// Each translate moves the rotated page back into the visible quadrant. With Prepend
			// order it is applied after the rotation, in device terms. Rotation values other than
			// ±90 and ±270 draw the page unrotated.
			switch (rotation)
			{
				case -270:
				case 90:
					graphics.TranslateTransform(0f, pageSize.Height, MatrixOrder.Prepend);
					graphics.RotateTransform(270f, MatrixOrder.Prepend);
					break;
				case -90:
				case 270:
					graphics.TranslateTransform(pageSize.Width, 0f, MatrixOrder.Prepend);
					graphics.RotateTransform(90f, MatrixOrder.Prepend);
					break;
			}
			RenderPageContent(pageNumber, graphics, 0.0, 0.0, forDisplay: true, content, forPrinting, downscaleImages: false, penAdjust);
			graphics.Dispose();
			bitmap.SetResolution((float)resolution, (float)resolution);
			return bitmap;
		}

		private void DrawEvaluationNotice(Graphics graphics, double x, double y)
		{
			Font font = new Font("Verdana", 16f, FontStyle.Bold, GraphicsUnit.Point);
			Version version = Assembly.GetExecutingAssembly().GetName().Version;
			string text = $"{version.Major}.{version.Minor}.{version.Build}.{version.Revision}";
			graphics.DrawString("PDFView4NET " + text + " evaluation version ", font, System.Drawing.Brushes.Red, (float)x, (float)y);
			font.Dispose();
		}

		private void OnBeginPrint(object sender, PrintEventArgs e)
		{
			printIndex = 0;
			string text = printSettings.PrintRanges;
			// An explicit PrintRanges string takes precedence over the printer's PrintRange.
			// Without it, SomePages is converted into an "a-b" string so that both paths share the
			// parser below.
			if (text == null || text.Length == 0)
			{
				if (printSettings.PrinterSettings.PrintRange == PrintRange.AllPages)
				{
					printPages = new int[PageCount];
					for (int i = 0; i < printPages.Length; i++)
					{
						printPages[i] = i;
					}
				}
				if (printSettings.PrinterSettings.PrintRange == PrintRange.CurrentPage || printSettings.PrinterSettings.PrintRange == PrintRange.Selection)
				{
					// CurrentPage and Selection both print only the first page, index 0.
					printPages = new int[1];
					printPages[0] = 0;
				}
				if (printSettings.PrinterSettings.PrintRange == PrintRange.SomePages)
				{
					int num = printSettings.PrinterSettings.FromPage;
					int num2 = printSettings.PrinterSettings.ToPage;
					if (num > num2)
					{
						int swap = num;
						num = num2;
						num2 = swap;
					}
					text = num + "-" + num2;
				}
			}
			if (!string.IsNullOrEmpty(text))
			{
				string[] array = text.Split(new char[1]
				{
					','
				}, StringSplitOptions.RemoveEmptyEntries);
				List<int> list = new List<int>();
				for (int j = 0; j < array.Length; j++)
				{
					string[] array2 = array[j].Split(new char[1]
					{
						'-'
					}, StringSplitOptions.RemoveEmptyEntries);
					// Entries such as "-" or "--" split to nothing and are skipped.
					if (array2.Length <= 0)
					{
						continue;
					}
					// A single number is taken as 1-based and kept only if it lies within
					// 1..PageCount; it is stored 0-based.
					if (array2.Length == 1)
					{
						int result2 = -1;
						if (int.TryParse(array2[0], out result2) && result2 >= 1 && result2 <= PageCount)
						{
							list.Add(result2 - 1);
						}
						continue;
					}
					int result3 = -1;
					int result4 = -1;
					// For a range, only the first and last parts are used, so "2-4-9" means 2..9.
					// A reversed range such as "5-3" is swapped, and out-of-range pages are
					// dropped without error. Duplicates are kept, so "1,1" prints page 1 twice.
					if (int.TryParse(array2[0], out result3) && int.TryParse(array2[array2.Length - 1], out result4))
					{
						if (result3 > result4)
						{
							int num3 = result3;
							result3 = result4;
							result4 = num3;
						}
						for (int k = result3; k <= result4; k++)
						{
							if (k >= 1 && k <= PageCount)
							{
								list.Add(k - 1);
							}
						}
					}
				}
				printPages = list.ToArray();
			}
			// An empty page list (for example, every range outside the document) cancels the job
			// before any page is sent.
			if (printPages.Length == 0)
			{
				e.Cancel = true;
				return;
			}
			// When the driver cannot make this many copies, the page list is repeated once per
			// copy and the copy count is forced to 1. With pages {0,1} and 3 copies, the result is
			// 0,1,0,1,0,1 (collated).
			if (printSettings.PrinterSettings.Copies > printSettings.PrinterSettings.MaximumCopies)
			{
				int copies = printSettings.PrinterSettings.Copies;
				int[] array3 = new int[printPages.Length * copies];
				for (int l = 0; l < array3.Length; l++)
				{
					array3[l] = printPages[l % printPages.Length];
				}
				printSettings.PrinterSettings.Copies = 1;
				printPages = array3;
			}
			// Every page due to print gets a PdfPage cache entry, created once per index, which
			// Dispose releases.
			for (int m = 0; m < printPages.Length; m++)
			{
				if (pages[printPages[m]] == null)
				{
					PDFCosObject pDFCosObject = document.GetPage(printPages[m]);
					pages[printPages[m]] = new PdfPage(pDFCosObject.AsDictionary());
				}
			}
		}

		private void OnQueryPageSettings(object sender, QueryPageSettingsEventArgs e)
		{
			if (printSettings.PaperSize != null)
			{
				e.PageSettings.PaperSize = printSettings.PaperSize;
			}
			if (printSettings.PaperSource != null)
			{
				e.PageSettings.PaperSource = printSettings.PaperSource;
			}
			if (queryPageSettings != null)
			{
				queryPageSettings(sender, e);
			}
		}

		private void OnPrintPage(object sender, PrintPageEventArgs e)
		{
			if (printPages.Length == 0)
			{
				e.HasMorePages = false;
				return;
			}
			e.Graphics.PageUnit = GraphicsUnit.Point;
			if (beforePrintPage != null)
			{
				beforePrintPage(this, e);
			}
			// PrintableArea is given in portrait orientation, so its sides are swapped for
			// landscape.
			RectangleF value = e.PageSettings.PrintableArea;
			if (e.PageSettings.Landscape)
			{
				float width = value.Width;
				value.Width = value.Height;
				value.Height = width;
			}
			// PrintPageEventArgs values are in hundredths of an inch; multiplying by 72/100
			// converts them to points. A 850 x 1100 bound becomes 612 x 792.
			value.X = 72f * value.X / 100f;
			value.Y = 72f * value.Y / 100f;
			value.Width = 72f * value.Width / 100f;
			value.Height = 72f * value.Height / 100f;
			RectangleF rectangleF = default(RectangleF);
			rectangleF.X = 72f * (float)e.PageBounds.X / 100f;
			rectangleF.Y = 72f * (float)e.PageBounds.Y / 100f;
			rectangleF.Width = 72f * (float)e.PageBounds.Width / 100f;
			rectangleF.Height = 72f * (float)e.PageBounds.Height / 100f;
			int value2 = 1;
			int value3 = 1;
			float num = rectangleF.Width;
			float num2 = rectangleF.Height;
			PageScaling pageScaling = printSettings.PageScaling;
			// For several pages per sheet, each cell is one Rows x Columns share of the printable
			// area. Each cell is then fitted as a single page, using its origin as both page
			// bounds and printable area.
			if (printSettings.PageScaling == PageScaling.MultiplePagesPerSheet || printSettings.PageScaling == PageScaling.MultiplePagesPerSheetProportional)
			{
				value2 = printSettings.Rows;
				value3 = printSettings.Columns;
				num2 = value.Height / (float)printSettings.Rows;
				num = value.Width / (float)printSettings.Columns;
				value.Width = num;
				value.Height = num2;
				value.X = 0f;
				value.Y = 0f;
				rectangleF = value;
				pageScaling = ((printSettings.PageScaling != PageScaling.MultiplePagesPerSheet) ? PageScaling.FitToPrinterMarginsProportional : PageScaling.FitToPrinterMargins);
			}
			PDFSize pageSize = GetPageSize(printPages[printIndex]);
			// Orientation is checked on the first page of this sheet only. When it disagrees with
			// the cell shape and AutoRotate is set, rows are filled bottom to top so that the
			// sheet reads correctly after each page is rotated.
			if ((pageSize.Width < pageSize.Height && num > num2 || pageSize.Width > pageSize.Height && num < num2) && printSettings.AutoRotate)
			{
				for (int num3 = value2 - 1; num3 >= 0 && printIndex < printPages.Length; num3--)
				{
					for (int i = 0; i < value3; i++)
					{
						GraphicsState state = e.Graphics.Save();
						e.Graphics.TranslateTransform(i * num, num3 * num2, MatrixOrder.Prepend);
						pageSize = GetPageSize(printPages[printIndex]);
						PrintPageContent(e.Graphics, printPages[printIndex], pageSize, rectangleF, value, pageScaling, printSettings.AutoRotate, printSettings.DownscaleLargeImages, printSettings.PenAdjust, printSettings.BitmapTransparentColor);
						printIndex++;
						e.Graphics.Restore(state);
						if (printIndex >= printPages.Length)
						{
							break;
						}
					}
				}
			}
			else
			{
				for (int j = 0; j < value2 && printIndex < printPages.Length; j++)
				{
					for (int k = 0; k < value3; k++)
					{
						GraphicsState state2 = e.Graphics.Save();
						e.Graphics.TranslateTransform(k * num, j * num2, MatrixOrder.Prepend);
						pageSize = GetPageSize(printPages[printIndex]);
						PrintPageContent(e.Graphics, printPages[printIndex], pageSize, rectangleF, value, pageScaling, printSettings.AutoRotate, printSettings.DownscaleLargeImages, printSettings.PenAdjust, printSettings.BitmapTransparentColor);
						printIndex++;
						e.Graphics.Restore(state2);
						if (printIndex >= printPages.Length)
						{
							break;
						}
					}
				}
			}
			if (afterPrintPage != null)
			{
				afterPrintPage(this, e);
			}
			// Progress reports the 1-based number of the last page placed, how many list entries
			// are done, and the total. A handler can set Cancel to stop further sheets.
			PrintProgressEventArgs printProgressEventArgs = new PrintProgressEventArgs(printPages[printIndex - 1] + 1, printIndex, printPages.Length);
			if (printProgress != null)
			{
				printProgress(this, printProgressEventArgs);
			}
			// One PrintPage call prints one physical sheet. printIndex carries the position
			// between calls, so the sheet loops must advance it exactly once per cell.
			e.HasMorePages = (printIndex < printPages.Length && !printProgressEventArgs.Cancel);
		}

		private void PrintPageContent(Graphics graphics, int pageNumber, PDFSize pageSize, RectangleF pageBounds, RectangleF printableArea, PageScaling scaling, bool autoRotate, bool downscaleImages, double penAdjust, Color transparentColor)
		{
			// A BitmapPrintResolution of 0.5 dpi or less means vector printing. Anything above it
			// rasterizes each page at that resolution.
			if (printSettings.BitmapPrintResolution <= 0.5)
			{
				PrintPageVector(graphics, pageNumber, pageSize, pageBounds, printableArea, scaling, autoRotate, downscaleImages, penAdjust);
			}
			else
			{
				PrintPageBitmap(graphics, pageNumber, pageSize, pageBounds, printableArea, scaling, autoRotate, penAdjust, transparentColor);
			}
		}

		private void PrintPageVector(Graphics graphics, int pageNumber, PDFSize pageSize, RectangleF pageBounds, RectangleF printableArea, PageScaling scaling, bool autoRotate, bool downscaleImages, double penAdjust)
		{
			if (autoRotate)
			{
				// A wide page on a tall sheet is rotated +90; a tall page on a wide sheet is
				// rotated -90. The printable area is swapped to match, so the scaling below sees
				// the rotated frame.
				double num = pageSize.Width / pageSize.Height;
				double num2 = pageBounds.Width / pageBounds.Height;
				double width = pageBounds.Width;
				if (num > 1.0 && num2 < 1.0)
				{
					double y = printableArea.Y;
					double left = width - (double)printableArea.Left - (double)printableArea.Width;
					double height2 = printableArea.Height;
					float width2 = printableArea.Width;
					printableArea = new RectangleF((float)y, (float)left, (float)height2, width2);
					graphics.TranslateTransform(width2, 0f, MatrixOrder.Prepend);
					graphics.RotateTransform(90f);
				}
				if (num < 1.0 && num2 > 1.0)
				{
					double height3 = printableArea.Height;
					float width3 = printableArea.Width;
					printableArea = new RectangleF(0f, 0f, (float)height3, width3);
					graphics.TranslateTransform(0f, (float)height3, MatrixOrder.Prepend);
					graphics.RotateTransform(-90f);
				}
			}
			switch (scaling)
			{
				case PageScaling.ActualSize:
					// At actual size, the printable area's offset is removed so the page origin
					// lands at the physical sheet corner.
					graphics.TranslateTransform(-printableArea.Left, -printableArea.Top, MatrixOrder.Prepend);
					break;
				case PageScaling.FitToPrinterMargins:
					graphics.ScaleTransform((float)(printableArea.Width / pageSize.Width), (float)(printableArea.Height / pageSize.Height));
					break;
				case PageScaling.FitToPrinterMarginsProportional:
				{
					double scaleX = printableArea.Width / pageSize.Width;
					double scaleY = printableArea.Height / pageSize.Height;
					double scale = scaleX < scaleY ? scaleX : scaleY;
					graphics.ScaleTransform((float)scale, (float)scale);
					break;
				}
				case PageScaling.ReduceToPrinterMargins:
				{
					// The Reduce modes only shrink: each axis scale is capped at 1, so a page
					// smaller than the area keeps its size.
					double scaleX = printableArea.Width >= pageSize.Width ? 1.0 : printableArea.Width / pageSize.Width;
					double scaleY = printableArea.Height >= pageSize.Height ? 1.0 : printableArea.Height / pageSize.Height;
					graphics.ScaleTransform((float)scaleX, (float)scaleY);
					break;
				}
				case PageScaling.ReduceToPrinterMarginsProportional:
				{
					double scaleX = printableArea.Width >= pageSize.Width ? 1.0 : printableArea.Width / pageSize.Width;
					double scaleY = printableArea.Height >= pageSize.Height ? 1.0 : printableArea.Height / pageSize.Height;
					double scale = scaleX < scaleY ? scaleX : scaleY;
					graphics.ScaleTransform((float)scale, (float)scale);
					break;
				}
			}
			RenderPageContent(printPages[printIndex], graphics, 0.0, 0.0, forDisplay: false, currentPrintContent, forPrinting: true, downscaleImages, penAdjust);
		}

		private void PrintPageBitmap(Graphics graphics, int pageNumber, PDFSize pageSize, RectangleF pageBounds, RectangleF printableArea, PageScaling scaling, bool autoRotate, double penAdjust, Color transparentColor)
		{
			int num = 0;
			// The aspect ratio is recomputed after a quarter turn, so proportional fitting below
			// uses the rotated shape.
			double num2 = pageSize.Width / pageSize.Height;
			if (autoRotate)
			{
				double num3 = (double)pageBounds.Width / (double)pageBounds.Height;
				if (num2 > 1.0 && num3 < 1.0)
				{
					num = 90;
				}
				if (num2 < 1.0 && num3 > 1.0)
				{
					num = 270;
				}
			}
			// The rotation is baked into the bitmap by RenderPageBitmap. pageSize is swapped here
			// only so that destRect and the ratio below match the already-rotated image.
			if (num == 90 || num == 270)
			{
				double num4 = pageSize.Width;
				pageSize.Width = pageSize.Height;
				pageSize.Height = (float)num4;
				num2 = pageSize.Width / pageSize.Height;
			}
			Bitmap bitmap = RenderPageBitmap(printPages[printIndex], printSettings.BitmapPrintResolution, currentPrintContent, forPrinting: true, penAdjust, num);
			// Color.Empty means no colour is made transparent.
			if (!transparentColor.Equals(Color.Empty))
			{
				bitmap.MakeTransparent(transparentColor);
			}
			RectangleF destRect = new RectangleF(0f, 0f, (float)pageSize.Width, (float)pageSize.Height);
			switch (scaling)
			{
				case PageScaling.ActualSize:
					graphics.TranslateTransform(-printableArea.Left, -printableArea.Top, MatrixOrder.Prepend);
					break;
				case PageScaling.FitToPrinterMargins:
					destRect = new RectangleF(0f, 0f, printableArea.Width, printableArea.Height);
					break;
				case PageScaling.FitToPrinterMarginsProportional:
				{
					double scaleX = printableArea.Width / pageSize.Width;
					double scaleY = printableArea.Height / pageSize.Height;
					// The proportional fit is limited by the tighter axis. For a 612 x 792 page in
					// a 500 x 800 area, scaleX is 0.817, so destRect is 500 x 647.
					if (scaleX < scaleY)
					{
						destRect = new RectangleF(0f, 0f, printableArea.Width, (float)(printableArea.Width / num2));
					}
					else
					{
						destRect = new RectangleF(0f, 0f, (float)(printableArea.Height * num2), printableArea.Height);
					}
					break;
				}
				case PageScaling.ReduceToPrinterMargins:
				{
					double scaleX = printableArea.Width >= pageSize.Width ? 1.0 : printableArea.Width / pageSize.Width;
					double scaleY = printableArea.Height >= pageSize.Height ? 1.0 : printableArea.Height / pageSize.Height;
					// For Reduce modes, a page that already fits is drawn at its own size.
					if (scaleX >= 1.0 && scaleY >= 1.0)
					{
						destRect = new RectangleF(0f, 0f, (float)pageSize.Width, (float)pageSize.Height);
					}
					else
					{
						destRect = new RectangleF(0f, 0f, printableArea.Width, printableArea.Height);
					}
					break;
				}
				case PageScaling.ReduceToPrinterMarginsProportional:
				{
					double scaleX = printableArea.Width >= pageSize.Width ? 1.0 : printableArea.Width / pageSize.Width;
					double scaleY = printableArea.Height >= pageSize.Height ? 1.0 : printableArea.Height / pageSize.Height;
					if (scaleX >= 1.0 && scaleY >= 1.0)
					{
						destRect = new RectangleF(0f, 0f, (float)pageSize.Width, (float)pageSize.Height);
					}
					else if (scaleX < scaleY)
					{
						destRect = new RectangleF(0f, 0f, printableArea.Width, (float)(printableArea.Width / num2));
					}
					else
					{
						destRect = new RectangleF(0f, 0f, (float)(printableArea.Height * num2), printableArea.Height);
					}
					break;
				}
			}
			GraphicsUnit pageUnit = graphics.PageUnit;
			// destRect is in points, so the unit is switched to points only for the DrawImage
			// call.
			graphics.PageUnit = GraphicsUnit.Point;
			graphics.DrawImage(bitmap, destRect);
			graphics.PageUnit = pageUnit;
			bitmap.Dispose();
		}

		#endregion Public Methods and Events

		/// <summary>
		/// Occurs during printing as each output page is printed.
		/// </summary>
		public event EventHandler<PrintProgressEventArgs> PrintProgress
		{
			// Lock-free subscription: the combined delegate is stored only if the field has not
			// changed since it was read, and the step retries otherwise. The other event accessors
			// follow the same pattern.
			add
			{
				EventHandler<PrintProgressEventArgs> eventHandler = printProgress;
				EventHandler<PrintProgressEventArgs> eventHandler2;
				do
				{
					eventHandler2 = eventHandler;
					EventHandler<PrintProgressEventArgs> value2 = (EventHandler<PrintProgressEventArgs>)Delegate.Combine(eventHandler2, value);
					eventHandler = Interlocked.CompareExchange(ref printProgress, value2, eventHandler2);
				}
				while (eventHandler != eventHandler2);
			}
			remove
			{
				EventHandler<PrintProgressEventArgs> eventHandler = printProgress;
				EventHandler<PrintProgressEventArgs> eventHandler2;
				do
				{
					eventHandler2 = eventHandler;
					EventHandler<PrintProgressEventArgs> value2 = (EventHandler<PrintProgressEventArgs>)Delegate.Remove(eventHandler2, value);
					eventHandler = Interlocked.CompareExchange(ref printProgress, value2, eventHandler2);
				}
				while (eventHandler != eventHandler2);
			}
		}

		/// <summary>
		/// Occurs before a page is printed.
		/// </summary>
		public event EventHandler<PrintPageEventArgs> BeforePrintPage
		{
			add
			{
				EventHandler<PrintPageEventArgs> eventHandler = beforePrintPage;
				EventHandler<PrintPageEventArgs> eventHandler2;
				do
				{
					eventHandler2 = eventHandler;
					EventHandler<PrintPageEventArgs> value2 = (EventHandler<PrintPageEventArgs>)Delegate.Combine(eventHandler2, value);
					eventHandler = Interlocked.CompareExchange(ref beforePrintPage, value2, eventHandler2);
				}
				while (eventHandler != eventHandler2);
			}
			remove
			{
				EventHandler<PrintPageEventArgs> eventHandler = beforePrintPage;
				EventHandler<PrintPageEventArgs> eventHandler2;
				do
				{
					eventHandler2 = eventHandler;
					EventHandler<PrintPageEventArgs> value2 = (EventHandler<PrintPageEventArgs>)Delegate.Remove(eventHandler2, value);
					eventHandler = Interlocked.CompareExchange(ref beforePrintPage, value2, eventHandler2);
				}
				while (eventHandler != eventHandler2);
			}
		}

		/// <summary>
		/// Occurs when a page is printed.
		/// </summary>
		public event EventHandler<PrintPageEventArgs> AfterPrintPage
		{
			add
			{
				EventHandler<PrintPageEventArgs> eventHandler = afterPrintPage;
				EventHandler<PrintPageEventArgs> eventHandler2;
				do
				{
					eventHandler2 = eventHandler;
					EventHandler<PrintPageEventArgs> value2 = (EventHandler<PrintPageEventArgs>)Delegate.Combine(eventHandler2, value);
					eventHandler = Interlocked.CompareExchange(ref afterPrintPage, value2, eventHandler2);
				}
				while (eventHandler != eventHandler2);
			}
			remove
			{
				EventHandler<PrintPageEventArgs> eventHandler = afterPrintPage;
				EventHandler<PrintPageEventArgs> eventHandler2;
				do
				{
					eventHandler2 = eventHandler;
					EventHandler<PrintPageEventArgs> value2 = (EventHandler<PrintPageEventArgs>)Delegate.Remove(eventHandler2, value);
					eventHandler = Interlocked.CompareExchange(ref afterPrintPage, value2, eventHandler2);
				}
				while (eventHandler != eventHandler2);
			}
		}

		/// <summary>
		/// Occurs before the page settings of each printed page are applied.
		/// </summary>
		public event EventHandler<QueryPageSettingsEventArgs> QueryPageSettings
		{
			add
			{
				EventHandler<QueryPageSettingsEventArgs> eventHandler = queryPageSettings;
				EventHandler<QueryPageSettingsEventArgs> eventHandler2;
				do
				{
					eventHandler2 = eventHandler;
					EventHandler<QueryPageSettingsEventArgs> value2 = (EventHandler<QueryPageSettingsEventArgs>)Delegate.Combine(eventHandler2, value);
					eventHandler = Interlocked.CompareExchange(ref queryPageSettings, value2, eventHandler2);
				}
				while (eventHandler != eventHandler2);
			}
			remove
			{
				EventHandler<QueryPageSettingsEventArgs> eventHandler = queryPageSettings;
				EventHandler<QueryPageSettingsEventArgs> eventHandler2;
				do
				{
					eventHandler2 = eventHandler;
					EventHandler<QueryPageSettingsEventArgs> value2 = (EventHandler<QueryPageSettingsEventArgs>)Delegate.Remove(eventHandler2, value);
					eventHandler = Interlocked.CompareExchange(ref queryPageSettings, value2, eventHandler2);
				}
				while (eventHandler != eventHandler2);
			}
		}

		/// <summary>
		/// Occurs when an exception is thrown while rendering content on a page.
		/// </summary>
		public event EventHandler<PageRenderingErrorEventArgs> PageRenderingError
		{
			add
			{
				EventHandler<PageRenderingErrorEventArgs> eventHandler = pageRenderingError;
				EventHandler<PageRenderingErrorEventArgs> eventHandler2;
				do
				{
					eventHandler2 = eventHandler;
					EventHandler<PageRenderingErrorEventArgs> value2 = (EventHandler<PageRenderingErrorEventArgs>)Delegate.Combine(eventHandler2, value);
					eventHandler = Interlocked.CompareExchange(ref pageRenderingError, value2, eventHandler2);
				}
				while (eventHandler != eventHandler2);
			}
			remove
			{
				EventHandler<PageRenderingErrorEventArgs> eventHandler = pageRenderingError;
				EventHandler<PageRenderingErrorEventArgs> eventHandler2;
				do
				{
					eventHandler2 = eventHandler;
					EventHandler<PageRenderingErrorEventArgs> value2 = (EventHandler<PageRenderingErrorEventArgs>)Delegate.Remove(eventHandler2, value);
					eventHandler = Interlocked.CompareExchange(ref pageRenderingError, value2, eventHandler2);
				}
				while (eventHandler != eventHandler2);
			}
		}

		/// <summary>
		/// Sets the evaluation serial number.
		/// </summary>
		public string SerialNumber
		{
			set
			{
				// Any serial number that fails validation sets isLicensed to false, which adds the
				// evaluation notice to every rendered page.
				isLicensed = LicenseValidator.Validate(value, "GARSALIX.Components.PDFRender4NET.License.PDFRender4NET4.WinForms.lic", "GARSALIX.Components.PDFRender4NET.License.GARSALIX.Components.PDFRender4NET.4.plsk");
			}
		}

		/// <summary>
		/// Gets the page count of the PDF document.
		/// </summary>
		public int PageCount => document.GetPageCount();

		/// <summary>
		/// Gets or sets a collection of font name substitutions (each replaced with mapped value).
		/// </summary>
		public Dictionary<string, string> SubstituteFonts
		{
			get
			{
				return substituteFonts;
			}
			set
			{
				substituteFonts = value;
			}
		}

		/// <summary>
		/// Gets or sets a threshold for all colors (sum of RGB components) above which a pixel is colored white
		/// for method GetBWPageImage(int,double).
		/// </summary>
		public int BWConversionThreshold
		{
			get
			{
				return bwConversionThreshold;
			}
			set
			{
				bwConversionThreshold = value;
			}
		}

		/// <summary>
		/// Releases all resources used by this Component.
		/// </summary>
		public void Dispose()
		{
			// The result of this call is discarded.
			document.GetDocumentId().ToString();
			document.Dispose();
			for (int i = 0; i < pages.Length; i++)
			{
				if (pages[i] != null)
				{
					pages[i].Dispose();
				}
			}
			resourceCache.Clear();
			// As in Load, only a stream this class opened from a file name is closed; a stream
			// passed to Open(Stream) stays the caller's to close.
			if (fileName != null && fileName.Length > 0)
			{
				stream.Close();
				stream = null;
			}
		}

		/// <summary>
		/// Print the PDF document.
		/// </summary>
		/// <param name="settings">Print settings.</param>
		public void Print(PDFPrintSettings settings)
		{
			Print(settings, PDFPrintContent.Page | PDFPrintContent.Annotations | PDFPrintContent.FormFields);
		}

		/// <summary>
		/// Print the PDF document.
		/// </summary>
		/// <param name="settings">Print settings.</param>
		/// <param name="printContent">Determines what content will be printed.</param>
		public void Print(PDFPrintSettings settings, PDFPrintContent printContent)
		{
			// A null settings argument means default print settings.
			printSettings = ((settings == null) ? new PDFPrintSettings() : settings);
			currentPrintContent = printContent;
			PrintDocument printDocument = new PrintDocument();
			printDocument.PrintController = new StandardPrintController();
			if (printSettings.PrinterSettings != null)
			{
				printDocument.PrinterSettings = printSettings.PrinterSettings;
			}
			// The job name falls back to the file name, which is empty for stream-opened
			// documents.
			printDocument.DocumentName = (string.IsNullOrEmpty(printSettings.DocumentName) ? Path.GetFileName(fileName) : printSettings.DocumentName);
			printDocument.BeginPrint += OnBeginPrint;
			printDocument.QueryPageSettings += OnQueryPageSettings;
			printDocument.PrintPage += OnPrintPage;
			// Print blocks until the job has spooled. The Begin, Query and Page handlers run on
			// this call, using the fields set above.
			printDocument.Print();
			printDocument.BeginPrint -= OnBeginPrint;
			printDocument.PrintPage -= OnPrintPage;
			printDocument.Dispose();
		}

		/// <summary>
		/// Gets the dimensions of the given page.
		/// </summary>
		/// <param name="pageNumber">The page number.</param>
		/// <returns>Page dimensions (in points).</returns>
		public PDFSize GetPageSize(int pageNumber)
		{
			if (pageNumber < 0 || pageNumber >= PageCount)
			{
				throw new ArgumentOutOfRangeException("pageNumber", pageNumber, "The page number cannot be less than 0 or greater than PageCount");
			}
			PdfPage page = new PdfPage(document.GetPages()[pageNumber].AsDictionary());
			double[] array = page.GetMediaBox();
			// The size is the media box width (x2 - x1) and height (y2 - y1), in points.
			PDFSize result = new PDFSize(array[2] - array[0], array[3] - array[1]);
			// A page rotated a quarter turn reports its media box with width and height swapped,
			// so callers see the displayed shape.
			if (page.GetRotation() == 90 || page.GetRotation() == 270 || page.GetRotation() == -90)
			{
				result.Width = (float)(array[3] - array[1]);
				result.Height = (float)(array[2] - array[0]);
			}
			return result;
		}

		/// <summary>
		/// Renders the page to a specified Graphics.
		/// </summary>
		/// <param name="pageNumber">Page number to render (starts from 0).</param>
		/// <param name="g">The target graphics. The DPI of the target graphics sets the size of the output.</param>
		public void RenderPage(int pageNumber, Graphics g)
		{
			RenderPage(pageNumber, g, 0.0, 0.0);
		}

		/// <summary>
		/// Renders the page to a specified Graphics.
		/// </summary>
		/// <param name="pageNumber">Page number to render (starts from 0).</param>
		/// <param name="g">The target graphics. The DPI of the target graphics sets the size of the output.</param>
		/// <param name="printContent">Determines what content will be rendered.</param>
		public void RenderPage(int pageNumber, Graphics g, PDFPrintContent printContent)
		{
			RenderPage(pageNumber, g, 0.0, 0.0, printContent);
		}

		/// <summary>
		/// Renders the page to a specified Graphics.
		/// </summary>
		/// <param name="pageNumber">Page number to render (starts from 0).</param>
		/// <param name="g">The target graphics. The DPI of the target graphics sets the size of the output.</param>
		/// <param name="x">Page X position.</param>
		/// <param name="y">Page Y position.</param>
		public void RenderPage(int pageNumber, Graphics g, double x, double y)
		{
			RenderPage(pageNumber, g, x, y, PDFPrintContent.Page | PDFPrintContent.Annotations | PDFPrintContent.FormFields);
		}

		/// <summary>
		/// Renders the page to a specified Graphics.
		/// </summary>
		/// <param name="pageNumber">Page number to render (starts from 0).</param>
		/// <param name="g">The target graphics. The DPI of the target graphics sets the size of the output.</param>
		/// <param name="x">Page X position.</param>
		/// <param name="y">Page Y position.</param>
		/// <param name="printContent">Determines what content will be rendered.</param>
		public void RenderPage(int pageNumber, Graphics g, double x, double y, PDFPrintContent printContent)
		{
			RenderPageCore(pageNumber, g, x, y, forDisplay: true, printContent);
		}

		/// <summary>
		/// Gets the page image.
		/// </summary>
		/// <param name="pageNumber">Page number to render (starts from 0).</param>
		/// <param name="resolution">The resolution in dots per inch for the output.</param>
		/// <returns>24-bit RGB bitmap.</returns>
		public Bitmap GetPageImage(int pageNumber, double resolution)
		{
			return GetPageImage(pageNumber, resolution, PDFPrintContent.Page | PDFPrintContent.Annotations | PDFPrintContent.FormFields);
		}

		/// <summary>
		/// Gets the page image.
		/// </summary>
		/// <param name="pageNumber">Page number to render (starts from 0).</param>
		/// <param name="resolution">The resolution in dots per inch for the output.</param>
		/// <param name="printContent">Determines what content will be rendered.</param>
		/// <returns>24-bit RGB bitmap.</returns>
		public Bitmap GetPageImage(int pageNumber, double resolution, PDFPrintContent printContent)
		{
			return RenderPageBitmap(pageNumber, resolution, printContent, forPrinting: false, 0.0, 0);
		}

		/// <summary>
		/// Gets a black and white (1bpp) image of rendered PDF page.
		/// </summary>
		/// <param name="pageNumber">Page number to render (starts from 0).</param>
		/// <param name="resolution">The resolution in dots per inch for the output.</param>
		/// <returns>A 1bpp Bitmap object.</returns>
		public Bitmap GetBWPageImage(int pageNumber, double resolution)
		{
			return GetBWPageImage(pageNumber, resolution, PDFPrintContent.Page | PDFPrintContent.Annotations | PDFPrintContent.FormFields);
		}

		/// <summary>
		/// Gets a black and white (1bpp) image of rendered PDF page.
		/// </summary>
		/// <param name="pageNumber">Page number to render (starts from 0).</param>
		/// <param name="resolution">The resolution in dots per inch for the output.</param>
		/// <param name="printContent">Determines what content will be rendered.</param>
		/// <returns>A 1bpp Bitmap object.</returns>
		public Bitmap GetBWPageImage(int pageNumber, double resolution, PDFPrintContent printContent)
		{
			Bitmap pageImage = GetPageImage(pageNumber, resolution, printContent);
			Rectangle rect = new Rectangle(0, 0, pageImage.Width, pageImage.Height);
			// Locks the 24bpp image as 32bpp so that every pixel takes exactly four bytes, which
			// is why the read offset advances by 4 per pixel below.
			BitmapData bitmapData = pageImage.LockBits(rect, ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
			int num = bitmapData.Stride * bitmapData.Height;
			byte[] array = new byte[num];
			Marshal.Copy(bitmapData.Scan0, array, 0, num);
			pageImage.UnlockBits(bitmapData);
			Bitmap bitmap = new Bitmap(rect.Width, rect.Height, PixelFormat.Format1bppIndexed);
			BitmapData bitmapData2 = bitmap.LockBits(rect, ImageLockMode.WriteOnly, PixelFormat.Format1bppIndexed);
			num = bitmapData2.Stride * bitmapData2.Height;
			byte[] array2 = new byte[num];
			int num2 = 0;
			int num3 = 0;
			int num4 = 0;
			byte b = 0;
			// Bit mask for the next pixel in the current output byte, running from 128 (leftmost
			// pixel) down to 1, so eight pixels fill one byte most-significant bit first.
			int num5 = 128;
			int height = rect.Height;
			int width = rect.Width;
			int bWConversionThreshold = bwConversionThreshold;
			for (int i = 0; i < height; i++)
			{
				// Rows are addressed by stride and not by width, since both buffers pad each row;
				// for a 1bpp row, width/8 bytes is not enough to locate the next row.
				num2 = i * bitmapData.Stride;
				num3 = i * bitmapData2.Stride;
				// The bit accumulator and mask restart on every row, because each 1bpp row begins
				// at its own stride offset in the output buffer.
				b = 0;
				num5 = 128;
				for (int j = 0; j < width; j++)
				{
					// Sums the blue, green and red bytes of one 32bpp pixel (0 to 765); a pixel
					// whose sum is above the threshold becomes a set bit, which is white in the
					// default 1bpp palette. With the default threshold of 600, a pixel at
					// 200,200,201 (sum 601) turns white and one at 200,200,200 stays black.
					num4 = array[num2] + array[num2 + 1] + array[num2 + 2];
					if (num4 > bWConversionThreshold)
					{
						b = (byte)(b + num5);
					}
					if (num5 == 1)
					{
						array2[num3] = b;
						num3++;
						b = 0;
						num5 = 128;
					}
					else
					{
						num5 >>= 1;
					}
					num2 += 4;
				}
				// Writes out a row whose width is not a multiple of eight. For example, a 10-pixel
				// row fills one full byte and then leaves two bits in a second byte that the inner
				// loop never stored.
				if (num5 != 128)
				{
					array2[num3] = b;
				}
			}
			Marshal.Copy(array2, 0, bitmapData2.Scan0, num);
			bitmap.UnlockBits(bitmapData2);
			bitmap.SetResolution((float)resolution, (float)resolution);
			return bitmap;
		}

		/// <summary>
		/// Gets the whole document as multipage TIFF file.
		/// </summary>
		/// <param name="file">The full file path.</param>
		/// <param name="resolution">The resolution in dots per inch for the output.</param>
		public void GetPageImagesAsMultipageTiff(string file, double resolution)
		{
			using (FileStream fileStream = new FileStream(file, FileMode.Create, FileAccess.Write, FileShare.None))
			{
				GetPageImagesAsMultipageTiff(fileStream, resolution);
				fileStream.Flush();
				fileStream.Close();
			}
		}

		/// <summary>
		/// Gets the whole document as multipage TIFF file.
		/// </summary>
		/// <param name="stream">The stream class to write to.</param>
		/// <param name="resolution">The resolution in dots per inch for the output.</param>
		public void GetPageImagesAsMultipageTiff(Stream stream, double resolution)
		{
			Encoder saveFlag = Encoder.SaveFlag;
			ImageCodecInfo imageCodecInfo = null;
			ImageCodecInfo[] imageEncoders = ImageCodecInfo.GetImageEncoders();
			int num = 0;
			// Finds the TIFF encoder by MIME type. If none exists, imageCodecInfo stays null.
			while (num < imageEncoders.Length)
			{
				if (imageEncoders[num].MimeType != "image/tiff")
				{
					num++;
					continue;
				}
				imageCodecInfo = imageEncoders[num];
				break;
			}
			// The first page is saved with MultiFrame, each later page is appended with
			// FrameDimensionPage, and a final Flush closes the file. A single page is saved as an
			// ordinary TIFF with no save flag.
			if (PageCount > 1)
			{
				EncoderParameters encoderParameters = new EncoderParameters(2);
				encoderParameters.Param[0] = new EncoderParameter(saveFlag, 18L);
				// Compression value 2 is LZW for the colour pages; the 1bpp variant uses 4, CCITT
				// Group 4.
				encoderParameters.Param[1] = new EncoderParameter(Encoder.Compression, 2L);
				Bitmap bitmap = GetPageImage(0, resolution);
				bitmap.Save(stream, imageCodecInfo, encoderParameters);
				for (int i = 1; i < PageCount; i++)
				{
					encoderParameters.Param[0] = new EncoderParameter(saveFlag, 23L);
					Bitmap bitmap2 = GetPageImage(i, resolution);
					bitmap.SaveAdd(bitmap2, encoderParameters);
					bitmap2.Dispose();
					bitmap2 = null;
					if (i == PageCount - 1)
					{
						encoderParameters.Param[0] = new EncoderParameter(saveFlag, 20L);
						bitmap.SaveAdd(encoderParameters);
						bitmap.Dispose();
						bitmap = null;
					}
				}
				return;
			}
			EncoderParameters encoderParameters2 = new EncoderParameters(1);
			encoderParameters2.Param[0] = new EncoderParameter(Encoder.Compression, 2L);
			Bitmap bitmap3 = GetPageImage(0, resolution);
			bitmap3.Save(stream, imageCodecInfo, encoderParameters2);
			bitmap3.Dispose();
			bitmap3 = null;
		}

		/// <summary>
		/// Gets the whole document as multipage TIFF file.
		/// </summary>
		/// <param name="resolution">The resolution in dots per inch for the output.</param>
		/// <returns>The stream class which contains the multipage TIFF data.</returns>
		public MemoryStream GetPageImagesAsMultipageTiff(double resolution)
		{
			// The stream is returned positioned at its end; a reader must seek to 0 first.
			MemoryStream memoryStream = new MemoryStream();
			GetPageImagesAsMultipageTiff(memoryStream, resolution);
			return memoryStream;
		}

		/// <summary>
        /// Gets the whole document as multipage black and white (1bpp) TIFF file.
        /// </summary>
        /// <param name="file">The full file path.</param>
        /// <param name="resolution">The resolution in dots per inch for the output.</param>
        public void GetBWPageImagesAsMultipageTiff(string file, double resolution)
		{
			using (FileStream fileStream = new FileStream(file, FileMode.Create, FileAccess.Write, FileShare.None))
			{
				GetBWPageImagesAsMultipageTiff(fileStream, resolution);
				fileStream.Flush();
				fileStream.Close();
			}
		}

		/// <summary>
        /// Gets the whole document as multipage black and white (1bpp) TIFF file.
        /// </summary>
        /// <param name="stream">The stream class to write to.</param>
        /// <param name="resolution">The resolution in dots per inch for the output.</param>
        public void GetBWPageImagesAsMultipageTiff(Stream stream, double resolution)
		{
			ImageCodecInfo imageCodecInfo = null;
			ImageCodecInfo[] imageEncoders = ImageCodecInfo.GetImageEncoders();
			int num = 0;
			while (num < imageEncoders.Length)
			{
				if (imageEncoders[num].MimeType != "image/tiff")
				{
					num++;
					continue;
				}
				imageCodecInfo = imageEncoders[num];
				break;
			}
			if (PageCount > 1)
			{
				EncoderParameters encoderParameters = new EncoderParameters(2);
				encoderParameters.Param[0] = new EncoderParameter(Encoder.SaveFlag, 18L);
				encoderParameters.Param[1] = new EncoderParameter(Encoder.Compression, 4L);
				Bitmap bitmap = GetBWPageImage(0, resolution);
				bitmap.Save(stream, imageCodecInfo, encoderParameters);
				for (int i = 1; i < PageCount; i++)
				{
					encoderParameters.Param[0] = new EncoderParameter(Encoder.SaveFlag, 23L);
					Bitmap bitmap2 = GetBWPageImage(i, resolution);
					bitmap.SaveAdd(bitmap2, encoderParameters);
					bitmap2.Dispose();
					bitmap2 = null;
					if (i == PageCount - 1)
					{
						encoderParameters.Param[0] = new EncoderParameter(Encoder.SaveFlag, 20L);
						bitmap.SaveAdd(encoderParameters);
						bitmap.Dispose();
						bitmap = null;
					}
				}
				return;
			}
			EncoderParameters encoderParameters2 = new EncoderParameters(1);
			encoderParameters2.Param[0] = new EncoderParameter(Encoder.Compression, 4L);
			Bitmap bitmap3 = GetBWPageImage(0, resolution);
			bitmap3.Save(stream, imageCodecInfo, encoderParameters2);
			bitmap3.Dispose();
			bitmap3 = null;
		}

		/// <summary>
		/// Gets the whole document as multipage black and white (1bpp) TIFF file.
		/// </summary>
		/// <param name="resolution">The resolution in dots per inch for the output.</param>
		/// <returns>The stream class which contains the multipage TIFF data.</returns>
		public MemoryStream GetBWPageImagesAsMultipageTiff(double resolution)
		{
			// The stream is returned positioned at its end; a reader must seek to 0 first.
			MemoryStream memoryStream = new MemoryStream();
			GetBWPageImagesAsMultipageTiff(memoryStream, resolution);
			return memoryStream;
		}
	}
}
