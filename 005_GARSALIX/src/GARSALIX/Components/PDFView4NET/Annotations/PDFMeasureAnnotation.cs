/*
 * Models a line-shaped measurement annotation whose whole state lives in its PDF dictionary: /L
 * holds the two endpoints, /Rect the bounds, /BS the stroke width, /Measure the scale and unit
 * labels, and /Contents the formatted distance. SetLinePoints writes /L and a padded /Rect, then
 * SetMeasureValue turns the endpoint distance and the /R scale into the /Contents text. The
 * ScaleAndUnit setter rebuilds the unit entries and reruns that step. The LineWidth setter
 * recomputes /Rect from /L through a GetRectangleRotate* helper chosen by Rotation and
 * LineDirection. When /L is missing, the endpoints are rebuilt from /Rect through
 * GetLinePointsRotate*, and HitTest layers a distance-to-line test and endpoint boxes over the
 * base test.
 */
using System;
using System.Globalization;
using System.Runtime.Serialization;

using GARSALIX.Components.PDFEngine.PDFObjects;
using GARSALIX.Components.PDFView4NET.Graphics;
using PdfRendering;

namespace GARSALIX.Components.PDFView4NET.Annotations
{
  /// <summary>
  /// Represents a PDFMeasure annotation.
  /// </summary>
  [Serializable]
  public class PDFMeasureAnnotation : PDFMarkupAnnotation, ISerializable
  {
    // constructors

    /// <summary>
    /// Initializes a new instance of the <see cref="PDFMeasureAnnotation"/> class.
    /// </summary>
    public PDFMeasureAnnotation()
    {
      // Builds a default measurement line with several parts: a zero-length /L, a red stroke of
      // width 1 and a red interior, closed arrows at both ends, and a /Measure dictionary. In that
      // dictionary the x-axis, distance and area formats all use a conversion factor of 1, with
      // 'pt' and 'sq pt' labels.
      GetCosDictionary().SetName("/Subtype", "/Line");
      // /L must exist before LineWidth is assigned below. The LineWidth setter calls
      // GetRectangleFromLine, which reads /L as an array and calls a method on it, so a missing /L
      // would throw a NullReferenceException.
      GetCosDictionary()["/L"] = new PdfArray(new double[4]);
      // Setting the width here also writes a first /Rect derived from the zero-length /L, so the
      // annotation has bounds before any SetLinePoints call.
      this.LineWidth = 1;
      this.Color = new PDFRgbColor(255, 0, 0);
      // The interior colour is stored as fractions, so 255, 0, 0 becomes /IC [1 0 0].
      this.InteriorColor = new PDFRgbColor(255, 0, 0);
      this.annotationType = PDFAnnotationType.Measure;
      // /LE gives the line-ending styles for the start point and the end point, in that order, as
      // PDF line annotations define them.
      PdfArray leArray = new PdfArray();
      leArray.Add(new PdfName("/ClosedArrow"));
      leArray.Add(new PdfName("/ClosedArrow"));
      GetCosDictionary()["/LE"] = leArray;
      GetCosDictionary()["/IT"] = new PdfName("/LineDimension");
      // In PDF line annotations, /LL is the leader line length, and a negative value puts the
      // leaders on the opposite side of the line. /LLE is the leader line extension, and /Cap asks
      // for /Contents to be shown as a caption.
      GetCosDictionary()["/LL"] = new PdfNumber(-30);
      GetCosDictionary()["/LLE"] = new PdfNumber(20);
      GetCosDictionary()["/Cap"] = new PdfBoolean(true);
      PdfDictionary dictionaries = new PdfDictionary();
      GetCosDictionary()["/Measure"] = dictionaries;
      dictionaries["/Type"] = new PdfName("/Measure");
      // /R is the readable scale ratio that SetMeasureValue later hands to
      // AppearanceBuilder.ApplyScale. /X, /D and /A each hold one number-format dictionary, with a
      // unit label /U and a conversion factor /C, for x-axis, distance and area values.
      dictionaries["/R"] = new PdfString("1 pt = 1 pt");
      PdfDictionary d1 = new PdfDictionary();
      d1["/U"] = new PdfString("pt");
      d1["/C"] = new PdfNumber(1);
      PdfArray xdicts = new PdfArray();
      xdicts.Add(d1);
      dictionaries["/X"] = xdicts;
      PdfDictionary d2 = new PdfDictionary();
      d2["/U"] = new PdfString("pt");
      d2["/C"] = new PdfNumber(1);
      PdfArray ddicts = new PdfArray();
      ddicts.Add(d2);
      dictionaries["/D"] = ddicts;
      PdfDictionary d3 = new PdfDictionary();
      // The area format uses the square of the linear unit, and the ScaleAndUnit setter keeps this
      // by prefixing 'sq ' to whatever unit it derives.
      d3["/U"] = new PdfString("sq pt");
      d3["/C"] = new PdfNumber(1);
      PdfArray adicts = new PdfArray();
      adicts.Add(d3);
      dictionaries["/A"] = adicts;
      // isResizable is set in all three constructors, so every instance reports itself as
      // resizable however it was created.
      this.isResizable = true;
    }

    /// <summary>
    /// Wraps an existing dictionary without adding any defaults, so /L, /Measure or /BS may be
    /// missing. StartPoint, EndPoint, ScaleAndUnit and LineWidth each fall back when their entry is
    /// absent.
    /// </summary>
    internal PDFMeasureAnnotation(PdfObject2 cosObject) : base(cosObject)
    {
      GetCosDictionary().GetDictionary("/BS", null);
      this.annotationType = PDFAnnotationType.Measure;
      this.isResizable = true;
    }
    #region ISerializable Members

    /// <summary>
    /// Only annotationType and isResizable are set here; everything else is left to the base
    /// deserialization constructor.
    /// </summary>
    protected PDFMeasureAnnotation(SerializationInfo info, StreamingContext context) : base(info, context)
    {
      this.annotationType = PDFAnnotationType.Measure;
      this.isResizable = true;
    }

    #endregion // ISerializable Members

    // properties

