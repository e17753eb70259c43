using System;
using System.Runtime.Serialization;
using GARSALIX.Components.PDFEngine.PDFObjects;
using GARSALIX.Components.PDFView4NET.Graphics;
using PdfRendering;

namespace GARSALIX.Components.PDFView4NET.Annotations
{
	/// <summary>
	/// This class represents a line annotation.
	/// </summary>
	[Serializable]
	public class PDFLineAnnotation : PDFMarkupAnnotation, ISerializable
	{
		/// <summary>
		/// Creates a Line Annotation with default settins.
		/// </summary>
		public PDFLineAnnotation()
		{
			#region Update
			// The line starts as a zero-length segment at the origin, so the point getters always
			// find four numbers until SetLinePoints is called.
			GetCosDictionary().SetName("/Subtype", "/Line");
			GetCosDictionary()["/L"] = new PdfArray(new double[] { 0, 0, 0, 0 });

			// A width above zero is needed here because setting zero would leave no /BS entry and
			// LineWidth would read back 0.
			LineWidth = 1.0;
			Color = new PDFRgbColor(255, 0, 0);

			annotationType = PDFAnnotationType.Line;

			#endregion Update
		}

		/// <summary>
		/// Creates a Line Annotation based on a PDF object.
		/// </summary>
		/// <remarks>
		/// This construcor was created for internal use.
		/// </remarks>
		internal PDFLineAnnotation(PdfObject2 cosObject) : base(cosObject)
		{
			// The result is discarded, so this call only reads /BS and changes nothing in the
			// dictionary.
			GetCosDictionary().GetDictionary("/BS", null);

			annotationType = PDFAnnotationType.Line;
		}

		/// <summary>
		/// Creates a Line Annotation based on serialized data.
		/// </summary>
		protected PDFLineAnnotation(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			annotationType = PDFAnnotationType.Line;
		}

		/// <summary>
		/// The annotation outer rectangle.
		/// </summary>
		public override PDFRectangle PDFRectangle
		{
			get 
			{
				PdfArray pdfArray = GetCosDictionary()["/Rect"] as PdfArray;
				return new PDFRectangle(pdfArray);
			}
			set 
			{
				if (value == null)
				{
					throw new ArgumentNullException("PDFRectangle", "The annotation rectangle cannot be null.");
				}

				// Both axes are normalised so /Rect always holds lower-left before upper-right;
				// the caller's rectangle object is swapped in place.
				if (value.LLX > value.URX)
				{
					double tempY = value.LLX;
					value.LLX = value.URX;
					value.URX = tempY;
				}
				if (value.LLY > value.URY)
				{
					double tempY = value.LLY;
					value.LLY = value.URY;
					value.URY = tempY;
				}

				GetCosDictionary()["/Rect"] = value.GetCoordinates();
				// The cached display rectangle is dropped so it is recomputed from the new /Rect
				// rather than kept stale.
				GetCosDictionary()["/GARSALIX:DisplayRect"] = null;
				NotifyPropertyChanged("PDFRectangle", true);
			}
		}

		/// <summary>
		/// Coordinates, in default user space, of the starting point.
		/// </summary>
		public PDFPoint StartPoint
		{
			get
			{
				double[] linePoints = GetLinePoints();
				return new PDFPoint(linePoints[0], linePoints[1]);
			}
		}

		/// <summary>
		/// Coordinates, in display space, of the starting point.
		/// </summary>
		public PDFPoint DisplayStartPoint
		{
			get
			{
				PDFPoint startPoint = null;
				if (page != null)
				{
					startPoint = page.ToDisplayPoint(this.StartPoint);
				}
				else
				{
					// With no page there is no display transform, so the display points come only
					// from the cached /GARSALIX:DisplayL array and are null if it is absent.
					PdfArray array = GetCosDictionary()["/GARSALIX:DisplayL"] as PdfArray;
					if (array != null)
					{
						double[] displayCoords = array.ToDoubles();
						startPoint = new PDFPoint(displayCoords[0], displayCoords[1]);
					}
				}
				return startPoint;
			}
		}


