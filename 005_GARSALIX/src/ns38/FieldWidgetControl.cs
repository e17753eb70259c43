/*
 * Base control for a PDF form field drawn over a page view. It holds the widget's state: font,
 * font size, size in PDF units, rotations, zoom, display scale, border and transform. Assigning a
 * widget with SetFieldWidget calls the overridable UpdateLayout, where a subclass reads these
 * values from the widget dictionary. OnPreviewKeyDown catches Tab and Shift+Tab and hands them to
 * OnTabNavigate. ResolveFont finds the field's font from its default appearance and resource
 * dictionaries, falling back to Helvetica.
 */
using System;
using System.Text;
using System.Drawing;
using System.Globalization;
using PdfFonts;
using GARSALIX.Components.PDFEngine.PDFObjects;
using GARSALIX.Components.PDFView4NET;
using GARSALIX.Components.PDFView4NET.Forms;
using PdfRendering;
using System.Drawing.Drawing2D;
using System.Xml.Serialization;
using System.Windows.Forms;

namespace ns38
{
	internal class FieldWidgetControl : System.Windows.Forms.Control
	{
		private PdfFontInfo font;

		/// <summary>
		/// DropDownListControl sets this around validation so its focus handler can ignore focus
		/// changes that validation causes.
		/// </summary>
		private bool busy;

		private PDFFieldWidget fieldWidget;

		private double zoom;

		private int widgetRotation;

		private int pageRotation;

		private double fontSize;

		private Matrix transform;

		private SizeF size;

		private double borderWidth;

		private Color borderColor;

		private double displayScale;

		private PDFPageView pageView;