    /// <summary>
    /// Gets or sets the scale and unit of annotation.
    /// </summary>
    public string ScaleAndUnit
    {
      get
      {
        // Returns an empty string when there is no /Measure dictionary. Returns the default ratio
        // '1 pt = 1 pt' when the dictionary exists but has no /R.
        string scale = "";
        PdfDictionary measure_dict = GetCosDictionary().GetDictionary("/Measure", null);
        if (measure_dict != null)
        {
          scale = measure_dict.GetString("/R", "1 pt = 1 pt");
        }
        return scale;
      }
      set
      {
        // Without a /Measure dictionary the setter does nothing: /R is not created and no change
        // notification is raised.
        PdfDictionary measure_dict = GetCosDictionary().GetDictionary("/Measure", null);
        if (measure_dict != null)
        {
          // /R is written first because SetMeasureValue, called at the end, reads it back to scale
          // the distance.
          measure_dict["/R"] = new PdfString(value);
          string unit = "pt";
          // ApplyScale is called with a length of 1 only to obtain its out parameter, and the
          // scaled value it returns is discarded. The 'pt' initialiser is always replaced, because
          // an out argument must be assigned by the callee.
          AppearanceBuilder.ApplyScale(value, 1, out unit);
          // The /X, /D and /A arrays are replaced with fresh one-element arrays rather than
          // edited. Any extra format dictionaries an imported file had in them are dropped, and
          // every conversion factor returns to 1.
          PdfDictionary d1 = new PdfDictionary();
          d1["/U"] = new PdfString(unit);
          d1["/C"] = new PdfNumber(1);
          PdfArray xdicts = new PdfArray();
          xdicts.Add(d1);
          measure_dict["/X"] = xdicts;
          PdfDictionary d2 = new PdfDictionary();
          d2["/U"] = new PdfString(unit);
          d2["/C"] = new PdfNumber(1);
          PdfArray ddicts = new PdfArray();
          ddicts.Add(d2);
          measure_dict["/D"] = ddicts;
          PdfDictionary d3 = new PdfDictionary();
          d3["/U"] = new PdfString("sq " + unit);
          d3["/C"] = new PdfNumber(1);
          PdfArray adicts = new PdfArray();
          adicts.Add(d3);
          measure_dict["/A"] = adicts;

          // Recomputing /Contents from the current endpoints keeps the caption in step with the
          // new scale. StartPoint and EndPoint are rebuilt from /Rect if /L is missing.
          SetMeasureValue(this.StartPoint, this.EndPoint);
          this.NotifyPropertyChanged("ScaleAndUnit", true);
        }
      }
    }
    
    public override PDFRectangle PDFRectangle
    {
        get
        {
            // Each read builds a new PDFRectangle from the current /Rect array.
            PdfArray rect_array = GetCosDictionary()["/Rect"] as PdfArray;
            return new PDFRectangle(rect_array);
        }
        set
        {
            // A null rectangle is rejected before anything is written, so /Rect keeps its old
            // value.
            if (value == null)
            {
                throw new ArgumentNullException("PDFRectangle", "The annotation rectangle cannot be null.");
            }
            // The corners are normalised so the lower-left is never right of or above the
            // upper-right: LLX 100 with URX 50 becomes LLX 50, URX 100. The swaps are made on
            // value before its coordinates are stored.
            if (value.LLX > value.URX)
            {
                double tmp = value.LLX;
                value.LLX = value.URX;
                value.URX = tmp;
            }
            if (value.LLY > value.URY)
            {
                double tmp = value.LLY;
                value.LLY = value.URY;
                value.URY = tmp;
            }
            // This stores the caller's bounds and leaves /L untouched, unlike SetLinePoints and
            // the LineWidth setter. The line and the rectangle are therefore not kept in step
            // here.
            GetCosDictionary()["/Rect"] = value.GetCoordinates();

            this.NotifyPropertyChanged("PDFRectangle", true);
        }
    }

    public PDFRgbColor InteriorColor
    {
        get
        {
            // The colour is converted through PDFDeviceColor, and the getter returns null when the
            // result is not an RGB colour.
            PdfArray ic_array = GetCosDictionary()["/IC"] as PdfArray;
            return PDFDeviceColor.FromPdfArray(ic_array) as PDFRgbColor;
        }
        set
        {
            // The change check compares by reference against the colour read back from /IC, not by
            // component values. When both are null, nothing is written and no notification is
            // raised.
            if (!object.ReferenceEquals(this.InteriorColor, value))
            {
                if (value != null)
                {
                    // Components are scaled from 0-255 to the 0-1 range that PDF colour arrays
                    // use: R 255, G 128, B 0 gives about [1 0.502 0].
                    GetCosDictionary().SetNumberArray("/IC", new double[] { value.R / 255.0f, value.G / 255.0f, value.B / 255.0f });
                }
                else
                {
                    GetCosDictionary().Remove("/IC");
                }
                this.NotifyPropertyChanged("InteriorColor", true);
            }
        }
    }

    internal double LineWidth
      {
        get
        {
          // Reports 0 when /BS or its /W entry is missing, which is the same state the setter
          // leaves behind for a width of 0.
          double width = 0.0;
          PdfDictionary bs_dict = GetCosDictionary().GetDictionary("/BS", null);
          if (bs_dict != null)
          {
            width = bs_dict.GetNumber("/W", 0.0);
          }
          return width;
        }
        set
        {
            // Negative widths are clamped to 0, so -2 behaves exactly like 0.
            if (value < 0)
            {
                value = 0;
            }
            // A width of 0 is stored by removing /W rather than writing /W 0. The whole /BS
            // dictionary is removed once it has no entries left.
            if (value != 0)
            {
                PdfDictionary bs_dict = GetCosDictionary().GetDictionary("/BS", null);
                if (bs_dict == null)
                {
                    bs_dict = new PdfDictionary();
                    GetCosDictionary().SetDictionary("/BS", bs_dict);
                }
                bs_dict.SetNumber("/W", value);
            }
            else
            {
                PdfDictionary bs_dict = GetCosDictionary().GetDictionary("/BS", null);
                if (bs_dict != null)
                {
                    bs_dict.Remove("/W");
                    if (bs_dict.GetCount() == 0)
                    {
                        GetCosDictionary().Remove("/BS");
                    }
                }
            }

            // reset the Rect
            double[] newRect = GetRectangleFromLine();
            // /Rect is rebuilt from /L on every width change, including 0. GetRectangleFromLine
            // needs /L to be present and returns null for a Rotation outside the four right
            // angles.
            GetCosDictionary().SetNumberArray("/Rect", newRect);

            this.NotifyPropertyChanged("LineWidth", true);
        }
    }
    
    internal PDFLineDirection LineDirection
      {
        get
        {
          // BottomLeftToTopRight is the result whenever /L is missing or the direction code
          // matches none of the cases.
          PDFLineDirection lineDirection = PDFLineDirection.BottomLeftToTopRight;
          PdfArray l_array = GetCosDictionary()["/L"] as PdfArray;
          if (l_array != null)
          {
            double[] l = l_array.GetNumberArray();
            // The code is computed from the endpoints together with the rotation. It is compared
            // as an exact four-character string, including the spaces in the horizontal and
            // vertical codes.
            string compass = AppearanceBuilder.GetLineDirectionCode(l, (int)this.Rotation);
            switch (compass)
            {
              case "TLBR":
                lineDirection = PDFLineDirection.TopLeftToBottomRight;
                break;
              case "BLTR":
                lineDirection = PDFLineDirection.BottomLeftToTopRight;
                break;
              case "TRBL":
                lineDirection = PDFLineDirection.TopRightToBottomLeft;
                break;
              case "BRTL":
                lineDirection = PDFLineDirection.BottomRightToTopLeft;
                break;
              case " L R":
                lineDirection = PDFLineDirection.LeftToRight;
                break;
              case " R L":
                lineDirection = PDFLineDirection.RightToLeft;
                break;
              case "T B ":
                lineDirection = PDFLineDirection.TopToBottom;
                break;
              case "B T ":
                lineDirection = PDFLineDirection.BottomToTop;
                break;
              default:
                break;
            }
          }
          return lineDirection;
        }
      }