		/// <summary>
		/// Coordinates, in default user space, of the ending point.
		/// </summary>
		public PDFPoint EndPoint
		{
			get
			{
				double[] linePoints = GetLinePoints();
				return new PDFPoint(linePoints[2], linePoints[3]);
			}
		}

		/// <summary>
		/// Coordinates, in display space, of the ending point.
		/// </summary>
		public PDFPoint DisplayEndPoint
		{
			get
			{
				PDFPoint endPoint = null;
				if (page != null)
				{
					endPoint = page.ToDisplayPoint(this.EndPoint);
				}
				else
				{
					PdfArray array = GetCosDictionary()["/GARSALIX:DisplayL"] as PdfArray;
					if (array != null)
					{
						double[] displayCoords = array.ToDoubles();
						endPoint = new PDFPoint(displayCoords[2], displayCoords[3]);
					}
				}
				return endPoint;
			}
		}

		/// <summary>
		/// None, or a PDFRgbColor object representing 
		/// the colour used to fill the anotation line endings.
		/// </summary>
		public PDFRgbColor InteriorColor
		{
			get
			{
				PdfArray colorArray = GetCosDictionary()["/IC"] as PdfArray;
				return PDFDeviceColor.FromPdfArray(colorArray) as PDFRgbColor;
			}
			set
			{
				if (InteriorColor != value)
				{
					if (value != null)
					{
						// Colour channels are stored as 0 to 1 fractions, e.g. R 255 becomes 1.0
						// and 128 becomes about 0.502.
						GetCosDictionary().SetNumberArray("/IC", new double[] { value.R / 255.0f, value.G / 255.0f, value.B / 255.0f });
					}
					else
					{
						GetCosDictionary().Remove("/IC");
					}
					NotifyPropertyChanged("InteriorColor", true);
				}
			}
		}

		/// <summary>
		/// The border width in points. The width points could also be 0 and the border loses
		/// its resizable and edit capabilities.
		/// </summary>
		public double LineWidth
		{
			get
			{
				double widthBorderEffect = 0;
				PdfDictionary borderEffectDictionary = GetCosDictionary().GetDictionary("/BS", null);
				if( borderEffectDictionary != null)
				{
					widthBorderEffect = borderEffectDictionary.GetNumber("/W", 0.0);
				}
				return widthBorderEffect;
			}
			set
			{
				// Negative widths are clamped to zero, and zero removes /W instead of writing 0.
				if (value < 0)
				{
					value = 0;
				}
				if (value != 0)
				{
					PdfDictionary borderEffectDictionary = GetCosDictionary().GetDictionary("/BS", null);
					if( borderEffectDictionary == null)
					{
						borderEffectDictionary = new PdfDictionary();
						GetCosDictionary().SetItem("/BS", borderEffectDictionary);
					}
					borderEffectDictionary.SetNumber("/W", value);
				}
				else
				{
					PdfDictionary borderEffectDictionary = GetCosDictionary().GetDictionary("/BS", null);
					if( borderEffectDictionary != null)
					{
						borderEffectDictionary.Remove("/W");

						// /BS is dropped entirely once /W was its only key, so no empty border
						// style dictionary is left behind.
						if( borderEffectDictionary.GetCount() == 0)
						{
							GetCosDictionary().Remove("/BS");
						}
					}
				}
				NotifyPropertyChanged("LineWidth", true);
			}
		}

		/// <summary>
		/// Gets or sets a value representing the beginning line ending style
		/// associated with this PDFLineAnnotation.
		/// </summary>
		public PDFLineEndingStyle BeginLineStyle
		{
			get 
			{
				PDFLineEndingStyle beginLineStyle = PDFLineEndingStyle.None;
				PdfArray styleArray = GetCosDictionary()["/LE"] as PdfArray;
				if (styleArray != null)
				{
					// Index 0 of /LE is the start style and index 1 the end style; the leading
					// slash of the name is cut before parsing.
					PdfName styleName = styleArray[0] as PdfName;
					string styleText = styleName.Value.Substring(1);
					try
					{
						// Names that match no enum member are ignored and the style reads as None.
						beginLineStyle = (PDFLineEndingStyle)Enum.Parse(typeof(PDFLineEndingStyle), styleText, true);
					}
					catch
					{
					}
				}
				return beginLineStyle;
			}
			set 
			{
				if (value != this.BeginLineStyle)
				{
					PdfArray styleArray = GetCosDictionary()["/LE"] as PdfArray;
					if (styleArray == null)
					{
						// A missing /LE is created with both ends None so setting one end leaves
						// the other unchanged.
						styleArray = new PdfArray();
						styleArray.Add(new PdfName("/None"));
						styleArray.Add(new PdfName("/None"));
						GetCosDictionary()["/LE"] = styleArray;
					}
					PdfName styleName = styleArray[0] as PdfName;
					styleName.Value = "/" + value.ToString();

					NotifyPropertyChanged("BeginLineStyle", true);
				}
			}
		}

