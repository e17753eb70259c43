/*
 * Reads page geometry and resources from a page dictionary, walking the /Parent chain for
 * inherited values, and turns the page box and rotation into a GDI+ transform. Each chain walk
 * goes through MarkVisited, which stops on a dictionary already seen, so a cyclic /Parent link
 * cannot loop forever. Boxes are normalised so the smaller coordinates come first, and the crop
 * box is clamped to the media box. ApplyPageTransform ties GetCropBox and GetRotation to
 * ApplyRotation, which flips the y axis and rotates so that the box lands at the device origin.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using GARSALIX.Components.PDFEngine.PDFObjects;
using App.GlyphData;
using App.Errors;

namespace App.GlyphIndexing
{
	internal class PageGeometry
	{
		internal static double[] GetCropBox(PDFDictionary pageDictionary)
		{
			double[] mediaBox = GetMediaBox(pageDictionary);
			PDFArray boxArray = null;
			List<PDFDictionary> visited = new List<PDFDictionary>();
			// At each level /CropBox is preferred to /MediaBox, and the first level that has
			// either one ends the walk.
			while (pageDictionary != null && MarkVisited(visited, pageDictionary))
			{
				boxArray = (pageDictionary["/CropBox"] as PDFArray);
				if (boxArray == null)
				{
					boxArray = (pageDictionary["/MediaBox"] as PDFArray);
				}
				if (boxArray != null)
				{
					break;
				}
				pageDictionary = pageDictionary.method_11("/Parent", null);
			}
			double[] box = null;
			if (boxArray != null)
			{
				box = boxArray.method_9().ToArray();
			}
			if (box == null)
			{
				return null;
			}
			// Corners given in reverse order are swapped: [612 792 0 0] becomes [0 0 612 792].
			if (box[0] > box[2])
			{
				double swap = box[0];
				box[0] = box[2];
				box[2] = swap;
			}
			if (box[1] > box[3])
			{
				double swap = box[1];
				box[1] = box[3];
				box[3] = swap;
			}
			if (mediaBox == null)
			{
				return box;
			}
			// Each edge is clamped to the media box, so a crop box of [0 0 700 900] on media [0 0
			// 612 792] gives [0 0 612 792].
			if (box[0] < mediaBox[0])
			{
				box[0] = mediaBox[0];
			}
			if (box[1] < mediaBox[1])
			{
				box[1] = mediaBox[1];
			}
			if (box[2] > mediaBox[2])
			{
				box[2] = mediaBox[2];
			}
			if (box[3] > mediaBox[3])
			{
				box[3] = mediaBox[3];
			}
			return box;
		}

		internal static double[] GetMediaBox(PDFDictionary pageDictionary)
		{
			PDFArray boxArray = null;
			List<PDFDictionary> visited = new List<PDFDictionary>();
			while (pageDictionary != null && MarkVisited(visited, pageDictionary))
			{
				boxArray = (pageDictionary["/MediaBox"] as PDFArray);
				if (boxArray != null)
				{
					break;
				}
				pageDictionary = pageDictionary.method_11("/Parent", null);
			}
			double[] box = null;
			if (boxArray != null)
			{
				box = boxArray.method_9().ToArray();
			}
			if (box == null)
			{
				return null;
			}
			if (box[0] > box[2])
			{
				double swap = box[0];
				box[0] = box[2];
				box[2] = swap;
			}
			if (box[1] > box[3])
			{
				double swap = box[1];
				box[1] = box[3];
				box[3] = swap;
			}
			return box;
		}

		internal static int GetRotation(PDFDictionary pageDictionary)
		{
			int result = 0;
			PDFNumber rotateNumber = null;
			List<PDFDictionary> visited = new List<PDFDictionary>();
			while (pageDictionary != null && MarkVisited(visited, pageDictionary))
			{
				rotateNumber = (pageDictionary["/Rotate"] as PDFNumber);
				if (rotateNumber != null)
				{
					break;
				}
				pageDictionary = pageDictionary.method_11("/Parent", null);
			}
			if (rotateNumber != null)
			{
				result = (int)rotateNumber.method_0();
			}
			return result;
		}

		/// <summary>
		/// Decodes /Contents whether it is one stream or an array of streams. Array entries that
		/// are not streams are skipped, and a page without /Contents yields an empty array.
		/// </summary>
		internal static byte[] GetContentBytes(PDFDictionary pageDictionary)
		{
			byte[] array = null;
			MemoryStream memoryStream = new MemoryStream();
			PDFCosObject contents = pageDictionary["/Contents"] as PDFCosObject;
			if (contents != null)
			{
				array = StreamFilters.ApplyFilters(contents.method_7(), contents.method_0().method_8("/Filter", ""));
				if (array != null)
				{
					memoryStream.Write(array, 0, array.Length);
				}
			}
			else
			{
				PDFArray contentsArray = pageDictionary["/Contents"] as PDFArray;
				if (contentsArray != null)
				{
					for (int i = 0; i < contentsArray.method_0(); i++)
					{
						contents = (contentsArray[i] as PDFCosObject);
						if (contents != null && contents.method_7() != null)
						{
							byte[] streamBytes = contents.method_7();
							string filter = contents.method_0().method_8("/Filter", "");
							array = StreamFilters.ApplyFilters(streamBytes, filter);
							if (array != null)
							{
								memoryStream.Write(array, 0, array.Length);
								// A space after each part keeps the last token of one stream from
								// joining the first token of the next.
								memoryStream.WriteByte(32);
							}
						}
					}
				}
			}
			array = memoryStream.ToArray();
			memoryStream.Close();
			memoryStream = null;
			return array;
		}

		internal static void ApplyPageTransform(PDFDictionary pageDictionary, Graphics graphics)
		{
			double[] box = GetCropBox(pageDictionary);
			if (box == null)
			{
				// With no box found anywhere, a 612 by 792 point page (US Letter) at the origin is
				// assumed.
				double[] defaultBox = new double[4];
				defaultBox[2] = 612.0;
				defaultBox[3] = 792.0;
				box = defaultBox;
			}
			// Rotation is read from the page, or inherited from /Parent when the page has none.
			int rotation = GetRotation(pageDictionary);
			ApplyTransform(box[0], box[1], box[2], box[3], rotation, graphics);
		}

		internal static void ApplyTransform(double left, double bottom, double right, double top, int rotation, Graphics graphics)
		{
			// Graphics.Transform returns a copy, so the matrix is changed and then assigned back;
			// editing the copy alone would not affect drawing.
			Matrix matrix = graphics.Transform;
			PageGeometry.ApplyRotation(left, bottom, right, top, rotation, matrix);
			graphics.Transform = matrix;
		}

		/// <summary>
		/// The transforms are prepended, so they act on points in reverse order. For rotation 0,
		/// (x, y) is flipped and then shifted: in [0 0 612 792] it becomes (x, 792 - y), which puts
		/// the top-left corner at 0,0. For 90, the point is rotated, translated and then flipped to
		/// give (y - bottom, x - left), so the lower-left corner lands at 0,0.
		/// </summary>
		internal static void ApplyRotation(double left, double bottom, double right, double top, int rotation, Matrix target)
		{
			if (rotation == 0)
			{
				target.Translate((float)(-left), (float)top);
			}
			Matrix matrix = new Matrix(1f, 0f, 0f, -1f, 0f, 0f);
			target.Multiply(matrix, MatrixOrder.Prepend);
			if (rotation == 90 || rotation == -270)
			{
				target.Translate((float)(-bottom), (float)left, MatrixOrder.Prepend);
				target.Rotate(-90f, MatrixOrder.Prepend);
			}
			if (rotation == 180 || rotation == -180)
			{
				target.Translate((float)right, (float)bottom, MatrixOrder.Prepend);
				target.Rotate(180f, MatrixOrder.Prepend);
			}
			if (rotation == 270 || rotation == -90)
			{
				target.Translate((float)top, (float)(-right), MatrixOrder.Prepend);
				target.Rotate(90f, MatrixOrder.Prepend);
			}
		}

		/// <summary>
		/// The page's own resources take priority, and each ancestor, nearest first, only fills in
		/// missing names. With no parent, the page's own dictionary object is returned rather than
		/// a merged copy.
		/// </summary>
		internal static PDFDictionary GetResources(PDFDictionary pageDictionary)
		{
			PDFDictionary resources = pageDictionary.method_11("/Resources", null);
			PDFDictionary parent = pageDictionary.method_11("/Parent", null);
			List<PDFDictionary> visited = new List<PDFDictionary>();
			// The page is added to visited first, so a /Parent chain that leads back to the page
			// stops there.
			visited.Add(pageDictionary);
			while (parent != null && MarkVisited(visited, parent))
			{
				PDFDictionary parentResources = parent.method_11("/Resources", null);
				resources = ResourceMerger.Merge(resources, parentResources);
				parent = parent.method_11("/Parent", null);
			}
			return resources;
		}

		/// <summary>
		/// Compares by reference, so two dictionaries with equal content count as distinct. Returns
		/// false for a dictionary already seen; otherwise records it and returns true.
		/// </summary>
		private static bool MarkVisited(List<PDFDictionary> visited, PDFDictionary dictionary)
		{
			for (int i = 0; i < visited.Count; i++)
			{
				if (object.ReferenceEquals(visited[i], dictionary))
				{
					return false;
				}
			}
			visited.Add(dictionary);
			return true;
		}
	}
}
