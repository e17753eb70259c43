/*
 * Freehand ink annotation whose strokes live in the /InkList array as flat x,y lists, one per
 * stroke. The points collection mirrors /InkList, and its change handler keeps /InkList and /Rect
 * in step for single edits. Bulk rewrites (DisplayPoints, moves, display-rectangle application)
 * detach the handler, rebuild both sides directly and reattach it, so no stroke is appended twice.
 * When no page is attached, strokes set through DisplayPoints are parked under
 * /GARSALIX:DisplayInkList and /GARSALIX:DisplayRect, and ApplyDisplayRectangle later converts
 * them into /InkList through the page.
 */
using Drawing;
using GARSALIX.Components.PDFEngine.PDFObjects;
using GARSALIX.Components.PDFView4NET.Graphics;
using PdfRendering;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GARSALIX.Components.PDFView4NET.Annotations
{
	[Serializable]
	public class PDFInkAnnotation : PDFMarkupAnnotation, ISerializable
	{
		/// <summary>
		/// One double[] per stroke, laid out x0,y0,x1,y1,...; every constructor subscribes it to
		/// OnPointsChanged.
		/// </summary>
		private PDFPointsCollection points;

		public PDFPointsCollection Points => points;

		/// <summary>
		/// Strokes as point arrays. A parked /GARSALIX:DisplayInkList takes precedence and is
		/// returned unconverted. Otherwise, with a page attached, /InkList points are passed
		/// through page.method_8. With neither, the result is null.
		/// </summary>
		public PDFPoint[][] DisplayPoints
		{
			get
			{
				List<PDFPoint[]> list = null;
				if (GetCosDictionary()["/GARSALIX:DisplayInkList"] is PdfArray displayInkList)
				{
					list = new List<PDFPoint[]>();
					for (int i = 0; i < displayInkList.method_3(); i++)
					{
						if (displayInkList[i] is PdfArray displayStroke)
						{
							double[] coordinates = displayStroke.method_16();
							// Integer division drops a trailing unpaired value, so a 5-number
							// stroke yields 2 points.
							PDFPoint[] strokePoints = new PDFPoint[coordinates.Length / 2];
							for (int j = 0; j < coordinates.Length / 2; j++)
							{
								strokePoints[j] = new PDFPoint(coordinates[2 * j], coordinates[2 * j + 1]);
							}
							list.Add(strokePoints);
						}
					}
				}
				else if (page != null && GetCosDictionary()["/InkList"] is PdfArray inkList)
				{
					list = new List<PDFPoint[]>();
					for (int k = 0; k < inkList.method_3(); k++)
					{
						if (inkList[k] is PdfArray inkStroke)
						{
							double[] coordinates = inkStroke.method_16();
							PDFPoint[] strokePoints = new PDFPoint[coordinates.Length / 2];
							for (int l = 0; l < coordinates.Length / 2; l++)
							{
								strokePoints[l] = new PDFPoint(coordinates[2 * l], coordinates[2 * l + 1]);
								strokePoints[l] = page.method_8(strokePoints[l]);
							}
							list.Add(strokePoints);
						}
					}
				}
				return (list != null) ? list.ToArray() : null;
			}
			set
			{
				// Null empties the strokes, drops the parked display list and collapses /Rect to a
				// unit box at the origin.
				if (value == null)
				{
					points.Clear();
					GetCosDictionary()["/GARSALIX:DisplayInkList"] = null;
					GetCosDictionary()["/Rect"] = new PdfArray(new double[4]
					{
						0.0,
						0.0,
						1.0,
						1.0
					});
					return;
				}
				// Inverted sentinels, so the first point replaces both the minimum and the
				// maximum.
				double[] bounds = new double[4]
				{
					999999.0,
					999999.0,
					-999999.0,
					-999999.0
				};
				int k;
				if (page != null)
				{
					// Strokes are written to a fresh /InkList, replacing previously stored strokes.
					PdfArray inkList = new PdfArray();
					GetCosDictionary()["/InkList"] = inkList;
					// Detached while refilling so the handler does not append each stroke to the
					// fresh /InkList a second time.
					points.CollectionChanged -= OnPointsChanged;
					points.Clear();
					for (k = 0; k < value.Length; k++)
					{
						PDFPoint[] strokePoints = value[k];
						double[] coordinates = new double[strokePoints.Length * 2];
						for (int m = 0; m < strokePoints.Length; m++)
						{
							// Each incoming point goes through page.method_10 before storage, and
							// /Rect is fitted to the converted points without any ink-width
							// margin.
							PDFPoint point = page.method_10(strokePoints[m]);
							coordinates[2 * m] = point.X;
							coordinates[2 * m + 1] = point.Y;
							if (point.X < bounds[0])
							{
								bounds[0] = point.X;
							}
							if (point.Y < bounds[1])
							{
								bounds[1] = point.Y;
							}
							if (point.X > bounds[2])
							{
								bounds[2] = point.X;
							}
							if (point.Y > bounds[3])
							{
								bounds[3] = point.Y;
							}
						}
						points.Add(coordinates);
						inkList.Add(new PdfArray(coordinates));
					}
					points.CollectionChanged += OnPointsChanged;
					GetCosDictionary()["/Rect"] = new PdfArray(bounds);
					// The strokes are now stored in /InkList, so the parked display list is
					// dropped to keep the getter from preferring it.
					GetCosDictionary()["/GARSALIX:DisplayInkList"] = null;
					NotifyPropertyChanged("Points", true);
					return;
				}
				// With no page, strokes are kept unconverted in the display list, and /InkList is
				// removed until ApplyDisplayRectangle converts them.
				PdfArray displayInkList = new PdfArray();
				GetCosDictionary()["/GARSALIX:DisplayInkList"] = displayInkList;
				GetCosDictionary()["/InkList"] = null;
				points.CollectionChanged -= OnPointsChanged;
				points.Clear();
				for (k = 0; k < value.Length; k++)
				{
					PDFPoint[] displayStroke = value[k];
					double[] displayCoordinates = new double[displayStroke.Length * 2];
					for (int n = 0; n < displayStroke.Length; n++)
					{
						displayCoordinates[2 * n] = displayStroke[n].X;
						displayCoordinates[2 * n + 1] = displayStroke[n].Y;
						if (displayStroke[n].X < bounds[0])
						{
							bounds[0] = displayStroke[n].X;
						}
						if (displayStroke[n].Y < bounds[1])
						{
							bounds[1] = displayStroke[n].Y;
						}
						if (displayStroke[n].X > bounds[2])
						{
							bounds[2] = displayStroke[n].X;
						}
						if (displayStroke[n].Y > bounds[3])
						{
							bounds[3] = displayStroke[n].Y;
						}
					}
					points.Add(displayCoordinates);
					displayInkList.Add(new PdfArray(displayCoordinates));
				}
				points.CollectionChanged += OnPointsChanged;
				// /GARSALIX:DisplayRect is stored as x, y, width, height: strokes spanning x
				// 10..50 and y 20..80 give [10, 20, 40, 60].
				bounds[2] = bounds[2] - bounds[0];
				bounds[3] = bounds[3] - bounds[1];
				GetCosDictionary()["/GARSALIX:DisplayRect"] = new PdfArray(bounds);
			}
		}

		/// <summary>
		/// Stroke width kept as /W in the /BS border-style dictionary; it reads as 0 when either is
		/// absent.
		/// </summary>
		public double InkWidth
		{
			get
			{
				double result = 0.0;
				if (GetCosDictionary().method_15("/BS", null) is PdfDictionary borderStyle)
				{
					result = borderStyle.method_8("/W", 0.0);
				}
				return result;
			}
			set
			{
				// Negative widths clamp to 0. Zero removes /W, and also drops /BS once it is
				// empty, so a zero width is stored as absence.
				if (value < 0.0)
				{
					value = 0.0;
				}
				if (value != 0.0)
				{
					PdfDictionary borderStyle = GetCosDictionary().method_15("/BS", null);
					if (borderStyle == null)
					{
						borderStyle = new PdfDictionary();
						GetCosDictionary().method_26("/BS", borderStyle);
					}
					borderStyle.method_18("/W", value);
				}
				else if (GetCosDictionary().method_15("/BS", null) is PdfDictionary existingBorderStyle)
				{
					existingBorderStyle.Remove("/W");
					if (existingBorderStyle.method_3() == 0)
					{
						GetCosDictionary().Remove("/BS");
					}
				}
				// /Rect is refitted on every assignment, including zero, so its margin tracks the
				// new width.
				UpdateRectangle(value);
				NotifyPropertyChanged("InkWidth", true);
			}
		}

		/// <summary>
		/// A new ink annotation starts with the /Ink subtype, an empty /InkList, red color and
		/// resizing disabled.
		/// </summary>
		public PDFInkAnnotation()
		{
			GetCosDictionary().method_21("/Subtype", "/Ink");
			GetCosDictionary()["/InkList"] = new PdfArray();
			Color = new PDFRgbColor(byte.MaxValue, 0, 0);
			points = new PDFPointsCollection(this);
			points.CollectionChanged += OnPointsChanged;
			annotationType = PDFAnnotationType.Ink;
			isResizable = false;
		}

		internal PDFInkAnnotation(PdfObject2 cosObject) : base(cosObject)
		{
			// Points are loaded from /InkList before the handler is attached, so loading does not
			// append the strokes to /InkList again.
			points = new PDFPointsCollection(this);
			if (GetCosDictionary()["/InkList"] is PdfArray inkList)
			{
				for (int i = 0; i < inkList.method_3(); i++)
				{
					double[] value = (inkList[i] as PdfArray).method_15();
					points.Add(value);
				}
			}
			isResizable = false;
			points.CollectionChanged += OnPointsChanged;
			annotationType = PDFAnnotationType.Ink;
		}

		protected PDFInkAnnotation(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Same loading order as the wrapping constructor, applied to the deserialized
			// dictionary.
			isResizable = false;
			points = new PDFPointsCollection(this);
			if (GetCosDictionary()["/InkList"] is PdfArray inkList)
			{
				for (int i = 0; i < inkList.method_3(); i++)
				{
					double[] value = (inkList[i] as PdfArray).method_15();
					points.Add(value);
				}
			}
			points.CollectionChanged += OnPointsChanged;
			annotationType = PDFAnnotationType.Ink;
		}

		/// <summary>
		/// Fits /Rect around every stored coordinate and pads each side by inkWidth. Points
		/// spanning x 10..50 and y 20..80 with width 2 give [8, 18, 52, 82]. With no points, the
		/// padded sentinels are written as they are.
		/// </summary>
		private void UpdateRectangle(double inkWidth)
		{
			double[] rect = new double[4]
			{
				999999.0,
				999999.0,
				-999999.0,
				-999999.0
			};
			for (int i = 0; i < points.Count; i++)
			{
				double[] coordinates = points[i];
				for (int j = 0; j < coordinates.Length; j += 2)
				{
					if (coordinates[j] < rect[0])
					{
						rect[0] = coordinates[j];
					}
					if (coordinates[j + 1] < rect[1])
					{
						rect[1] = coordinates[j + 1];
					}
					if (coordinates[j] > rect[2])
					{
						rect[2] = coordinates[j];
					}
					if (coordinates[j + 1] > rect[3])
					{
						rect[3] = coordinates[j + 1];
					}
				}
			}
			rect[0] = rect[0] - inkWidth;
			rect[1] = rect[1] - inkWidth;
			rect[2] = rect[2] + inkWidth;
			rect[3] = rect[3] + inkWidth;
			GetCosDictionary().method_28("/Rect", rect);
		}

		/// <summary>
		/// Refits /Rect with the ink-width margin, then mirrors the change into /InkList; a Replace
		/// overwrites the stroke at its index.
		/// </summary>
		private void OnPointsChanged(object sender, PDFCollectionChangedEventArgs<double[]> e)
		{
			double[] rect = new double[4]
			{
				99999.0,
				99999.0,
				-99999.0,
				-99999.0
			};
			// /Rect is recomputed from the whole collection on every change rather than adjusted
			// for the single item.
			double inkWidth = InkWidth;
			for (int i = 0; i < points.Count; i++)
			{
				double[] coordinates = points[i];
				for (int j = 0; j < coordinates.Length; j += 2)
				{
					if (coordinates[j] < rect[0])
					{
						rect[0] = coordinates[j];
					}
					if (coordinates[j + 1] < rect[1])
					{
						rect[1] = coordinates[j + 1];
					}
					if (coordinates[j] > rect[2])
					{
						rect[2] = coordinates[j];
					}
					if (coordinates[j + 1] > rect[3])
					{
						rect[3] = coordinates[j + 1];
					}
				}
			}
			rect[0] = rect[0] - inkWidth;
			rect[1] = rect[1] - inkWidth;
			rect[2] = rect[2] + inkWidth;
			rect[3] = rect[3] + inkWidth;
			GetCosDictionary().method_28("/Rect", rect);
			PdfArray inkList = GetCosDictionary()["/InkList"] as PdfArray;
			if (e.ChangeType == ChangeType.Add)
			{
				PdfArray addedStroke = new PdfArray(e.NewItem);
				inkList.Add(addedStroke);
			}
			if (e.ChangeType == ChangeType.Insert)
			{
				int index = points.IndexOf(e.NewItem);
				PdfArray insertedStroke = new PdfArray(e.NewItem);
				inkList.method_4(index, insertedStroke);
			}
			if (e.ChangeType == ChangeType.Replace)
			{
				int index = points.IndexOf(e.NewItem);
				PdfArray replacedStroke = new PdfArray(e.NewItem);
				inkList[index] = replacedStroke;
			}
			if (e.ChangeType == ChangeType.Clear)
			{
				inkList.vmethod_2();
			}
			// Any edit makes /InkList authoritative, so the parked display list is discarded.
			GetCosDictionary()["/GARSALIX:DisplayInkList"] = null;
			NotifyPropertyChanged("Points", true);
		}

		/// <summary>
		/// A Move shifts every /InkList coordinate by (dx, dy) and rebuilds points from the shifted
		/// arrays with the handler detached; for example, dx 5 and dy -3 move (10, 20) to (15, 17).
		/// Other handles leave the strokes unchanged.
		/// </summary>
		internal override void ResizeByHandle(ResizeHandle handle, double dx, double dy)
		{
			base.ResizeByHandle(handle, dx, dy);
			if (handle == ResizeHandle.Move)
			{
				points.CollectionChanged -= OnPointsChanged;
				points.Clear();
				if (GetCosDictionary()["/InkList"] is PdfArray inkList)
				{
					for (int i = 0; i < inkList.method_3(); i++)
					{
						double[] coordinates = (inkList[i] as PdfArray).method_15();
						for (int j = 0; j < coordinates.Length; j += 2)
						{
							coordinates[j] += dx;
							coordinates[j + 1] += dy;
						}
						inkList[i] = new PdfArray(coordinates);
						points.Add(coordinates);
					}
				}
				points.CollectionChanged += OnPointsChanged;
			}
		}

		/// <summary>
		/// The handler is detached first, so clearing the points leaves /InkList and /Rect
		/// untouched.
		/// </summary>
		protected override void DisposeResources()
		{
			base.DisposeResources();
			points.CollectionChanged -= OnPointsChanged;
			points.Clear();
		}

		/// <summary>
		/// Builds the appearance stream from the annotation dictionary and registers it as the
		/// normal (/N) entry of a new /AP dictionary, replacing any existing one. It then marks the
		/// appearance as standard.
		/// </summary>
		internal override void CreateAppearance()
		{
			PdfObject2 appearanceObject = AppearanceBuilder.smethod_10(GetCosDictionary(), null, null);
			appearance = new PDFAnnotationAppearance(appearanceObject);
			PdfDictionary appearanceDictionary = new PdfDictionary();
			appearanceDictionary["/N"] = appearance.GetCosObject();
			GetCosDictionary()["/AP"] = appearanceDictionary;
			isStandardAppearance = true;
		}

		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
		}

		/// <summary>
		/// With a page attached, snapshots every stroke through page.method_8 into
		/// /GARSALIX:DisplayInkList. This is the same form the DisplayPoints getter returns and
		/// ApplyDisplayRectangle reads back.
		/// </summary>
		public override void PrepareForCopyPaste()
		{
			base.PrepareForCopyPaste();
			if (page != null)
			{
				PdfArray displayInkList = new PdfArray();
				for (int i = 0; i < points.Count; i++)
				{
					double[] coordinates = points[i];
					double[] displayCoordinates = new double[coordinates.Length];
					for (int j = 0; j < coordinates.Length; j += 2)
					{
						PDFPoint point = page.method_8(new PDFPoint(coordinates[j], coordinates[j + 1]));
						displayCoordinates[j] = point.X;
						displayCoordinates[j + 1] = point.Y;
					}
					PdfArray displayStroke = new PdfArray(displayCoordinates);
					displayInkList.Add(displayStroke);
				}
				GetCosDictionary()["/GARSALIX:DisplayInkList"] = displayInkList;
			}
		}

		/// <summary>
		/// Once a page is attached, converts a parked display list into /InkList through
		/// page.method_10, refits /Rect with the ink-width margin, then discards the display list.
		/// Without both a display list and a page, only the base behaviour runs.
		/// </summary>
		internal override void ApplyDisplayRectangle()
		{
			base.ApplyDisplayRectangle();
			if (GetCosDictionary()["/GARSALIX:DisplayInkList"] is PdfArray displayInkList && page != null)
			{
				double[] rect = new double[4]
				{
					999999.0,
					999999.0,
					-999999.0,
					-999999.0
				};
				double inkWidth = InkWidth;
				PdfArray inkList = new PdfArray();
				points.CollectionChanged -= OnPointsChanged;
				points.Clear();
				for (int i = 0; i < displayInkList.method_3(); i++)
				{
					if (displayInkList[i] is PdfArray displayStroke)
					{
						double[] displayCoordinates = displayStroke.method_16();
						double[] coordinates = new double[displayCoordinates.Length];
						for (int j = 0; j < displayCoordinates.Length; j += 2)
						{
							PDFPoint point = page.method_10(new PDFPoint(displayCoordinates[j], displayCoordinates[j + 1]));
							coordinates[j] = point.X;
							coordinates[j + 1] = point.Y;
							if (coordinates[j] < rect[0])
							{
								rect[0] = coordinates[j];
							}
							if (coordinates[j + 1] < rect[1])
							{
								rect[1] = coordinates[j + 1];
							}
							if (coordinates[j] > rect[2])
							{
								rect[2] = coordinates[j];
							}
							if (coordinates[j + 1] > rect[3])
							{
								rect[3] = coordinates[j + 1];
							}
						}
						inkList.Add(new PdfArray(coordinates));
						points.Add(coordinates);
					}
				}
				// Reattached before /Rect and /InkList are written; those writes go to the
				// dictionary directly rather than through the handler.
				points.CollectionChanged += OnPointsChanged;
				rect[0] = rect[0] - inkWidth;
				rect[1] = rect[1] - inkWidth;
				rect[2] = rect[2] + inkWidth;
				rect[3] = rect[3] + inkWidth;
				GetCosDictionary().method_28("/Rect", rect);
				GetCosDictionary().method_29("/InkList", inkList);
				GetCosDictionary()["/GARSALIX:DisplayInkList"] = null;
				NotifyPropertyChanged("Points", true);
			}
		}
	}
}
