/*
 * Stores a polyline annotation's vertices, bounding /Rect and border style in its COS dictionary.
 * Points is the path for geometry changes: it writes /Vertices, drops the cached display-space
 * keys, and rebuilds /Rect as the vertex bounding box padded by one border width, the same padding
 * the border width handler applies. DisplayPoints converts through the owning page when attached;
 * otherwise it uses a cache that PrepareForCopyPaste fills and ApplyDisplayRectangle converts
 * back. A move shifts the vertices, and a page rotation turns them about a corner of the old crop
 * box.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using GARSALIX.Components.PDFView4NET.Graphics;
using GARSALIX.Components.PDFEngine.PDFObjects;
using PdfRendering;
using Drawing;

namespace GARSALIX.Components.PDFView4NET.Annotations
{
    /// <summary>
    /// The PDF poly line annotation class.
    /// </summary>
    [Serializable]
    public class PDFPolyLineAnnotation : PDFMarkupAnnotation, ISerializable
    {
        /// <summary>
        /// Border mirrored in /BS. Border_PropertyChanged is hooked on it only by the Border setter
        /// and the two COS-based constructors.
        /// </summary>
        private PDFAnnotationBorder border;


        /// <summary>
        /// Initializes the PDF poly line annotation.
        /// </summary>
        public PDFPolyLineAnnotation()
        {
            GetCosDictionary().SetName("/Subtype", "/PolyLine");
            // An empty /Vertices array means Points finds an array instead of returning null
            // before the first vertex is set.
            GetCosDictionary()["/Vertices"] = new PdfArray();
            // The Border setter is used so the width handler is hooked and /BS written; the COS
            // constructors hook the handler on the border read from /BS.
            Border = new PDFAnnotationBorder();
            // The default stroke color is RGB (255, 0, 0).
            Color = new PDFRgbColor(0xff, 0, 0);
            this.annotationType = PDFAnnotationType.PolyLine;
            isResizable = false;
        }


        /// <summary>
        /// Reads an existing annotation. A missing /BS dictionary leaves Border null, and the /Rect
        /// computations then use a width of zero.
        /// </summary>
        internal PDFPolyLineAnnotation(PdfObject2 cosObject) : base(cosObject)
        {
            PdfDictionary borderDictionary = GetCosDictionary().GetDictionary("/BS", null);
            if (borderDictionary != null)
            {
                border = new PDFAnnotationBorder(borderDictionary);
                border.PropertyChanged += new PropertyChangedEventHandler(Border_PropertyChanged);
            }
            this.annotationType = PDFAnnotationType.PolyLine;
            isResizable = false;
        }

        /// <summary>
        /// Initializes an annotation for serialization.
        /// </summary>
        /// <param name="info">Holds all data needed to serialize or deserialize an object.</param>
        /// <param name="context">The source and destination for serialization.</param>
        protected PDFPolyLineAnnotation(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // The border is rebuilt and re-hooked from /BS, as GetObjectData contributes only the
            // base data.
            PdfDictionary borderDictionary = GetCosDictionary().GetDictionary("/BS", null);
            if (borderDictionary != null)
            {
                border = new PDFAnnotationBorder(borderDictionary);
                border.PropertyChanged += new PropertyChangedEventHandler(Border_PropertyChanged);
            }
            this.annotationType = PDFAnnotationType.PolyLine;
            isResizable = false;
        }
        /// <summary>
        /// Gets and sets the Vertices entry specifying the annotation points in the PDF coordinate space in document space. This is a convenient method to describe the location
        /// of points in document space.
        /// </summary>
        public virtual double[] Points
        {
            get
            {
                double[] arr = null;
                // Vertices are flattened x, y pairs. The getter returns null only when /Vertices
                // is missing or is not an array.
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
                // The stale display caches are cleared before UpdateRectangle rebuilds /Rect from
                // these vertices and raises the Points notification.
                GetCosDictionary().SetDoubleArray("/Vertices", value);
                GetCosDictionary()["/GARSALIX:DisplayRect"] = null;
                GetCosDictionary()["/GARSALIX:DisplayVertices"] = null;
                UpdateRectangle();
            }
        }

        /// <summary>
        /// Gets and sets the annotation points in the PDFView device space.
        /// </summary>
        public PDFPoint[] DisplayPoints
        {
            get
            {
                PDFPoint[] arr = null;
                double[] arr3;
                int i;
                // With a page, points are converted from PDF space. Without one, the cached
                // /GARSALIX:DisplayVertices is the only source, and null is returned if it is
                // absent.
                if (page != null)
                {
                    arr3 = Points;
                    if (arr3 != null)
                    {
                        // An odd coordinate count drops the last value: 7 values give 3 points.
                        arr = new PDFPoint[arr3.Length / 2];
                        for (i = 0; i < arr.Length; i++)
                        {
                            PDFPoint pdfpoint = page.ConvertPdfPointToDisplay(new PDFPoint(arr3[2 * i], arr3[2 * i + 1]));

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
                // A null or empty array throws, so a polyline always receives at least one display
                // point through this setter.
                if ((value != null) && (value.Length != 0))
                {
                    double[] arr = new double[value.Length * 2];

                    int i;
                    // On a page, each point goes to PDF space and through Points, which also
                    // recomputes /Rect.
                    if (page != null)
                    {
                        GetCosDictionary()["/GARSALIX:DisplayRect"] = null;
                        GetCosDictionary()["/GARSALIX:DisplayVertices"] = null;
                        for (i = 0; i < value.Length; i++)
                        {
                            PDFPoint pdfpoint = page.ConvertDisplayPointToPdf(value[i]);
                            arr[2 * i] = pdfpoint.X;
                            arr[2 * i + 1] = pdfpoint.Y;
                        }
                        Points = arr;
                    }
                    else
                    {
                        // Off a page, points are cached in display space. Min and max start at
                        // opposite sentinels so the first point replaces them.
                        double[] arr2 = new double[] { 999999.0, 999999.0, -999999.0, -999999.0 };
                        double num2 = (border != null) ? border.Width : 0.0;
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
                        // The cached rectangle is x, y, width, height with two border widths of
                        // padding per side. This is twice the padding UpdateRectangle uses. Points
                        // (0,0) and (10,5) with width 1 give [-2, -2, 14, 9].
                        arr2[2] = ((arr2[2] - arr2[0]) + (4.0 * num2));
                        arr2[3] = ((arr2[3] - arr2[1]) + (4.0 * num2));
                        arr2[0] = arr2[0] - (2.0 * num2);
                        arr2[1] = arr2[1] - (2.0 * num2);
                        GetCosDictionary()["/GARSALIX:DisplayRect"] = new PdfArray(arr2);
                        GetCosDictionary()["/GARSALIX:DisplayVertices"] = new PdfArray(arr);
                    }
                }
                else
                {
                    throw new ArgumentException("DisplayPoints cannot be null or empty.", "DisplayPoints");
                }
            }
        }

        /// <summary>
        /// Gets and sets the border style for this annotation.
        /// </summary>
        public PDFAnnotationBorder Border
        {
            get
            {
                return border;
            }
            set
            {
                if (value != border)
                {
                    if (border != null)
                    {
                        // Unhooks the old border so its width changes stop rewriting this
                        // annotation's /Rect.
                        border.PropertyChanged -= new PropertyChangedEventHandler(Border_PropertyChanged);
                    }
                    border = value;
                    if (border != null)
                    {
                        border.PropertyChanged += new PropertyChangedEventHandler(Border_PropertyChanged);
                        // The new border's dictionary replaces /BS. A null border removes /BS, and
                        // later padding treats the width as zero.
                        GetCosDictionary().SetDictionary("/BS", border.GetDictionary());
                    }
                    else
                    {
                        GetCosDictionary().Remove("/BS");
                    }
                    NotifyPropertyChanged("Border");
                }
            }
        }

        internal override void CreateAppearance()
        {
            // The stream is built from the dictionary as it stands at call time, including
            // vertices, border and color.
            PdfObject2 content = AppearanceBuilder.CreateAppearanceStream(GetCosDictionary(), null, null);
            appearance = new PDFAnnotationAppearance(content);
            PdfDictionary appearanceDictionary = new PdfDictionary();
            appearanceDictionary["/N"] = appearance.GetCosObject();
            // Installs the stream as the normal appearance, replacing any existing /AP dictionary.
            GetCosDictionary()["/AP"] = appearanceDictionary;
            isStandardAppearance = true;
        }

        private void Border_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only a width change recomputes /Rect; any border property change still raises the
            // Border notification.
            if (e.PropertyName == "Width")
            {
                double[] arr = new double[] { 999999.0, 999999.0, -999999.0, -999999.0 };
                double num = border.Width;
                double[] arr2 = Points;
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
                // Pads by one border width, matching UpdateRectangle. Vertices spanning (10,20) to
                // (30,50) with width 2 give [8, 18, 32, 52].
                arr[0] = arr[0] - num;
                arr[1] = arr[1] - num;
                arr[2] = arr[2] + num;
                arr[3] = arr[3] + num;
                // /Rect is written directly, so the display caches and the Points notification are
                // not affected.
                GetCosDictionary().SetDoubleArray("/Rect", arr);
            }
            NotifyPropertyChanged("Border", true);
        }

        private void UpdateRectangle()
        {
            // An empty vertex list leaves the sentinels in place, with only the padding applied to
            // them.
            double[] arr = new double[] { 999999.0, 999999.0, -999999.0, -999999.0 };
            double num = (border != null) ? border.Width : 0.0;
            double[] arr2 = Points;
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
            // Result order is [llx, lly, urx, ury].
            arr[0] = arr[0] - num;
            arr[1] = arr[1] - num;
            arr[2] = arr[2] + num;
            arr[3] = arr[3] + num;
            GetCosDictionary().SetDoubleArray("/Rect", arr);
            NotifyPropertyChanged("Points", true);
        }

        /// <summary>
        /// Adjusts the annotation attributes to the new page rotation angle.
        /// </summary>
        /// <param name="oldRectangle">The old page rectangle (CropBox)</param>
        /// <param name="newRectangle">The new page rectangle (CropBox)</param>
        /// <param name="oldRotation">The old page rotation.</param>
        /// <param name="sweep">The is the angle difference going from the old angle to the new one.</param>
        protected override void AdjustAnnotationAttributesToRotation(double[] oldRectangle, double[] newRectangle, PDFRotationMode oldRotation, int sweep)
        {
            // The four crop box values of the old page rectangle.
            double a = oldRectangle[0];
            double b = oldRectangle[1];
            double c = oldRectangle[2];
            double d = oldRectangle[3];

            // The pivot depends on the old rotation: (a, d) by default, (c, d) for 270, (c, b) for
            // 180 and (a, b) for 90 degrees.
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

            PdfArray vertices = GetCosDictionary()["/Vertices"] as PdfArray;
            if (vertices != null)
            {
                double[] points = vertices.ToDoubleArray();
                for (int i = 0; i < points.Length; i += 2)
                {
                    // Coordinates are narrowed to float before RotatePoint, so the rotated
                    // vertices carry single precision.
                    PDFPoint rotatedPoint = RotatePoint(x, y, (float)points[i], (float)points[i + 1], sweep);
                    points[i] = rotatedPoint.X;
                    points[i + 1] = rotatedPoint.Y;
                }

                // Goes through Points, so /Rect is recomputed and the display caches are cleared.
                Points = points;
            }
        }


        internal override void ResizeByHandle(ResizeHandle handle, double dx, double dy)
        {
            // The base handles the resize first. Only a Move shifts each vertex by (dx, dy).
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
                    // Written directly, bypassing Points, so /Rect is not recomputed and no Points
                    // notification is raised.
                    GetCosDictionary()["/Vertices"] = new PdfArray(arr);
                }
            }
        }

        /// <summary>
        /// Populates a System.Runtime.Serialization.SerializationInfo with the data needed to serialize the poly line annotation.
        /// </summary>
        /// <param name="info">The System.Runtime.Serialization.SerializationInfo to populate with data.</param>
        /// <param name="context">The destination (see System.Runtime.Serialization.StreamingContext) for this serialization.</param>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Adds nothing beyond the base. The serialization constructor restores the border from
            // /BS.
            base.GetObjectData(info, context);
        }


        /// <summary>
        /// Backups annotation values before copy/paste operation.
        /// </summary>
        public override void PrepareForCopyPaste()
        {
            base.PrepareForCopyPaste();
            // Saves display-space vertices while the page can still convert them, for the
            // DisplayPoints getter to read after detachment.
            if (page != null)
            {
                PDFPoint[] displayPoints = DisplayPoints;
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
            // Once a page is present, cached display vertices go back through the DisplayPoints
            // setter, which converts them to PDF space and assigns Points.
            PdfArray displayVertices = GetCosDictionary()["/GARSALIX:DisplayVertices"] as PdfArray;
            if ((displayVertices != null) && (page != null))
            {
                double[] arr = displayVertices.ToDoubleArray();
                PDFPoint[] points = new PDFPoint[arr.Length / 2];
                for (int i = 0; i < points.Length; i++)
                {
                    points[i] = new PDFPoint();
                    points[i].X = arr[2 * i];
                    points[i].Y = arr[(2 * i) + 1];
                }
                DisplayPoints = points;
            }
        }
    }
}
