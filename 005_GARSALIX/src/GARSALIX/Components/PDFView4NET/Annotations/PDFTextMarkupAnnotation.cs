/*
 * Base for text-markup annotations whose marked area is a list of quadrilaterals in /QuadPoints.
 * Setting PDFRectangle, QuadPoints or DisplayQuadPoints keeps /QuadPoints and /Rect consistent.
 * The rectangle setter writes one quad, and the quad setter refits /Rect to the quads' bounding
 * box. Rotation goes to the appearance once one exists, and otherwise to the base class.
 */
using GARSALIX.Components.PDFEngine.PDFObjects;
using GARSALIX.Components.PDFView4NET.Graphics;
using PdfRendering;
using System;
using System.Runtime.Serialization;

namespace GARSALIX.Components.PDFView4NET.Annotations
{
	[Serializable]
	public class PDFTextMarkupAnnotation : PDFMarkupAnnotation, ISerializable
	{
		/// <summary>
		/// New annotations start with a single all-zero quad.
		/// </summary>
		protected PDFTextMarkupAnnotation()
		{
			PdfDictionary dictionary = GetCosDictionary();
			string key = "/QuadPoints";
			double[] value = new double[8];
			dictionary.method_28(key, value);
		}

		internal PDFTextMarkupAnnotation(PdfObject2 cosObject) : base(cosObject)
		{
			annotationType = PDFAnnotationType.Highlight;
		}

		protected PDFTextMarkupAnnotation(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			annotationType = PDFAnnotationType.Highlight;
		}

		public virtual PDFTextMarkupType MarkupType
		{
			get
			{
				// Takes /Subtype without its leading slash and parses it case-insensitively, so
				// "/Highlight" gives Highlight. A missing or unrecognised subtype falls back to
				// Highlight.
				PDFTextMarkupType result = PDFTextMarkupType.Highlight;
				string text = GetCosDictionary().method_12("/Subtype", "");
				if (text.Length > 0)
				{
					text = text.Substring(1);
					try
					{
						return (PDFTextMarkupType)Enum.Parse(typeof(PDFTextMarkupType), text, true);
					}
					catch
					{
					}
				}
				return result;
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
				PDFRectangle rectangle = value;
				// Quad corners run lower-left, lower-right, upper-right, upper-left: LLX 10, LLY
				// 20, URX 110, URY 40 gives [10,20, 110,20, 110,40, 10,40].
				double[] quadPoints = new double[8]
				{
					rectangle.LLX,
					rectangle.LLY,
					rectangle.URX,
					rectangle.LLY,
					rectangle.URX,
					rectangle.URY,
					rectangle.LLX,
					rectangle.URY
				};
				GetCosDictionary().method_28("/QuadPoints", quadPoints);
				base.PDFRectangle = value;
				NotifyPropertyChanged("/PDFRectangle", true);
			}
		}

		public double[] QuadPoints
		{
			get
			{
				double[] result = null;
				if (GetCosDictionary()["/QuadPoints"] is PdfArray array)
				{
					result = array.method_16();
				}
				return result;
			}
			set
			{
				// Null removes /QuadPoints and leaves /Rect as it was.
				if (value == null)
				{
					GetCosDictionary().Remove("/QuadPoints");
				}
				else
				{
					GetCosDictionary().method_28("/QuadPoints", value);
				}
				if (value != null)
				{
					// A trailing unpaired value is ignored. [10,20, 110,20, 110,40, 10,40] yields
					// /Rect [10, 20, 110, 40], and a single-value array leaves /Rect unchanged.
					int count = (value.Length % 2 == 0) ? value.Length : (value.Length - 1);
					if (count > 0)
					{
						double minX = 999999.0;
						double minY = 999999.0;
						double maxX = -999999.0;
						double maxY = -999999.0;
						int i;
						for (i = 0; i < count; i += 2)
						{
							if (value[i] < minX)
							{
								minX = value[i];
							}
							if (value[i + 1] < minY)
							{
								minY = value[i + 1];
							}
							if (value[i] > maxX)
							{
								maxX = value[i];
							}
							if (value[i + 1] > maxY)
							{
								maxY = value[i + 1];
							}
						}
						double[] rect = new double[4]
						{
							minX,
							minY,
							maxX,
							maxY
						};
						GetCosDictionary()["/Rect"] = new PdfArray(rect);
					}
				}
				NotifyPropertyChanged("/QuadPoints", true);
			}
		}

		public PDFPoint[] DisplayQuadPoints
		{
			get
			{
				// With a page attached, each pair goes through page.method_8; otherwise the stored
				// values are returned as points. The result is null when /QuadPoints is absent.
				PDFPoint[] result = null;
				double[] quadPoints = QuadPoints;
				if (quadPoints != null)
				{
					result = new PDFPoint[quadPoints.Length / 2];
					for (int i = 0; i < result.Length; i++)
					{
						if (page != null)
						{
							PDFPoint point = page.method_8(new PDFPoint(quadPoints[2 * i], quadPoints[2 * i + 1]));
							result[i] = point;
						}
						else
						{
							result[i] = new PDFPoint(quadPoints[2 * i], quadPoints[2 * i + 1]);
						}
					}
				}
				return result;
			}
			set
			{
				double[] coordinates;
				// Null or empty input throws. The converted pairs are assigned through QuadPoints,
				// so /Rect is refitted as well.
				if (value != null && value.Length != 0)
				{
					coordinates = new double[value.Length * 2];
					for (int i = 0; i < value.Length; i++)
					{
						if (page != null)
						{
							PDFPoint point = page.method_10(value[i]);
							coordinates[2 * i] = point.X;
							coordinates[2 * i + 1] = point.Y;
						}
						else
						{
							coordinates[2 * i] = value[i].X;
							coordinates[2 * i + 1] = value[i].Y;
						}
					}
				}
				else
				{
					throw new ArgumentException("DisplayQuadPoints cannot be null or empty.", "DisplayQuadPoints");
				}
				QuadPoints = coordinates;
			}
		}

		public override PDFRotationMode Rotation
		{
			get
			{
				return base.Rotation;
			}
			set
			{
				// Once an appearance exists, the rotation is applied to it, written to /Rotate and
				// flagged as an appearance change. Before that, the base class handles it.
				if (value != Rotation)
				{
					if (appearance == null)
					{
						base.Rotation = value;
					}
					else
					{
						appearance.Rotation = value;
						GetCosDictionary().method_20("/Rotate", (int)value);
						hasAppearanceChanged = true;
						NotifyPropertyChanged("Rotation", false);
					}
				}
			}
		}

		/// <summary>
		/// Builds the appearance from the annotation dictionary and installs it as the /N entry of
		/// a new /AP dictionary.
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
	}
}