    internal PDFPoint StartPoint
      {
        get
        {
          double[] coordinates = null;
          // Reads the first two numbers of /L. When /L is absent, LineDirection falls back to
          // BottomLeftToTopRight, so the start comes from that direction's corner of /Rect for the
          // current rotation; at rotation 0 this is the lower-left corner.
          PdfArray l_array = GetCosDictionary()["/L"] as PdfArray;
          if (l_array != null)
          {
              // /L needs at least two numbers here and four for EndPoint; a shorter array throws
              // IndexOutOfRangeException at the indexing below.
              coordinates = l_array.GetDoubleArray();
          }
          else
          {
              coordinates = this.GetLinePoints(this.LineDirection);
          }
          return new PDFPoint(coordinates[0], coordinates[1]);
        }
      }

    internal PDFPoint EndPoint
      {
        get
        {
            double[] coordinates = null;
            // Uses indices 2 and 3 from the same source as StartPoint. With /L absent at rotation
            // 0, this is the upper-right corner of /Rect.
            PdfArray l_array = GetCosDictionary()["/L"] as PdfArray;
            if (l_array != null)
            {
                coordinates = l_array.GetDoubleArray();
            }
            else
            {
                coordinates = this.GetLinePoints(this.LineDirection);
            }
            return new PDFPoint(coordinates[2], coordinates[3]);
      }
      }
    
    /// <summary>
    /// Gets or sets the text to be displayed for the annotation.
    /// </summary>
    public override string Contents
      {
      get
        {
        // A missing /Contents reads as an empty string. Setting an empty string on an annotation
        // without /Contents is therefore treated as no change and writes nothing.
        return GetCosDictionary().GetString("/Contents", "");
        }
      set
        {
          if (value != this.Contents)
          {
            // Null removes the entry. SetMeasureValue writes /Contents directly without going
            // through this setter, so recalculated distances raise no Contents notification.
            if (value != null)
            {
            GetCosDictionary().SetString("/Contents", value);
            }
            else
            {
                GetCosDictionary().Remove("/Contents");
            }
            this.NotifyPropertyChanged("Contents", true);
          }
        }
      }
    
    /// <summary>
    /// Gets or sets the rotation mode of the annotation when it is displayed or printed.
    /// </summary>
    public override PDFRotationMode Rotation
    {
      get
        {
          return base.Rotation;
        }
      set
        {
          // Only /Rotate is written here, and /L and /Rect keep their values. LineDirection reads
          // the new rotation the next time it is evaluated.
          if (value != this.Rotation)
          {
            PDFLineDirection oldLineDirection = this.LineDirection; 
            GetCosDictionary().SetInteger("/Rotate", (int)value);
          
            this.NotifyPropertyChanged("Rotation", false);
          }
        }
      }

    // specific methods

    /// <summary>
    /// Sets the start and end points of the measure annotation.
    /// </summary>
    /// <param name="startPoint">The begin point.</param>
    /// <param name="endPoint">The end point.</param>
    public void SetLinePoints(PDFPoint startPoint, PDFPoint endPoint)
    {
        // The endpoints are stored in start-then-end order. StartPoint, EndPoint and the
        // rotation-specific helpers read them by that position.
        double[] l = new double[]
        {
            startPoint.X,
            startPoint.Y,
            endPoint.X,
            endPoint.Y
        };

      PdfArray l_array = new PdfArray(l);
      GetCosDictionary()["/L"] = l_array;

      // /Rect becomes the bounding box of the two points padded by 80 on every side, not the
      // width-based rectangle the LineWidth setter computes. For example, start (100,200) and end
      // (300,150) give min (100,150), max (300,200) and /Rect [20 70 380 280].
      double minX = (startPoint.X < endPoint.X) ? startPoint.X : endPoint.X;
      double maxX = (startPoint.X > endPoint.X) ? startPoint.X : endPoint.X;
      double minY = (startPoint.Y < endPoint.Y) ? startPoint.Y : endPoint.Y;
      double maxY = (startPoint.Y > endPoint.Y) ? startPoint.Y : endPoint.Y;
      double borderSize = 80.0;
      PDFRectangle rect = new PDFRectangle(minX - borderSize, minY - borderSize, maxX + borderSize, maxY + borderSize);
      GetCosDictionary()["/Rect"] = rect.GetCoordinates();

      // The caption is recomputed after /L changes, so /Contents matches the points just set. Only
      // PDFRectangle is announced, not Contents.
      this.SetMeasureValue(startPoint, endPoint);

      this.NotifyPropertyChanged("PDFRectangle", true);
    }

    // protected methods

    private void SetMeasureValue(PDFPoint startPoint, PDFPoint endPoint)
    {
      // This is the plain Euclidean distance in PDF units before scaling: (0,0) to (30,40) gives
      // 50.
      double lineDistance = Math.Sqrt((startPoint.X - endPoint.X) * (startPoint.X - endPoint.X) + (startPoint.Y - endPoint.Y) * (startPoint.Y - endPoint.Y));

      // Without a /Measure dictionary, the unscaled distance is labelled 'pt'. With one,
      // ApplyScale converts the distance according to /R, or '1 pt = 1 pt' if /R is absent, and
      // supplies the unit.
      string unit = "pt";
      PdfDictionary measure_dict = GetCosDictionary().GetDictionary("/Measure", null);
      if (measure_dict != null)
      {
        string scale = measure_dict.GetString("/R", "1 pt = 1 pt");
        lineDistance = AppearanceBuilder.ApplyScale(scale, lineDistance, out unit);
      }

      // The number gets at most three decimals with trailing zeros dropped. Invariant culture
      // makes the separator a dot, so in the unscaled case 50 becomes '50 pt' and 12.34567 becomes
      // '12.346 pt'.
      string s = string.Format(CultureInfo.InvariantCulture, "{0:0.###} {1}", lineDistance, unit);
      GetCosDictionary().SetString("/Contents", s);
    }

