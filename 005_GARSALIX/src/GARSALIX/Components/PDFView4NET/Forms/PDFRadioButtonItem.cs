/*
 * Draws a radio-button widget whose background and border follow CheckSymbolStyle: the Circle
 * style paints an ellipse and arcs, and any other style paints a rectangle and polygons. The
 * public constructor builds a fresh widget dictionary and sets default colors, a ZapfDingbats
 * font, a 1-point border and the Circle style, while the other constructor wraps an existing
 * object. DrawBackground and DrawBorder override base hooks, and DrawBorder returns the rectangle
 * left inside the border so the caller can clip and place content there.
 */
using System;
using GARSALIX.Components.PDFEngine.PDFObjects;
using GARSALIX.Components.PDFView4NET.Annotations;
using GARSALIX.Components.PDFView4NET.Graphics;
using GARSALIX.Components.PDFView4NET.Graphics.Fonts;
using Drawing;

namespace GARSALIX.Components.PDFView4NET.Forms
{
	/// <summary>
	/// Represents the visual representation of an radio button in a PDF document.
	/// </summary>
	public class PDFRadioButtonItem : PDFCheckWidget
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="PDFRadioButtonItem"/> class.
		/// </summary>
		public PDFRadioButtonItem()
		{
			// Type and Subtype mark the object as a widget annotation, /H /I selects invert
			// highlighting, and /AS /Off starts it unchecked.
			this.GetCosDictionary().SetName("/Type", "/Annot");
			this.GetCosDictionary().SetName("/Subtype", "/Widget");
			this.GetCosDictionary().SetName("/H", "/I");
			this.GetCosDictionary().SetName("/AS", "/Off");
			// The rectangle starts as all zeros.
			double[] rect = new double[]{0.0,0.0,0.0,0.0};
			PdfArray keyValue = new PdfArray(rect);
			this.GetCosDictionary().SetArray("/Rect", keyValue);
			// Annotation flag 4 is the Print bit of the PDF specification.
			this.GetCosDictionary().SetInteger("/F", 4);
			PdfDictionary checkedAppStream = new PdfDictionary();
			// The /N state dictionary gets one entry named from ExportValue as it reads here,
			// before ExportValue is assigned further down.
			checkedAppStream.SetValue("/" + this.ExportValue, new CosNull());
			PdfDictionary appearanceStates = new PdfDictionary();
			appearanceStates.SetDict("/N", checkedAppStream);
			this.GetCosDictionary().SetDict("/AP", appearanceStates);

			this.CheckedNormalAppearance = new PDFAnnotationAppearance();
			this.UncheckedNormalAppearance = new PDFAnnotationAppearance();
			// The symbol font is created with size 0.
			this.Font = new PDFFont(PDFFontFace.ZapfDingbats, 0.0);
			this.TextColor = new PDFRgbColor(0, 0, 0);
			this.BackColor = new PDFRgbColor(255, 255, 255);
			this.BorderColor = new PDFRgbColor(0, 0, 0);
			this.BorderWidth = 1.0;
			this.ExportValue = "Yes";
			this.CheckSymbolStyle = PDFCheckSymbolStyle.Circle;
		}

		internal PDFRadioButtonItem(PdfObject2 cosObject)
			: base(cosObject)
		{
		}

		/// <summary>
		/// The fill covers the whole appearance box, and the border is drawn over it afterwards.
		/// </summary>
		internal override void DrawBackground(PDFAnnotationAppearance targetAppearance)
		{
			PDFDeviceColor backColor = this.BackColor;
			if (backColor != null)
			{
				StrokeStyle brush = new StrokeStyle(backColor);
				if (this.CheckSymbolStyle == PDFCheckSymbolStyle.Circle)
				{
					targetAppearance.GetAppearanceResource().FillEllipse(brush, 0.0, 0.0, targetAppearance.Width, targetAppearance.Height);
					return;
				}
				targetAppearance.GetAppearanceResource().FillRectangle(brush, 0.0, 0.0, targetAppearance.Width, targetAppearance.Height);
			}
		}

