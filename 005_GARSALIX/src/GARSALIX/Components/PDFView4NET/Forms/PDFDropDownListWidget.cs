/*
 * Draws the appearance stream of a drop-down widget: the selected item's text on one line over the
 * widget's background and border. CreateAppearance rebuilds everything on each call. It replaces
 * the previous appearance, the /DA string and the font entries of both /Resources and the widget's
 * /DR. It then writes a marked text block and finally compresses the stream. It reads the field
 * through DropDownField, so the widget must belong to a PDFDropDownListField.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using App.Pdf;
using Drawing;
using GARSALIX.Components.PDFEngine.PDFObjects;
using GARSALIX.Components.PDFView4NET.Annotations;
using GARSALIX.Components.PDFView4NET.Graphics;
using GARSALIX.Components.PDFView4NET.Graphics.Fonts;

namespace GARSALIX.Components.PDFView4NET.Forms
{
	public class PDFDropDownListWidget : PDFFieldWidget
	{
		public PDFDropDownListWidget()
		{
		}

		internal PDFDropDownListWidget(PdfObject2 cosObject) : base(cosObject)
		{
		}

		internal PDFDropDownListField DropDownField()
		{
			return base.Field as PDFDropDownListField;
		}

		internal override void CreateAppearance()
		{
			// An empty rectangle leaves any existing appearance untouched.
			if (this.PDFRectangle.IsEmpty())
			{
				return;
			}
			if (this.appearance != null)
			{
				// The previous appearance is detached from its object and dropped before a new one
				// is made.
				this.appearance.GetCosObject().method_18(null);
				this.appearance = null;
			}
			// Change notification is off only while the new appearance is assigned.
			this.enableAppearanceChangedNotification = false;
			base.Appearance = new PDFAnnotationAppearance();
			this.enableAppearanceChangedNotification = true;
			PDFRectangle pdfrectangle = this.GetRotatedRectangle();
			// A size that is not positive leaves the new appearance at its default size.
			if (pdfrectangle.Width > 0.0)
			{
				this.Appearance.Width = pdfrectangle.Width;
			}
			if (pdfrectangle.Height > 0.0)
			{
				this.Appearance.Height = pdfrectangle.Height;
			}
			this.appearance.GetAppearanceResource().method_3();
			PdfArray item = this.GetRotationMatrix();
			this.appearance.GetCosObject().method_4().method_29("/Matrix", item);
			this.DrawBackground(this.appearance);
			PDFRectangle matrixBBox = this.DrawBorder(this.appearance, false);
			ContentWriter.WriteRotatedRectangle(this.appearance.GetAppearanceResource().method_0().method_15(), matrixBBox.LLX, matrixBBox.LLY, matrixBBox.Width, matrixBBox.Height, 0.0);
			// Everything drawn after this point is clipped to the rectangle that DrawBorder
			// returned.
			ContentWriter.WriteClip(this.appearance.GetAppearanceResource().method_0().method_15());
			string dictionary = this.BuildAppearanceString(this.Font, this.TextColor);
			base.GetCosDictionary().method_24("/DA", dictionary);
			Dictionary<string, object> resourceCache = (base.Field.Form != null) ? base.Field.Form.Document.method_3() : null;
			string value = (this.DropDownField().SelectedItem != null) ? this.DropDownField().SelectedItem.Name : "";
			// smethod_2 may return a font other than this.Font for the selected text. It uses the
			// document's resource cache when the field belongs to a form. The resource entries
			// below name whichever font it returns.
			PDFFontBase pdffontBase = PDFFontBase.smethod_2(this.Font, value, resourceCache);
			if (pdffontBase != this.Font)
			{
				pdffontBase.vmethod_4(this.DropDownField().SelectedItem.Name);
			}
			PdfDictionary resources = this.appearance.GetCosObject().method_4().method_15("/Resources", null);
			if (resources == null)
			{
				resources = new PdfDictionary();
				this.appearance.GetCosObject().method_4().method_26("/Resources", resources);
			}
			// A new /Font dictionary replaces any earlier one, so the appearance resources and /DR
			// each list only this one font.
			PdfDictionary fontResources = new PdfDictionary();
			resources.method_26("/Font", fontResources);
			fontResources.method_27(pdffontBase.FontName, pdffontBase.method_0());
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
			defaultFonts.method_27(pdffontBase.FontName, pdffontBase.method_0());
			string selectedValue = "";
			// With no selection (SelectedIndex -1), the drawn text is empty.
			if (pdffontBase != null && this.DropDownField().SelectedIndex != -1)
			{
				selectedValue = this.DropDownField().SelectedItem.Name;
			}
			StreamDecoder.smethod_2(this.appearance.GetAppearanceResource().method_0().method_15(), "/Tx BMC\nBT\n");
			// A size of 0 stays in /DA, but the font operator in the stream gets 10 points. The
			// size is put back to 0 afterwards so the font object keeps its size.
			if (pdffontBase.Size == 0.0)
			{
				pdffontBase.Size = 10.0;
				dictionary = this.BuildAppearanceString(pdffontBase, this.TextColor);
				pdffontBase.Size = 0.0;
			}
			StreamDecoder.smethod_2(this.appearance.GetAppearanceResource().method_0().method_15(), dictionary);
			// Centres the font height vertically: for a height of 20 and a vmethod_0 of 8, the
			// offset is 6. A negative result becomes 1.
			double num = (pdfrectangle.Height - pdffontBase.vmethod_0()) / 2.0;
			if (num < 0.0)
			{
				num = 1.0;
			}
			// The horizontal offset is twice the left edge, with a minimum of 2: LLX 1.5 gives 3,
			// and LLX 0 gives 2. Invariant culture keeps the decimal point a dot, with up to six
			// decimals.
			double num2 = Math.Max(matrixBBox.LLX * 2.0, 2.0);
			string text = string.Format(CultureInfo.InvariantCulture, "{0:0.######} {1:0.######} Td\n", num2, num);
			StreamDecoder.smethod_2(this.appearance.GetAppearanceResource().method_0().method_15(), text);
			// The font encodes the text, and the raw bytes go between Td and Tj.
			byte[] array = pdffontBase.vmethod_2(selectedValue);
			this.appearance.GetAppearanceResource().method_0().method_15().Write(array, 0, array.Length);
			StreamDecoder.smethod_2(this.appearance.GetAppearanceResource().method_0().method_15(), " Tj\n");
			StreamDecoder.smethod_2(this.appearance.GetAppearanceResource().method_0().method_15(), "ET\nEMC\n");
			// The whole content is replaced by the output of smethod_21 and tagged /FlateDecode,
			// so this step must come after every write.
			this.appearance.GetAppearanceResource().method_0().method_13(StreamDecoder.smethod_21(this.appearance.GetAppearanceResource().method_0().method_12(), null, 0));
			this.appearance.GetAppearanceResource().method_0().method_4().method_21("/Filter", "/FlateDecode");
		}
	}
}