    internal override bool HitTest(double pdfX, double pdfY)
    {
        // Hit test an annotation.
        // The point (pdfX, pdfY) is in PDF space.
        bool ret;
        // Everything below only narrows a hit that the base test has already accepted. A point the
        // base test rejects is never a hit, even if it lies on the line.
        if (ret = base.HitTest(pdfX, pdfY)) // is true due to the bounding rectangle
        {
            double[] l_array;
            PdfArray l_arrayObject = GetCosDictionary()["/L"] as PdfArray;
            if (l_arrayObject != null)
            {
                l_array = l_arrayObject.GetDoubleArray();
            }
            else
            {
                // With no /L, the endpoints are rebuilt from /Rect using the direction
                // LineDirection reports.
                l_array = this.GetLinePoints(this.LineDirection);
            }

            // The stroke width is rounded through float. With no /BS it is 0, which leaves a
            // tolerance of 7.
            double width = (float)this.LineWidth;

            double x0 = l_array[0];
            double y0 = l_array[1];
            double x1 = l_array[2];
            double y1 = l_array[3];
            // The endpoints, and below them the click point, are mapped to display space, so the
            // distance and the tolerance are measured in display units rather than PDF units.
            PDFPoint startP = Page.TransformPdfToDisplay(new PDFPoint(x0, y0));
            PDFPoint endP = Page.TransformPdfToDisplay(new PDFPoint(x1, y1));
            x0 = startP.X;
            y0 = startP.Y;
            x1 = endP.X;
            y1 = endP.Y;
            // The endpoints are reordered so that x0 <= x1, and the y values are swapped with them
            // to keep each point intact.
            if (x0 > x1)
            {
                double tmp = x0;
                x0 = x1;
                x1 = tmp;
                tmp = y0;
                y0 = y1;
                y1 = tmp;
            }

            // transform x, y from PDF to display
            PDFPoint hitP = Page.TransformPdfToDisplay(new PDFPoint(pdfX, pdfY));
            double x = hitP.X;
            double y = hitP.Y;
            
            // reduce line length
            double reduce = 20;
            // Both endpoints move by the same vector (20 sin a, 20 cos a), which is perpendicular
            // to the segment. The tested line is therefore parallel to the stored one and 20
            // display units from it. For example, a horizontal segment from (0,50) to (100,50)
            // gives a = 0, and both ends move to y = 30.
            double angle = Math.Atan2(y0 - y1, x1 - x0);
            x0 -= reduce * Math.Sin(angle);
            y0 -= reduce * Math.Cos(angle);
            x1 -= reduce * Math.Sin(angle);
            y1 -= reduce * Math.Cos(angle);

            // is the click on the straight line
            if (Math.Abs(x1 - x0) > 0.00001)
            {
                // In the non-vertical case, m and q give the line y = m x + q, and d = |m x - y +
                // q| / sqrt(m² + 1) is the click's perpendicular distance from that unbounded
                // line. For example, with m = 0, q = 30 and a click at y = 35, d = 5, which is a
                // hit for width 1 because 5 <= 8.
                double m = (y0 - y1) / (x0 - x1);
                double q = y0 - m * x0;
                double d = Math.Abs((m * x - y + q)) / (float)Math.Sqrt(m * m + 1);
                ret = (d <= width + 7.0);
            }
            else
            {
                // In the vertical branch the click's x is compared with the line's x in display
                // space, using the same width + 7 allowance, and y must lie between the ends.
                ret = Math.Abs(x - x0) <= width + 7 && y >= Math.Min(y0, y1) && y <= Math.Max(y0, y1);
            }
            // A miss on the line can still hit one of two endpoint boxes, each 6 units square. The
            // boxes sit around the original /L endpoints in PDF space, not in display space and
            // without the perpendicular shift.
            if (!ret)
            {
                PDFRectangle pdfRect1 = new PDFRectangle(l_array[0] - 3, l_array[1] - 3, l_array[0] + 3, l_array[1] + 3);
                if (!(ret = pdfRect1.Contains(pdfX, pdfY)))
                {
                    PDFRectangle pdfRect2 = new PDFRectangle(l_array[2] - 3, l_array[3] - 3, l_array[2] + 3, l_array[3] + 3);
                    ret = pdfRect2.Contains(pdfX, pdfY);
                }
            }
        }
        return ret;
    }

    protected override void AdjustAnnotationAttributesToRotation(double[] oldRectangle, double[] newRectangle, PDFRotationMode oldRotation, int sweep)
    {
      // When /L is missing, the old rectangle's four numbers are used as endpoints, so the line
      // starts at its first corner pair and ends at its second.
      PdfArray l_array = GetCosDictionary()["/L"] as PdfArray;
      if (l_array == null)
      {
          l_array = new PdfArray(oldRectangle);
          GetCosDictionary()["/L"] = l_array;
      }
      double[] l = l_array.GetNumberArray();

      // get the dimensions of old rectangle
      double llx = oldRectangle[0];
      double lly = oldRectangle[1];
      double urx = oldRectangle[2];
      double ury = oldRectangle[3];

      // adjust the dimensions to the current rotation state
      double width = llx;
      double height = ury;
      switch (oldRotation)
      {
        case PDFRotationMode.Rotate270Degrees:
          width = urx;
          height = ury; // constant
          break;
        case PDFRotationMode.Rotate180Degrees:
          width = urx;
          height = lly;
          break;
        case PDFRotationMode.Rotate90Degrees:
          width = llx;
          height = lly;
          break;
        default:
          break;
      }
      // compute the adjusted coordinates
      PDFPoint adj0 = RotatePoint(width, height, l[0], l[1], sweep);
      l[0] = adj0.X;
      l[1] = adj0.Y;
      PDFPoint adj1 = RotatePoint(width, height, l[2], l[3], sweep);
      l[2] = adj1.X;
      l[3] = adj1.Y;
      GetCosDictionary()["/L"] = new PdfArray(l);
    }

    internal double[] GetLinePoints(PDFLineDirection lineDirection)
    {
      // The L entry in the annotation dictionary must specify the coordinates of the line's endpoints, in default user space
      double[] l = new double[4];
      // Unlike GetRectangleFromLine, an unknown rotation does not give null here. The array stays
      // all zeros, so callers that index four numbers still work.
      switch (this.Rotation)
      {
        case PDFRotationMode.Rotate90Degrees:
          l = this.GetLinePointsRotate90(lineDirection);
          break;
        case PDFRotationMode.Rotate0Degrees:
          l = this.GetLinePointsRotate0(lineDirection);
          break;
        case PDFRotationMode.Rotate270Degrees:
          l = this.GetLinePointsRotate270(lineDirection);
          break;
        case PDFRotationMode.Rotate180Degrees:
          l = this.GetLinePointsRotate180(lineDirection);
          break;
        default:
          break;
      }
      return l;
    }

    private double[] GetLinePointsRotate0(PDFLineDirection lineDirection)
    {
      // Each direction takes two corners or two edge midpoints of /Rect and puts the start in
      // l[0..1]. For example, /Rect [10 20 110 60] with LeftToRight gives (10,40) to (110,40). A
      // direction outside the eight cases returns zeros.
      PDFRectangle rect = this.PDFRectangle;
      double[] l = new double[4];
      switch (lineDirection)
      {
        case PDFLineDirection.TopLeftToBottomRight:
          l[0] = rect.LLX;
          l[1] = rect.LLY + rect.Height;
          l[2] = rect.LLX + rect.Width;
          l[3] = rect.LLY;
          break;
        case PDFLineDirection.BottomLeftToTopRight:
          l[0] = rect.LLX;
          l[1] = rect.LLY;
          l[2] = rect.LLX + rect.Width;
          l[3] = rect.LLY + rect.Height;
          break;
        case PDFLineDirection.TopRightToBottomLeft:
          l[0] = rect.LLX + rect.Width;
          l[1] = rect.LLY + rect.Height;
          l[2] = rect.LLX;
          l[3] = rect.LLY;
          break;
        case PDFLineDirection.BottomRightToTopLeft:
          l[0] = rect.LLX + rect.Width;
          l[1] = rect.LLY;
          l[2] = rect.LLX;
          l[3] = rect.LLY + rect.Height;
          break;
        case PDFLineDirection.LeftToRight:
          l[0] = rect.LLX;
          l[1] = rect.LLY + (rect.Height / 2);
          l[2] = rect.LLX + rect.Width;
          l[3] = rect.LLY + (rect.Height / 2);
          break;
        case PDFLineDirection.RightToLeft:
          l[0] = rect.LLX + rect.Width;
          l[1] = rect.LLY + (rect.Height / 2);
          l[2] = rect.LLX;
          l[3] = rect.LLY + (rect.Height / 2);
          break;
        case PDFLineDirection.TopToBottom:
          l[0] = rect.LLX + (rect.Width / 2);
          l[1] = rect.LLY + rect.Height;
          l[2] = rect.LLX + (rect.Width / 2);
          l[3] = rect.LLY;
          break;
        case PDFLineDirection.BottomToTop:
          l[0] = rect.LLX + (rect.Width / 2);
          l[1] = rect.LLY;
          l[2] = rect.LLX + (rect.Width / 2);
          l[3] = rect.LLY + rect.Height;
          break;
      }
      return l;
    }

