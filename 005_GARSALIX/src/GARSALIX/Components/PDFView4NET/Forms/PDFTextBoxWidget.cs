/*
 * Generates the normal appearance stream of a text box widget and exposes its quadding.
 * CreateAppearance clears any old appearance, draws background and border, and clips to the area
 * inside the border. It registers the font in both the widget's /DR and the appearance /Resources,
 * then writes a /Tx marked-content text block. Text is placed either as wrapped lines aligned by
 * Align, or character by character in equal cells for comb fields. The finished stream goes
 * through StreamDecoder.smethod_21 and is tagged /FlateDecode. A font size of 0 means auto-size: a
 * size is computed for this drawing and reset to 0 afterwards.
 */
using System;
using System.Drawing;
using System.Collections.Generic;

using GARSALIX.Components.PDFView4NET;
using GARSALIX.Components.PDFView4NET.Graphics;
using GARSALIX.Components.PDFView4NET.Annotations;
using GARSALIX.Components.PDFEngine.PDFObjects;
using GARSALIX.Components.PDFView4NET.Graphics.Barcodes;
using GARSALIX.Components.PDFView4NET.Graphics.Fonts;
using App.Pdf;
using Drawing;
using Forms;

namespace GARSALIX.Components.PDFView4NET.Forms
{
    /// <summary>
    /// Represents PDF TextBox (TextField) object.
    /// </summary>
    public class PDFTextBoxWidget : PDFFieldWidget
    {
        /// <summary>
        /// Initializes new instance of <see cref="PDFTextBoxWidget"/> class.
        /// </summary>
        public PDFTextBoxWidget()
        {
            
        }

        internal PDFTextBoxWidget(PdfObject2 cosObject)
            : base(cosObject)
        {
            
        }

        #region Methods

        internal PDFTextBoxField GetTextBoxField()
        {
            // Returns null when the attached field is not a PDFTextBoxField; CreateAppearance
            // reads Comb from it without a check.
            return Field as PDFTextBoxField;
        }

        #region Properties

        /// <summary>
        /// Gets or sets the align of this widget. If <see cref="PDFFieldTextAlign.Left"/> text is be left-justified;
        /// if <see cref="PDFFieldTextAlign.Center"/> text is be centered; if <see cref="PDFFieldTextAlign.Right"/> 
        /// text is be right-justified.
        /// </summary>
        public PDFFieldTextAlign Align
        {
            get
            {
                // The widget's own /Q wins, with -1 marking it as missing; only then is the
                // field's /Q read, defaulting to 0. Without a field, the -1 is cast to
                // PDFFieldTextAlign as is.
                int align = GetCosDictionary().method_10("/Q", -1);

                if ((align == -1) && (Field != null))
                    align = Field.GetCosObject().method_4().method_10("/Q", 0);

                return (PDFFieldTextAlign)align;
            }

            set
            {
                // The comparison uses the effective value, so setting the alignment the field
                // already supplies writes nothing to the widget; any other value is stored in the
                // widget dictionary.
                if (value != Align)
                {
                    GetCosDictionary().method_20("/Q", (int)value);
                    NotifyPropertyChanged("Align", true);
                }
            }
        }

        #endregion

