/*
 * Models a push-button form widget whose state lives in its PDF dictionary, with each property
 * reading or writing keys such as /Rect, /AP, /H, /MK and /Q there; only the rollover and down
 * appearances are also cached in fields. LoadAppearance fills those caches and the normal
 * appearance from the /AP entries of an existing dictionary. CreateAppearance rebuilds the normal
 * stream and redraws any rollover and down streams through DrawAppearance. DrawAppearance sizes
 * each stream from the rotated rectangle, paints background and border through the base hooks,
 * clips to the area inside the border and writes the caption as a text object. Changing Caption or
 * Align triggers that rebuild, but changing the appearances or the highlight mode does not.
 */
using System;
using System.Collections.Generic;
using GARSALIX.Components.PDFView4NET.Annotations;
using GARSALIX.Components.PDFView4NET.Graphics;
using GARSALIX.Components.PDFView4NET.Graphics.Fonts;
using GARSALIX.Components.PDFEngine.PDFObjects;
using Drawing;
using App.Pdf;

namespace GARSALIX.Components.PDFView4NET.Forms
{
	/// <summary>
	/// Represents the visual representation of a push-button field in a PDF document.
	/// </summary>
	public class PDFPushButtonWidget : PDFFieldWidget
	{
		/// <summary>
		/// Cached wrapper of the /AP /R stream; RolloverAppearance keeps it in step with the
		/// dictionary and LoadAppearance fills it.
		/// </summary>
		private PDFAnnotationAppearance _rolloverAppearance;
		/// <summary>
		/// Cached wrapper of the /AP /D stream, handled like the rollover field but under /D.
		/// </summary>
		private PDFAnnotationAppearance _downAppearance;

		/// <summary>Initializes a new instance of the <see cref="PDFPushButtonWidget"/> class.</summary>
		public PDFPushButtonWidget()
		{
		}

		internal PDFPushButtonWidget(PdfObject2 cosObject)
			: base(cosObject)
		{
		}