    private double[] GetLinePointsRotate90(PDFLineDirection lineDirection)
    {
      // At rotation 90, the same direction names select different parts of /Rect than at rotation
      // 0. TopToBottom becomes a horizontal line through the middle of /Rect from LLX to LLX +
      // Width, and LeftToRight becomes a vertical line from LLY upwards.
      PDFRectangle rect = this.PDFRectangle;
      double[] l = new double[4];
      switch (lineDirection)
      {
        case PDFLineDirection.TopLeftToBottomRight:
          l[0] = rect.LLX;
          l[1] = rect.LLY;
          l[2] = rect.LLX + rect.Width;
          l[3] = rect.LLY + rect.Height;
          break;
        case PDFLineDirection.BottomLeftToTopRight:
          l[0] = rect.LLX + rect.Width;
          l[1] = rect.LLY;
          l[2] = rect.LLX;
          l[3] = rect.LLY + rect.Height;
          break;
        case PDFLineDirection.TopRightToBottomLeft:
          l[0] = rect.LLX;
          l[1] = rect.LLY + rect.Height;
          l[2] = rect.LLX + rect.Width;
          l[3] = rect.LLY;
          break;
        case PDFLineDirection.BottomRightToTopLeft:
          l[0] = rect.LLX + rect.Width;
          l[1] = rect.LLY + rect.Height;
          l[2] = rect.LLX;
          l[3] = rect.LLY;
          break;
        case PDFLineDirection.LeftToRight:
          l[0] = rect.LLX + (rect.Width / 2);
          l[1] = rect.LLY;
          l[2] = rect.LLX + (rect.Width / 2);
          l[3] = rect.LLY + rect.Height;
          break;
        case PDFLineDirection.RightToLeft:
          l[0] = rect.LLX + (rect.Width / 2);
          l[1] = rect.LLY + rect.Height;
          l[2] = rect.LLX + (rect.Width / 2);
          l[3] = rect.LLY;
          break;
        case PDFLineDirection.TopToBottom:
          l[0] = rect.LLX;
          l[1] = rect.LLY + (rect.Height / 2);
          l[2] = rect.LLX + rect.Width;
          l[3] = rect.LLY + (rect.Height / 2);
          break;
        case PDFLineDirection.BottomToTop:
          l[0] = rect.LLX + rect.Width;
          l[1] = rect.LLY + (rect.Height / 2);
          l[2] = rect.LLX;
          l[3] = rect.LLY + (rect.Height / 2);
          break;
      }
      return l;
    }
    private double[] GetLinePointsRotate180(PDFLineDirection lineDirection)
    {
      // Every mapping at rotation 180 is the rotation-0 mapping with start and end exchanged; for
      // example, LeftToRight runs from the right edge midpoint to the left one.
      PDFRectangle rect = this.PDFRectangle;
      double[] l = new double[4];
      switch (lineDirection)
      {
        case PDFLineDirection.TopLeftToBottomRight:
          l[0] = rect.LLX + rect.Width;
          l[1] = rect.LLY;
          l[2] = rect.LLX;
          l[3] = rect.LLY + rect.Height;
          break;
        case PDFLineDirection.BottomLeftToTopRight:
          l[0] = rect.LLX + rect.Width;
          l[1] = rect.LLY + rect.Height;
          l[2] = rect.LLX;
          l[3] = rect.LLY;
          break;
        case PDFLineDirection.TopRightToBottomLeft:
          l[0] = rect.LLX;
          l[1] = rect.LLY;
          l[2] = rect.LLX + rect.Width;
          l[3] = rect.LLY + rect.Height;
          break;
        case PDFLineDirection.BottomRightToTopLeft:
          l[0] = rect.LLX;
          l[1] = rect.LLY + rect.Height;
          l[2] = rect.LLX + rect.Width;
          l[3] = rect.LLY;
          break;
        case PDFLineDirection.LeftToRight:
          l[0] = rect.LLX + rect.Width;
          l[1] = rect.LLY + (rect.Height / 2);
          l[2] = rect.LLX;
          l[3] = rect.LLY + (rect.Height / 2);
          break;
        case PDFLineDirection.RightToLeft:
          l[0] = rect.LLX;
          l[1] = rect.LLY + (rect.Height / 2);
          l[2] = rect.LLX + rect.Width;
          l[3] = rect.LLY + (rect.Height / 2);
          break;
        case PDFLineDirection.TopToBottom:
          l[0] = rect.LLX + (rect.Width / 2);
          l[1] = rect.LLY;
          l[2] = rect.LLX + (rect.Width / 2);
          l[3] = rect.LLY + rect.Height;
          break;
        case PDFLineDirection.BottomToTop:
          l[0] = rect.LLX + (rect.Width / 2);
          l[1] = rect.LLY + rect.Height;
          l[2] = rect.LLX + (rect.Width / 2);
          l[3] = rect.LLY;
          break;
      }
      return l;
    }

    private double[] GetLinePointsRotate270(PDFLineDirection lineDirection)
    {
      // Every mapping at rotation 270 is the rotation-90 mapping with start and end exchanged; for
      // example, TopToBottom runs from the right edge midpoint to the left one.
      PDFRectangle rect = this.PDFRectangle;
      double[] l = new double[4];
      switch (lineDirection)
      {
        case PDFLineDirection.TopLeftToBottomRight:
          l[0] = rect.LLX + rect.Width;
          l[1] = rect.LLY + rect.Height;
          l[2] = rect.LLX;
          l[3] = rect.LLY;
          break;
        case PDFLineDirection.BottomLeftToTopRight:
          l[0] = rect.LLX;
          l[1] = rect.LLY + rect.Height;
          l[2] = rect.LLX + rect.Width;
          l[3] = rect.LLY;
          break;
        case PDFLineDirection.TopRightToBottomLeft:
          l[0] = rect.LLX + rect.Width;
          l[1] = rect.LLY;
          l[2] = rect.LLX;
          l[3] = rect.LLY + rect.Height;
          break;
        case PDFLineDirection.BottomRightToTopLeft:
          l[0] = rect.LLX;
          l[1] = rect.LLY;
          l[2] = rect.LLX + rect.Width;
          l[3] = rect.LLY + rect.Height;
          break;
        case PDFLineDirection.LeftToRight:
          l[0] = rect.LLX + (rect.Width / 2);
          l[1] = rect.LLY + rect.Height;
          l[2] = rect.LLX + (rect.Width / 2);
          l[3] = rect.LLY;
          break;
        case PDFLineDirection.RightToLeft:
          l[0] = rect.LLX + (rect.Width / 2);
          l[1] = rect.LLY;
          l[2] = rect.LLX + (rect.Width / 2);
          l[3] = rect.LLY + rect.Height;
          break;
        case PDFLineDirection.TopToBottom:
          l[0] = rect.LLX + rect.Width;
          l[1] = rect.LLY + (rect.Height / 2);
          l[2] = rect.LLX;
          l[3] = rect.LLY + (rect.Height / 2);
          break;
        case PDFLineDirection.BottomToTop:
          l[0] = rect.LLX;
          l[1] = rect.LLY + (rect.Height / 2);
          l[2] = rect.LLX + rect.Width;
          l[3] = rect.LLY + (rect.Height / 2);
          break;
      }
      return l;
    }