		/// <summary>
		/// Gets or sets a value representing the ending line ending style
		/// associated with this PDFLineAnnotation.
		/// </summary>
		public PDFLineEndingStyle EndLineStyle
		{
			get
			{
				PDFLineEndingStyle endLineStyle = PDFLineEndingStyle.None;
				PdfArray styleArray = GetCosDictionary()["/LE"] as PdfArray;
				if (styleArray != null)
				{
					PdfName styleName = styleArray[1] as PdfName;
					string styleText = styleName.Value.Substring(1);
					try
					{
						endLineStyle = (PDFLineEndingStyle)Enum.Parse(typeof(PDFLineEndingStyle), styleText, true);
					}
					catch
					{
					}
				}
				return endLineStyle;
			}
			set
			{
				if (value != this.EndLineStyle)
				{
					PdfArray styleArray = GetCosDictionary()["/LE"] as PdfArray;
					if (styleArray == null)
					{
						styleArray = new PdfArray();
						styleArray.Add(new PdfName("/None"));
						styleArray.Add(new PdfName("/None"));
						GetCosDictionary()["/LE"] = styleArray;
					}
					PdfName styleName = styleArray[1] as PdfName;
					styleName.Value = "/" + value.ToString();

					 NotifyPropertyChanged("EndLineStyle", true);
				}
			}
		}

		/// <summary>
		/// The direction of the line.
		/// </summary>
		public PDFLineDirection LineDirection
		{
			get
			{
				PDFLineDirection direction = PDFLineDirection.BottomLeftToTopRight;
				PdfArray lineArray = GetCosDictionary()["/L"] as PdfArray;
				if (lineArray != null)
				{
					double[] coords = lineArray.ToDoubleArray();
					// The returned code is four characters, two per end; a blank means that axis
					// does not differ between the ends, which is why horizontal and vertical codes
					// contain spaces.
					string od = AppearanceBuilder.GetLineDirectionCode(coords, (int)this.Rotation);

					switch(od)
					{
						case "TLBR":
							direction = PDFLineDirection.TopLeftToBottomRight;
							break;
						case "BLTR":
							direction = PDFLineDirection.BottomLeftToTopRight;
							break;
						case "TRBL":
							direction = PDFLineDirection.TopRightToBottomLeft;
							break;
						case "BRTL":
							direction = PDFLineDirection.BottomRightToTopLeft;
							break;
						case " L R":
							direction = PDFLineDirection.LeftToRight;
							break;
						case " R L":
							direction = PDFLineDirection.RightToLeft;
							break;
						case "T B ":
							direction = PDFLineDirection.TopToBottom;
							break;
						case "B T ":
							direction = PDFLineDirection.BottomToTop;
							break;
					}
				}
				return direction;
			}
			// The setter does nothing; direction follows only from the stored points and rotation.
			set{}
		}

		///	<summary>
		/// Gets or sets the clock-wise rotation of this line.
		/// </summary>
		public override PDFRotationMode Rotation
		{
			get
			{
				return base.Rotation;
			}
			set
			{
				if (value != this.Rotation)
				{
					// The points are turned by the difference between the new and old rotation,
					// e.g. going from 90 to 270 turns them by 180 degrees, not 270.
					int degrees = (int)value - (int)this.Rotation;
					GetCosDictionary().SetInteger("/Rotate", (int)value);
					Rotate(degrees);

					NotifyPropertyChanged("Rotation", true);
				}
			}
		}