		internal override PDFRectangle DrawBorder(PDFAnnotationAppearance targetAppearance, bool isDown)
		{
			PDFDeviceColor borderColor = this.BorderColor;
			double borderWidth = this.BorderWidth;
			PDFBorderStyle borderStyle = this.BorderStyle;
			// A colored border never has zero width, and a nonzero width without a color is drawn
			// black; only zero width with no color skips the stroke.
			if (borderWidth == 0.0 && borderColor != null)
			{
				borderWidth = 1.0;
			}
			if (borderWidth != 0.0 && borderColor == null)
			{
				borderColor = new PDFRgbColor(0, 0, 0);
			}
			double leftInset = 0.0;
			double bottomInset = 0.0;
			double rightInset = 0.0;
			double topInset = 0.0;
			if (borderColor != null)
			{
				StrokeStyle2 borderPen = new StrokeStyle2(borderColor, borderWidth);
				if (borderStyle == PDFBorderStyle.Underline)
				{
					// Underline draws one line along the bottom, raised by half the pen width so
					// the stroke stays inside the box, and insets only the bottom edge.
					targetAppearance.GetAppearanceResource().DrawLine(borderPen, 0.0, borderWidth / 2.0, targetAppearance.Width, borderWidth / 2.0);
					bottomInset = borderWidth;
				}
				else
				{
					if (borderStyle == PDFBorderStyle.Dashed)
					{
						borderPen.SetDashStyle(TokenKind.Seven);
						// Dashed borders use dashes three times the border width, so a 1-point
						// border gives dashes of 3.
						borderPen.SetDashPattern(new double[]{3.0 * borderWidth});
					}

					if (this.CheckSymbolStyle == PDFCheckSymbolStyle.Circle)
					{
						// The shape is inset by half the pen width so the whole stroke fits
						// inside; a 20 by 20 box with a 2-point pen gives an ellipse at 1,1 of
						// size 18 by 18.
						targetAppearance.GetAppearanceResource().DrawEllipse(borderPen, borderWidth / 2.0, borderWidth / 2.0, targetAppearance.Width - borderWidth, targetAppearance.Height - borderWidth);
					}
					else
					{
						targetAppearance.GetAppearanceResource().DrawRectangle(borderPen, borderWidth / 2.0, borderWidth / 2.0, targetAppearance.Width - borderWidth, targetAppearance.Height - borderWidth);
					}

					double inset = borderWidth;
					topInset = inset;
					rightInset = inset;
					bottomInset = inset;
					leftInset = inset;
				}
			}

			// Beveled and Inset add a two-tone band inside the outer border, and the down state
			// swaps the two grays; a beveled button is lighter at top-left when up and darker
			// there when pressed.
			if (borderStyle == PDFBorderStyle.Beveled || borderStyle == PDFBorderStyle.Inset)
			{
				PDFGrayColor leftTopColor = null;
				PDFGrayColor rightBottomColor = null;
				switch (borderStyle)
				{
					case PDFBorderStyle.Inset:
						if (!isDown)
						{
							leftTopColor = new PDFGrayColor(0.501953);
							rightBottomColor = new PDFGrayColor(0.75293);
						}
						else
						{
							leftTopColor = new PDFGrayColor(0.75293);
							rightBottomColor = new PDFGrayColor(0.501953);
						}
						break;

					case PDFBorderStyle.Beveled:
						if (!isDown)
						{
							leftTopColor = new PDFGrayColor(0.75293);
							rightBottomColor = new PDFGrayColor(0.501953);
						}
						else
						{
							leftTopColor = new PDFGrayColor(0.501953);
							rightBottomColor = new PDFGrayColor(0.75293);
						}
						break;
				}
				if (this.CheckSymbolStyle == PDFCheckSymbolStyle.Circle)
				{
					StrokeStyle2 leftTopPen = new StrokeStyle2(leftTopColor, borderWidth);
					StrokeStyle2 rightBottomPen = new StrokeStyle2(rightBottomColor, borderWidth);

					// The Circle style splits the ring into two half arcs starting at 45 and at
					// 225 degrees, each sweeping 180 degrees.
					targetAppearance.GetAppearanceResource().DrawArc(leftTopPen, borderWidth / 2.0 + leftInset, borderWidth / 2.0 + bottomInset, targetAppearance.Width - borderWidth - rightInset, targetAppearance.Height - borderWidth - topInset, 45.0, 180.0);
					targetAppearance.GetAppearanceResource().DrawArc(rightBottomPen, borderWidth / 2.0 + leftInset, borderWidth / 2.0 + bottomInset, targetAppearance.Width - borderWidth - rightInset, targetAppearance.Height - borderWidth - topInset, 225.0, 180.0);
				}
				else
				{
					StrokeStyle leftTopColorBrush = new StrokeStyle(leftTopColor);
					StrokeStyle rightBottomColorBrush = new StrokeStyle(rightBottomColor);

					// Other styles fill two six-point polygons, each an L-shaped band one border
					// width thick, one along the left and top edges and one along the bottom and
					// right edges.
					PDFPoint[] leftTopPoints = new PDFPoint[6];
					leftTopPoints[0] = new PDFPoint(leftInset, bottomInset);
					leftTopPoints[1] = new PDFPoint(leftInset, targetAppearance.Height - topInset);
					leftTopPoints[2] = new PDFPoint(targetAppearance.Width - rightInset, targetAppearance.Height - topInset);
					leftTopPoints[3] = new PDFPoint(targetAppearance.Width - rightInset - borderWidth, targetAppearance.Height - topInset - borderWidth);
					leftTopPoints[4] = new PDFPoint(leftInset + borderWidth, targetAppearance.Height - topInset - borderWidth);
					leftTopPoints[5] = new PDFPoint(leftInset + borderWidth, bottomInset + borderWidth);
					PDFPoint[] arc_LeftTop = leftTopPoints;

					targetAppearance.GetAppearanceResource().DrawPolygon(null, leftTopColorBrush, arc_LeftTop, LineEnding.Crlf);
					PDFPoint[] rightBottomPoints = new PDFPoint[6];
					rightBottomPoints[0] = new PDFPoint(leftInset, bottomInset);
					rightBottomPoints[1] = new PDFPoint(targetAppearance.Width - rightInset, bottomInset);
					rightBottomPoints[2] = new PDFPoint(targetAppearance.Width - rightInset, targetAppearance.Height - topInset);
					rightBottomPoints[3] = new PDFPoint(targetAppearance.Width - rightInset - borderWidth, targetAppearance.Height - topInset - borderWidth);
					rightBottomPoints[4] = new PDFPoint(targetAppearance.Width - rightInset - borderWidth, bottomInset + borderWidth);
					rightBottomPoints[5] = new PDFPoint(leftInset + borderWidth, bottomInset + borderWidth);
					PDFPoint[] arc_RightBottom = rightBottomPoints;

					targetAppearance.GetAppearanceResource().DrawPolygon(null, rightBottomColorBrush, arc_RightBottom, LineEnding.Crlf);
				}
				// The band adds one more border width on every side.
				leftInset += borderWidth;
				bottomInset += borderWidth;
				rightInset += borderWidth;
				topInset += borderWidth;
			}
			// Returns the inner area as corners; a 20 by 20 beveled button with a 1-point border
			// gives 2,2 to 18,18.
			return new PDFRectangle(leftInset, bottomInset, targetAppearance.Width - rightInset, targetAppearance.Height - topInset);
		}
	}
}