    private double[] GetRectangleFromLine()
    {
      // The width is rounded through float, as in HitTest. /L must exist before this is called. A
      // Rotation outside the four right angles yields null.
      double width = (float)this.LineWidth;
      PdfArray l_array = GetCosDictionary()["/L"] as PdfArray;
      double[] l = l_array.GetNumberArray();
      double[] rect;
      switch (this.Rotation)
      {
        case PDFRotationMode.Rotate90Degrees:
          rect = this.GetRectangleRotate90(l, width);
          break;
        case PDFRotationMode.Rotate0Degrees:
          rect = this.GetRectangleRotate0(l, width);
          break;
        case PDFRotationMode.Rotate270Degrees:
          rect = this.GetRectangleRotate270(l, width);
          break;
        case PDFRotationMode.Rotate180Degrees:
          rect = this.GetRectangleRotate180(l, width);
          break;
        default:
          rect = null;
          break;
      }
      return rect;
    }

    private double[] GetRectangleRotate0(double[] line, double lineWidth)
    {
      // Diagonal directions pad each end by half the stroke width along the line's angle.
      // Horizontal and vertical directions pad by the full width plus 10 across the line and
      // nothing along it. All four coordinates are rounded through float before being returned.
      double angle = 0;
      double x0 = 0;
      double y0 = 0;
      double x1 = 0;
      double y1 = 0;
      double reduce = 10;
      switch (this.LineDirection)
      {
        case PDFLineDirection.TopLeftToBottomRight:
          {
            double tx0 = line[0];
            double ty0 = line[1];
            double tx1 = line[2];
            double ty1 = line[3];
            // For example, /L [0 100 100 0] with width 2 gives an angle of π/4 after the π/2
            // complement. The result is [-0.707 -0.707 100.707 100.707], with the lower-left first
            // even though /L starts at the top.
            angle = Math.Atan2(ty0 - ty1, tx1 - tx0);
            angle = 1.5707963267948966 - angle;
            x0 = tx0 - lineWidth / 2 * Math.Cos(angle);
            y0 = ty1 - lineWidth / 2 * Math.Sin(angle);
            x1 = tx1 + lineWidth / 2 * Math.Cos(angle);
            y1 = ty0 + lineWidth / 2 * Math.Sin(angle);
            break;
          }
        case PDFLineDirection.BottomLeftToTopRight:
          {
            double tx0 = line[0];
            double ty0 = line[1];
            double tx1 = line[2];
            double ty1 = line[3];
            // For example, /L [0 0 100 100] with width 2 gives an angle of π/4, and cos(π/2 - π/4)
            // ≈ 0.707, so the rectangle is [-0.707 -0.707 100.707 100.707].
            angle = Math.Atan2(ty1 - ty0, tx1 - tx0);
            x0 = tx0 - lineWidth / 2 * Math.Cos(1.5707963267948966 - angle);
            y0 = ty0 - lineWidth / 2 * Math.Cos(angle);
            x1 = tx1 + lineWidth / 2 * Math.Cos(1.5707963267948966 - angle);
            y1 = ty1 + lineWidth / 2 * Math.Cos(angle);
            break;
          }
        case PDFLineDirection.TopRightToBottomLeft:
          {
            // The endpoints are read in reverse so the BottomLeftToTopRight formula runs from the
            // lower-left end of this line.
            double tx0 = line[2];
            double ty0 = line[3];
            double tx1 = line[0];
            double ty1 = line[1];
            angle = Math.Atan2(ty1 - ty0, tx1 - tx0);
            x0 = tx0 - lineWidth / 2 * Math.Cos(1.5707963267948966 - angle);
            y0 = ty0 - lineWidth / 2 * Math.Cos(angle);
            x1 = tx1 + lineWidth / 2 * Math.Cos(1.5707963267948966 - angle);
            y1 = ty1 + lineWidth / 2 * Math.Cos(angle);
            break;
          }
        case PDFLineDirection.BottomRightToTopLeft:
          {
            // Reading /L in reverse turns this into the TopLeftToBottomRight calculation, started
            // from the upper-left end.
            double tx0 = line[2];
            double ty0 = line[3];
            double tx1 = line[0];
            double ty1 = line[1];
            angle = Math.Atan2(ty0 - ty1, tx1 - tx0);
            angle = 1.5707963267948966 - angle;
            x0 = tx0 - lineWidth / 2 * Math.Cos(angle);
            y0 = ty1 - lineWidth / 2 * Math.Sin(angle);
            x1 = tx1 + lineWidth / 2 * Math.Cos(angle);
            y1 = ty0 + lineWidth / 2 * Math.Sin(angle);
            break;
          }
        case PDFLineDirection.LeftToRight:
          {
            double tx0 = line[0];
            double ty0 = line[1];
            double tx1 = line[2];
            double ty1 = line[3];
            // For example, /L [10 40 110 40] with width 1 gives [10 29 110 51]: the x range is
            // kept and y grows by 1 + 10 each way.
            x0 = tx0;
            y0 = ty0 - lineWidth - reduce;
            x1 = tx1;
            y1 = ty1 + lineWidth + reduce;
            break;
          }
        case PDFLineDirection.RightToLeft:
          {
            // Reading /L from its end makes x0 the left end of a right-to-left line.
            double tx0 = line[2];
            double ty0 = line[3];
            double tx1 = line[0];
            double ty1 = line[1];
            x0 = tx0;
            y0 = ty0 - lineWidth - reduce;
            x1 = tx1;
            y1 = ty1 + lineWidth + reduce;
            break;
          }
        case PDFLineDirection.TopToBottom:
          {
            // The endpoints are reversed so y0 is the bottom end, and x is widened by the width
            // plus 10 on each side.
            double tx0 = line[2];
            double ty0 = line[3];
            double tx1 = line[0];
            double ty1 = line[1];
            x0 = tx0 - lineWidth - reduce;
            y0 = ty0;
            x1 = tx1 + lineWidth + reduce;
            y1 = ty1;
            break;
          }
        case PDFLineDirection.BottomToTop:
          {
            double tx0 = line[0];
            double ty0 = line[1];
            double tx1 = line[2];
            double ty1 = line[3];
            x0 = tx0 - lineWidth - reduce;
            y0 = ty0;
            x1 = tx1 + lineWidth + reduce;
            y1 = ty1;
            break;
          }
      }
      return new double[] { (float)x0, (float)y0, (float)x1, (float)y1 };
    }