		/// <summary>
		/// Turns both end points about the line's midpoint, so the line keeps its length and
		/// centre, then rebuilds /Rect with a 20 point margin.
		/// </summary>
		private void Rotate(double angle)
		{
			double[] linePoints = GetLinePoints();
			double[] centerPoint = GetMidPoint(linePoints[0], linePoints[1], linePoints[2], linePoints[3]);
			double[] startPoint = RotateAroundCenter(linePoints[0], linePoints[1], centerPoint[0], centerPoint[1], angle);
			double[] endPoint = RotateAroundCenter(linePoints[2], linePoints[3], centerPoint[0], centerPoint[1], angle);

			PdfArray lineArray = new PdfArray(new double[] { startPoint[0], startPoint[1], endPoint[0], endPoint[1] });
			GetCosDictionary()["/L"] = lineArray;

			double minX = startPoint[0] < endPoint[0] ? startPoint[0] : endPoint[0];
			double maxX = startPoint[0] > endPoint[0] ? startPoint[0] : endPoint[0];
			double minY = startPoint[1] < endPoint[1] ? startPoint[1] : endPoint[1];
			double maxY = startPoint[1] > endPoint[1] ? startPoint[1] : endPoint[1];

			// The 20 point margin keeps line endings and hit testing inside the rectangle; it must
			// match the margin used in SetLinePoints.
			PDFRectangle borderRectangle = new PDFRectangle(minX - 20, minY - 20, maxX + 20, maxY + 20);
			GetCosDictionary()["/Rect"] = borderRectangle.GetCoordinates();
		}

		private double[] GetLinePoints()
		{
			PdfArray lineArray = GetCosDictionary().GetArray("/L", null);
			if (lineArray == null)
			{
				// Without /L the first four /Rect numbers are read as the two end points; null is
				// returned only when both are missing.
				lineArray = GetCosDictionary().GetArray("/Rect", null);
			}

			if (lineArray == null)
			{
				return null;
			}

			return lineArray.ToDoubles();
		}

		private double[] GetMidPoint(double x1, double y1, double x2, double y2)
		{
			double x = x1 + (x2 - x1) / 2;
			double y = y1 + (y2 - y1) / 2;

			return new double[] { x, y };
		}


		private double[] RotateAroundCenter(double pointX, double pointY, double centerX, double centerY, double angle)
		{
			// The point is moved to be relative to the centre, and the matrix translates it back
			// after rotating.
			double x1 = pointX - centerX;
			double y1 = pointY - centerY;

			PDFMatrix matrix = new PDFMatrix();
			matrix.Translate(centerX, centerY);
			matrix.Rotate(angle);

			PDFPoint point = matrix.TransformPoint(x1, y1);

			return new double[] { point.X, point.Y };
		}

		/// <summary>
		/// Sets the both line points
		/// </summary>
		/// <param name="startPoint">The start point.</param>
		/// <param name="endPoint">The end point.</param>
		public void SetLinePoints(PDFPoint startPoint, PDFPoint endPoint)
		{
			// The cached display points are cleared because they would no longer match the new
			// user-space points.
			GetCosDictionary()["/GARSALIX:DisplayL"] = null;
			PdfArray lineArray = new PdfArray(new double[] { startPoint.X, startPoint.Y, endPoint.X, endPoint.Y });
			GetCosDictionary()["/L"] = lineArray;

			// /Rect is the bounding box of the two points grown by 20 on every side, e.g. points
			// (10,10) and (50,30) give (-10,-10,70,50).
			double minX = startPoint.X < endPoint.X ? startPoint.X : endPoint.X;
			double maxX = startPoint.X > endPoint.X ? startPoint.X : endPoint.X;
			double minY = startPoint.Y < endPoint.Y ? startPoint.Y : endPoint.Y;
			double maxY = startPoint.Y > endPoint.Y ? startPoint.Y : endPoint.Y;

			PDFRectangle borderRectangle = new PDFRectangle(minX - 20, minY - 20, maxX + 20, maxY + 20);
			GetCosDictionary()["/Rect"] = borderRectangle.GetCoordinates();

			NotifyPropertyChanged("PDFRectangle", true);
		}

