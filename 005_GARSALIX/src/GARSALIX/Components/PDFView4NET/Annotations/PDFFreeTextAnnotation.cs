/*
 * Presents a PDF free-text annotation dictionary as properties (/T, /Q, /Subj, /Contents, /BS,
 * /MK, /DA, /DR, /Rect) that read and write the dictionary directly and raise change
 * notifications. The font is the only value held in a field: LoadAppearance rebuilds it from the
 * /DA string when an existing object or a serialized instance is loaded, and the Font setter
 * writes /DA and /DR back. CreateAppearance then regenerates the appearance stream from the
 * current properties: a Color fill, the frame from DrawBorder, a clip, and the contents wrapped to
 * the rectangle width and written one Td/Tj pair per line, placed according to Align.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using GARSALIX.Components.PDFEngine.PDFObjects;
using GARSALIX.Components.PDFView4NET.Forms;
using GARSALIX.Components.PDFView4NET.Graphics;
using GARSALIX.Components.PDFView4NET.Graphics.Fonts;

namespace GARSALIX.Components.PDFView4NET.Annotations
{
    [Serializable]
    public class PDFFreeTextAnnotation : PDFAnnotation, ISerializable
    {
        /// <summary>
        /// Font used for /DA and for the appearance text. It stays null until the constructor's
        /// Font setter runs, or until LoadAppearance finds a font name in /DA.
        /// </summary>
        PDFFontBase pdffont = null;

        /// <summary>
        /// Builds a new annotation. /DA is written before the Font setter runs, so the TextColor
        /// that setter reads comes from "/Courier 12 Tf 0 0 0 rg": the three operands before rg
        /// give black.
        /// </summary>
        public PDFFreeTextAnnotation()
            : base()
        {

            GetCosDictionary().method_21("/Subtype", "/FreeText");
            GetCosDictionary().method_24("/DA", "/Courier 12 Tf 0 0 0 rg");
            this.BorderColor = new PDFRgbColor((byte)0, (byte)0, (byte)0);
            this.BorderWidth = 1;
            this.Font = new PDFFont(PDFFontFace.Courier, 12);
            annotationType = PDFAnnotationType.FreeText;
            // The author defaults to the current OS user name, kept in /T.
            this.Author = Environment.UserName;

        }

        /// <summary>
        /// Wraps an existing dictionary. The font is not kept in the dictionary as an object, so
        /// LoadAppearance must parse it out of /DA here.
        /// </summary>
        internal PDFFreeTextAnnotation(PdfObject2 cosObject): base(cosObject)
        {
            annotationType = PDFAnnotationType.FreeText;
            LoadAppearance();
        }

        /// <summary>
        /// Deserialization constructor. The font field is recovered from /DA the same way as for a
        /// loaded object.
        /// </summary>
        protected PDFFreeTextAnnotation(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            annotationType = PDFAnnotationType.FreeText;
            LoadAppearance();
        }

        /// <summary>
        /// Gets or sets the annotations author.
        /// </summary>
        public string Author
        {
            get 
            {
                // A missing /T reads as an empty string.
                return GetCosDictionary().method_12("/T", "");
            }
            set
            {
                // Assigning an equal value skips both the write and the notification.
                if (value != this.Author)
                {
                    GetCosDictionary().method_24("/T", value);
                    NotifyPropertyChanged("Author");
                }
            }
        }

        /// <summary>
        /// Gets or sets the annotations alignment symbol.
        /// </summary>
        public PDFFieldTextAlign Align
        {
            get
            {
                // A missing /Q reads as 0, which is cast straight to PDFFieldTextAlign.
                return (PDFFieldTextAlign)GetCosDictionary().method_10("/Q", 0);
            }

            set
            {
                if (value != this.Align)
                {
                    GetCosDictionary().method_20("/Q", (int)value);
                    NotifyPropertyChanged("Align", true);
                }
            }
        }

        /// <summary>
        /// Gets or sets the annotation subject.
        /// </summary>
        public string Subject
        {
            get
            {
                string val = GetCosDictionary().method_12("/Subj", "");

                return val;
            }
            set
            {
                if (value != this.Subject)
                {
                    GetCosDictionary().method_24("/Subj", value);
                    NotifyPropertyChanged("Subject");
                }

            }

        }

        /// <summary>
        /// Gets or sets the annotation text.
        /// </summary>
        public override string Contents
        {
            get
            {
                // Reads through the base class, while the setter below writes /Contents directly.
                return base.Contents;
            }
            set
            {
                if (value != this.Contents)
                {
                    GetCosDictionary().method_24("/Contents", value);
                    NotifyPropertyChanged("Contents", true);
                }
            }
        }

        /// <summary>
        /// Gets or sets the width of the annotation border.
        /// </summary>
        public double BorderWidth
        {
            get
            {
                double width = 0;
                // The width lives in /W of the /BS sub-dictionary. A missing /BS or /W reads as 0.
                PdfDictionary bsDict = GetCosDictionary().method_15("/BS", null);
                if (bsDict != null)
                {
                    width = bsDict.method_8("/W", 0.0);
                }
                return width;
            }
            set
            {
                // Negative widths are clamped, so -2 is stored as 0. Unlike the text setters, this
                // one writes and notifies even when the value is unchanged.
                if (value < 0) value = 0;
                // /BS is created and attached on first use, then /W is written into it.
                PdfDictionary bsDict = GetCosDictionary().method_15("/BS", null);
                if (bsDict == null)
                {
                    bsDict = new PdfDictionary();
                    GetCosDictionary().method_26("/BS", bsDict);
                }

                bsDict.method_18("/W", value);
                this.NotifyPropertyChanged("BorderWidth", true);
            }
        }

        /// <summary>
        /// Gets or sets the annotation border style.
        /// </summary>
        public PDFBorderStyle BorderStyle
        {
            get
            {
                PDFBorderStyle style = PDFBorderStyle.Solid;
                PdfDictionary bsDict = GetCosDictionary().method_15("/BS", null);
                if (bsDict != null)
                {
                    // A missing /S defaults to "/S" (Solid). Any name not listed below also reads
                    // as Solid.
                    string type = bsDict.method_12("/S", "/S");
                    switch (type)
                    {
                        case "/S":
                            style = PDFBorderStyle.Solid;
                            break;
                        case "/D":
                            style = PDFBorderStyle.Dashed;
                            break;
                        case "/U":
                            style = PDFBorderStyle.Underline;
                            break;
                        case "/B":
                            style = PDFBorderStyle.Beveled;
                            break;
                        case "/I":
                            style = PDFBorderStyle.Inset;
                            break;
                    }
                }

                return style;
            }
            set
            {
                PdfDictionary bsDict = GetCosDictionary().method_15("/BS", null);
                if (bsDict == null)
                {
                    bsDict = new PdfDictionary();
                    GetCosDictionary().method_26("/BS", bsDict);
                }

                // The style name is built from the first letter of the enum name, so Dashed
                // becomes "/D" and Beveled becomes "/B". This matches the getter's cases only
                // while the enum names keep those initials.
                bsDict.method_21("/S", "/" + value.ToString().Substring(0, 1));

                if (value == PDFBorderStyle.Dashed)
                {
                    // A Dashed style also gets the dash array [3].
                    PdfArray da = new PdfArray(new double[] { 3 });  // default is 3 
                    bsDict.method_29("/D", da);
                }

                this.NotifyPropertyChanged("BorderStyle", true);
            }
        }

        /// <summary>
        /// Gets or sets the annotation border color.
        /// </summary>
        public PDFDeviceColor BorderColor
        {
            get
            {
                // Reads the /BC array inside /MK. The result stays null when /MK is absent.
                PDFDeviceColor color = null;
                PdfDictionary mkDict = GetCosDictionary().method_15("/MK", null);
                if (mkDict != null)
                {
                    PdfArray bcArray = mkDict.method_7("/BC", null);
                    color = PDFDeviceColor.FromPdfArray(bcArray);
                }
                return color;
            }
            set
            {
                // Null clears the border color by removing /BC. When method_3() on /MK then
                // returns 0, /MK itself is removed too.
                if (value == null)
                {
                    PdfDictionary mkDict1 = GetCosDictionary().method_15("/MK", null);
                    if (mkDict1 != null)
                    {
                        mkDict1.Remove("/BC");
                        if (mkDict1.method_3() == 0)
                            GetCosDictionary().Remove("/MK");
                    }

                    this.NotifyPropertyChanged("BorderColor", true);
                    return;
                }
                PdfDictionary mkDict = GetCosDictionary().method_15("/MK", null);
                if (mkDict == null)
                {
                    mkDict = new PdfDictionary();
                    GetCosDictionary().method_26("/MK", mkDict);
                }
                // Three-component colors are scaled from 0–255 to 0–1 before storage, so (255,
                // 128, 0) becomes [1, 0.50196…, 0]. Arrays of any other length are stored
                // unchanged.
                double[] cpmponents = value.ToComponents();
                if (cpmponents.Length == 3)
                {
                    // map the colors to 0 - 1
                    cpmponents[0] = cpmponents[0] / (byte)255;
                    cpmponents[1] = cpmponents[1] / (byte)255;
                    cpmponents[2] = cpmponents[2] / (byte)255;
                }

                PdfArray bcArray = new PdfArray(cpmponents);
                mkDict.method_29("/BC", bcArray);

                this.NotifyPropertyChanged("BorderColor", true);
            }
        }

        /// <summary>
        /// Gets or sets the annotation font.  
        /// </summary>
        public PDFFontBase Font
        {
            get
            {
                return pdffont;
            }
            set
            {
                // The field is set first because SetDefaultAppearance builds /DA and /DR from it.
                // TrueType fonts have subsetting turned off before that happens.
                pdffont = value;
                TrueTypeFont pdttfnt = pdffont as TrueTypeFont;
                if (pdttfnt != null)
                {
                    pdttfnt.SetSubsetting(false);
                }
                // TextColor is read from the old /DA before /DA is overwritten, so a font change
                // keeps the existing text color.
                this.SetDefaultAppearance(pdffont, this.TextColor);
                NotifyPropertyChanged("Font", true);
            }
        }

        /// <summary>
        /// Gets or sets the annotation text color.
        /// </summary>
        public PDFRgbColor TextColor
        {
            get
            {
                // Black is returned when /DA is missing, when it does not end with a color
                // operator, or when the operand count matches none of the cases.
                PDFRgbColor color = new PDFRgbColor((byte)0, (byte)0, (byte)0);
                string da = GetCosDictionary().method_12("/DA", string.Empty);
                if (da != null && da.Length > 0)
                {

                    // The string is split on spaces and line breaks. Only the last token is
                    // tested, so a color operator counts only when it ends the string.
                    string[] pars = da.Split(new char[] { ' ', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
                    int index_da = pars.Length - 1;
                    if (index_da >= 0)
                    {
                        if (pars[index_da] == "rg" || pars[index_da] == "k" ||
                            pars[index_da] == "g" || pars[index_da] == "sc")
                        {
                            List<double> numbers = new List<double>();
                            // Operands are collected walking backwards until a token starting with
                            // a letter, such as "Tf". The list is therefore reversed: "0.2 0.4 0.6
                            // rg" yields [0.6, 0.4, 0.2], which is why numbers[2] is red. A token
                            // that fails to parse counts as 0.
                            for (int i = index_da - 1; i >= 0; i--)
                            {
                                if (Char.IsLetter(pars[i][0]))
                                    break;

                                double val = 0;
                                double.TryParse(pars[i], out val);
                                numbers.Add(val);
                            }

                            switch (numbers.Count)
                            {
                                // Four operands (a k operator) leave the default black.
                                case 4:
                                    break;
                                case 3:
                                    // Adding 0.5 rounds to the nearest byte: 0.5 × 255 + 0.5 =
                                    // 128.0, giving 128.
                                    byte r = (byte)(255 * numbers[2] + 0.5);
                                    byte g = (byte)(255 * numbers[1] + 0.5);
                                    byte b = (byte)(255 * numbers[0] + 0.5);
                                    color = new PDFRgbColor(r, g, b);
                                    break;
                                case 1:
                                    // A single gray operand fills all three channels, so "0.5 g"
                                    // gives (128, 128, 128).
                                    byte clr = (byte)(255 * numbers[0] + 0.5);
                                    color = new PDFRgbColor(clr, clr, clr);
                                    break;
                            }
                        }
                    }

                }
                return color;
            }
            set
            {
                //
                // Appearance change handled by the Font change event.
                //

                if (this.Color != value)
                {
                    // The new color is appended as " r g b rg " with channels divided by 255, so
                    // red gives " 1 0 0 rg ". The getter reads only the last operator, so the
                    // appended one wins.
                    if (value != null)
                    {
                        string da = GetCosDictionary().method_12("/DA", string.Empty);
                        da += string.Format(System.Globalization.CultureInfo.InvariantCulture, " {0} {1} {2} rg ", (float)value.R / (byte)255, (float)value.G / (byte)255, (float)value.B / (byte)255);
                        GetCosDictionary().method_24("/DA", da);
                    }
                    else
                    {
                        // Null removes the whole /DA string, including its font operator.
                        GetCosDictionary().Remove("/DA");
                    }
                    NotifyPropertyChanged("TextColor", true);
                }
            }
        }

        /// <summary>
        /// Gets or sets the annotation rectangle.
        /// </summary>
        /// <value>The <see cref="PDFRectangle"/> of the <see cref="PDFAnnotation"/>.</value>
        public override PDFRectangle PDFRectangle
        {
            get
            {
                return base.PDFRectangle;
            }
            set
            {
                // A null rectangle is rejected before any write.
                if (value == null)
                    throw new ArgumentNullException("PDFRectangle", "The annotation rectangle cannot be null.");

                //check rectangle coordinates
                if (value.LLX > value.URX)
                {
                    // Corners are swapped in place on the passed object so that LL is the
                    // lower-left corner. For example, LLX 200 with URX 100 becomes 100..200.
                    double swap = value.LLX;
                    value.LLX = value.URX;
                    value.URX = swap;
                }
                if (value.LLY > value.URY)
                {
                    double swap = value.LLY;
                    value.LLY = value.URY;
                    value.URY = swap;
                }

                // /Rect is written directly here rather than through the base setter.
                GetCosDictionary()["/Rect"] = value.GetCoordinates();
                NotifyPropertyChanged("PDFRectangle", true);
            }
        }

        internal override void LoadAppearance()
        {
            base.LoadAppearance();
            string fontName = "";
            double fontSize = 0;
            // Get font name and size
            string buf1 = PdfFormHelpers.FormFieldHelper.GetInheritedDefaultAppearance(GetCosDictionary());
            // Tokens are scanned from the end without stopping, so when /DA holds several Tf
            // operators, the one earliest in the string sets the final name and size. For example,
            // "/Helv 0 Tf 0 g" gives name "/Helv" and size 0.
            if (buf1 != "")
            {
                string[] strChunk = buf1.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                for (int i = strChunk.Length - 1; i >= 0; i--)
                {
                    string pr = strChunk[i];
                    if (pr == "Tf")
                    {
                        // The font name is two tokens before Tf and the size one token before,
                        // parsed with the invariant culture. A failed parse leaves the size at 0.
                        if (i - 2 >= 0)
                            fontName = strChunk[i - 2];
                        double.TryParse(strChunk[i - 1],
                            System.Globalization.NumberStyles.Float,
                             System.Globalization.CultureInfo.InvariantCulture.NumberFormat,
                            out fontSize);
                    }
                }
            }

            if (fontName != "")
            {
                // A font resource registered under the /DA name is used when found. Otherwise the
                // font is guessed from the name's text.
                PdfObject2 resDict = PdfFormHelpers.FormFieldHelper.FindFontReference(this.GetIndirectObject(), fontName);
                if (resDict != null)
                {
                    pdffont = PDFFontBase.smethod_0(resDict);
                }
                else
                {
                    // The substring tests run in order and a later match replaces an earlier one:
                    // Arial/Helv gives Helvetica, /Times or /TiRo gives Times, /Courier gives
                    // Courier. "/Bold" anywhere in the name sets Bold, and a name matching none of
                    // them falls back to Helvetica.
                    if (fontName.IndexOf("Arial") != -1 || fontName.IndexOf("Helv") != -1)
                    {
                        pdffont = new PDFFont(PDFFontFace.Helvetica, 10);
                    }
                    if (fontName.IndexOf("/Times") != -1 || fontName.IndexOf("/TiRo") != -1)
                    {
                        pdffont = new PDFFont(PDFFontFace.TimesRoman, 10);
                    }
                    if (fontName.IndexOf("/Courier") != -1)
                    {
                        pdffont = new PDFFont(PDFFontFace.Courier, 10);
                    }

                    if (pdffont != null)
                    {
                        if (fontName.IndexOf("/Bold") != -1)
                            pdffont.Bold = true;
                    }

                    if (pdffont == null)
                        pdffont = new PDFFont(PDFFontFace.Helvetica, 10);

                }

                // The size from /DA replaces the 10 used by the fallbacks. It can be 0 here;
                // CreateAppearance substitutes 10 for that case.
                if (pdffont != null)
                    pdffont.Size = fontSize;
            }


        }

        /// <summary>
        /// Rewrites /DA from the font and color. When a font is given, /DR's /Font entry is
        /// replaced with a dictionary holding only that font, keyed by its FontName.
        /// </summary>
        private void SetDefaultAppearance(PDFFontBase font, PDFDeviceColor color)
        {
            string da = FormatDefaultAppearance(font, color);
            GetCosDictionary().method_24("/DA", da);

            if (font != null)
            {
                PdfDictionary res = GetCosDictionary().method_15("/DR", null);
                if (res == null)
                {
                    res = new PdfDictionary();
                    GetCosDictionary()["/DR"] = res;
                }
                PdfDictionary resfontdict = new PdfDictionary();
                resfontdict[font.FontName] = font.method_0();
                res["/Font"] = resfontdict;
            }

        }

        /// <summary>
        /// Produces the font operator followed by the color operator. For example, a 12-point font
        /// with RGB (0, 128, 255) gives "&lt;FontName&gt; 12 Tf 0 0.501961 1 rg ". A null font or
        /// null color leaves that part out, so both null give an empty string.
        /// </summary>
        private string FormatDefaultAppearance(PDFFontBase font, PDFDeviceColor color)
        {
            string fnt = "";
            if (font != null)
            {
                fnt = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0} {1:0.######} Tf ", font.FontName, font.Size);
            }

            string clr = "";
            if (color != null)
            {
                double[] comps = color.ToComponents();

                switch (comps.Length)
                {
                    case 3:
                        // Only three-component colors are divided by 255 here. Four-component
                        // values go out unchanged with k, and a single component goes out
                        // unchanged with g.
                        clr = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:0.######} {1:0.######} {2:0.######} rg ", ((double)comps[0]) / 255, ((double)comps[1]) / 255, ((double)comps[2]) / 255);
                        break;
                    case 4:
                        clr = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:0.######} {1:0.######} {2:0.######} {3:0.######} k ", comps[0], comps[1], comps[2], comps[3]);
                        break;
                    case 1:
                        clr = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:0.######} g ", comps[0]);
                        break;
                }
            }

            return fnt + clr;
        }

        internal override void CreateAppearance()
        {
            // An empty rectangle leaves the existing appearance untouched and builds nothing.
            if (this.PDFRectangle.IsEmpty()) return;

            //
            // Delete existing Appearance...
            //

            if (appearance != null)
                appearance.GetCosObject().method_18(null);
            // The previous appearance is let go through method_18(null) above and the field is
            // cleared, so the new appearance below starts from nothing.
            appearance = null;

            // Appearance is assigned while enableAppearanceChangedNotification is false, and the
            // flag is set back to true right after.
            this.enableAppearanceChangedNotification = false;
            Appearance = new PDFAnnotationAppearance();
            enableAppearanceChangedNotification = true;

            // The size comes from the rotated rectangle. Width and height are only copied when
            // positive.
            PDFRectangle rc = GetRotatedRectangle();

            if (rc.Width > 0)
                Appearance.Width = rc.Width;
            if (rc.Height > 0)
                Appearance.Height = rc.Height;

            // Create content (background + text)
            appearance.GetAppearanceResource().method_3();

            // The rotation matrix is stored as the form's /Matrix, so content is drawn in
            // unrotated box coordinates.
            PdfArray rectArr = GetRotationMatrix();
            appearance.GetCosObject().method_4().method_29("/Matrix", rectArr);

            // The background fill covers the whole box and is drawn before the border, so the
            // border paints over it.
            if (Color != null)
            {
                Drawing.StrokeStyle fillColor = new Drawing.StrokeStyle(Color);
                appearance.GetAppearanceResource().method_6(fillColor, 0, 0, appearance.Width, appearance.Height);
            }

            // descent stays 0, so left and right text insets are always 2 units.
            double descent = 0.0;
            DrawBorder(appearance);

            // The clip is set to the full appearance box, so text running past the edges is cut
            // off.
            Drawing.ContentWriter.WriteRotatedRectangle(appearance.GetAppearanceResource().method_0().method_15(), 0.0, 0.0, appearance.Width, appearance.Height, 0.0);
            Drawing.ContentWriter.WriteClip(appearance.GetAppearanceResource().method_0().method_15());

            // Without a font, the appearance holds only the background and border.
            if (Font != null)
            {
                // AP/DA
                PdfDictionary dr = GetCosDictionary().method_15("/DR", null);
                if (dr == null)
                {
                    dr = new PdfDictionary();
                    GetCosDictionary().method_26("/DR", dr);
                }
                // /DR's /Font entry is replaced with a dictionary holding only the current font,
                // and /DA is rebuilt with the current text color.
                PdfDictionary resfontdict = new PdfDictionary();
                dr.method_26("/Font", resfontdict);
                resfontdict.method_27(Font.FontName, Font.method_0());
                string fonttext = FormatDefaultAppearance(Font, this.TextColor);
                GetCosDictionary().method_24("/DA", fonttext);

                // Value
                PDFFontBase apfnt = PDFFontBase.smethod_2(Font, Contents, null);
                apfnt.RecordChars(this.Contents);

                PdfDictionary resourceDict = appearance.GetCosObject().method_4().method_15("/Resources", null);
                if (resourceDict == null)
                {
                    resourceDict = new PdfDictionary();
                    appearance.GetCosObject().method_4().method_26("/Resources", resourceDict);
                }

                // The form's /Resources /Font holds only apfnt, keyed by the same name that the Tf
                // operator in the stream uses.
                PdfDictionary res = new PdfDictionary();
                resourceDict.method_26("/Font", res);
                res.method_27(apfnt.FontName, apfnt.method_0());

                PdfArray procSet = new PdfArray();
                procSet.Add(new PdfName("/PDF"));
                procSet.Add(new PdfName("/Text"));
                procSet.Add(new PdfName("/ImageC"));
                procSet.Add(new PdfName("/ImageB"));
                procSet.Add(new PdfName("/ImageI"));
                resourceDict.method_29("/ProcSet", procSet);

                // Opens the /Tx marked-content section and the text object; both are closed after
                // the line loop.
                App.Pdf.StreamDecoder.smethod_2(appearance.GetAppearanceResource().method_0().method_15(), "/Tx BMC\nBT\n");

                fonttext = FormatDefaultAppearance(apfnt, this.TextColor);
                // A size of 0 in /DA is replaced with 10 on apfnt, so the layout and the Tf
                // operator use 10.
                if (apfnt.Size == 0)
                {
                    apfnt.Size = 10;
                    fonttext = FormatDefaultAppearance(apfnt, this.TextColor);
                }
                App.Pdf.StreamDecoder.smethod_2(appearance.GetAppearanceResource().method_0().method_15(), fonttext);
                App.Pdf.StreamDecoder.smethod_2(appearance.GetAppearanceResource().method_0().method_15(), "\n");

                List<string> lines = null;

                // measure columns and rows
                double x = 0;
                double y = 0;
                // Lines step by size × 1.2, so a 10-point font advances 12 units per line.
                double lineHeightFactor = 1.2f;
                lines = Drawing.TextLayout.WrapText(Contents, apfnt, rc.Width, new global::Forms.TextFormat());
                // First baseline example: height 50 at size 10 gives 50 − 2 − 12 = 36. A negative
                // result is replaced by 1.
                y = rc.Height - (2) - apfnt.Size * lineHeightFactor;  // 2 == border.H

                if (y < 0) y = 1;
                x = descent + 2;
                // Td is relative, so each line passes its x as the difference from the previous
                // line's x. y is absolute only for the first line; after that it is −size × 1.2.
                // With Left alignment this gives "2 36 Td", then "0 -12 Td".
                double prevXPos = 0;
                // show each line
                for (int i = 0; i < lines.Count; i++)
                {

                    // Center uses (width − line width) / 2, so width 100 with a 40-unit line gives
                    // 30. Right gives 100 − 40 − 0 − 2 = 58. Any other value keeps the previous x.
                    switch (Align)
                    {
                        case PDFFieldTextAlign.Left:
                            x = descent + 2;
                            break;
                        case PDFFieldTextAlign.Center:
                            x = (rc.Width - apfnt.MeasureString(lines[i])) / 2;
                            break;
                        case PDFFieldTextAlign.Right:
                            x = rc.Width - apfnt.MeasureString(lines[i]) - descent - 2;
                            break;
                    }
                    byte[] hWbuf2 = null;
                    string moveTm = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:0.######} {1:0.######} Td\n", x - prevXPos, y);
                    App.Pdf.StreamDecoder.smethod_2(appearance.GetAppearanceResource().method_0().method_15(), moveTm);
                    // Trailing CR/LF are trimmed before encoding. The encoded bytes are written
                    // raw between the Td and the Tj operator.
                    hWbuf2 = apfnt.GetEncodedBytes(lines[i].TrimEnd(new char[] { '\r', '\n' }));
                    appearance.GetAppearanceResource().method_0().method_15().Write(hWbuf2, 0, hWbuf2.Length);

                    App.Pdf.StreamDecoder.smethod_2(appearance.GetAppearanceResource().method_0().method_15(), " Tj\n");

                    prevXPos = x;
                    y = -apfnt.Size * lineHeightFactor;
                }

                App.Pdf.StreamDecoder.smethod_2(appearance.GetAppearanceResource().method_0().method_15(), "ET\nEMC\n");
                // The stream data is replaced with the result of smethod_21, and /Filter is set to
                // /FlateDecode just below. The two steps belong together.
                appearance.GetAppearanceResource().method_0().method_13(App.Pdf.StreamDecoder.smethod_21(appearance.GetAppearanceResource().method_0().method_12(), null, 0));

                appearance.GetAppearanceResource().method_0().method_4().method_21("/Filter", "/FlateDecode");
            }

        }

        /// <summary>
        /// Draws the frame and returns the inner rectangle left after it. CreateAppearance ignores
        /// the returned rectangle.
        /// </summary>
        internal PDFRectangle DrawBorder(PDFAnnotationAppearance annotationAppearance)
        {
            PDFDeviceColor aWcolor = this.BorderColor;
            double borderWidth = this.BorderWidth;
            PDFBorderStyle borderStyle = this.BorderStyle;

            // A stored width of −1 becomes 1 when a border color exists.
            if (borderWidth == -1 && aWcolor != null)
                borderWidth = 1;

            double dblLeft = 0.0;
            double dblBottom = 0.0;
            double dblRight = 0.0;
            double dblTop = 0.0;

            // A stroke needs both a positive width and a color. Underline draws one line half a
            // width above the bottom. The other styles stroke a rectangle inset by half a width so
            // the line stays inside the box: width 2 on a 100×40 box draws at (1, 1) with size
            // 98×38, giving insets of 2.
            if ((borderWidth > 0) && (aWcolor != null))
            {
                Drawing.StrokeStyle2 pdfpen = new Drawing.StrokeStyle2(aWcolor, borderWidth);
                if (borderStyle == PDFBorderStyle.Underline)
                {
                    annotationAppearance.GetAppearanceResource().method_4(pdfpen, 0.0, borderWidth / 2, annotationAppearance.Width, borderWidth / 2);
                    dblBottom = borderWidth;
                }
                else
                {
                    if (borderStyle == PDFBorderStyle.Dashed)
                    {
                        // The dash length scales with the width, so width 2 gives dashes of 6.
                        pdfpen.SetDashStyle(Drawing.TokenKind.Seven);
                        pdfpen.SetDashPattern(new double[] { 3 * borderWidth });
                    }
                    annotationAppearance.GetAppearanceResource().method_5(pdfpen, borderWidth / 2, borderWidth / 2, annotationAppearance.Width - borderWidth, annotationAppearance.Height - borderWidth);
                    dblRight = dblTop = dblBottom = dblLeft = borderWidth;
                }
            }

            // The bevel and inset shading is drawn even when no stroke was drawn. The two styles
            // swap the light and dark grays between the top-left and bottom-right pieces.
            if (borderStyle == PDFBorderStyle.Beveled || borderStyle == PDFBorderStyle.Inset)
            {
                Drawing.StrokeStyle leftTopColor = null;
                Drawing.StrokeStyle rightBottomColor = null;

                switch (borderStyle)
                {
                    case PDFBorderStyle.Beveled:
                        leftTopColor = new Drawing.StrokeStyle(new PDFGrayColor(0.75293));
                        rightBottomColor = new Drawing.StrokeStyle(new PDFGrayColor(0.501953));
                        break;

                    case PDFBorderStyle.Inset:
                        leftTopColor = new Drawing.StrokeStyle(new PDFGrayColor(0.501953));
                        rightBottomColor = new Drawing.StrokeStyle(new PDFGrayColor(0.75293));
                        break;
                }

                // Each polygon follows two outer edges, then comes back along the matching inner
                // edges offset by borderWidth. With width 1 on 100×40 and insets 1, the top-left
                // piece runs (1,1), (1,39), (99,39), (98,38), (2,38), (2,2).
                PDFPoint[] ltPoint = new PDFPoint[] {
                    new PDFPoint(dblLeft, dblBottom),
                    new PDFPoint(dblLeft , annotationAppearance.Height - dblTop),
                    new PDFPoint(annotationAppearance.Width - dblRight ,annotationAppearance.Height - dblTop),
                    new PDFPoint(annotationAppearance.Width - dblRight - borderWidth ,annotationAppearance.Height - dblTop - borderWidth),
                    new PDFPoint(dblLeft + borderWidth , annotationAppearance.Height - dblTop - borderWidth),
                    new PDFPoint(dblLeft + borderWidth, dblBottom + borderWidth),
                };

                annotationAppearance.GetAppearanceResource().method_8(null, leftTopColor, ltPoint, Drawing.LineEnding.Crlf);

                PDFPoint[] rbPoint = new PDFPoint[] {
                    new PDFPoint(dblLeft, dblBottom),
                    new PDFPoint(annotationAppearance.Width - dblRight, dblBottom),
                    new PDFPoint(annotationAppearance.Width - dblRight, annotationAppearance.Height - dblTop),
                    new PDFPoint(annotationAppearance.Width - dblRight  - borderWidth ,annotationAppearance.Height - dblTop - borderWidth),
                    new PDFPoint(annotationAppearance.Width - dblRight  - borderWidth ,dblBottom + borderWidth),
                    new PDFPoint(dblLeft  + borderWidth,dblBottom + borderWidth)
                };

                annotationAppearance.GetAppearanceResource().method_8(null, rightBottomColor, rbPoint, Drawing.LineEnding.Crlf);

                // The shading adds another borderWidth to each inset, so a width of 1 leaves
                // insets of 2 on every side.
                dblLeft += borderWidth;
                dblBottom += borderWidth;
                dblRight += borderWidth;
                dblTop += borderWidth;
            }

            return new PDFRectangle(dblLeft, dblBottom, annotationAppearance.Width - dblRight, annotationAppearance.Height - dblTop);
        }

        #region ISerializable Members

        /// <summary>
        /// Only the base data is serialized. The font field is rebuilt from /DA by the
        /// deserialization constructor.
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }

        #endregion

    }
}