    private double[] GetRectangleRotate90(double[] line, double lineWidth)
    {
      double angle = 0;
      double x0 = 0;
      double y0 = 0;
      double x1 = 0;
      double y1 = 0;
      double reduce = 10;
      // The padding rules are the same as at rotation 0, but each direction name uses the formula
      // and endpoint order that fit where GetLinePointsRotate90 places that direction on /Rect.
      switch (this.LineDirection)
      {
        case PDFLineDirection.TopLeftToBottomRight:
          {
            double tx0 = line[0];
            double ty0 = line[1];
            double tx1 = line[2];
            double ty1 = line[3];
            angle = Math.Atan2(ty1 - ty0, tx1 - tx0);
            x0 = tx0 - lineWidth / 2 * Math.Cos(1.5707963267948966 - angle);
            y0 = ty0 - lineWidth / 2 * Math.Cos(angle);
            x1 = tx1 + lineWidth / 2 * Math.Cos(1.5707963267948966 - angle);
            y1 = ty1 + lineWidth / 2 * Math.Cos(angle);
            break;
          }
        case PDFLineDirection.BottomLeftToTopRight:
          {
            double tx0 = line[2];
            double ty0 = line[3];
            double tx1 = line[0];
            double ty1 = line[1];
            angle = Math.Atan2(ty0 - ty1, tx1 - tx0);
            angle = 1.5707963267948966 - angle;
            x0 = tx0 - lineWidth / 2 * Math.Cos(angle);
            y0 = ty1 - lineWidth / 2 * Math.Sin(angle);
            x1 = tx1 + lineWidth / 2 * Math.Cos(angle);
            y1 = ty0 + lineWidth / 2 * Math.Sin(angle);
            break;
          }
        case PDFLineDirection.TopRightToBottomLeft:
          {
            double tx0 = line[0];
            double ty0 = line[1];
            double tx1 = line[2];
            double ty1 = line[3];
            angle = Math.Atan2(ty0 - ty1, tx1 - tx0);
            angle = 1.5707963267948966 - angle;
            x0 = tx0 - lineWidth / 2 * Math.Cos(angle);
            y0 = ty1 - lineWidth / 2 * Math.Sin(angle);
            x1 = tx1 + lineWidth / 2 * Math.Cos(angle);
            y1 = ty0 + lineWidth / 2 * Math.Sin(angle);
            break;
          }
        case PDFLineDirection.BottomRightToTopLeft:
          {
            double tx0 = line[2];
            double ty0 = line[3];
            double tx1 = line[0];
            double ty1 = line[1];
            angle = Math.Atan2(ty1 - ty0, tx1 - tx0);
            x0 = tx0 - lineWidth / 2 * Math.Cos(1.5707963267948966 - angle);
            y0 = ty0 - lineWidth / 2 * Math.Cos(angle);
            x1 = tx1 + lineWidth / 2 * Math.Cos(1.5707963267948966 - angle);
            y1 = ty1 + lineWidth / 2 * Math.Cos(angle);
            break;
          }
        case PDFLineDirection.LeftToRight:
          {
            double tx0 = line[0];
            double ty0 = line[1];
            double tx1 = line[2];
            double ty1 = line[3];
            // LeftToRight is a vertical line at this rotation, so the padding goes on x: /L [60 20
            // 60 120] with width 1 gives [49 20 71 120].
            x0 = tx0 - lineWidth - reduce;
            y0 = ty0;
            x1 = tx1 + lineWidth + reduce;
            y1 = ty1;
            break;
          }
        case PDFLineDirection.RightToLeft:
          {
            double tx0 = line[2];
            double ty0 = line[3];
            double tx1 = line[0];
            double ty1 = line[1];
            x0 = tx0 - lineWidth - reduce;
            y0 = ty0;
            x1 = tx1 + lineWidth + reduce;
            y1 = ty1;
            break;
          }
        case PDFLineDirection.TopToBottom:
          {
            double tx0 = line[0];
            double ty0 = line[1];
            double tx1 = line[2];
            double ty1 = line[3];
            // TopToBottom is horizontal at this rotation, so y is padded instead of x.
            x0 = tx0;
            y0 = ty0 - lineWidth - reduce;
            x1 = tx1;
            y1 = ty1 + lineWidth + reduce;
            break;
          }
        case PDFLineDirection.BottomToTop:
          {
            double tx0 = line[2];
            double ty0 = line[3];
            double tx1 = line[0];
            double ty1 = line[1];
            x0 = tx0;
            y0 = ty0 - lineWidth - reduce;
            x1 = tx1;
            y1 = ty1 + lineWidth + reduce;
            break;
          }
      }
      return new double[] { (float)x0, (float)y0, (float)x1, (float)y1 };
    }

    private double[] GetRectangleRotate180(double[] line, double lineWidth)
    {
      double angle = 0;
      double x0 = 0;
      double y0 = 0;
      double x1 = 0;
      double y1 = 0;
      double reduce = 10;
      // Each case uses the same formula as its rotation-0 counterpart but reads /L in the opposite
      // order, because every direction's line runs the other way at rotation 180.
      switch (this.LineDirection)
      {
        case PDFLineDirection.TopLeftToBottomRight:
          {
            double tx0 = line[2];
            double ty0 = line[3];
            double tx1 = line[0];
            double ty1 = line[1];
            angle = Math.Atan2(ty0 - ty1, tx1 - tx0);
            angle = 1.5707963267948966 - angle;
            x0 = tx0 - lineWidth / 2 * Math.Cos(angle);
            y0 = ty1 - lineWidth / 2 * Math.Sin(angle);
            x1 = tx1 + lineWidth / 2 * Math.Cos(angle);
            y1 = ty0 + lineWidth / 2 * Math.Sin(angle);
            break;
          }
        case PDFLineDirection.BottomLeftToTopRight:
          {
            double tx0 = line[2];
            double ty0 = line[3];
            double tx1 = line[0];
            double ty1 = line[1];
            angle = Math.Atan2(ty1 - ty0, tx1 - tx0);
            x0 = tx0 - lineWidth / 2 * Math.Cos(1.5707963267948966 - angle);
            y0 = ty0 - lineWidth / 2 * Math.Cos(angle);
            x1 = tx1 + lineWidth / 2 * Math.Cos(1.5707963267948966 - angle);
            y1 = ty1 + lineWidth / 2 * Math.Cos(angle);
            break;
          }
        case PDFLineDirection.TopRightToBottomLeft:
          {
            double tx0 = line[0];
            double ty0 = line[1];
            double tx1 = line[2];
            double ty1 = line[3];
            angle = Math.Atan2(ty1 - ty0, tx1 - tx0);
            x0 = tx0 - lineWidth / 2 * Math.Cos(1.5707963267948966 - angle);
            y0 = ty0 - lineWidth / 2 * Math.Cos(angle);
            x1 = tx1 + lineWidth / 2 * Math.Cos(1.5707963267948966 - angle);
            y1 = ty1 + lineWidth / 2 * Math.Cos(angle);
            break;
          }
        case PDFLineDirection.BottomRightToTopLeft:
          {
            double tx0 = line[0];
            double ty0 = line[1];
            double tx1 = line[2];
            double ty1 = line[3];
            angle = Math.Atan2(ty0 - ty1, tx1 - tx0);
            angle = 1.5707963267948966 - angle;
            x0 = tx0 - lineWidth / 2 * Math.Cos(angle);
            y0 = ty1 - lineWidth / 2 * Math.Sin(angle);
            x1 = tx1 + lineWidth / 2 * Math.Cos(angle);
            y1 = ty0 + lineWidth / 2 * Math.Sin(angle);
            break;
          }
        case PDFLineDirection.LeftToRight:
          {
            double tx0 = line[2];
            double ty0 = line[3];
            double tx1 = line[0];
            double ty1 = line[1];
            x0 = tx0;
            y0 = ty0 - lineWidth - reduce;
            x1 = tx1;
            y1 = ty1 + lineWidth + reduce;
            break;
          }
        case PDFLineDirection.RightToLeft:
          {
            double tx0 = line[0];
            double ty0 = line[1];
            double tx1 = line[2];
            double ty1 = line[3];
            x0 = tx0;
            y0 = ty0 - lineWidth - reduce;
            x1 = tx1;
            y1 = ty1 + lineWidth + reduce;
            break;
          }
        case PDFLineDirection.TopToBottom:
          {
            double tx0 = line[0];
            double ty0 = line[1];
            double tx1 = line[2];
            double ty1 = line[3];
            x0 = tx0 - lineWidth - reduce;
            y0 = ty0;
            x1 = tx1 + lineWidth + reduce;
            y1 = ty1;
            break;
          }
        case PDFLineDirection.BottomToTop:
          {
            double tx0 = line[2];
            double ty0 = line[3];
            double tx1 = line[0];
            double ty1 = line[1];
            x0 = tx0 - lineWidth - reduce;
            y0 = ty0;
            x1 = tx1 + lineWidth + reduce;
            y1 = ty1;
            break;
          }
      }
      return new double[] { (float)x0, (float)y0, (float)x1, (float)y1 };
    }

