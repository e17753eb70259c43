/*
 * Draws the normal appearance stream of a list-box widget: the background, the border, a clip to
 * the inner content box, and then the field's item names one per line in the widget font. The
 * owning field is reached through ListField, and its Items and SelectedIndex decide which rows are
 * written. The font is registered both in the appearance /Resources and in the widget's /DR, and
 * the finished content is stored with a /FlateDecode filter.
 */
using System;
using System.Globalization;
using Drawing;
using App.Pdf;
using GARSALIX.Components.PDFView4NET.Graphics;
using GARSALIX.Components.PDFView4NET.Graphics.Fonts;
using GARSALIX.Components.PDFView4NET.Forms;
using GARSALIX.Components.PDFView4NET.Annotations;
using GARSALIX.Components.PDFView4NET.Presentation;
using GARSALIX.Components.PDFEngine;
using GARSALIX.Components.PDFEngine.Resources;
using GARSALIX.Components.PDFEngine.PDFObjects;

namespace GARSALIX.Components.PDFView4NET.Forms
{
	public class PDFListBoxWidget : PDFFieldWidget
	{
		public PDFListBoxWidget()
		{
		}
		internal PDFListBoxWidget(PdfObject2 widgetObject)
            : base(widgetObject)
		{
		}
		internal PDFListBoxField ListField()
		{
			return base.Field as PDFListBoxField;
		}
		internal override void CreateAppearance()
		{
            // An empty rectangle leaves any existing appearance in place and builds nothing.
            if (this.PDFRectangle.IsEmpty())
            {
                return;
            }
			if (this.appearance != null)
			{
				this.appearance.GetCosObject().method_18(null);
				this.appearance = null;
			}
			// Notification is muted only while the fresh appearance object is assigned, and it is
			// switched back on right after.
			this.enableAppearanceChangedNotification = false;
			Appearance = new PDFAnnotationAppearance();
			this.enableAppearanceChangedNotification = true;
			PDFRectangle rectangle = this.GetRotatedRectangle();
			if (rectangle.Width > 0.0)
			{
				Appearance.Width = rectangle.Width;
			}
			if (rectangle.Height > 0.0)
			{
				Appearance.Height = rectangle.Height;
			}
			this.appearance.GetAppearanceResource().method_3();
			PdfArray matrix = this.GetRotationMatrix();
			this.appearance.GetCosObject().method_4().method_29("/Matrix", matrix);
			this.DrawBackground(this.appearance);
			PDFRectangle contentRectangle = this.DrawBorder(this.appearance, false);
			ContentWriter.WriteRotatedRectangle(this.appearance.GetAppearanceResource().method_0().method_15(), contentRectangle.LLX, contentRectangle.LLY, contentRectangle.Width, contentRectangle.Height, 0.0);
			ContentWriter.WriteClip(this.appearance.GetAppearanceResource().method_0().method_15());
			// Without a font the appearance keeps only the background, the border and the clip,
			// and no text is written.
			if (Font == null)
			{
				return;
			}
			PdfDictionary resources = this.appearance.GetCosObject().method_4().method_15("/Resources", null);
			if (resources == null)
			{
				resources = new PdfDictionary();
				this.appearance.GetCosObject().method_4().method_26("/Resources", resources);
			}
			// A new /Font dictionary replaces any earlier one, so these resources list only the
			// current font.
			PdfDictionary fonts = new PdfDictionary();
			resources.method_26("/Font", fonts);
			fonts.method_27(Font.FontName, Font.method_0());
			PdfArray procSet = new PdfArray();
			procSet.Add(new PdfName("/PDF"));
			procSet.Add(new PdfName("/Text"));
			procSet.Add(new PdfName("/ImageC"));
			procSet.Add(new PdfName("/ImageB"));
			procSet.Add(new PdfName("/ImageI"));
			resources.method_29("/ProcSet", procSet);
			PdfDictionary defaultResources = this.GetCosDictionary().method_15("/DR", null);
			if (defaultResources == null)
			{
				defaultResources = new PdfDictionary();
				this.GetCosDictionary().method_26("/DR", defaultResources);
			}
			PdfDictionary defaultFonts = new PdfDictionary();
			defaultResources.method_26("/Font", defaultFonts);
			defaultFonts.method_27(Font.FontName, Font.method_0());
			// Rows are spaced at 1.2 times the font size, so a 10 pt font gives 12-unit rows.
			double lineSpacing = 1.2000000476837158;
			double lineHeight = (double)Font.Size * lineSpacing;
			// This reduces to contentRectangle.URY minus the font size, which puts the first
			// baseline one font height below the top of the content box. A negative result is
			// raised to 1.
			double startY = rectangle.Height - (rectangle.Height - contentRectangle.URY) - (double)Font.Size;
			if (startY < 0.0)
			{
				startY = 1.0;
			}
			// When there are more items than visible rows, the window scrolls so that a selection
			// beyond the first page becomes the last row. For example, a content height of 50 and
			// a 10 pt font give 4 rows. With 10 items and SelectedIndex 6, rows 3 to 6 are drawn;
			// with no selection, rows 0 to 3 are drawn. With no items, lastIndex is -1 and nothing
			// is drawn.
			int visibleLines = (int)(contentRectangle.Height / lineHeight);
			int firstIndex = 0;
			int lastIndex = this.ListField().Items.Count - 1;
			if (visibleLines < this.ListField().Items.Count)
			{
				if (this.ListField().SelectedIndex != -1 && this.ListField().SelectedIndex >= visibleLines)
				{
					lastIndex = this.ListField().SelectedIndex;
					firstIndex = lastIndex - visibleLines + 1;
				}
				else
				{
					lastIndex = visibleLines - 1;
				}
			}
			StreamDecoder.smethod_2(this.appearance.GetAppearanceResource().method_0().method_15(), "/Tx BMC\nBT\n");
			string text = this.BuildAppearanceString(Font, TextColor);
			StreamDecoder.smethod_2(this.appearance.GetAppearanceResource().method_0().method_15(), text);
			double y = startY;
			// Td offsets are relative. The first one moves to (x, startY), where x is at least 2;
			// for example, an LLX of 3 gives 6. Each later Td uses x 0 and y minus one row height,
			// which steps down one line.
			double x = Math.Max(contentRectangle.LLX * 2.0, 2.0);
			for (int i = firstIndex; i <= lastIndex; i++)
			{
				string s = string.Format(CultureInfo.InvariantCulture, "{0:0.######} {1:0.######} Td\n", new object[] { x, y });
				StreamDecoder.smethod_2(this.appearance.GetAppearanceResource().method_0().method_15(), s);
				byte[] encoded = Font.vmethod_2(this.ListField().Items[i].Name);
				this.appearance.GetAppearanceResource().method_0().method_15().Write(encoded, 0, encoded.Length);
				StreamDecoder.smethod_2(this.appearance.GetAppearanceResource().method_0().method_15(), " Tj\n");
				x = 0.0;
				y = -Font.Size * lineSpacing;
			}
			StreamDecoder.smethod_2(this.appearance.GetAppearanceResource().method_0().method_15(), "ET\nEMC\n");
			// The written bytes pass through StreamDecoder.smethod_21 and are stored back, and
			// /Filter is set to /FlateDecode to match.
			this.appearance.GetAppearanceResource().method_0().method_13(StreamDecoder.smethod_21(this.appearance.GetAppearanceResource().method_0().method_12(), null, 0));
			this.appearance.GetAppearanceResource().method_0().method_4().method_21("/Filter", "/FlateDecode");
		}
	}
}