        internal override void CreateAppearance()
        {
            PDFRectangle rectangle = this.PDFRectangle;

            // An empty widget rectangle leaves the existing appearance untouched.
            if (rectangle.IsEmpty()) return;

            if (appearance != null)
            {
                appearance.GetCosObject().method_18(null);
                appearance = null;
            }

            enableAppearanceChangedNotification = false;
            Appearance = new PDFAnnotationAppearance();
            enableAppearanceChangedNotification = true;

            // The rotated rectangle gives the appearance size, and the later line widths, centring
            // and comb cells are all measured in it. A non-positive dimension keeps the
            // appearance's default for that side.
            PDFRectangle viewBox = GetRotatedRectangle();
            if (viewBox.Width > 0) Appearance.Width = viewBox.Width;
            if (viewBox.Height > 0) Appearance.Height = viewBox.Height;

            appearance.GetAppearanceResource().Reset();

            PdfArray matrix = GetRotationMatrix();
            appearance.GetCosObject().method_4().method_29("/Matrix", matrix);
            DrawBackground(appearance);
            // DrawBorder returns the area left inside the border. Writing it as a rectangle
            // followed by a clip operator keeps the text from painting over the border.
            PDFRectangle cliprect = DrawBorder(appearance, false);

            ContentWriter.WriteRotatedRectangle(appearance.GetAppearanceResource().GetContentObject().method_15(), cliprect.LLX, cliprect.LLY,
                                     cliprect.Width, cliprect.Height, 0.0);
            ContentWriter.WriteClip(appearance.GetAppearanceResource().GetContentObject().method_15());

            double charLimit = 0;

            if (GetTextBoxField().Comb)
                charLimit = viewBox.Width / GetTextBoxField().MaxLength;

            // Without a font the appearance holds only background, border and clip, and no /DA is
            // written.
            if (this.Font == null)
                return;

            // The widget's /DR and its /Font sub-dictionary are created when missing, then the
            // widget font is added under its FontName.
            PdfDictionary dr = GetCosDictionary().method_15("/DR", null);
            if (dr == null)
            {
                dr = new PdfDictionary();
                GetCosDictionary().method_26("/DR", dr);
            }

            PdfDictionary fonts = dr.method_15("/Font", null);
            if (fonts == null)
            {
                fonts = new PdfDictionary();
                dr.method_26("/Font", fonts);
            }
            fonts.method_27(this.Font.FontName, this.Font.method_0());

            string daString = BuildAppearanceString(this.Font, this.TextColor);
            // /DA is stored from the widget font; the content stream below uses a separate string
            // built from the font actually chosen for the value.
            this.GetCosDictionary().method_24("/DA", daString);


            Dictionary<string, object> array = (this.Field.Form != null) ?
                    this.Field.Form.Document.method_3() : null;

            // smethod_2 may return a different font than Font. The choice depends on the field
            // value and the document-level dictionary, which is null when the field has no form.
            PDFFontBase widgetFont = PDFFontBase.smethod_2(this.Font, GetTextBoxField().Value as string, array);

            // vmethod_4 runs with the value whenever a substitute font was chosen or the font has
            // /DescendantFonts.
            if (!ReferenceEquals(widgetFont, this.Font) || 
                (widgetFont.method_0().method_4()["/DescendantFonts"] != null))
            {
                widgetFont.vmethod_4(GetTextBoxField().Value as string);
            }

            PdfDictionary resourceDict = appearance.GetCosObject().method_4().method_15("/Resources", null);
            if (resourceDict == null)
            {
                resourceDict = new PdfDictionary();
                appearance.GetCosObject().method_4().method_26("/Resources", resourceDict);
            }

            // The appearance's /Font entry is replaced by a fresh dictionary holding only the font
            // used for the text, so any earlier entries there are dropped.
            PdfDictionary fonts1 = new PdfDictionary();
            resourceDict.method_26("/Font", fonts1);
            fonts1.method_27(widgetFont.FontName, widgetFont.method_0());

            PdfArray procsets = new PdfArray();
            procsets.Add(new PdfName("/PDF"));
            procsets.Add(new PdfName("/Text"));
            procsets.Add(new PdfName("/ImageC"));
            procsets.Add(new PdfName("/ImageB"));
            procsets.Add(new PdfName("/ImageI"));
            resourceDict.method_29("/ProcSet", procsets);

            // Opens the /Tx marked-content section and the text object filled by the writes below;
            // ET and EMC close them at the end.
            StreamDecoder.smethod_2(appearance.GetAppearanceResource().GetContentObject().method_15(), "/Tx BMC\nBT\n");

            daString = BuildAppearanceString(widgetFont, this.TextColor);

            // Auto-size starts at 10. For single-line, non-empty text the size is scaled so the
            // text fills the width less 4: width 104 and a measured width of 50 give factor 2 and
            // size 20. If vmethod_0 then reaches the height, or the size passes 80% of it, the
            // size drops to 0.8 × height (16 for height 20). Multiline text stays at 10.
            bool autoSize = this.Font.Size == 0;
            if (autoSize)
            {
                widgetFont.Size = 10;

                if (!GetTextBoxField().Multiline && ((string)GetTextBoxField().Value) != "")
                {
                    double textWidth = widgetFont.MeasureString((string)GetTextBoxField().Value);
                    double factor = (viewBox.Width - 4)/textWidth;
                    widgetFont.Size *= factor;
                    if (widgetFont.vmethod_0() >= viewBox.Height ||
                        widgetFont.Size > 0.8*viewBox.Height)
                    {
                        widgetFont.Size = 0.8 * viewBox.Height;
                    }
                }
                // The stream's appearance string is rebuilt after auto-sizing so it carries the
                // computed size.
                daString = BuildAppearanceString(widgetFont, this.TextColor);
            }

            StreamDecoder.smethod_2(appearance.GetAppearanceResource().GetContentObject().method_15(), daString);
            StreamDecoder.smethod_2(appearance.GetAppearanceResource().GetContentObject().method_15(), "\n");

            System.Collections.Generic.List<string> lines = null;
            
            double y;
            double h;

            // Line pitch is 1.2 times the font size.
            const double lineAscentAdjustFactor = 1.2f;

            if (GetTextBoxField().Multiline)
            {
                lines = TextLayout.WrapText(GetTextBoxField().Text, widgetFont, viewBox.Width, new TextFormat());
                // The first baseline sits 2 units plus one pitch below the top, so height 50 and
                // size 10 give 36.
                y = viewBox.Height - 2 - widgetFont.Size * lineAscentAdjustFactor;
            }
            else
            {
                lines = new System.Collections.Generic.List<string>();
                lines.Add(GetTextBoxField().Text);
                // A single line is centred vertically as (height - vmethod_0) / 2. A negative
                // result from either branch, such as a short multiline box, is replaced by 1.
                y = (viewBox.Height - widgetFont.vmethod_0())/2.0;
            }

            if (y < 0)
                y = 1;
            // h carries the first absolute y. After the first line it becomes the downward step,
            // because Td moves relative to the previous line start.
            h = y;

            // 2 × LLX is the x used when Align is none of Left, Center or Right.
            double x = cliprect.LLX*2;
            double offs = 0;
            byte[] buffer;

            if (!GetTextBoxField().Comb)
            {
                for (int i = 0; i < lines.Count; i++)
                {
                    PDFFieldTextAlign align = this.Align;
                    switch (align)
                    {
                        case PDFFieldTextAlign.Left:
                            {
                                // Left alignment keeps at least 2 units from the edge.
                                x = Math.Max(cliprect.LLX * 2, 2.0);
                                break;
                            }
                        case PDFFieldTextAlign.Center:
                            {
                                // Centring uses the full appearance width, not the clip area.
                                x = (viewBox.Width - widgetFont.MeasureString(lines[i]))/2.0;
                                break;
                            }
                        case PDFFieldTextAlign.Right:
                            {
                                x = cliprect.URX - widgetFont.MeasureString(lines[i]);
                                break;
                            }
                    }

                    string line = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:0.######} {1:0.######} Td\n",
                                                x - offs, h);
                    StreamDecoder.smethod_2(appearance.GetAppearanceResource().GetContentObject().method_15(), line);
                    // Trailing CR and LF are trimmed before encoding, and the encoded bytes are
                    // written raw as the Tj operand.
                    buffer = widgetFont.vmethod_2(lines[i].TrimEnd('\r', '\n'));
                    appearance.GetAppearanceResource().GetContentObject().method_15().Write(buffer, 0, buffer.Length);

                    StreamDecoder.smethod_2(appearance.GetAppearanceResource().GetContentObject().method_15(), " Tj\n");

                    offs = x;
                    h = -widgetFont.Size * lineAscentAdjustFactor;
                }
            }
            else
            {
                // Comb text uses one Td for the start of the row, then one move per character.
                // Center, like any other alignment, keeps x at 2 × LLX.
                PDFFieldTextAlign align = this.Align;
                switch (align)
                {
                    case PDFFieldTextAlign.Left:
                        {
                            x = 0;
                            break;
                        }
                    case PDFFieldTextAlign.Right:
                        {
                            // Right alignment leaves room for exactly Text.Length cells measured
                            // back from the width, less cliprect.LLY.
                            x = viewBox.Width - cliprect.LLY - GetTextBoxField().Text.Length * charLimit;
                            break;
                        }
                }

                string line = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:0.######} {1:0.######} Td\n",
                                                x, h);
                StreamDecoder.smethod_2(appearance.GetAppearanceResource().GetContentObject().method_15(), line);

