/*
 * Builds the visible appearance of a signature widget from the signature's contact info, reason
 * and location, plus the current time. CreateAppearance discards any previous appearance and sizes
 * a new one from the widget rectangle. It draws the present text lines into a form named /n2 and
 * adds an empty /n0 form. Both are nested inside a 100 by 100 wrapper, which is then stretched
 * over the whole appearance. Along the way the widget font is defaulted and its size forced to
 * non-zero, so calling it changes Font.
 */
using System;
using System.Drawing;

using GARSALIX.Components.PDFView4NET;
using GARSALIX.Components.PDFView4NET.Graphics;
using GARSALIX.Components.PDFView4NET.Annotations;
using GARSALIX.Components.PDFEngine.PDFObjects;
using GARSALIX.Components.PDFView4NET.Graphics.Barcodes;
using GARSALIX.Components.PDFView4NET.Graphics.Fonts;
using Drawing;
using Forms;

namespace GARSALIX.Components.PDFView4NET.Forms
{
    /// <summary>
    /// Represents PDF signature widget object.
    /// </summary>
    public class PDFSignatureWidget : PDFFieldWidget
    {
        /// <summary>
        /// Initializes new instance of <see cref="PDFSignatureWidget"/> class.
        /// </summary>
        public PDFSignatureWidget()
        {
            // Appearance-change notifications start enabled; CreateAppearance switches them off
            // only while it assigns a new appearance object.
            enableAppearanceChangedNotification = true;
        }

        internal PDFSignatureWidget(PdfObject2 cosObject)
            : base(cosObject)
        {
            enableAppearanceChangedNotification = true;
        }

        #region Methods

        internal PDFSignatureField GetSignatureField()
        {
           // Yields null when the field is not a PDFSignatureField. CreateAppearance dereferences
           // the result without a check, so the widget must belong to a signature field.
           return Field as PDFSignatureField;
        }

        internal override void CreateAppearance()
        {
            // An unsigned field gets no new appearance, and any existing one is kept.
            if (GetSignatureField().Signature == null) return;

            if (appearance != null)
            {
                // The previous appearance is released through its cos object before a fresh one is
                // built.
                appearance.GetCosObject().method_18(null);
                appearance = null;
            }

            // Notification is off only for the assignment itself; the drawing below runs with it
            // on again.
            enableAppearanceChangedNotification = false;
            Appearance = new PDFAnnotationAppearance();
            enableAppearanceChangedNotification = true;

            // A widget rectangle with zero or negative size falls back to 100 in that dimension.
            Appearance.Width = PDFRectangle.Width > 0 ? PDFRectangle.Width : 100;
            Appearance.Height = PDFRectangle.Height > 0 ? PDFRectangle.Height : 100;

            PdfArray matrix = GetRotationMatrix();
            appearance.GetCosObject().method_4().method_29("/Matrix", matrix);

            FormXObjectContainer bgx = new FormXObjectContainer();
            bgx.method_0().method_4().method_21("/Name", "/n2");

            // A missing font becomes Helvetica 10 and a zero size becomes 10. Both changes are
            // stored in the widget's Font, not just used locally.
            if (Font == null)
                Font = new PDFFont(PDFFontFace.Helvetica, 10);
            if (Font.Size == 0)
            {
                Font.Size = 10;
            }

            PDFDeviceColor textColor = TextColor;
            if (textColor == null) textColor = new PDFRgbColor(0, 0, 0);
            StrokeStyle textStyle = new StrokeStyle(textColor);
            PDFDeviceColor backColor = BackColor;

            // Each absent part collapses to an empty string and is then skipped when drawing, so
            // only supplied items take a line.
            string info = String.IsNullOrEmpty(GetSignatureField().Signature.ContactInfo) ? "" : "Digitally signed by " + GetSignatureField().Signature.ContactInfo;
            string reason = String.IsNullOrEmpty(GetSignatureField().Signature.Reason) ? "" : "Reason: " + GetSignatureField().Signature.Reason;
            string location = String.IsNullOrEmpty(GetSignatureField().Signature.Location) ? "" : "Location: " + GetSignatureField().Signature.Location;
            // The date is formatted from the current time with the invariant culture, so it is
            // never empty and always takes the last line.
            string date = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}", DateTime.Now);

            double tx1 = Font.MeasureString(info);
            double tx2 = Font.MeasureString(reason);
            double tx3 = Font.MeasureString(location);
            double tx4 = Font.MeasureString(date);

            // The form width is the widest of the four strings plus 2, leaving one unit on each
            // side of text drawn at x = 1; widths 80, 120, 60 and 95 give 122.
            double widthNeed = (Math.Max(Math.Max(Math.Max(tx1, tx2), tx3), tx4) + 2.0);

            bgx.Width = widthNeed;

            if (backColor != null)
            {
                StrokeStyle backStyle = new StrokeStyle((PDFColor)backColor);
                // The background is five font sizes high, which covers the at most four text
                // lines.
                bgx.GetContentStream().PaintStrokedRectangle(backStyle, 0, 0, widthNeed, Font.Size * 5.0);
            }

            // Lines start at y = 1 and each advances by the font size, so four lines at size 10
            // end with y = 41, which becomes the form height.
            double y = 1;

            if (info != "")
            {
                bgx.GetContentStream().DrawText(info, Font, textStyle, 1, y);
                y += Font.Size;
            }

            if (reason != "")
            {
                bgx.GetContentStream().DrawText(reason, Font, textStyle, 1, y);
                y += Font.Size;
            }

            if (location != "")
            {
                bgx.GetContentStream().DrawText(location, Font, textStyle, 1, y);
                y += Font.Size;
            }

            if (date != "")
            {
                bgx.GetContentStream().DrawText(date, Font, textStyle, 1, y);
                y += Font.Size;
            }

            bgx.Height = y;

            // The /n0 form gets a size but no content.
            FormXObjectContainer rn0f = new FormXObjectContainer();
            rn0f.method_0().method_4().method_21("/Name", "/n0");
            rn0f.Width = widthNeed;
            rn0f.Height = Font.Size * 4.0;

            // Wrap the bgx form in another form which does the scaling
            FormXObjectContainer wrap = new FormXObjectContainer();
            // Both forms are drawn into the same 100 by 100 box regardless of their own sizes.
            // That box is then drawn across the full appearance, so the text scales with the
            // widget rectangle.
            wrap.Width = 100;
            wrap.Height = 100;
            wrap.GetContentStream().DrawForm(rn0f, 0, 0, wrap.Width, wrap.Height);
            wrap.GetContentStream().DrawForm(bgx, 0, 0, wrap.Width, wrap.Height);

            // Put the content in the appearance
            Appearance.GetAppearanceResource().DrawForm(wrap, 0, 0, Appearance.Width, Appearance.Height);
        }

        #endregion
    }
}
