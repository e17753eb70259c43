/*
 * Stores a polygon annotation's geometry and styling in its COS dictionary: vertices in /Vertices,
 * the bounding /Rect, the border in /BS, the fill in /PIC, and hatch settings under custom keys.
 * Setting Points writes /Vertices, drops the cached display-space keys and rebuilds /Rect from the
 * vertices padded by twice the border width. A border width change instead pads by one width,
 * through the hooked handler. DisplayPoints converts through the owning page when one is attached;
 * otherwise it uses a display-space cache that PrepareForCopyPaste fills and ApplyDisplayRectangle
 * converts back to PDF space once a page exists.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using GARSALIX.Components.PDFView4NET.Graphics;
using GARSALIX.Components.PDFEngine.PDFObjects;
using GARSALIX.Components.PDFView4NET.Annotations;
using PdfRendering;
using Drawing;

namespace GARSALIX.Components.PDFView4NET.Annotations
{
	/// <summary>
	/// The PDF polygon annotation class.
	/// </summary>
	[Serializable()]
	public class PDFPolygonAnnotation : PDFMarkupAnnotation, ISerializable
	{
		/// <summary>
		/// Border mirrored in /BS. Only the Border setter and the two COS-based constructors hook
		/// Border_PropertyChanged on it, so a border's width changes reach /Rect only after one of
		/// those paths has run.
		/// </summary>
		private PDFAnnotationBorder border;


		/// <summary>
		/// Initializes the polygon annotation before it can be added to a page.
		/// </summary>
		public PDFPolygonAnnotation()
		{
            // Starts with an empty /Vertices array, so Points finds an array instead of returning
            // null before any vertex is set.
            GetCosDictionary().SetName("/Subtype", "/Polygon");
            GetCosDictionary()["/Vertices"] = new PdfArray();
			// Going through the Border setter hooks the width handler and writes /BS; the COS
			// constructors hook the handler on the border read from /BS.
			this.Border = new PDFAnnotationBorder();
			// The default stroke color is RGB (255, 0, 0).
			this.Color = new PDFRgbColor(0xff, 0, 0);
			annotationType = PDFAnnotationType.Polygon;
			isResizable = false;
		}
		
		/// <summary>
		/// Wraps an existing COS object. A border exists only when /BS is a dictionary; otherwise
		/// Border stays null and every /Rect padding computation uses a width of zero.
		/// </summary>
		internal PDFPolygonAnnotation(PdfObject2 cosObject) : base(cosObject)
		{
			PdfDictionary borderDictionary = GetCosDictionary().GetDictionary("/BS", null);
			if (borderDictionary != null)
			{
				border = new PDFAnnotationBorder(borderDictionary);
				border.PropertyChanged += new PropertyChangedEventHandler(this.Border_PropertyChanged);
			}
			annotationType = PDFAnnotationType.Polygon;
			isResizable = false;
		}

		/// <summary>
		/// Initializes an annotation for serialization.
		/// </summary>
		/// <param name="info">Holds all data needed to serialize or deserialize an object.</param>
		/// <param name="context">The source and destination for serialization.</param>
		protected PDFPolygonAnnotation(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			annotationType = PDFAnnotationType.Polygon;
			// The border object is rebuilt and re-hooked from /BS here, since GetObjectData adds
			// nothing beyond the base data.
			PdfDictionary borderDictionary = GetCosDictionary().GetDictionary("/BS", null);
			if (borderDictionary != null)
			{
				border = new PDFAnnotationBorder(borderDictionary);
				border.PropertyChanged += new PropertyChangedEventHandler(this.Border_PropertyChanged);
			}
			isResizable = false;
		}

		/// <summary>
		/// Gets and sets the hatch type used to fill the polygon.
		/// </summary>
		public PDFHatchType HatchType
		{
			get
			{
				PDFHatchType none = PDFHatchType.None;
				// Kept as a PDF name under a custom key. A missing key returns the empty default,
				// which leaves the result at PDFHatchType.None.
				string s = GetCosDictionary().GetName("/GARSALIX:HatchType", "");
				if (s.Length > 0)
				{
					// Strips the leading '/' so the rest can be matched case-insensitively against
					// enum names. A name that matches none is swallowed by the catch and yields
					// None.
					s = s.Substring(1);
					try
                    {
                        none = (PDFHatchType)Enum.Parse(typeof(PDFHatchType), s, true);
					}
					catch
					{
					}
				}
				return none;
			}
			set
			{
				// Compared with the stored value, so assigning the same type writes nothing and
				// raises no notification.
				if (value != this.HatchType)
				{
					// Written as '/' plus the enum name, which the getter strips again.
					GetCosDictionary().SetName("/GARSALIX:HatchType", "/" + value.ToString());
					this.NotifyPropertyChanged("HatchType", true);
				}
			}
		}

		/// <summary>
		/// Gets and sets the color used to draw the hatch of the polygon.
		/// </summary>
		public PDFRgbColor HatchColor
		{
			get
			{
				PdfArray colorArray = GetCosDictionary()["/GARSALIX:HatchColor"] as PdfArray;
				// The cast yields null whenever FromPdfArray returns anything other than a
				// PDFRgbColor.
				return PDFDeviceColor.FromPdfArray(colorArray) as PDFRgbColor;
			}
			set
			{
				if (this.HatchColor != value)
				{
					if (value != null)
					{
						// Bytes are scaled to PDF's 0 to 1 range in float arithmetic: R = 255 is
						// stored as 1.0 and R = 51 as about 0.2.
						double[] arr = new double[3];
						arr[0] = ((float) value.R) / 255f;
                        arr[1] = ((float)value.G) / 255f;
                        arr[2] = ((float)value.B) / 255f;
                        GetCosDictionary().SetDoubleArray("/GARSALIX:HatchColor", arr);
                    }
					else
					{
						// A null color deletes the key rather than storing an empty array.
						GetCosDictionary().Remove("/GARSALIX:HatchColor");
					}
					this.NotifyPropertyChanged("HatchColor", true);
				}
			}
		}

		/// <summary>
		/// Gets and sets the weight of the line used to draw the hatch of the polygon.
		/// </summary>
		public double HatchWidth
		{
			get
			{
				return GetCosDictionary().GetDouble("/GARSALIX:HatchWidth", (double) 0.0);
			}
			set
			{
				// Negative widths are clamped, so -1.5 is stored as 0.
				if (value < 0.0)
				{
					value = 0.0;
				}
				GetCosDictionary().SetDouble("/GARSALIX:HatchWidth", value);
				// Unlike the other style setters, this one notifies even when the value is
				// unchanged.
				this.NotifyPropertyChanged("HatchWidth", true);
			}
		}

		/// <summary>
		/// Gets and sets the polygon points in the PDF coordinate space in document space. This is a convenient method to describe the location
		/// of points in document space.
		/// </summary>
		public double[] Points
		{
			get
			{
				double[] arr = null;
				// Coordinates come back flattened as x0, y0, x1, y1, and so on. The result is null
				// only when /Vertices is missing or is not an array.
				PdfArray vertices = GetCosDictionary()["/Vertices"] as PdfArray;
				if (vertices != null)
				{
					arr = vertices.ToDoubleArray();
				}
				return arr;

			}
			set
			{
				if (value == null)
				{
					throw new ArgumentException("Vertices cannot be null", "Vertices");
				}
                // The display-space caches describe the previous vertices, so they are dropped.
                // UpdateRectangle then rebuilds /Rect from the new vertices and raises the Points
                // notification.
                GetCosDictionary().SetDoubleArray("/Vertices", value);
                GetCosDictionary()["/GARSALIX:DisplayRect"] = null;
                GetCosDictionary()["/GARSALIX:DisplayVertices"] = null;
                this.UpdateRectangle();
			}
		}

		/// <summary>
		/// Gets and sets the polygon points in the PDFView device space.
		/// </summary>
		public PDFPoint[] DisplayPoints
		{
			get
			{
                PDFPoint[] arr = null;
                double[] arr3;
                int i;
                // With a page, display points are always derived from the PDF vertices. Without
                // one, only the cached /GARSALIX:DisplayVertices can answer, and null is returned
                // when it is absent.
                if (this.page != null)
                {
                    arr3 = this.Points;
                    if (arr3 != null)
                    {
                        // Integer division drops a trailing odd coordinate: 5 values give 2
                        // points.
                        arr = new PDFPoint[arr3.Length / 2];
                        for (i = 0; i < arr.Length; i++)
                        {
                            PDFPoint pdfpoint = this.page.ConvertPdfPointToDisplay(new PDFPoint(arr3[2 * i], arr3[2 * i + 1]));

                            arr[i] = pdfpoint;
                        }
                    }
                }
                else
                {
                    PdfArray displayVertices = GetCosDictionary()["/GARSALIX:DisplayVertices"] as PdfArray;
                    if (displayVertices != null)
                    {
                        arr3 = displayVertices.ToDoubleArray();
                        arr = new PDFPoint[arr3.Length / 2];
                        for (i = 0; i < arr.Length; i++)
                        {
                            arr[i] = new PDFPoint(arr3[2 * i], arr3[2 * i + 1]);
                        }
                    }
                }
                return arr;
			}
			set
			{
                if (value != null && (value.Length != 0))
                {
                    double[] arr = new double[value.Length * 2];

                    int i;
                    // With a page attached, each point is converted to PDF space and assigned
                    // through Points, so /Rect and the notification follow.
                    if (this.page != null)
                    {
                        this.GetCosDictionary()["/GARSALIX:DisplayRect"] = null;
                        this.GetCosDictionary()["/GARSALIX:DisplayVertices"] = null;
                        for (i = 0; i < value.Length; i++)
                        {
                            PDFPoint pdfpoint = this.page.ConvertDisplayPointToPdf(value[i]);
                            arr[2 * i] = pdfpoint.X;
                            arr[2 * i + 1] = pdfpoint.Y;
                        }
                        this.Points = arr;
                    }
                    else
                    {
                        // Without a page, the points stay in display space together with a cached
                        // display rectangle. Min and max start at opposite sentinels so the first
                        // point replaces them.
                        double[] arr2 = new double[] { 999999.0, 999999.0, -999999.0, -999999.0 };
                        double num2 = (this.border != null) ? this.border.Width : 0.0;
                        for (i = 0; i < value.Length; i++)
                        {
                            arr[i * 2] = value[i].X;
                            arr[i * 2 + 1] = value[i].Y;
                            if (value[i].X < arr2[0])
                            {
                                arr2[0] = value[i].X;
                            }
                            if (value[i].Y < arr2[1])
                            {
                                arr2[1] = value[i].Y;
                            }
                            if (value[i].X > arr2[2])
                            {
                                arr2[2] = value[i].X;
                            }
                            if (value[i].Y > arr2[3])
                            {
                                arr2[3] = value[i].Y;
                            }
                        }
                        // The cached rectangle is x, y, width, height, padded by twice the border
                        // width on each side. Points (10,20) and (30,50) with width 1 give [8, 18,
                        // 24, 34].
                        arr2[2] = ((arr2[2] - arr2[0]) + (4.0 * num2));
                        arr2[3] = ((arr2[3] - arr2[1]) + (4.0 * num2));
                        arr2[0] = arr2[0] - (2.0 * num2);
                        arr2[1] = arr2[1] - (2.0 * num2);
                        this.GetCosDictionary()["/GARSALIX:DisplayRect"] = new PdfArray(arr2);
                        this.GetCosDictionary()["/GARSALIX:DisplayVertices"] = new PdfArray(arr);
                    }
                }
                else
                {
                    throw new ArgumentException("DisplayPoints cannot be null or empty.", "DisplayPoints");
                }
			}
		}

		/// <summary>
		/// Overrides the base implementation to set the PDFRectangle values by compressing the annotation 
		/// points by the corresponding factor in the x and y axis while maintaining their relative positions.
		/// </summary>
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
				// The old rectangle is read before /Rect is overwritten, because it is the source
				// box for rescaling the vertices.
				PDFRectangle pdfrectangle = this.PDFRectangle;
				value.Normalize();
                GetCosDictionary()["/Rect"] = value.GetCoordinates();
                // Only the cached display rectangle is cleared here; /GARSALIX:DisplayVertices is
                // left untouched.
                GetCosDictionary()["/GARSALIX:DisplayRect"] = null;
                double[] arr = this.Points;
				// Each vertex keeps its relative position: x' = newLLX + newWidth * (x - oldLLX) /
				// oldWidth. With old LLX 0 and width 100, and new LLX 50 and width 200, x = 25
				// maps to 100.
				for (int i = 0; i < arr.Length; i += 2)
				{
					arr[i] = value.LLX + ((value.Width * (arr[i] - pdfrectangle.LLX)) / pdfrectangle.Width);
					arr[i + 1] = value.LLY + ((value.Height * (arr[i + 1] - pdfrectangle.LLY)) / pdfrectangle.Height);
				}
                // Written directly rather than through Points, because that setter would run
                // UpdateRectangle and replace the /Rect just stored with a border-padded bounding
                // box.
                GetCosDictionary().SetDoubleArray("/Vertices", arr);
				this.NotifyPropertyChanged("PDFRectangle");
			}
		}
		/// <summary>
		/// Gets and sets the border style for this annotation.
		/// </summary>
		public PDFAnnotationBorder Border
		{
			get
			{
				return this.border;
			}
			set
			{
				if (value != this.border)
				{
					if (this.border != null)
					{
						// Unhooks the previous border so its width changes no longer rewrite this
						// annotation's /Rect.
						this.border.PropertyChanged -= new PropertyChangedEventHandler(this.Border_PropertyChanged);
					}
					this.border = value;
					if (this.border != null)
					{
						this.border.PropertyChanged += new PropertyChangedEventHandler(this.Border_PropertyChanged);
                        // /BS is replaced by the new border's dictionary. A null border removes
                        // /BS, after which /Rect padding treats the width as zero.
                        GetCosDictionary().SetDictionary("/BS", this.border.GetDictionary());
					}
					else
					{
						GetCosDictionary().Remove("/BS");
					}
					this.NotifyPropertyChanged("Border");
				}
			}
		}
		/// <summary>
		/// Gets and sets the color used to fill the polygon.
		/// </summary>
		public PDFRgbColor PolygonInteriorColor
		{
			get
			{
				// /PIC holds the interior fill. The cast yields null for any result that is not
				// RGB.
				PdfArray colorArray = GetCosDictionary()["/PIC"] as PdfArray;
				return PDFDeviceColor.FromPdfArray(colorArray) as PDFRgbColor;
			}
			set
			{
				if (this.PolygonInteriorColor != value)
				{
					if (value != null)
					{
						// Uses the same 0 to 1 scaling as HatchColor, so B = 255 is stored as 1.0.
						double[] arr = new double[3];
						arr[0] = ((float) value.R) / 255f;
						arr[1] = ((float) value.G) / 255f;
						arr[2] = ((float) value.B) / 255f;
                        GetCosDictionary().SetDoubleArray("/PIC", arr);
                    }
					else
					{
                        GetCosDictionary().Remove("/PIC");
                    }
					this.NotifyPropertyChanged("PolygonInteriorColor", true);
				}
			}
		}

		internal override void CreateAppearance()
		{
            // The stream is built from the current COS dictionary, so it reflects the vertices,
            // border and colors held at call time.
            PdfObject2 content = AppearanceBuilder.CreateAppearanceStream(GetCosDictionary(), null, null);
            this.appearance = new PDFAnnotationAppearance(content);
            PdfDictionary appearanceDictionary = new PdfDictionary();
            // The stream becomes the normal (/N) entry of a new /AP dictionary, which replaces any
            // earlier appearance dictionary.
            appearanceDictionary["/N"] = this.appearance.GetCosObject();
            GetCosDictionary()["/AP"] = appearanceDictionary;
            isStandardAppearance = true;
		}

		private void Border_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// Only a width change rewrites /Rect; any other border property change just raises the
			// Border notification.
			if (e.PropertyName == "Width")
			{
				double[] arr = new double[] { 999999.0, 999999.0, -999999.0, -999999.0 };
				double num = this.border.Width;
				double[] arr2 = this.Points;
				for (int i = 0; i < arr2.Length; i += 2)
				{
					if (arr2[i] < arr[0])
					{
						arr[0] = arr2[i];
					}
					if (arr2[i + 1] < arr[1])
					{
						arr[1] = arr2[i + 1];
					}
					if (arr2[i] > arr[2])
					{
						arr[2] = arr2[i];
					}
					if (arr2[i + 1] > arr[3])
					{
						arr[3] = arr2[i + 1];
					}
				}
				// Pads by one border width, whereas UpdateRectangle pads by two. Vertices spanning
				// (10,20) to (30,50) with width 2 give [8, 18, 32, 52] here but [6, 16, 34, 54]
				// after a Points change.
				arr[0] = arr[0] - num;
				arr[1] = arr[1] - num;
				arr[2] = arr[2] + num;
				arr[3] = arr[3] + num;
                // /Rect is written directly, so the display caches and the Points notification are
                // left alone.
                GetCosDictionary().SetDoubleArray("/Rect", arr);
			}
			this.NotifyPropertyChanged("Border", true);
		}

		private void UpdateRectangle()
		{
			// With an empty vertex list, the sentinels stay in place and only the padding is
			// applied to them.
			double[] arr = new double[] { 999999.0, 999999.0, -999999.0, -999999.0 };
			double num = (this.border != null) ? this.border.Width : 0.0;
			double[] arr2 = this.Points;
			for (int i = 0; i < arr2.Length; i += 2)
			{
				if (arr2[i] < arr[0])
				{
					arr[0] = arr2[i];
				}
				if (arr2[i + 1] < arr[1])
				{
					arr[1] = arr2[i + 1];
				}
				if (arr2[i] > arr[2])
				{
					arr[2] = arr2[i];
				}
				if (arr2[i + 1] > arr[3])
				{
					arr[3] = arr2[i + 1];
				}
			}
			// Pads by twice the border width on every side, producing [llx, lly, urx, ury].
			arr[0] = arr[0] - (2.0 * num);
			arr[1] = arr[1] - (2.0 * num);
			arr[2] = arr[2] + (2.0 * num);
			arr[3] = arr[3] + (2.0 * num);
            GetCosDictionary().SetDoubleArray("/Rect", arr);
			this.NotifyPropertyChanged("Points", true);
		}

		/// <summary>
		/// Adjusts the annotation attributes to the new page rotation angle.
		/// </summary>
		/// <param name="oldRectangle">The old page rectangle (CropBox)</param>
		/// <param name="newRectangle">The new page rectangle (CropBox)</param>
		/// <param name="oldRotation">The old page rotation.</param>
		/// <param name="sweep">The is the angle difference going from the old angle to the new one.1 - clockwise rotation, -1 - counterclockwize rotation</param>
		protected override void AdjustAnnotationAttributesToRotation(double[] oldRectangle, double[] newRectangle, PDFRotationMode oldRotation, int sweep)
        {
            // The four crop box values of the old page rectangle.
            double a = oldRectangle[0];
            double b = oldRectangle[1];
            double c = oldRectangle[2];
            double d = oldRectangle[3];

            // The rotation pivot is a corner of the old crop box chosen by the old rotation: (a,
            // d) by default, (c, d) for 270, (c, b) for 180 and (a, b) for 90 degrees.
            double x = a;
            double y = d;

            switch (oldRotation)
            {
                case PDFRotationMode.Rotate270Degrees:
                    {
                        x = c;
                        y = d;
                        break;
                    }
                case PDFRotationMode.Rotate180Degrees:
                    {
                        x = c;
                        y = b;
                        break;
                    }
                case PDFRotationMode.Rotate90Degrees:
                    {
                        x = a;
                        y = b;
                        break;
                    }
            }

            PdfArray vertices = this.GetCosDictionary()["/Vertices"] as PdfArray;
            if (vertices != null)
            {
                double[] points = vertices.ToDoubleArray();
                for (int i = 0; i < points.Length; i += 2)
                {
                    // Coordinates are narrowed to float before rotation, so the results carry
                    // single precision. sweep gives the turning direction.
                    PDFPoint rotatedPoint = RotatePoint(x, y, (float)points[i], (float)points[i + 1], sweep);
                    points[i] = rotatedPoint.X;
                    points[i + 1] = rotatedPoint.Y;
                }

                // Assigning through Points rewrites /Vertices, clears the display caches and
                // recomputes /Rect.
                this.Points = points;
            }
		}

		internal override void ResizeByHandle(ResizeHandle handle, double dx, double dy)
		{
			// The base adjusts the annotation first. A Move also shifts every vertex by (dx, dy).
			base.ResizeByHandle(handle, dx, dy);
			if (handle == ResizeHandle.Move)
			{
                PdfArray vertices = GetCosDictionary()["/Vertices"] as PdfArray;
				if (vertices != null)
				{
					double[] arr = vertices.ToDoubleArray();
					for (int i = 0; i < arr.Length; i += 2)
					{
						arr[i] = arr[i] + dx;
						arr[i + 1] = arr[i + 1] + dy;
					}
                    // Stored directly rather than through Points, so /Rect is not recomputed here
                    // and no Points notification is raised.
                    GetCosDictionary()["/Vertices"] = new PdfArray(arr);
				}
			}
		}

        /// <summary>
        /// Populates a System.Runtime.Serialization.SerializationInfo with the data needed to serialize the polygon annotation.
        /// </summary>
        /// <param name="info">The System.Runtime.Serialization.SerializationInfo to populate with data.</param>
        /// <param name="context">The destination (see System.Runtime.Serialization.StreamingContext) for this serialization.</param>
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Only base data is written. The border comes back from /BS in the serialization
			// constructor.
			base.GetObjectData(info, context);
		}

		/// <summary>
		/// Backups annotation values before copy/paste operation.
		/// </summary>
		public override void PrepareForCopyPaste()
		{
			base.PrepareForCopyPaste();
			// Snapshots the display-space vertices while a page can still convert them. The
			// DisplayPoints getter falls back to this key once there is no page.
			if (this.page != null)
			{
				PDFPoint[] displayPoints = this.DisplayPoints;
				double[] arr = new double[displayPoints.Length * 2];
				for (int i = 0; i < displayPoints.Length; i++)
				{
					arr[2 * i] = displayPoints[i].X;
					arr[(2 * i) + 1] = displayPoints[i].Y;
				}
                GetCosDictionary()["/GARSALIX:DisplayVertices"] = new PdfArray(arr);
			}
		}

		internal override void ApplyDisplayRectangle()
		{
			base.ApplyDisplayRectangle();
			 // Restores vertices saved by PrepareForCopyPaste once a page is present. The
			 // DisplayPoints setter converts them to PDF space through the page and assigns
			 // Points.
			 PdfArray displayVertices = GetCosDictionary()["/GARSALIX:DisplayVertices"] as PdfArray;
			if ((displayVertices != null) && (this.page != null))
			{
				double[] arr = displayVertices.ToDoubleArray();
				PDFPoint[] points = new PDFPoint[arr.Length / 2];
				for (int i = 0; i < points.Length; i++)
				{
					points[i] = new PDFPoint();
					points[i].X = arr[2 * i];
					points[i].Y = arr[(2 * i) + 1];
				}
				this.DisplayPoints = points;
			}
		}
	}
}
