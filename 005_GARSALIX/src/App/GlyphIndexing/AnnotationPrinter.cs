/*
 * Draws one page onto a GDI+ Graphics: first the page content stream, then annotation and
 * form-field appearance streams on top, each pass chosen by PDFPrintContent flags. PrintContent
 * sets the page transform once. The content pass runs inside its own saved state. PrintAnnotations
 * walks /Annots, picks or generates each appearance stream, moves the origin and clips to the
 * annotation rectangle, and hands the stream to RenderAppearance. The cache given to the
 * constructor is shared by the interpreters and renderers and is cleared when PrintContent ends.
 * Errors reported by the content interpreter are relayed through PageRenderingError.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using GARSALIX.Components.PDFEngine.PDFObjects;
using GARSALIX.Components.PDFRender4NET;
using GARSALIX.Components.PDFRender4NET.Printing;
using App.Names;
using App.Cmap;
using App.GlyphData;
using App.Codec.Blocks;
using ContentStreamRendering;
using Geometry;
using App.Fonts.Type1;
using App.Errors;
using App.Transforms;
using App.Codec.State;

namespace App.GlyphIndexing
{
	internal class AnnotationPrinter
	{
		private PdfPage page;

		private PdfDocument document;

		/// <summary>
		/// Shared with the content interpreter, the renderers and appearance generation; emptied at
		/// the end of each PrintContent call.
		/// </summary>
		private Hashtable cache;

		private PDFDictionary acroForm;

		private Dictionary<string, string> resourceMap;

		internal event EventHandler<PageRenderingErrorEventArgs> PageRenderingError;

		internal Dictionary<string, string> ResourceMap
		{
			set
			{
				resourceMap = value;
			}
		}

		internal AnnotationPrinter(PdfPage page, PdfDocument document, PDFDictionary acroForm, Hashtable cache)
		{
			this.page = page;
			this.document = document;
			this.cache = cache;
			this.acroForm = acroForm;
		}

		/// <summary>
		/// Re-raises the interpreter's error with this printer as sender; does nothing when there
		/// are no subscribers.
		/// </summary>
		private void OnRenderingError(object sender, PageRenderingErrorEventArgs e)
		{
			if (this.PageRenderingError != null)
			{
				this.PageRenderingError(this, e);
			}
		}

		internal void PrintContent(Graphics graphics, PDFPrintContent printContent, bool forPrinting, bool scaleImages, double scaleFactor)
		{
			double[] mediaBox = page.GetMediaBox();
			// Set before the content pass saves state, so the page transform also stays in effect
			// for the annotation passes.
			PageGeometry.ApplyPageTransform(page.GetPageDictionary(), graphics);
			if ((printContent & PDFPrintContent.Page) == PDFPrintContent.Page)
			{
				// Save/Restore around the content pass keeps transforms made while drawing content
				// from reaching the annotation passes.
				GraphicsState gstate = graphics.Save();
				byte[] contentBytes = PageGeometry.GetContentBytes(page.GetPageDictionary());
				PDFDictionary resources = PageGeometry.GetResources(page.GetPageDictionary());
				List<OperatorParser> operators = new List<OperatorParser>();
				// The interpreter fills operators from the content bytes. MapRenderer then draws
				// that list within the media box, and each operator is disposed afterwards.
				ContentStreamInterpreter interpreter = new ContentStreamInterpreter(contentBytes, true, resources, cache, null, new GraphicsStyle(), operators);
				interpreter.AddRenderingErrorHandler(OnRenderingError);
				interpreter.Run();
				interpreter.Dispose();
				interpreter.RemoveRenderingErrorHandler(OnRenderingError);
				MapRenderer renderer = new MapRenderer(operators, 1.0, 0.0, false, false);
				renderer.ScaleImages = scaleImages;
				renderer.Render(graphics, mediaBox[0], mediaBox[1], mediaBox[2], mediaBox[3]);
				renderer.Dispose();
				graphics.Restore(gstate);
				for (int i = 0; i < operators.Count; i++)
				{
					operators[i].Dispose();
				}
				operators.Clear();
			}
			bool printAnnotations = (printContent & PDFPrintContent.Annotations) == PDFPrintContent.Annotations;
			bool printFormFields = (printContent & PDFPrintContent.FormFields) == PDFPrintContent.FormFields;
			// Annotations get their own pass before form fields, so widgets are drawn over other
			// annotations.
			if (printAnnotations || printFormFields)
			{
				if (printAnnotations)
				{
					PrintAnnotations(graphics, true, false, forPrinting);
				}
				if (printFormFields)
				{
					PrintAnnotations(graphics, false, true, forPrinting);
				}
			}
			// Cached resources are dropped here, so they do not outlive one page.
			cache.Clear();
		}

		private void PrintAnnotations(Graphics graphics, bool includeAnnotations, bool includeFormFields, bool forPrinting)
		{
			bool needAppearances = false;
			if (acroForm != null)
			{
				needAppearances = acroForm.method_10("/NeedAppearances", false);
			}
			PDFArray annots = page.GetPageDictionary()["/Annots"] as PDFArray;
			if (annots != null)
			{
				for (int i = 0; i < annots.method_0(); i++)
				{
					PDFDictionary annot = annots[i] as PDFDictionary;
					if (annot == null && annots[i] is PDFCosObject)
					{
						annot = ((PDFCosObject)annots[i]).method_0();
					}
					if (annot != null)
					{
						string subtype = annot.method_8("/Subtype", "");
						int flags = annot.method_6("/F", 0);
						// Bits 2 (Hidden) and 32 (NoView) of /F hide the annotation on screen.
						// When printing, the Print bit 4 decides: flags 4 or 36 are drawn, flags 0
						// or 32 are not.
						bool visible = (flags & 2) != 2 && (flags & 32) != 32;
						if (forPrinting)
						{
							if ((flags & 32) == 32 && (flags & 4) == 4)
							{
								visible = true;
							}
							if ((flags & 4) != 4)
							{
								visible = false;
							}
						}
						// Widgets pass only in the form-field pass, and all other subtypes only in
						// the annotation pass.
						if ((subtype != "/Widget" || includeFormFields) && (subtype == "/Widget" || includeAnnotations) && visible)
						{
							PDFDictionary appearance = annot.method_11("/AP", null);
							if (appearance != null)
							{
								PDFCosObject normal = appearance["/N"] as PDFCosObject;
								if (normal == null && appearance["/N"] is PDFIndirectReference)
								{
									// An indirect /N is loaded and written back into /AP, so later
									// lookups find the stream directly.
									normal = (document.LoadObject(appearance["/N"] as PDFIndirectReference, true) as PDFCosObject);
								}
								if (normal != null)
								{
									appearance["/N"] = normal;
									if (normal.method_0()["/BBox"] != null && subtype == "/Widget")
									{
										// When the form sets /NeedAppearances, a widget's stored
										// appearance is discarded and a new one is generated
										// below.
										if (needAppearances)
										{
											appearance = null;
										}
									}
								}
							}
							if (appearance == null)
							{
								// The generated stream is stored as /AP /N on the annotation,
								// which changes the annotation dictionary itself.
								PDFCosObject generated = AnnotationHelper.smethod_9(annot, acroForm, cache);
								if (generated != null)
								{
									appearance = new PDFDictionary();
									appearance["/N"] = generated;
									annot["/AP"] = appearance;
								}
							}
							if (appearance != null)
							{
								PDFDictionary normalDictionary = null;
								PDFCosObject stream = appearance["/N"] as PDFCosObject;
								if (stream == null)
								{
									normalDictionary = (appearance["/N"] as PDFDictionary);
								}
								else
								{
									normalDictionary = stream.method_0();
								}
								if (normalDictionary != null)
								{
									// A /N without /BBox is treated as a state dictionary. The
									// entry named by /AS (default /Off, after hex escapes are
									// decoded) is chosen and loaded when it is indirect.
									if (normalDictionary["/BBox"] == null)
									{
										string state = annot.method_8("/AS", "/Off");
										state = StreamFilters.DecodeHexEscapes(state);
										stream = (normalDictionary[state] as PDFCosObject);
										if (stream == null && normalDictionary[state] is PDFIndirectReference)
										{
											stream = (document.LoadObject(normalDictionary[state] as PDFIndirectReference, true) as PDFCosObject);
										}
									}
									if (stream != null)
									{
										GraphicsState savedState = graphics.Save();
										PDFArray rectArray = annot["/Rect"] as PDFArray;
										if (rectArray == null && annot["/Rect"] is PDFIndirectReference)
										{
											rectArray = (document.LoadObject(annot["/Rect"] as PDFIndirectReference, true) as PDFArray);
											if (rectArray != null)
											{
												annot["/Rect"] = rectArray;
											}
										}
										if (rectArray != null)
										{
											// The origin is moved to the point
											// AnnotationHelper.smethod_10 returns for the
											// annotation. Drawing is then clipped to a rectangle
											// of the annotation's width and height starting there.
											BoundingBox rect = rectArray.method_9();
											PointD point = AnnotationHelper.smethod_10(annot);
											graphics.TranslateTransform((float)point.GetX(), (float)point.GetY(), MatrixOrder.Prepend);
											graphics.SetClip(new RectangleF(0f, 0f, (float)rect.Width(), (float)rect.Height()));
											RenderAppearance(annot, stream, graphics, false);
											graphics.Restore(savedState);
										}
									}
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Maps the appearance stream's /BBox, transformed by its /Matrix, onto the annotation
		/// rectangle and runs the stream's content with its resources. The caller's translation and
		/// clip must already be set. applyTransform adds a page-style y flip sized to the
		/// rectangle.
		/// </summary>
		private void RenderAppearance(PDFDictionary annot, PDFCosObject appearanceStream, Graphics graphics, bool applyTransform)
		{
			string subtype = annot.method_8("/Subtype", "");
			bool isHighlight = subtype == "/Highlight";
			BoundingBox rect = (annot["/Rect"] as PDFArray).method_9();
			int rotation = 0;
			PDFDictionary characteristics = annot.method_11("/MK", null);
			if (characteristics != null)
			{
				rotation = characteristics.method_6("/R", 0);
			}
			if (applyTransform)
			{
				PageGeometry.ApplyTransform(0.0, 0.0, rect.Width(), rect.Height(), 0, graphics);
			}
			AffineMatrix formMatrix = new AffineMatrix();
			PDFArray matrixArray = appearanceStream.method_0()["/Matrix"] as PDFArray;
			if (matrixArray != null)
			{
				double[] values = matrixArray.method_7();
				// With no /MK rotation, a matrix translation equal to the rectangle's X1/Y1 is
				// zeroed. For example, [1 0 0 1 100 200] with Rect X1 100 and Y1 200 becomes [1 0
				// 0 1 0 0].
				if (rotation == 0 && values[4] == rect.GetX1())
				{
					values[4] = 0.0;
				}
				if (rotation == 0 && values[5] == rect.GetY1())
				{
					values[5] = 0.0;
				}
				formMatrix = new AffineMatrix(values);
			}
			double angle = formMatrix.GetRotationAngle();
			BoundingBox bbox = (appearanceStream.method_0()["/BBox"] as PDFArray).method_9();
			// A /BBox with zero width or zero height draws nothing and returns before the scale
			// division.
			if (bbox.Width() == 0.0 || bbox.Height() == 0.0)
			{
				return;
			}
			PointD[] corners = bbox.GetCorners();
			formMatrix.TransformPoints(corners);
			// The scale fits the transformed box to the rectangle: a 100 by 25 box in a 200 by 50
			// Rect gives 2 and 2. Only factors that are both positive are applied.
			double scaleX = rect.Width() / Math.Abs(corners[1].GetX() - corners[0].GetX());
			double scaleY = rect.Height() / Math.Abs(corners[1].GetY() - corners[0].GetY());
			if (scaleX > 0.0 && scaleY > 0.0)
			{
				graphics.ScaleTransform((float)scaleX, (float)scaleY, MatrixOrder.Prepend);
			}
			Matrix matrix = formMatrix.ToGdiMatrix();
			graphics.MultiplyTransform(matrix, MatrixOrder.Prepend);
			matrix.Dispose();
			// For an unrotated identity matrix, the box's first corner is shifted to the origin. A
			// first corner of 10,10 gives a translation of -10,-10.
			if (angle == 0.0 && formMatrix.IsIdentity())
			{
				graphics.TranslateTransform((float)(-corners[0].GetX()), (float)(-corners[0].GetY()));
			}
			// Highlight annotations are drawn at half opacity so the text beneath stays visible.
			double opacity = isHighlight ? 0.5f : 1f;
			string filter = appearanceStream.method_0().method_8("/Filter", "");
			byte[] content = StreamFilters.ApplyFilters(appearanceStream.method_7(), filter);
			PDFDictionary resources = appearanceStream.method_0().method_11("/Resources", null);
			PDFDictionary pageResources = page.GetPageDictionary().method_11("/Resources", null);
			// The stream's own resources are merged with the page's, and the stream's entries win
			// on a clash. Only the page's direct /Resources are used here, not inherited ones.
			if (pageResources != null)
			{
				resources = ResourceMerger.Merge(resources, pageResources);
			}
			ContentStreamRenderer renderer = new ContentStreamRenderer(content, resources, cache, graphics, opacity, 0.0, true, false);
			renderer.Execute();
			renderer.Dispose();
		}
	}
}
