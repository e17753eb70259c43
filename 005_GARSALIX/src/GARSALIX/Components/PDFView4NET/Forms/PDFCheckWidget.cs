/*
 * Models a two-state form widget whose checked or unchecked state is the annotation's /AS name
 * compared against an export value. The export value is read from the /AP /N keys on load. Setting
 * Checked walks every widget of the owning field, switching those that share this export value on
 * and the rest off, and keeps the field's /V in step. The six appearance streams (normal, rollover
 * and down, each checked and unchecked) are cached from /AP by LoadAppearance and written back
 * through SetAppearanceEntry. CreateAppearance regenerates their content, and DrawCheckSymbol
 * draws the glyph chosen by the /MK /CA caption.
 */
using System;
using System.Runtime.CompilerServices;
using GARSALIX.Components.PDFView4NET.Annotations;
using GARSALIX.Components.PDFView4NET.Graphics;
using GARSALIX.Components.PDFView4NET.Graphics.Fonts;
using GARSALIX.Components.PDFEngine;
using GARSALIX.Components.PDFEngine.PDFObjects;
using App.Pdf;
using Drawing;

namespace GARSALIX.Components.PDFView4NET.Forms
{
	public class PDFCheckWidget : PDFFieldWidget
	{
		/// <summary>
		/// A new widget has no appearance dictionary, so "Yes" is the export value until one is
		/// set.
		/// </summary>
		public PDFCheckWidget()
		{
			this.exportValue = "Yes";
		}

		internal PDFCheckWidget(PdfObject2 cosObject) : base(cosObject)
		{
			this.exportValue = "Yes";
			// The export value is the first /AP /N key other than /Off, with its leading slash
			// dropped; for keys /Off and /Choice1 it becomes "Choice1". With no such key, "Yes"
			// stays.
			PdfDictionary appearanceDictionary = base.GetCosDictionary().GetDictionary("/AP", null);
			if (appearanceDictionary != null)
			{
				PdfDictionary normalDictionary = appearanceDictionary.GetDictionary("/N", null);
				if (normalDictionary != null)
				{
					string[] keys = normalDictionary.GetKeys();
					foreach (string key in keys)
					{
						if (key != "/Off")
						{
							this.exportValue = key.Substring(1);
							break;
						}
					}
				}
			}
		}

		[SpecialName]
		internal string GetAppearanceState()
		{
			// A missing /AS entry reads as "/Off", so a widget without one is unchecked.
			return base.GetCosDictionary().GetString("/AS", "/Off");
		}