		/// <summary>
		/// Stores the points in display space, and only when the annotation is on a page also
		/// converts them and updates /L and /Rect; off a page only the display cache changes.
		/// </summary>
		public void SetDisplayLinePoints(PDFPoint startPoint, PDFPoint endPoint)
		{
			PdfArray lineArray = new PdfArray(new double[] { startPoint.X, startPoint.Y, endPoint.X, endPoint.Y });
			GetCosDictionary()["/GARSALIX:DisplayL"] = lineArray;

			double minX = Math.Min(startPoint.X, endPoint.X) - 20;
			double minY = Math.Min(startPoint.Y, endPoint.Y) - 20;
			double maxX = Math.Max(startPoint.X, endPoint.X) + 20;
			double maxY = Math.Max(startPoint.Y, endPoint.Y) + 20;

			// The display rectangle takes a width and height, so the span is passed instead of the
			// max corner.
			this.DisplayRectangle = new DisplayRectangle(minX, minY, maxX - minX, maxY - minY);

			if( page != null)
			{
				startPoint = page.FromDisplayPoint(startPoint);
				endPoint = page.FromDisplayPoint(endPoint);
				this.SetLinePoints(startPoint, endPoint);
			}
		}
		#region Custom Annotations Support

		/// <summary>
		/// Determines whether the specified mouse coords is contained within 
		/// the annotation's region.
		/// </summary>
		/// <param name="mouseX">The x mouse coords measured in the default user sapce.</param>
		/// <param name="mouseY">The y mouse coords measured in the default user sapce.</param>
		/// <returns></returns>
		internal override bool HitTest(double mouseX, double mouseY)
		{
			bool containsPoint;
			// The rectangle test runs first; the distance check only narrows a hit already inside
			// the rectangle.
			if (containsPoint = base.HitTest(mouseX, mouseY))
			{
				//Determine whether the mouse ccords belong to the line where the LA is mapped.
				double[] linePoints = GetLinePoints();
				double lineWidth = LineWidth;
				// Ends are swapped so the first point has the smaller x; the swap is on the copy
				// returned by GetLinePoints, so /L is not touched.
				if (linePoints[0] > linePoints[2])
				{
					double para;
					para = linePoints[0];
					linePoints[0] = linePoints[2];
					linePoints[2] = para;

					para = linePoints[1];
					linePoints[1] = linePoints[3];
					linePoints[3] = para;
				}

				// Near-vertical lines have no usable slope, so only the horizontal distance from x
				// is measured.
				if (Math.Abs(linePoints[2] - linePoints[0]) > 0.00001)
				{
					double slope = (linePoints[1] - linePoints[3]) / (linePoints[0] - linePoints[2]);
					double intercept = linePoints[1] - slope * linePoints[0];

					// Point-to-line distance for y = slope*x + intercept; a hit is within the line
					// width plus 2 points of tolerance.
					double lineOrdonate = Math.Abs(slope * mouseX - mouseY + intercept) / (float)Math.Sqrt(slope * slope + 1);

					containsPoint = lineOrdonate <= lineWidth + 2;
				}
				else
				{
					containsPoint = Math.Abs(mouseX - linePoints[0]) <= lineWidth + 2;
				}
			}
			
			return containsPoint;
		}