		/// <summary>Gets or sets the rectangle.</summary>
		/// <value>The rectangle.</value>
		public override PDFRectangle PDFRectangle
		{
			get
			{
				return base.PDFRectangle;
			}
			set
			{
				if (value == null)
				{
					throw new ArgumentNullException("PDFRectangle", "The annotation rectangle cannot be null.");
				}

				// Captured before the write so the size comparison below sees the old bounds.
				PDFRectangle rect2 = this.PDFRectangle;

				// Corners are normalized in place on the passed object, so a rectangle given as
				// LLX 100, URX 50 is stored as 50 to 100 and its width stays positive.
				if (value.LLX > value.URX)
				{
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

				GetCosDictionary()["/Rect"] = value.GetCoordinates();
				// Only a change in width or height is flagged; a pure move, such as shifting both
				// x values by 10, passes false.
				bool sizeChanged = rect2.Width != value.Width || (rect2.Height != value.Height);
				NotifyPropertyChanged("PDFRectangle", sizeChanged);
			}
		}

		/// <summary>Gets or sets the rollover appearance.</summary>
		/// <value>The rollover appearance.</value>
		public PDFAnnotationAppearance RolloverAppearance
		{
			get
			{
				return _rolloverAppearance;
			}
			set
			{
				// Assigning the same instance again does nothing, so the dictionary is not
				// rewritten.
				if (_rolloverAppearance != value)
				{
					_rolloverAppearance = value;
					PdfDictionary dictionary = null;
					if (_rolloverAppearance != null)
					{
						// /AP is created on demand so the rollover stream can be registered under
						// /R.
						dictionary = GetCosDictionary().GetDict("/AP", null);
						if (dictionary == null)
						{
							dictionary = new PdfDictionary();
							GetCosDictionary().SetDict("/AP", dictionary);
						}
						dictionary.SetObject("/R", _rolloverAppearance.GetCosObject());
					}
					else
					{
						dictionary = GetCosDictionary().GetDict("/AP", null);
						if (dictionary != null)
						{
							// If removing /R leaves /AP empty, the whole /AP entry is dropped as
							// well.
							dictionary.Remove("/R");
							if (dictionary.GetCount() == 0)
							{
								GetCosDictionary().Remove("/AP");
							}
						}
					}
				}
			}
		}

		/// <summary>Gets or sets the down appearance.</summary>
		/// <value>The down appearance.</value>
		public PDFAnnotationAppearance DownAppearance
		{
			get
			{
				return _downAppearance;
			}
			set
			{
				// Same bookkeeping as RolloverAppearance, but under the /D key of /AP.
				if (_downAppearance != value)
				{
					_downAppearance = value;
					PdfDictionary dictionary = null;
					if (_downAppearance != null)
					{
						dictionary = GetCosDictionary().GetDict("/AP", null);
						if (dictionary == null)
						{
							dictionary = new PdfDictionary();
							GetCosDictionary().SetDict("/AP", dictionary);
						}
						dictionary.SetObject("/D", _downAppearance.GetCosObject());
					}
					else
					{
						dictionary = GetCosDictionary().GetDict("/AP", null);
						if (dictionary != null)
						{
							dictionary.Remove("/D");
							if (dictionary.GetCount() == 0)
							{
								GetCosDictionary().Remove("/AP");
							}
						}
					}
				}
			}
		}

		/// <summary>Gets or sets the highlight mode of the button field.</summary>
		/// <value>The highlight mode.</value>
		public PDFPushButtonHighlightMode HighlightMode
		{
			get
			{
				// Any /H value other than /I, /O or /P, including a missing key, reads as None.
				PDFPushButtonHighlightMode highlightMode = PDFPushButtonHighlightMode.None;
				string highlightModeName = GetCosDictionary().GetString("/H", "");
				switch (highlightModeName)
				{
					case "/I":
						highlightMode = PDFPushButtonHighlightMode.Invert;
						break;
					case "/O":
						highlightMode = PDFPushButtonHighlightMode.Outline;
						break;
					case "/P":
						highlightMode = PDFPushButtonHighlightMode.Push;
						break;
				}
				return highlightMode;
			}
			set
			{
				// Uses the first letter of the enum name, so Invert becomes /I, Outline /O and
				// Push /P; None writes /N, which the getter reads back as None.
				string highlightModeName = "/" + value.ToString()[0];
				GetCosDictionary().SetName("/H", highlightModeName);
			}
		}

		/// <summary>Gets or sets the caption of the push button.</summary>
		/// <value>The caption.</value>
		/// <remarks>
		/// Setting this property to null or to an empty string removes the caption.
		/// </remarks>
		public string Caption
		{
			get
			{
				string text = "";
				PdfDictionary dictionary = GetCosDictionary().GetDict("/MK", null);
				if (dictionary != null)
				{
					text = dictionary.GetString("/CA", "");
				}
				return text;
			}
			set
			{
				// Null and empty both remove /CA, and /MK is dropped once nothing else is left in
				// it.
				if (!string.IsNullOrEmpty(value))
				{
					PdfDictionary dictionary = GetCosDictionary().GetDict("/MK", null);
					if (dictionary == null)
					{
						dictionary = new PdfDictionary();
						GetCosDictionary().SetDict("/MK", dictionary);
					}
					dictionary.SetString("/CA", value);
				}
				else
				{
					PdfDictionary dictionary = GetCosDictionary().GetDict("/MK", null);
					if (dictionary != null)
					{
						dictionary.Remove("/CA");
						if (dictionary.GetCount() == 0)
						{
							GetCosDictionary().Remove("/MK");
						}
					}
				}
				// Runs on every assignment, even when the text is unchanged, so the normal,
				// rollover and down streams all show the new caption.
				this.CreateAppearance();
			}
		}

		/// <summary>
		/// Gets or sets the horizontal alignment of the text inside the button field.
		/// </summary>
		/// <value>The horizontal alignment.</value>
		public PDFFieldTextAlign Align
		{
			get
			{
				// A missing /Q reads as centered.
				return (PDFFieldTextAlign)this.GetCosDictionary().GetInteger("/Q", (int)PDFFieldTextAlign.Center);
			}
			set
			{
				// Compares against the stored value so an unchanged alignment skips the appearance
				// rebuild.
				if (value != Align)
				{
					this.GetCosDictionary().SetInteger("/Q", (int)value);
					this.CreateAppearance();
				}
			}
		}

		internal override void LoadAppearance()
		{
			base.LoadAppearance();
			// Each of /N, /R and /D is wrapped only if present; absent states keep whatever the
			// fields already held.
			PdfDictionary appearanceDictionary = this.GetCosDictionary().GetDict("/AP", null);
			if (appearanceDictionary != null)
			{
				PdfObject2 appearanceStream = appearanceDictionary.GetObject("/N", null);
				if (appearanceStream != null)
				{
					this.appearance = new PDFAnnotationAppearance(appearanceStream);
				}
				PdfObject2 rolloverStream = appearanceDictionary.GetObject("/R", null);
				if (rolloverStream != null)
				{
					this._rolloverAppearance = new PDFAnnotationAppearance(rolloverStream);
				}
				PdfObject2 downStream = appearanceDictionary.GetObject("/D", null);
				if (downStream != null)
				{
					this._downAppearance = new PDFAnnotationAppearance(downStream);
				}
			}
		}

		internal override void CreateAppearance()
		{
			// The old normal stream's content is emptied before its wrapper is dropped.
			if (this.appearance != null)
			{
				this.appearance.GetCosObject().SetContent(null);
				this.appearance = null;
			}

			// Notification is off only while the fresh, empty appearance is assigned;
			// DrawAppearance fills it afterwards.
			this.enableAppearanceChangedNotification = false;
			this.Appearance = new PDFAnnotationAppearance();
			this.enableAppearanceChangedNotification = true;
			this.DrawAppearance(this.appearance, "/N");
			
			// Rollover and down streams are reused rather than replaced, with their content
			// cleared and redrawn; only the down state passes the pressed flag to DrawBorder.
			if (this._rolloverAppearance != null)
			{
				this._rolloverAppearance.GetCosObject().SetContent(null);
				this.DrawAppearance(this._rolloverAppearance, "/R");
			}
			
			if (this._downAppearance != null)
			{
				this._downAppearance.GetCosObject().SetContent(null);
				this.DrawAppearance(this._downAppearance, "/D");
			}
		}

		private void DrawAppearance(PDFAnnotationAppearance targetAppearance, string appearanceKey)
		{
			// An empty rectangle leaves the target appearance untouched.
			if ((this.PDFRectangle).IsEmpty())
			{
				return;
			}

			// The size comes from the rotated rectangle while /Matrix below carries the rotation;
			// a non-positive width or height leaves the existing value.
			PDFRectangle rect = this.GetRotatedRectangle();
			if (rect.Width > 0.0)
			{
				targetAppearance.Width = rect.Width;
			}

			if (rect.Height > 0.0)
			{
				targetAppearance.Height = rect.Height;
			}

			targetAppearance.GetAppearanceResource().Clear();
			PdfArray matrix = this.GetRotationMatrix();
			targetAppearance.GetCosObject().GetDictionary().SetArray("/Matrix", matrix);
			this.DrawBackground(targetAppearance);
			// DrawBorder returns the area inside the border and gets true only for the down state.
			PDFRectangle graphicsClientRect = this.DrawBorder(targetAppearance, appearanceKey == "/D");
			// The caption is clipped to that inner rectangle.
			ContentWriter.WriteRotatedRectangle(targetAppearance.GetAppearanceResource().GetContent().GetStream(), graphicsClientRect.LLX, graphicsClientRect.LLY, graphicsClientRect.Width, graphicsClientRect.Height, 0.0);
			ContentWriter.WriteClip(targetAppearance.GetAppearanceResource().GetContent().GetStream());
			string caption = this.Caption;
			if (this.Font != null && caption != null && caption.Length > 0)
			{
				// The document's font cache is used only when the field belongs to a form.
				Dictionary<string, object> fontCache = Field.Form != null ? Field.Form.Document.GetFontCache() : null;
				PDFFontBase fontTemp = PDFFontBase.GetFontForText(this.Font, caption, fontCache);

				// The encoding is rebuilt for the caption when a substitute font was chosen or the
				// font is composite, with /DescendantFonts.
				if (fontTemp != this.Font || fontTemp.GetCosObject().GetDictionary()["/DescendantFonts"] != null)
				{
					fontTemp.InitializeEncoding(caption);
				}

				PdfDictionary resources = targetAppearance.GetCosObject().GetDictionary().GetDict("/Resources", null);
				if (resources == null)
				{
					resources = new PdfDictionary();
					targetAppearance.GetCosObject().GetDictionary().SetDict("/Resources", resources);
				}
				// A fresh /Font dictionary replaces any earlier one, so the stream's resources
				// list just the font used for this caption.
				PdfDictionary fonts = new PdfDictionary();
				resources.SetDict("/Font", fonts);
				fonts.SetObject(fontTemp.FontName, fontTemp.GetCosObject());
				PdfArray procSet = new PdfArray();
				procSet.Add(new PdfName("/PDF"));
				procSet.Add(new PdfName("/Text"));
				procSet.Add(new PdfName("/ImageC"));
				procSet.Add(new PdfName("/ImageB"));
				procSet.Add(new PdfName("/ImageI"));
				resources.SetArray("/ProcSet", procSet);
				StreamDecoder.WriteString(targetAppearance.GetAppearanceResource().GetContent().GetStream(), "BT\n");
				string textForApp = this.BuildAppearanceString(fontTemp, this.TextColor);
				// A font size of 0 is replaced by 10 points and the appearance string is rebuilt
				// with that size.
				if (fontTemp.Size == 0.0)
				{
					fontTemp.Size = 10.0;
					textForApp = this.BuildAppearanceString(fontTemp, this.TextColor);
				}
				StreamDecoder.WriteString(targetAppearance.GetAppearanceResource().GetContent().GetStream(), textForApp + "\n");
				// Centers the line vertically, so a 20-point-high button with a 12-point line
				// height gives 4; if the line is taller than the button, the offset falls back to
				// 1.
				double textBlockY = (rect.Height - fontTemp.GetLineHeight()) / 2.0;
				if (textBlockY < 0.0)
				{
					textBlockY = 1.0;
				}
				// This value remains only when Align is none of Left, Center or Right, because
				// each of those cases overwrites it.
				double textBlockX = (rect.Width - graphicsClientRect.LLX - 2.0 - graphicsClientRect.LLY - 2.0 - fontTemp.MeasureString(caption)) / 2.0;

				switch (this.Align)
				{
					case PDFFieldTextAlign.Left:
						// Left alignment uses twice the inner left edge, at least 2, so a 1-point
						// border gives 2.
						textBlockX = Math.Max(graphicsClientRect.LLX * 2.0, 2.0);
						break;

					case PDFFieldTextAlign.Center:
						// Center alignment ignores the border, so a width of 100 and a text width
						// of 40 give 30.
						textBlockX = (rect.Width - fontTemp.MeasureString(caption)) / 2.0;
						break;

					case PDFFieldTextAlign.Right:
						// Right alignment subtracts the inner bottom edge, a 2-point gap and the
						// text width from the width, so 100 - 1 - 2 - 40 gives 57.
						textBlockX = rect.Width - graphicsClientRect.LLY - 2.0 - fontTemp.MeasureString(caption);
						break;
				}

				// Invariant culture keeps a dot as the decimal separator, and the format writes at
				// most six decimals.
				string tdOperator = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:0.######} {1:0.######} Td\n", new object[]
					{
						textBlockX,
						textBlockY
					});
				StreamDecoder.WriteString(targetAppearance.GetAppearanceResource().GetContent().GetStream(), tdOperator);
				// Encode's bytes go out unchanged as the operand of Tj.
				byte[] encoded = fontTemp.Encode(caption);
				targetAppearance.GetAppearanceResource().GetContent().GetStream().Write(encoded, 0, encoded.Length);
				StreamDecoder.WriteString(targetAppearance.GetAppearanceResource().GetContent().GetStream(), " Tj\n");
				StreamDecoder.WriteString(targetAppearance.GetAppearanceResource().GetContent().GetStream(), "ET\n");
			}
		}
	}
}