		/// <summary>
		/// User paint with double buffering. Zoom starts at 1, the font size at 10 and the
		/// transform at identity.
		/// </summary>
		public FieldWidgetControl()
		{
			this.SetStyle(ControlStyles.UserPaint | ControlStyles.Selectable | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
			this.zoom = 1.0;
			this.fontSize = 10.0;
			this.transform = new Matrix();
		}

		internal PdfFontInfo GetFont()
		{
			return this.font;
		}

		internal void SetFont(PdfFontInfo value)
		{
			this.font = value;
		}

		public bool IsBusy()
		{
			return this.busy;
		}

		public void SetBusy(bool value)
		{
			this.busy = value;
		}

		public PDFFieldWidget FieldWidget
		{
			get
			{
				return this.fieldWidget;
			}
		}

		public void SetFieldWidget(PDFFieldWidget value)
		{
			this.fieldWidget = value;
			this.UpdateLayout();
		}

		public double GetZoom()
		{
			return this.zoom;
		}

		public void SetZoom(double value)
		{
			this.zoom = value;
		}

		public int GetWidgetRotation()
		{
			return this.widgetRotation;
		}

		public void SetWidgetRotation(int value)
		{
			this.widgetRotation = value;
		}

		public void SetPageRotation(int value)
		{
			this.pageRotation = value;
		}

		/// <summary>
		/// Page rotation minus widget rotation, with 360 added when the difference is negative:
		/// page 0 and widget 90 give -90, returned as 270.
		/// </summary>
		public int GetRelativeRotation()
		{
			if (this.pageRotation - this.widgetRotation < 0)
			{
				return 360 + (this.pageRotation - this.widgetRotation);
			}
			return this.pageRotation - this.widgetRotation;
		}

		public double FontSize
		{
			get
			{
				return this.fontSize;
			}
		}

		public void SetFontSize(double value)
		{
			this.fontSize = value;
		}

		public void SetTransform(Matrix value)
		{
			this.transform = value;
		}

		public SizeF GetSize()
		{
			return this.size;
		}

		public void SetSize(SizeF value)
		{
			this.size = value;
		}

		public double BorderWidth
		{
			get
			{
				return this.borderWidth;
			}
			set
			{
				this.borderWidth = value;
			}
		}

		public Color BorderColor
		{
			get
			{
				return this.borderColor;
			}
			set
			{
				this.borderColor = value;
			}
		}

		public double GetDisplayScale()
		{
			return this.displayScale;
		}

		public void SetDisplayScale(double value)
		{
			this.displayScale = value;
		}

		internal PDFPageView PageView
		{
			get
			{
				return this.pageView;
			}
			set
			{
				this.pageView = value;
			}
		}

		/// <summary>
		/// Tab is routed to OnTabNavigate, with Shift meaning backward. It is marked as an input
		/// key so this control receives it as input instead of the form's focus navigation handling
		/// it.
		/// </summary>
		protected override void OnPreviewKeyDown(System.Windows.Forms.PreviewKeyDownEventArgs e)
		{
			if (e.KeyCode == Keys.Tab)
			{
				this.OnTabNavigate(e.Shift);
				e.IsInputKey = true;
				return;
			}
			base.OnPreviewKeyDown(e);
		}

		protected virtual void OnTabNavigate(bool backward)
		{
		}

		protected virtual void UpdateLayout()
		{
		}

		/// <summary>
		/// Finds /DA on the source or on its nearest ancestor through /Parent that has one. It then
		/// takes the font name two tokens before the last Tf and looks that name up in /DR /Font,
		/// walking the same chain.
		/// </summary>
		protected PdfFontInfo ResolveFont(PdfObject2 source)
		{
			PdfFontInfo fontInfo = null;
			PdfObject2 current = source;
			string text = "";
			while (text == "")
			{
				text = current.method_4().method_12("/DA", "");
				current = current.method_4().method_16("/Parent", null);
				if (current == null)
				{
					break;
				}
			}
			double num = 0.0;
			string fontName = "";
			if (text != "")
			{
				string[] array = text.Split(new char[]
				{
					' '
				}, StringSplitOptions.RemoveEmptyEntries);
				// Scanning from the end picks the last Tf when /DA sets the font more than once.
				for (int i = array.Length - 1; i >= 0; i--)
				{
					if (array[i] == "Tf")
					{
						if (i >= 2)
						{
							fontName = array[i - 2];
						}
						if (i >= 1)
						{
							double.TryParse(array[i - 1], NumberStyles.Float, CultureInfo.InvariantCulture, out num);
						}
						break;
					}
				}
			}
			PdfObject2 fontObject = null;
			current = source;
			while (fontName.Length > 0)
			{
				PdfDictionary resources = current.method_4().method_15("/DR", null);
				if (resources != null)
				{
					PdfDictionary fonts = resources.method_15("/Font", null);
					if (fonts != null)
					{
						fontObject = fonts.method_16(fontName, null);
					}
				}
				if (fontObject != null)
				{
					break;
				}
				current = current.method_4().method_16("/Parent", null);
				if (current == null)
				{
					break;
				}
			}
			// When no resource matches, a Helvetica Type1 dictionary with WinAnsiEncoding is built
			// in its place.
			if (fontObject == null)
			{
				fontObject = new PdfObject2();
				fontObject.method_4().method_21("/Type", "/Font");
				fontObject.method_4().method_21("/Subtype", "/Type1");
				fontObject.method_4().method_21("/BaseFont", "/Helvetica");
				fontObject.method_4().method_21("/Encoding", "/WinAnsiEncoding");
			}
			// A non-zero method_6 value serves as the key into the table from the document's
			// method_0().method_8(). When that yields nothing, PdfFontInfo.TryCreate builds the
			// font from the dictionary.
			long num2 = fontObject.method_6();
			string key = num2.ToString();
			if (key != "0")
			{
				fontInfo = (this.fieldWidget.Page.Document.method_0().method_8()[key] as PdfFontInfo);
			}
			if (fontInfo == null)
			{
				fontInfo = PdfFontInfo.TryCreate(fontObject.method_4(), true);
			}
			return fontInfo;
		}
	}
}