                double lastw = 0;
                for (int i = 0; i < GetTextBoxField().Text.Length; i++)
                {
                    string ch = GetTextBoxField().Text.Substring(i, 1);
                    double chw = widgetFont.MeasureString(ch);

                    // Each character is centred in its cell: nextw is the cell start plus half the
                    // spare space, and rw is the move from the previous character's start. With
                    // cells of 10 and characters 6 wide, the moves are 2, 10, 10 and so on.
                    double nextw = i * charLimit + (charLimit - chw)/2;
                    double rw = nextw - lastw;

                    // Move in x
                    line = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:0.######} 0 Td\n",
                                                rw);
                    StreamDecoder.smethod_2(appearance.GetAppearanceResource().GetContentObject().method_15(), line);

                    buffer = widgetFont.vmethod_2(GetTextBoxField().Text.Substring(i, 1));
                    appearance.GetAppearanceResource().GetContentObject().method_15().Write(buffer, 0, buffer.Length);
                    StreamDecoder.smethod_2(appearance.GetAppearanceResource().GetContentObject().method_15(), " Tj\n");
                    lastw = nextw;
                }
            }

            StreamDecoder.smethod_2(appearance.GetAppearanceResource().GetContentObject().method_15(), "ET\nEMC\n");

            // The finished content bytes are replaced by StreamDecoder.smethod_21's output, and
            // /Filter is set to /FlateDecode, which tells readers to inflate the stream.
            appearance.GetAppearanceResource().GetContentObject().method_13(StreamDecoder.smethod_21(appearance.GetAppearanceResource().GetContentObject().method_12(), null, 0));
            appearance.GetAppearanceResource().GetContentObject().method_4().method_21("/Filter", "/FlateDecode");

            if (autoSize)
            {
                // Setting the size back to 0 keeps the auto-size marker for the next rebuild; when
                // widgetFont is the widget's own Font, this resets that Font too.
                widgetFont.Size = 0;
            }

        }
        #endregion
    }
}