		///  <summary>
		/// Adjusts the annotation related attributes to display properly after the page rotates.
		/// </summary>
		/// <param name="oldRectangle">The annotation rectangle before rotation measrued in the default user space coordinate system.</param>
		/// <param name="newRectangle">The annotation rectangle afterr rotation measrued in the default user space coordinate system.</param>
		/// <param name="oldRotation">The old page rotation.</param>
		protected override void AdjustAnnotationAttributesToRotation(double[] oldRectangle, double[] newRectangle, PDFRotationMode oldRotation, int sweep)
		{
			PdfArray lineArray = GetCosDictionary()["/L"] as PdfArray;
			if (lineArray == null)
			{
				// Without /L the old rectangle is taken as the line end points so there is
				// something to rotate.
				lineArray = new PdfArray(oldRectangle);
				GetCosDictionary()["/L"] = lineArray;
			}

			double[] arrayCoords = lineArray.ToDoubleArray();

			double arrayCoordsX = oldRectangle[0];
			double arrayCoordsY = oldRectangle[1];
			double arrayCoordsWidth = oldRectangle[2];
			double arrayCoordsHeight = oldRectangle[3];
			double temp1 = arrayCoordsX;
			// The pivot passed to RotatePoint is picked from the old rectangle's corners according
			// to the old page rotation.
			double temp2 = arrayCoordsHeight;

			//The page is rotated, so the transformation matrix is changed.
			switch (oldRotation)
			{
				case PDFRotationMode.Rotate270Degrees:
					temp1 = arrayCoordsWidth;
					temp2 = arrayCoordsHeight;
					break;

				case PDFRotationMode.Rotate180Degrees:
					temp1 = arrayCoordsWidth;
					temp2 = arrayCoordsY;
					break;

				case PDFRotationMode.Rotate90Degrees:
					temp1 = arrayCoordsX;
					temp2 = arrayCoordsY;
					break;
			}



			//Map arrayCoords.
			PDFPoint start = RotatePoint(temp1, temp2, arrayCoords[0], arrayCoords[1], sweep);
			arrayCoords[0] = start.X;
			arrayCoords[1] = start.Y;

			PDFPoint end = RotatePoint(temp1, temp2, arrayCoords[2], arrayCoords[3], sweep);
			arrayCoords[2] = end.X;
			arrayCoords[3] = end.Y;

			//The new line points are set.
			GetCosDictionary()["/L"] = new PdfArray(arrayCoords);
		}


		///	<summary>
		/// Maps this line into the default user space (sets the appearance and the border coordinates).
		///	</summary>
		internal override void CreateAppearance()
		{
			// The appearance is built from the dictionary as it is now and marked standard, so any
			// earlier custom appearance is replaced.
			PdfObject2 annotationStream = AppearanceBuilder.CreateAppearanceStream(GetCosDictionary(), null, null);
			appearance = new PDFAnnotationAppearance(annotationStream);

			PdfDictionary apDictionary = new PdfDictionary();
			apDictionary["/N"] = appearance.GetCosObject();
			GetCosDictionary()["/AP"] = apDictionary;
			isStandardAppearance = true;
		}
		#endregion

		#region ignore
		/// <summary>
		/// Populates a SerializationInfo with the data needed to serialize the target object.
		/// </summary>
		/// <param name="info">The System.Runtime.Serialization.SerializationInfo to populate with data. </param>
		/// <param name="context">The destination (see System.Runtime.Serialization.StreamingContext) for this serialization. </param>
		/// <exception cref="System.Security.SecurityException">The caller does not have the required permission.</exception>
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
		}


		
		#endregion ignore

		public override void PrepareForCopyPaste()
		{
			// The display line is cached so a pasted copy can rebuild its points on a page whose
			// transform may differ.
			base.PrepareForCopyPaste();

			if (page != null)
			{
				PDFPoint displayStartPoint = page.ToDisplayPoint(this.StartPoint);
				PDFPoint displayEndPoint = page.ToDisplayPoint(this.EndPoint);

				GetCosDictionary()["/GARSALIX:DisplayL"] = new PdfArray(new double[] {
				 displayStartPoint.X, displayStartPoint.Y, displayEndPoint.X, displayEndPoint.Y});
			}
		}

		internal override void ApplyDisplayRectangle()
		{
			base.ApplyDisplayRectangle();

			// The cached display points are used only when the annotation is on a page that can
			// convert them back to user space.
			PdfArray array = GetCosDictionary()["/GARSALIX:DisplayL"] as PdfArray;
			if (array != null && page != null)
			{
				double[] displayCoords = array.ToDoubles();
				PDFPoint displayStartPoint = new PDFPoint(displayCoords[0], displayCoords[1]);
				PDFPoint displayEndPoint = new PDFPoint(displayCoords[2], displayCoords[3]);
				PDFPoint absoluteStartPoint = page.FromDisplayPoint(displayStartPoint);
				PDFPoint absoluteEndPoint = page.FromDisplayPoint(displayEndPoint);

				GetCosDictionary()["/L"] = new PdfArray(new double[] {
				 absoluteStartPoint.X, absoluteStartPoint.Y, absoluteEndPoint.X, absoluteEndPoint.Y});
			}
		}
	}
}
