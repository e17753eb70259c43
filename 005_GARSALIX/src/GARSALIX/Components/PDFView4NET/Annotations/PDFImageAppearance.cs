/*
 * Annotation appearance whose content is a bitmap. Setting Image rebuilds the underlying form
 * XObject from the bitmap, or drops it for null, and raises a change notification. Setting
 * Rotation rewrites that form's /Matrix so the drawing is turned within its /BBox.
 */
using Forms;
using GARSALIX.Components.PDFEngine.PDFObjects;
using PdfRendering;
using System.Drawing;

namespace GARSALIX.Components.PDFView4NET.Annotations
{
	public class PDFImageAppearance : PDFAnnotationAppearance
	{
		private System.Drawing.Bitmap image;

		public System.Drawing.Bitmap Image
		{
			get
			{
				return image;
			}
			set
			{
				// Reference comparison: assigning the same bitmap again skips the rebuild and the
				// notification.
				if (image != value)
				{
					image = value;
					if (image != null)
					{
						PdfObject2 imageObject = AppearanceBuilder.smethod_9(image, 0);
						core = new FormXObjectContainer(imageObject);
					}
					else
					{
						core = null;
					}
					NotifyPropertyChanged("Image");
				}
			}
		}

		internal override PDFRotationMode Rotation
		{
			set
			{
				// The /BBox is read as [llx, lly, urx, ury], and each matrix turns the box and
				// shifts it to the origin. For example, bbox [10,20,110,70] at 90 degrees maps
				// (10,20) to (50,0) and (110,70) to (0,100), a 50-by-100 result with width and
				// height swapped.
				double[] bbox = (GetCosObject().method_4()["/BBox"] as PdfArray).method_15();
				double[] matrix = null;
				switch (value)
				{
				case PDFRotationMode.Rotate0Degrees:
					matrix = new double[6]
					{
						1.0,
						0.0,
						0.0,
						1.0,
						0.0 - bbox[0],
						0.0 - bbox[1]
					};
					break;
				case PDFRotationMode.Rotate90Degrees:
					matrix = new double[6]
					{
						0.0,
						1.0,
						-1.0,
						0.0,
						bbox[3],
						0.0 - bbox[0]
					};
					break;
				case PDFRotationMode.Rotate180Degrees:
					matrix = new double[6]
					{
						-1.0,
						0.0,
						0.0,
						-1.0,
						bbox[2],
						bbox[3]
					};
					break;
				case PDFRotationMode.Rotate270Degrees:
					matrix = new double[6]
					{
						0.0,
						-1.0,
						1.0,
						0.0,
						0.0 - bbox[1],
						bbox[2]
					};
					break;
				}
				GetCosObject().method_4().method_28("/Matrix", matrix);
				if (GetCosObject().method_17() != null)
				{
					GetCosObject().method_18(null);
				}
			}
		}

		public PDFImageAppearance()
		{
		}

		public PDFImageAppearance(System.Drawing.Bitmap image)
		{
			Image = image;
		}
	}
}