    private double[] GetRectangleRotate270(double[] line, double lineWidth)
    {
      double angle = 0;
      double x0 = 0;
      double y0 = 0;
      double x1 = 0;
      double y1 = 0;
      double reduce = 10;
      // Each case uses the same formula as its rotation-90 counterpart but reads /L in the
      // opposite order, because every direction's line runs the other way at rotation 270.
      switch (this.LineDirection)
      {
        case PDFLineDirection.TopLeftToBottomRight:
          {
            double tx0 = line[2];
            double ty0 = line[3];
            double tx1 = line[0];
            double ty1 = line[1];
            angle = Math.Atan2(ty1 - ty0, tx1 - tx0);
            x0 = tx0 - lineWidth / 2 * Math.Cos(1.5707963267948966 - angle);
            y0 = ty0 - lineWidth / 2 * Math.Cos(angle);
            x1 = tx1 + lineWidth / 2 * Math.Cos(1.5707963267948966 - angle);
            y1 = ty1 + lineWidth / 2 * Math.Cos(angle);
            break;
          }
        case PDFLineDirection.BottomLeftToTopRight:
          {
            double tx0 = line[0];
            double ty0 = line[1];
            double tx1 = line[2];
            double ty1 = line[3];
            angle = Math.Atan2(ty0 - ty1, tx1 - tx0);
            angle = 1.5707963267948966 - angle;
            x0 = tx0 - lineWidth / 2 * Math.Cos(angle);
            y0 = ty1 - lineWidth / 2 * Math.Sin(angle);
            x1 = tx1 + lineWidth / 2 * Math.Cos(angle);
            y1 = ty0 + lineWidth / 2 * Math.Sin(angle);
            break;
          }
        case PDFLineDirection.TopRightToBottomLeft:
          {
            double tx0 = line[2];
            double ty0 = line[3];
            double tx1 = line[0];
            double ty1 = line[1];
            angle = Math.Atan2(ty0 - ty1, tx1 - tx0);
            angle = 1.5707963267948966 - angle;
            x0 = tx0 - lineWidth / 2 * Math.Cos(angle);
            y0 = ty1 - lineWidth / 2 * Math.Sin(angle);
            x1 = tx1 + lineWidth / 2 * Math.Cos(angle);
            y1 = ty0 + lineWidth / 2 * Math.Sin(angle);
            break;
          }
        case PDFLineDirection.BottomRightToTopLeft:
          {
            double tx0 = line[0];
            double ty0 = line[1];
            double tx1 = line[2];
            double ty1 = line[3];
            angle = Math.Atan2(ty1 - ty0, tx1 - tx0);
            x0 = tx0 - lineWidth / 2 * Math.Cos(1.5707963267948966 - angle);
            y0 = ty0 - lineWidth / 2 * Math.Cos(angle);
            x1 = tx1 + lineWidth / 2 * Math.Cos(1.5707963267948966 - angle);
            y1 = ty1 + lineWidth / 2 * Math.Cos(angle);
            break;
          }
        case PDFLineDirection.LeftToRight:
          {
            double tx0 = line[2];
            double ty0 = line[3];
            double tx1 = line[0];
            double ty1 = line[1];
            x0 = tx0 - lineWidth - reduce;
            y0 = ty0;
            x1 = tx1 + lineWidth + reduce;
            y1 = ty1;
            break;
          }
        case PDFLineDirection.RightToLeft:
          {
            double tx0 = line[0];
            double ty0 = line[1];
            double tx1 = line[2];
            double ty1 = line[3];
            x0 = tx0 - lineWidth - reduce;
            y0 = ty0;
            x1 = tx1 + lineWidth + reduce;
            y1 = ty1;
            break;
          }
        case PDFLineDirection.TopToBottom:
          {
            double tx0 = line[2];
            double ty0 = line[3];
            double tx1 = line[0];
            double ty1 = line[1];
            x0 = tx0;
            y0 = ty0 - lineWidth - reduce;
            x1 = tx1;
            y1 = ty1 + lineWidth + reduce;
            break;
          }
        case PDFLineDirection.BottomToTop:
          {
            double tx0 = line[0];
            double ty0 = line[1];
            double tx1 = line[2];
            double ty1 = line[3];
            x0 = tx0;
            y0 = ty0 - lineWidth - reduce;
            x1 = tx1;
            y1 = ty1 + lineWidth + reduce;
            break;
          }
      }
      return new double[] { (float)x0, (float)y0, (float)x1, (float)y1 };
    }

    internal override void CreateAppearance()
    {
      // The stream is built from the dictionary's state at the time of the call. The new /AP holds
      // only /N, so any existing rollover or down appearance entries are discarded.
      PdfObject2 ap_stream = AppearanceBuilder.CreateAppearanceStream(GetCosDictionary(), null, null);
      this.appearance = new PDFAnnotationAppearance(ap_stream);
      PdfDictionary apdict = new PdfDictionary();
      apdict["/N"] = this.appearance.GetCosObject();
      GetCosDictionary()["/AP"] = apdict;
      this.isStandardAppearance = true;
    }

    #region ISerializable Members

    public override void GetObjectData(SerializationInfo info, StreamingContext context)
    {
      // Adds nothing of its own to the serialized data; the deserialization constructor likewise
      // restores only the type and the resizable flag.
      base.GetObjectData(info, context);
    }

    #endregion // ISerializable Members
  }
}