		[SpecialName]
		internal void SetAppearanceState(string state)
		{
			// Writing is skipped when the state is unchanged. /V is only rewritten when it already
			// holds a non-empty value; it is never created here.
			if (state != this.GetAppearanceState())
			{
				base.GetCosDictionary().SetName("/AS", state);
				if (base.GetCosDictionary().GetString("/V", "") != "")
				{
					base.GetCosDictionary().SetName("/V", state);
				}
			}
		}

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
				// The old rectangle is read before /Rect is overwritten so the size comparison
				// below uses the previous values.
				PDFRectangle oldRectangle = this.PDFRectangle;
				// The passed rectangle is normalised in place so that lower-left is never greater
				// than upper-right. LLX 100 and URX 20 become LLX 20 and URX 100.
				if (value.LLX > value.URX)
				{
					double lLX = value.LLX;
					value.LLX = value.URX;
					value.URX = lLX;
				}
				if (value.LLY > value.URY)
				{
					double lLY = value.LLY;
					value.LLY = value.URY;
					value.URY = lLY;
				}
				this.GetCosDictionary()["/Rect"] = value.GetCoordinates();
				// Only a width or height change is flagged; moving the widget without resizing
				// reports false.
				bool sizeChanged = oldRectangle.Width != value.Width || oldRectangle.Height != value.Height;
				this.NotifyPropertyChanged("PDFRectangle", sizeChanged);
			}
		}

		public PDFCheckSymbolStyle CheckSymbolStyle
		{
			get
			{
				// Custom is returned when /MK is absent, /CA is absent (an empty caption), or the
				// caption is not one of the nine recognised characters.
				PDFCheckSymbolStyle result = PDFCheckSymbolStyle.Custom;
				PdfDictionary characteristics = this.GetCosDictionary().GetDictionary("/MK", null);
				if (characteristics != null)
				{
					string caption = characteristics.GetString("/CA", "");
					if (caption != null)
					{
						if (!(caption == "4"))
						{
							if (!(caption == "l"))
							{
								if (!(caption == "8"))
								{
									if (!(caption == "6"))
									{
										if (!(caption == "7"))
										{
											if (!(caption == "-"))
											{
												if (!(caption == "u"))
												{
													if (!(caption == "n"))
													{
														if (caption == "H")
														{
															result = PDFCheckSymbolStyle.Star;
														}
													}
													else
													{
														result = PDFCheckSymbolStyle.Square;
													}
												}
												else
												{
													result = PDFCheckSymbolStyle.Diamond;
												}
											}
											else
											{
												result = PDFCheckSymbolStyle.Dash;
											}
										}
										else
										{
											result = PDFCheckSymbolStyle.Cross3;
										}
									}
									else
									{
										result = PDFCheckSymbolStyle.Cross2;
									}
								}
								else
								{
									result = PDFCheckSymbolStyle.Cross;
								}
							}
							else
							{
								result = PDFCheckSymbolStyle.Circle;
							}
						}
						else
						{
							result = PDFCheckSymbolStyle.Check;
						}
					}
				}
				return result;
			}
			set
			{
				// Any style other than Custom writes its caption character into /MK /CA, creating
				// /MK if needed. Custom removes /CA and then drops /MK once it is empty.
				if (value != PDFCheckSymbolStyle.Custom)
				{
					PdfDictionary characteristics = this.GetCosDictionary().GetDictionary("/MK", null);
					if (characteristics == null)
					{
						characteristics = new PdfDictionary();
						this.GetCosDictionary().SetDictionary("/MK", characteristics);
					}
					string text = "4";
					PDFCheckSymbolStyle pdfcheckSymbolStyle = value;
					switch (pdfcheckSymbolStyle)
					{
					case PDFCheckSymbolStyle.Check:
						text = "4";
						break;
					case PDFCheckSymbolStyle.Circle:
						text = "l";
						break;
					case PDFCheckSymbolStyle.Cross:
						text = "8";
						break;
					case PDFCheckSymbolStyle.Cross2:
						text = "6";
						break;
					case PDFCheckSymbolStyle.Cross3:
						text = "7";
						break;
					case PDFCheckSymbolStyle.Dash:
						text = "-";
						break;
					case PDFCheckSymbolStyle.Diamond:
						text = "u";
						break;
					case PDFCheckSymbolStyle.Square:
						text = "n";
						break;
					case PDFCheckSymbolStyle.Star:
						text = "H";
						break;
					}
					characteristics.SetString("/CA", text);
				}
				else
				{
					PdfDictionary characteristics2 = this.GetCosDictionary().GetDictionary("/MK", null);
					if (characteristics2 != null)
					{
						characteristics2.Remove("/CA");
						if (characteristics2.GetCount() == 0)
						{
							this.GetCosDictionary().Remove("/MK");
						}
					}
				}
				// The notification fires even when Custom is set on a widget that had no /MK.
				this.NotifyPropertyChanged("CheckSymbolStyle", true);
			}
		}

		public string ExportValue
		{
			get
			{
				return this.exportValue;
			}
			set
			{
				// Checked for the new value; a null or empty new value is rejected.
				if (value != null && value.Length > 0)
				{
					// Checked depends on the current export value, so it is read before the value
					// changes and reapplied afterwards.
					bool @checked = this.Checked;
					string text = "/" + StreamDecoder.EscapeName(this.exportValue);
					this.exportValue = value;
					string text2 = "/" + StreamDecoder.EscapeName(this.exportValue);
					PdfDictionary appearanceDictionary = this.GetCosDictionary().GetDictionary("/AP", null);
					if (appearanceDictionary != null)
					{
						PdfDictionary normalDictionary = appearanceDictionary.GetDictionary("/N", null);
						if (normalDictionary != null)
						{
							// The checked normal appearance is moved from the old name key to the
							// new one so the "on" state keeps its stream. Without /AP /N, only the
							// stored value changes and Checked is not reapplied.
							PdfObject checkedAppearance = normalDictionary.GetObject(text);
							normalDictionary.Remove(text);
							normalDictionary.SetObject(text2, checkedAppearance);
							this.Checked = @checked;
						}
					}
				}
				else
				{
					throw new ArgumentException("ExportValue cannot be null or an empty string for a check widget.");
				}
			}
		}

		public bool Checked
		{
			get
			{
				// The comparison uses the escaped export value with a leading slash, matching how
				// the state is written in the setter.
				return this.GetAppearanceState() == "/" + StreamDecoder.EscapeName(this.ExportValue);
			}
			set
			{
				// A widget that is not attached to a field ignores the assignment.
				if (this.Field == null)
				{
					return;
				}
				PdfObject2 fieldObject = this.Field.GetCosObject();
				// A widget dictionary with an empty /T is treated as a child of the field, so /V
				// is read and written on its /Parent instead.
				if (fieldObject.GetDictionary().GetString("/T", "") == "")
				{
					fieldObject = fieldObject.GetDictionary().GetReference("/Parent", null);
				}
				if (value != this.Checked)
				{
					// Checking resets /V to /Off and then visits every widget of the field.
					// Widgets with the same export value get the on state and set /V; all others
					// are turned off. With export values A, B, A, checking an A widget leaves
					// widgets 0 and 2 at /A, widget 1 at /Off and /V at /A.
					if (value)
					{
						fieldObject.GetDictionary().SetName("/V", "/Off");
						for (int i = 0; i < this.Field.Widgets.Count; i++)
						{
							PDFCheckWidget pdfcheckWidget = this.Field.Widgets[i] as PDFCheckWidget;
							if (pdfcheckWidget.ExportValue == this.ExportValue)
							{
								pdfcheckWidget.SetAppearanceState("/" + StreamDecoder.EscapeName(this.ExportValue));
								fieldObject.GetDictionary().SetName("/V", pdfcheckWidget.GetAppearanceState());
							}
							else
							{
								pdfcheckWidget.SetAppearanceState("/Off");
							}
							pdfcheckWidget.SetAppearanceChanged(true);
							pdfcheckWidget.NotifyPropertyChanged("Checked");
						}
					}
					else
					{
						// Unchecking only touches widgets sharing this export value. /V falls back
						// to /Off only when it named their current state, so another selected
						// value in the field is left as is.
						for (int j = 0; j < this.Field.Widgets.Count; j++)
						{
							PDFCheckWidget pdfcheckWidget2 = this.Field.Widgets[j] as PDFCheckWidget;
							if (pdfcheckWidget2.ExportValue == this.ExportValue)
							{
								if (fieldObject.GetDictionary().GetString("/V", "") == pdfcheckWidget2.GetAppearanceState())
								{
									fieldObject.GetDictionary().SetName("/V", "/Off");
								}
								pdfcheckWidget2.SetAppearanceState("/Off");
								pdfcheckWidget2.SetAppearanceChanged(true);
								pdfcheckWidget2.NotifyPropertyChanged("Checked");
							}
						}
					}
				}
			}
		}

		public PDFAnnotationAppearance Appearance
		{
			get
			{
				return this.appearance;
			}
			set
			{
				// Appearance is an alias that writes through the checked normal appearance setter.
				this.CheckedNormalAppearance = value;
			}
		}

		public PDFAnnotationAppearance CheckedNormalAppearance
		{
			get
			{
				return this.appearance;
			}
			set
			{
				if (this.appearance != value)
				{
					this.appearance = value;
					// The stream is stored under /AP /N keyed by the export value, the same key
					// that /AS holds when checked.
					this.SetAppearanceEntry("/N", "/" + this.ExportValue, this.appearance);
					// CreateAppearance turns this flag off while it installs a fresh stream, so no
					// change is reported for its own rebuild.
					if (this.enableAppearanceChangedNotification)
					{
						this.NotifyPropertyChanged("CheckedNormalAppearance", false);
					}
				}
			}
		}

		public PDFAnnotationAppearance UncheckedNormalAppearance
		{
			get
			{
				return this.uncheckedNormalAppearance;
			}
			set
			{
				if (this.uncheckedNormalAppearance != value)
				{
					this.uncheckedNormalAppearance = value;
					this.SetAppearanceEntry("/N", "/Off", this.uncheckedNormalAppearance);
					if (this.enableAppearanceChangedNotification)
					{
						this.NotifyPropertyChanged("UncheckedNormalAppearance", false);
					}
				}
			}
		}

		public PDFAnnotationAppearance CheckedRolloverAppearance
		{
			get
			{
				return this.checkedRolloverAppearance;
			}
			set
			{
				if (this.checkedRolloverAppearance != value)
				{
					this.checkedRolloverAppearance = value;
					this.SetAppearanceEntry("/R", "/" + this.ExportValue, this.checkedRolloverAppearance);
					this.NotifyPropertyChanged("CheckedRolloverAppearance", false);
				}
			}
		}

		public PDFAnnotationAppearance UncheckedRolloverAppearance
		{
			get
			{
				return this.uncheckedRolloverAppearance;
			}
			set
			{
				if (this.uncheckedRolloverAppearance != value)
				{
					this.uncheckedRolloverAppearance = value;
					this.SetAppearanceEntry("/R", "/Off", this.uncheckedRolloverAppearance);
					this.NotifyPropertyChanged("UncheckedRolloverAppearance", false);
				}
			}
		}

		public PDFAnnotationAppearance CheckedDownAppearance
		{
			get
			{
				return this.checkedDownAppearance;
			}
			set
			{
				if (this.checkedDownAppearance != value)
				{
					this.checkedDownAppearance = value;
					this.SetAppearanceEntry("/D", "/" + this.ExportValue, this.checkedDownAppearance);
					this.NotifyPropertyChanged("CheckedDownAppearance", false);
				}
			}
		}

		public PDFAnnotationAppearance UncheckedDownAppearance
		{
			get
			{
				return this.uncheckedDownAppearance;
			}
			set
			{
				if (this.uncheckedDownAppearance != value)
				{
					this.uncheckedDownAppearance = value;
					this.SetAppearanceEntry("/D", "/Off", this.uncheckedDownAppearance);
					this.NotifyPropertyChanged("UncheckedDownAppearance", false);
				}
			}
		}

		/// <summary>
		/// Registers or removes one state stream under /AP. A non-null appearance is set as a
		/// reference, and /AP and the /N, /R or /D subdictionary are created as needed. A null
		/// appearance removes the state key, and then the subdictionary once it is empty; /AP
		/// itself is kept.
		/// </summary>
		private void SetAppearanceEntry(string appearanceType, string state, PDFAnnotationAppearance entryAppearance)
		{
			if (entryAppearance != null)
			{
				PdfDictionary appearanceDictionary = this.GetCosDictionary().GetDictionary("/AP", null);
				if (appearanceDictionary == null)
				{
					appearanceDictionary = new PdfDictionary();
					this.GetCosDictionary().SetDictionary("/AP", appearanceDictionary);
				}
				PdfDictionary stateDictionary = appearanceDictionary.GetDictionary(appearanceType, null);
				if (stateDictionary == null)
				{
					stateDictionary = new PdfDictionary();
					appearanceDictionary.SetDictionary(appearanceType, stateDictionary);
				}
				stateDictionary.SetReference(state, entryAppearance.GetCosObject());
			}
			else
			{
				PdfDictionary appearanceDictionary2 = this.GetCosDictionary().GetDictionary("/AP", null);
				if (appearanceDictionary2 != null)
				{
					PdfDictionary stateDictionary2 = appearanceDictionary2.GetDictionary(appearanceType, null);
					if (stateDictionary2 != null)
					{
						stateDictionary2.Remove(state);
						if (stateDictionary2.GetCount() == 0)
						{
							appearanceDictionary2.Remove(appearanceType);
						}
					}
				}
			}
		}

		/// <summary>
		/// Rebuilds the six cached appearances from /AP. In each of /N, /R and /D, the /Off key
		/// fills the unchecked slot and any other key fills the checked slot. If several non-Off
		/// keys exist, the last one read wins. Entries that are not references leave their slot
		/// unchanged.
		/// </summary>
		internal override void LoadAppearance()
		{
			PdfDictionary appearanceDictionary = this.GetCosDictionary().GetDictionary("/AP", null);
			if (appearanceDictionary != null)
			{
				PdfDictionary normalDictionary = appearanceDictionary.GetDictionary("/N", null);
				if (normalDictionary != null)
				{
					string[] array = normalDictionary.GetKeys();
					foreach (string text in array)
					{
						if (text == "/Off")
						{
							PdfObject2 stateObject = normalDictionary.GetReference(text, null);
							if (stateObject != null)
							{
								this.uncheckedNormalAppearance = new PDFAnnotationAppearance(stateObject);
							}
						}
						else
						{
							PdfObject2 stateObject2 = normalDictionary.GetReference(text, null);
							if (stateObject2 != null)
							{
								this.appearance = new PDFAnnotationAppearance(stateObject2);
							}
						}
					}
				}
				PdfDictionary rolloverDictionary = appearanceDictionary.GetDictionary("/R", null);
				if (rolloverDictionary != null)
				{
					string[] array = rolloverDictionary.GetKeys();
					foreach (string text2 in array)
					{
						if (text2 == "/Off")
						{
							PdfObject2 stateObject3 = rolloverDictionary.GetReference(text2, null);
							if (stateObject3 != null)
							{
								this.uncheckedRolloverAppearance = new PDFAnnotationAppearance(stateObject3);
							}
						}
						else
						{
							PdfObject2 stateObject4 = rolloverDictionary.GetReference(text2, null);
							if (stateObject4 != null)
							{
								this.checkedRolloverAppearance = new PDFAnnotationAppearance(stateObject4);
							}
						}
					}
				}
				PdfDictionary downDictionary = appearanceDictionary.GetDictionary("/D", null);
				if (downDictionary != null)
				{
					string[] array = downDictionary.GetKeys();
					foreach (string text3 in array)
					{
						if (text3 == "/Off")
						{
							PdfObject2 stateObject5 = downDictionary.GetReference(text3, null);
							if (stateObject5 != null)
							{
								this.uncheckedDownAppearance = new PDFAnnotationAppearance(stateObject5);
							}
						}
						else
						{
							PdfObject2 stateObject6 = downDictionary.GetReference(text3, null);
							if (stateObject6 != null)
							{
								this.checkedDownAppearance = new PDFAnnotationAppearance(stateObject6);
							}
						}
					}
				}
			}
		}

		internal override void CreateAppearance()
		{
			// The old checked stream is emptied and the field nulled so the setter's inequality
			// check passes and the new stream is registered under /AP.
			if (this.appearance != null)
			{
				this.appearance.GetCosObject().SetContent(null);
				this.appearance = null;
			}
			this.enableAppearanceChangedNotification = false;
			this.Appearance = new PDFAnnotationAppearance();
			this.enableAppearanceChangedNotification = true;
			this.BuildAppearance(this.appearance, "/N", true);
			// An existing unchecked normal stream is reused with its content cleared; otherwise a
			// new one is created and registered.
			if (this.uncheckedNormalAppearance != null)
			{
				this.uncheckedNormalAppearance.GetCosObject().SetContent(null);
			}
			else
			{
				this.enableAppearanceChangedNotification = false;
				this.UncheckedNormalAppearance = new PDFAnnotationAppearance();
				this.enableAppearanceChangedNotification = true;
			}
			this.BuildAppearance(this.uncheckedNormalAppearance, "/N", false);
			// Rollover and down streams are only rebuilt when they already exist; none is created
			// here.
			if (this.checkedRolloverAppearance != null)
			{
				this.checkedRolloverAppearance.GetCosObject().SetContent(null);
				this.BuildAppearance(this.checkedRolloverAppearance, "/R", true);
			}
			if (this.uncheckedRolloverAppearance != null)
			{
				this.uncheckedRolloverAppearance.GetCosObject().SetContent(null);
				this.BuildAppearance(this.uncheckedRolloverAppearance, "/R", false);
			}
			if (this.checkedDownAppearance != null)
			{
				this.checkedDownAppearance.GetCosObject().SetContent(null);
				this.BuildAppearance(this.checkedDownAppearance, "/D", true);
			}
			if (this.uncheckedDownAppearance != null)
			{
				this.uncheckedDownAppearance.GetCosObject().SetContent(null);
				this.BuildAppearance(this.uncheckedDownAppearance, "/D", false);
			}
			// Flags the widget as having a regenerated appearance built by this code.
			this.hasAppearanceChanged = true;
			this.isStandardAppearance = true;
		}

		private void BuildAppearance(PDFAnnotationAppearance targetAppearance, string appearanceType, bool isChecked)
		{
			// An empty widget rectangle leaves the target appearance untouched.
			if (!this.PDFRectangle.IsEmpty())
			{
				PDFRectangle pdfrectangle = this.GetRotatedRectangle();
				// Width and height come from the rotated rectangle, and a non-positive size keeps
				// the appearance's previous dimension. The rotation matrix is stored as /Matrix so
				// the stream is drawn turned to match the widget.
				if (pdfrectangle.Width > 0.0)
				{
					targetAppearance.Width = pdfrectangle.Width;
				}
				if (pdfrectangle.Height > 0.0)
				{
					targetAppearance.Height = pdfrectangle.Height;
				}
				targetAppearance.GetAppearanceResource().Reset();
				PdfArray matrix = this.GetRotationMatrix();
				targetAppearance.GetCosObject().GetDictionary().SetArray("/Matrix", matrix);
				this.DrawBackground(targetAppearance);
				// Background, border and symbol are drawn in that order. The border is drawn in
				// its pressed form only for the down state, and it returns the inner rectangle
				// that the symbol fills.
				PDFRectangle pdfrectangle2 = this.DrawBorder(targetAppearance, appearanceType == "/D");
				if (isChecked)
				{
					this.DrawCheckSymbol(targetAppearance, pdfrectangle2);
				}
				// Compression runs after all drawing, and /FlateDecode is declared to match the
				// compressed data.
				targetAppearance.GetAppearanceResource().GetStream().SetData(StreamDecoder.Compress(targetAppearance.GetAppearanceResource().GetStream().GetData(), null, 0));
				targetAppearance.GetAppearanceResource().GetStream().GetDictionary().SetName("/Filter", "/FlateDecode");
			}
		}

		private void DrawCheckSymbol(PDFAnnotationAppearance targetAppearance, PDFRectangle symbolRectangle)
		{
			// The symbol rectangle is inset by 2 on each side and modified in place. A 0,0,20,20
			// area becomes 2,2,18,18, which is 16 by 16.
			symbolRectangle.LLX += 2.0;
			symbolRectangle.LLY += 2.0;
			symbolRectangle.URX -= 2.0;
			symbolRectangle.URY -= 2.0;
			PDFDeviceColor textColor = this.TextColor;
			// Without a text colour nothing is drawn, so the checked stream shows only background
			// and border. Custom has no case and also draws nothing.
			if (textColor != null)
			{
				ContentWriter.WriteFillColorSpace(targetAppearance.GetAppearanceResource().GetStream().GetMemoryStream(), textColor);
				ContentWriter.WriteFillColor(targetAppearance.GetAppearanceResource().GetStream().GetMemoryStream(), textColor);
				ContentWriter.WriteStrokeColorSpace(targetAppearance.GetAppearanceResource().GetStream().GetMemoryStream(), textColor);
				ContentWriter.WriteStrokeColor(targetAppearance.GetAppearanceResource().GetStream().GetMemoryStream(), textColor);
				PDFCheckSymbolStyle checkSymbolStyle = this.CheckSymbolStyle;
				switch (checkSymbolStyle)
				{
				case PDFCheckSymbolStyle.Check:
				{
					// The four transforms move the origin to the top-left corner of the symbol
					// area, scale the fixed path to the area's width and height, offset it, and
					// flip the y axis so the path's coordinates run downward. The path is then
					// filled.
					ContentWriter.WriteTransform(targetAppearance.GetAppearanceResource().GetStream().GetMemoryStream(), 1.0, 0.0, 0.0, 1.0, symbolRectangle.LLX, symbolRectangle.URY);
					ContentWriter.WriteTransform(targetAppearance.GetAppearanceResource().GetStream().GetMemoryStream(), symbolRectangle.Width / 11.83, 0.0, 0.0, symbolRectangle.Height / 11.426, 0.0, 0.0);
					ContentWriter.WriteTransform(targetAppearance.GetAppearanceResource().GetStream().GetMemoryStream(), 1.0, 0.0, 0.0, 1.0, -1.3007813, 1.4000387);
					ContentWriter.WriteTransform(targetAppearance.GetAppearanceResource().GetStream().GetMemoryStream(), 1.0, 0.0, 0.0, -1.0, 0.0, 0.0);
					string checkPath = "12.867188 1.4000387 m 13.130859 1.85707 l 11.414063 3.0699606 9.8232422 4.6051168 8.3583984 6.4625387 c 6.8935547 8.3199606 5.8359375 10.139297 5.1855469 11.920547 c 4.7988281 12.175429 l 4.4648438 12.392226 4.1777344 12.609023 3.9375 12.82582 c 3.8964844 12.614882 3.7822266 12.275039 3.5947266 11.806289 c 3.3925781 11.305312 l 2.953125 10.221328 2.5825195 9.4640036 2.2807617 9.0333395 c 1.9790039 8.6026754 1.6523438 8.3697653 1.3007813 8.334609 c 1.7753906 7.9010153 2.1884766 7.6842184 2.5400391 7.6842184 c 3.0263672 7.6842184 3.5595703 8.3375387 4.1396484 9.6441793 c 4.4560547 10.347304 l 5.4931641 8.4898825 6.7456055 6.778945 8.2133789 5.2144918 c 9.6811523 3.6500387 11.232422 2.3785543 12.867188 1.4000387 f ";
					StreamDecoder.WriteString(targetAppearance.GetAppearanceResource().GetStream().GetMemoryStream(), checkPath);
					break;
				}
				case PDFCheckSymbolStyle.Circle:
					ContentWriter.WriteEllipse(targetAppearance.GetAppearanceResource().GetStream().GetMemoryStream(), symbolRectangle.LLX, symbolRectangle.LLY, symbolRectangle.Width, symbolRectangle.Height, 0.0);
					ContentWriter.WriteFill(targetAppearance.GetAppearanceResource().GetStream().GetMemoryStream());
					break;
				// All three cross styles draw the same two stroked diagonals of width 1.
				case PDFCheckSymbolStyle.Cross:
				case PDFCheckSymbolStyle.Cross2:
				case PDFCheckSymbolStyle.Cross3:
				{
					ContentWriter.WriteLineWidth(targetAppearance.GetAppearanceResource().GetStream().GetMemoryStream(), 1.0);
					ContentWriter.WriteLineSegment(targetAppearance.GetAppearanceResource().GetStream().GetMemoryStream(), symbolRectangle.LLX, symbolRectangle.LLY, symbolRectangle.URX, symbolRectangle.URY);
					ContentWriter.WriteLineSegment(targetAppearance.GetAppearanceResource().GetStream().GetMemoryStream(), symbolRectangle.LLX, symbolRectangle.URY, symbolRectangle.URX, symbolRectangle.LLY);
					ContentWriter.WriteStroke(targetAppearance.GetAppearanceResource().GetStream().GetMemoryStream());
					break;
				}
				case PDFCheckSymbolStyle.Dash:
				{
					// Draws a filled bar 2 units high, centred vertically and inset 2 from each
					// side. For the area 2,2,18,18 the bar starts at x 4, y 2 + (16 - 2) / 2 = 9
					// and is 12 wide.
					double sideMargin = 2.0;
					double totalMargin = 4.0;
					double LLX = symbolRectangle.LLX + sideMargin;
					double LLY = symbolRectangle.LLY + (symbolRectangle.Height - 2.0) / 2.0;
					double width = symbolRectangle.Width - totalMargin;
					double dashHeight = 2.0;
					ContentWriter.WriteRotatedRectangle(targetAppearance.GetAppearanceResource().GetStream().GetMemoryStream(), LLX, LLY, width, dashHeight, 0.0);
					ContentWriter.WriteFill(targetAppearance.GetAppearanceResource().GetStream().GetMemoryStream());
					break;
				}
				case PDFCheckSymbolStyle.Diamond:
					// The four corners of the diamond are the midpoints of the left, top, right
					// and bottom edges of the symbol area.
					ContentWriter.WriteMoveTo(targetAppearance.GetAppearanceResource().GetStream().GetMemoryStream(), symbolRectangle.LLX, symbolRectangle.LLY + symbolRectangle.Height / 2.0);
					ContentWriter.WriteLineTo(targetAppearance.GetAppearanceResource().GetStream().GetMemoryStream(), symbolRectangle.LLX + symbolRectangle.Width / 2.0, symbolRectangle.URY);
					ContentWriter.WriteLineTo(targetAppearance.GetAppearanceResource().GetStream().GetMemoryStream(), symbolRectangle.URX, symbolRectangle.LLY + symbolRectangle.Height / 2.0);
					ContentWriter.WriteLineTo(targetAppearance.GetAppearanceResource().GetStream().GetMemoryStream(), symbolRectangle.LLX + symbolRectangle.Width / 2.0, symbolRectangle.LLY);
					ContentWriter.WriteFill(targetAppearance.GetAppearanceResource().GetStream().GetMemoryStream());
					break;
				case PDFCheckSymbolStyle.Square:
					ContentWriter.WriteRotatedRectangle(targetAppearance.GetAppearanceResource().GetStream().GetMemoryStream(), symbolRectangle.LLX, symbolRectangle.LLY, symbolRectangle.Width, symbolRectangle.Height, 0.0);
					ContentWriter.WriteFill(targetAppearance.GetAppearanceResource().GetStream().GetMemoryStream());
					break;
				case PDFCheckSymbolStyle.Star:
				{
					// The same transform sequence as for the check mark is used, with the star's
					// own scale and offset, before filling the fixed star path.
					ContentWriter.WriteTransform(targetAppearance.GetAppearanceResource().GetStream().GetMemoryStream(), 1.0, 0.0, 0.0, 1.0, symbolRectangle.LLX, symbolRectangle.URY);
					ContentWriter.WriteTransform(targetAppearance.GetAppearanceResource().GetStream().GetMemoryStream(), symbolRectangle.Width / 11.9, 0.0, 0.0, symbolRectangle.Height / 11.324, 0.0, 0.0);
					ContentWriter.WriteTransform(targetAppearance.GetAppearanceResource().GetStream().GetMemoryStream(), 1.0, 0.0, 0.0, 1.0, -1.7688802, 3.052578);
					ContentWriter.WriteTransform(targetAppearance.GetAppearanceResource().GetStream().GetMemoryStream(), 1.0, 0.0, 0.0, -1.0, 0.0, 0.0);
					string starPath = "7.71875 3.052578 m 9.1236982 7.3774481 l 13.66862 7.3774481 l 9.9954424 10.051928 l 11.400391 14.376797 l 7.71875 11.702318 l 4.0371094 14.376797 l 5.4420571 10.051928 l 1.7688802 7.3774481 l 6.3138022 7.3774481 l f";
					StreamDecoder.WriteString(targetAppearance.GetAppearanceResource().GetStream().GetMemoryStream(), starPath);
					break;
				}
				}
			}
		}

		internal override string BuildAppearanceString(PDFFontBase font, PDFDeviceColor color)
		{
			string result = base.BuildAppearanceString(font, color);
			// With no font supplied, ZapfDingbats at size 0 is put in front of the base string; in
			// PDF a size of 0 means the text is auto-sized.
			if (font == null)
			{
				result = "/ZapfDingbats 0 Tf " + result;
			}
			return result;
		}

		/// <summary>
		/// Holds the export value without its leading slash and unescaped; it is escaped whenever
		/// it is compared with /AS.
		/// </summary>
		protected string exportValue;

		/// <summary>
		/// These cached streams are filled by LoadAppearance or the property setters, and are null
		/// when the state has no stream.
		/// </summary>
		private PDFAnnotationAppearance uncheckedNormalAppearance;

		private PDFAnnotationAppearance checkedRolloverAppearance;

		private PDFAnnotationAppearance uncheckedRolloverAppearance;

		private PDFAnnotationAppearance checkedDownAppearance;

		private PDFAnnotationAppearance uncheckedDownAppearance;
	}
}
