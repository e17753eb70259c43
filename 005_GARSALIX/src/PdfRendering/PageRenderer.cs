/*
 * Draws one PDF page onto a System.Drawing Graphics. The page transform from PageGeometry is
 * applied first, then the merged content stream is run through a renderer, and then annotations
 * and form-field widgets are drawn on top from their normal appearance streams. PrintPage and
 * PrintPageWithOptions choose these layers by testing PDFPrintContent flags; the second parses
 * content into a list of items with the PdfRendering2 types and then draws that list against the
 * crop box. Annotation drawing resolves references inside the annotation dictionaries in place and
 * stores generated appearances under /AP. Renderer errors are relayed through PageRenderingError.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Collections.Generic;
using GARSALIX.Components.PDFEngine.PDFObjects;
using GARSALIX.Components.PDFView4NET;
using GARSALIX.Components.PDFView4NET.Printing;
using App.Errors;
using App.Pdf;

namespace PdfRendering
{
	class PageRenderer
	{
		private PdfPage page;
		/// <summary>
		/// Resolves indirect references found in /AP, in appearance states and in /Rect through
		/// method_18.
		/// </summary>
		private ObjectParser parser;
		/// <summary>
		/// Shared object cache handed to every interpreter, renderer and AppearanceBuilder call
		/// made here; PrintPageWithOptions empties it when done, which also affects any other
		/// holder of the same Hashtable.
		/// </summary>
		private Hashtable cache;
		/// <summary>
		/// May be null, in which case needAppearances stays false and AppearanceBuilder receives
		/// null.
		/// </summary>
		private PdfDictionary formDictionary;
		/// <summary>
		/// Raised with this renderer as sender when a content renderer wired to
		/// OnPageRenderingError reports a problem; only PrintPage and PrintPageWithOptions wire it
		/// up.
		/// </summary>
		internal event EventHandler<PageEventArgs> PageRenderingError;
		/// <summary>
		/// Passed on to the ContentInterpreter in RenderContent and to the ContentStreamRenderer in
		/// PrintPage.
		/// </summary>
		private Dictionary<string, string> substituteFonts;

		internal PageRenderer(PdfPage page, ObjectParser parser, PdfDictionary formDictionary, Hashtable cache) 
		{
			this.page = page;
			this.parser = parser;
			this.cache = cache;
			this.formDictionary = formDictionary;
		}

		internal Dictionary<string, string> SubstituteFonts
		{
			set
			{
				substituteFonts = value;
			}
		}

		/// <summary>
		/// Relays a renderer's event with this PageRenderer as sender; with no subscribers the
		/// event is dropped.
		/// </summary>
		private void OnPageRenderingError(object sender, PageEventArgs e)
		{
			if (PageRenderingError != null)
			{
				PageRenderingError(this, e);
			}
		}
	
		/// <summary>
		/// Draws the page content stream only, with no annotations. The page transform is set on
		/// the Graphics first and left in place, while the interpreter runs inside a saved state so
		/// its own changes are undone; SubstituteFonts must be assigned before ExecuteContent.
		/// </summary>
		internal void RenderContent(Graphics graphics)
		{
			double[] array = page.CropBox;
			PageGeometry.ApplyPageTransform(page.GetPageDictionary(), graphics);
			GraphicsState gs = graphics.Save();
			ContentInterpreter interpreter = new ContentInterpreter(PageGeometry.GetContentBytes(page.GetPageDictionary()), PageGeometry.GetMergedResources(page.GetPageDictionary()), cache, graphics, 1, 0, false);
			interpreter.SubstituteFonts = substituteFonts;
			interpreter.ExecuteContent();
			interpreter.Dispose();
			graphics.Restore(gs);
		}

		internal void PrintPage(Graphics graphics, PDFPrintContent printContent, bool forPrinting, double resolution)
		{
			double[] array = page.CropBox;
			PageGeometry.ApplyPageTransform(page.GetPageDictionary(), graphics);
			// Bit test on the flags enum: with printContent = Page | FormFields, renderPage and
			// renderFormFields are true and renderAnnotations is false.
			bool renderPage = (printContent & PDFPrintContent.Page) == PDFPrintContent.Page;
			if (renderPage)
			{
				GraphicsState gs = graphics.Save();
				ContentStreamRenderer renderer = new ContentStreamRenderer(PageGeometry.GetContentBytes(page.GetPageDictionary()), PageGeometry.GetMergedResources(page.GetPageDictionary()), cache, graphics, 1, resolution, true, forPrinting);
				// The handler is attached before Run so errors raised while rendering are relayed;
				// removing a new delegate instance works because delegates compare equal by target
				// and method.
				renderer.AddNotified(new EventHandler<PageEventArgs>(OnPageRenderingError));
				renderer.SubstituteFonts = substituteFonts;
				renderer.Run();
				renderer.Dispose();
				renderer.RemoveNotified(new EventHandler<PageEventArgs>(OnPageRenderingError));
				graphics.Restore(gs);
			}
			bool renderAnnotations = (printContent & PDFPrintContent.Annotations) == PDFPrintContent.Annotations;
			bool renderFormFields = (printContent & PDFPrintContent.FormFields) == PDFPrintContent.FormFields;
			// Two separate passes: all non-widget annotations first, then all widgets, so form
			// fields paint over other annotations whatever their order in /Annots.
			if (renderAnnotations || renderFormFields)
			{
				if (renderAnnotations)
				{
					this.RenderAnnotations(graphics, renderAnnotations, false, forPrinting);
				}
				if (renderFormFields)
				{
					this.RenderAnnotations(graphics, false, renderFormFields, forPrinting);
				}
			}
		}

        internal void PrintPageWithOptions(Graphics graphics, PDFPrintContent printContent, bool forPrinting, bool downscaleLargeImages, double resolution)
        {
            double[] array = page.CropBox;
            PageGeometry.ApplyPageTransform(page.GetPageDictionary(), graphics);
            bool renderPage = (printContent & PDFPrintContent.Page) == PDFPrintContent.Page;
            if (renderPage)
            {
                GraphicsState gs = graphics.Save();
                byte[] content = PageGeometry.GetContentBytes(page.GetPageDictionary());
                PdfDictionary resources = PageGeometry.GetMergedResources(page.GetPageDictionary());
                List<PdfRendering2.OperatorParser> list = new List<PdfRendering2.OperatorParser>();
                // Parsing pass: the processor appends parsed items to list, which the
                // PdfPageRenderer below then draws.
                PdfRendering2.ContentStreamRenderer processor = new PdfRendering2.ContentStreamRenderer(content, true, resources, cache, null, new PdfRendering2.PdfGraphicsState(), list);
                processor.add_MessageLogged(new EventHandler<PageEventArgs>(OnPageRenderingError));
                processor.ProcessContent();
                processor.Dispose();
                processor.remove_MessageLogged(new EventHandler<PageEventArgs>(OnPageRenderingError));
                PdfRendering2.PdfPageRenderer pageRenderer = new PdfRendering2.PdfPageRenderer(list, 1d, 0d, false, false);
                pageRenderer.DownscaleLargeImages = downscaleLargeImages;
                // The items are drawn against the four CropBox values, which default to 0, 0, 612,
                // 792 when the page has no crop box.
                pageRenderer.DrawItems(graphics, array[0], array[1], array[2], array[3]);
                pageRenderer.Dispose();
                graphics.Restore(gs);
                // Items are disposed only after DrawItems has used them, and the list is then
                // cleared so no disposed item stays reachable.
                for (int i = 0; i < list.Count; i++)
                {
                    list[i].Dispose();
                }
                list.Clear();
            }
            bool renderAnnotations = (printContent & PDFPrintContent.Annotations) == PDFPrintContent.Annotations;
            bool renderFormFields = (printContent & PDFPrintContent.FormFields) == PDFPrintContent.FormFields;
            if (renderAnnotations || renderFormFields)
            {
                if (renderAnnotations)
                {
                    this.RenderAnnotations(graphics, renderAnnotations, false, forPrinting);
                }
                if (renderFormFields)
                {
                    this.RenderAnnotations(graphics, false, renderFormFields, forPrinting);
                }
            }
            // Runs on every call, even when only annotations are printed, so objects cached while
            // printing this page are not kept for the next one.
            cache.Clear();
        }

		/// <summary>
		/// Walks /Annots and draws each visible annotation's normal appearance, clipped to its
		/// /Rect size. renderAnnotations selects non-widget annotations and renderFormFields
		/// selects /Widget ones; the print methods pass one of them at a time.
		/// </summary>
		private void RenderAnnotations(Graphics graphics, bool renderAnnotations, bool renderFormFields, bool forPrinting)
		{
			bool needAppearances = false;
			if (this.formDictionary != null)
			{
				needAppearances = this.formDictionary.method_14("/NeedAppearances", false);
			}
			PdfArray annotations = this.page.GetPageDictionary()["/Annots"] as PdfArray;
			if (annotations != null)
			{
				// Entries may be inline dictionaries or stream objects whose dictionary is taken;
				// anything else is skipped.
				for (int i = 0; i < annotations.method_3(); i++)
				{
                    PdfDictionary annotation = annotations[i] as PdfDictionary;
                    if (annotation == null)
                    {
                        PdfObject2 annotationObject = annotations[i] as PdfObject2;
                        if (annotationObject != null)
                        {
                            annotation = annotationObject.method_4();
                        }
                    }
					if (annotation != null)
					{
						string subtype = annotation.method_12("/Subtype", "");
						int flags = annotation.method_10("/F", 0);
						// Annotation flags 2 (Hidden) and 0x20 (NoView) hide it on screen. When
						// printing, the Print bit 4 decides instead: flags 0x24 (NoView and Print)
						// are printed, while flags 0 are shown on screen but not printed.
						bool visible = (flags & 2) != 2 && (flags & 0x20) != 32;
						if (forPrinting)
						{
							if ((flags & 0x20) == 32 && (flags & 4) == 4)
							{
								visible = true;
							}
							if ((flags & 4) != 4)
							{
								visible = false;
							}
						}
						// A /Widget passes only when form fields are requested, and any other
						// subtype only when annotations are.
						if (!(subtype == "/Widget") || renderFormFields)
						{
                        if (!(subtype != "/Widget") || renderAnnotations)
							{
								if (visible)
								{
                                    PdfDictionary appearance = annotation.method_15("/AP", null);
									if (appearance != null)
									{
										PdfObject2 normalAppearance = appearance["/N"] as PdfObject2;
										if (normalAppearance == null)
										{
											PdfReference reference = appearance["/N"] as PdfReference;
											if (reference != null)
											{
												normalAppearance = parser.method_18(reference, true) as PdfObject2;
											}
										}
										if (normalAppearance != null)
										{
											// The resolved stream replaces the reference in /AP,
											// so later passes need no method_18 lookup.
											appearance["/N"] = normalAppearance;
											// When the form sets /NeedAppearances, a widget's
											// existing appearance with a /BBox is discarded so a
											// new one is built below.
											if (normalAppearance.method_4()["/BBox"] != null && subtype == "/Widget" && needAppearances)
											{
                                                appearance = null;
											}
										}
									}
                                    // Reached when /AP is missing or was discarded; a generated
                                    // appearance is also written into the page's annotation
                                    // dictionary, not only used for this drawing.
                                    if (appearance == null)
									{
                                        PdfObject2 generatedAppearance = AppearanceBuilder.smethod_10(annotation, this.formDictionary, this.cache);
                                        if (generatedAppearance != null)
                                        {
                                            appearance = new PdfDictionary();
                                            appearance["/N"] = generatedAppearance;
                                            annotation["/AP"] = appearance;
                                        }
									}
                                    if (appearance != null)
									{
										PdfDictionary appearanceDictionary = null;
                                        PdfObject2 appearanceStream = appearance["/N"] as PdfObject2;
										if (appearanceStream == null)
										{
                                            appearanceDictionary = appearance["/N"] as PdfDictionary;
										}
										else
										{
											appearanceDictionary = appearanceStream.method_4();
										}
										if (appearanceDictionary != null)
										{
											// An /N without /BBox is a dictionary of state
											// appearances, and the one named by /AS (default /Off)
											// is chosen, for example /Yes on a checked box. A
											// missing state leaves appearanceStream null, so
											// nothing is drawn.
											if (appearanceDictionary["/BBox"] == null)
											{
                                                string state = annotation.method_12("/AS", "/Off");
												state = StreamDecoder.smethod_5(state);
												appearanceStream = (appearanceDictionary[state] as PdfObject2);
												if (appearanceStream == null)
												{
													PdfReference stateReference = appearanceDictionary[state] as PdfReference;
													if (stateReference != null)
													{
														appearanceStream = (parser.method_18(stateReference, true) as PdfObject2);
													}
												}
											}
											if (appearanceStream != null)
											{
												GraphicsState gs = graphics.Save();
                                                PdfArray rectArray = ResolveRect(annotation);
												if (rectArray != null)
												{
													PdfRect rect = rectArray.method_17();
													// The origin moves to the offset from
													// AppearanceBuilder.smethod_11, and drawing is
													// clipped to a rectangle of the /Rect's size at that
													// origin; Restore undoes both.
													PDFPoint offset = AppearanceBuilder.smethod_11(annotation);
													graphics.TranslateTransform((float)offset.X, (float)offset.Y, MatrixOrder.Prepend);
													graphics.SetClip(new RectangleF(0f, 0f, (float)rect.Width, (float)rect.Height));
                                                    DrawAppearance(annotation, appearanceStream, graphics, false);
													graphics.Restore(gs);
												}
											}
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
		/// Renders each entry of /Annots into its own metafile through RenderAnnotationToMetafile;
		/// entries that are neither stream objects nor dictionaries are skipped.
		/// </summary>
		internal void RenderAnnotationsToMetafile(IntPtr hdc, double resolution)
		{
			PdfArray annotations = this.page.GetPageDictionary()["/Annots"] as PdfArray;
			if (annotations != null)
			{
				for (int i = 0; i < annotations.method_3(); i++)
				{
					PdfDictionary annotation = null;
					if (annotations[i] is PdfObject2)
					{
						annotation = (annotations[i] as PdfObject2).method_4();
					}
					else
					{
						annotation = (annotations[i] as PdfDictionary);
					}
					if (annotation != null)
					{
						RenderAnnotationToMetafile(hdc, resolution, annotation);
					}
				}
			}
		}

        /// <summary>
        /// Renders an existing normal appearance into an EMF+ dual metafile and hands it to the
        /// stream's method_18. Nothing is generated here: no /AP, no matching state, a non-null
        /// method_17 result, or a /Rect under 1 point wide or high means nothing is drawn.
        /// </summary>
        internal void RenderAnnotationToMetafile(IntPtr hdc, double resolution, PdfDictionary annotation)
        {
            PdfDictionary appearance = annotation.method_15("/AP", null);
            if (appearance != null)
            {
                PdfDictionary appearanceDictionary = null;
				PdfObject2 appearanceStream = appearance["/N"] as PdfObject2;
				if (appearanceStream == null)
				{
                    appearanceDictionary = appearance["/N"] as PdfDictionary;
				}
				else
				{
					appearanceDictionary = appearanceStream.method_4();
				}
				if (appearanceDictionary != null)
				{
					// Unlike RenderAnnotations, the /AS name is used as read, and a state held by
					// reference is not resolved.
					if (appearanceDictionary["/BBox"] == null)
					{
						string state = annotation.method_12("/AS", "/Off");
						appearanceStream = (appearanceDictionary[state] as PdfObject2);
					}
					if (appearanceStream != null && appearanceStream.method_17() == null)
					{
						int rotation = 0;
                    PdfDictionary characteristics = annotation.method_15("/MK", null);
						if (characteristics != null)
						{
						rotation = characteristics.method_10("/R", 0);
							if (rotation == -90)
							{
								rotation = 270;
							}
							if (rotation > 0)
							{
								rotation = 360 - rotation;
							}
						}
						PdfArray rectArray = ResolveRect(annotation);
						if (rectArray == null)
						{
							return;
						}
					PdfRect rect = rectArray.method_17();
						if (rect.Width >= 1d && rect.Height >= 1d)
						{
						// The frame converts points to pixels: a 144 by 72 point /Rect at
						// resolution 96 gives a 192 by 96 pixel frame.
						RectangleF bounds = new RectangleF(0f, 0f, (float)(rect.Width * resolution / 72), (float)(rect.Height * resolution / 72));
						Metafile metafile = new Metafile(hdc, bounds, MetafileFrameUnit.Pixel, EmfType.EmfPlusDual);
							Graphics graphics = Graphics.FromImage(metafile);
							graphics.SmoothingMode = SmoothingMode.AntiAlias;
							// Drawing in points lets DrawAppearance work in /Rect units; passing
							// true makes it apply PageGeometry.ApplyGraphicsTransform for the
							// rectangle size, since this fresh Graphics carries no page transform.
							graphics.PageUnit = GraphicsUnit.Point;
						DrawAppearance(annotation, appearanceStream, graphics, true);
							appearanceStream.method_18(metafile);
							graphics.Dispose();
							graphics = null;
						}
					}
				}
            }
		}

		/// <summary>
		/// Returns the annotation's /Rect array, resolving a reference; the resolved rectangle
		/// replaces the reference, so DrawAppearance can cast /Rect straight to an array. Null when
		/// /Rect is neither.
		/// </summary>
		private PdfArray ResolveRect(PdfDictionary annotation)
		{
			PdfArray rectArray = annotation["/Rect"] as PdfArray;
			if (rectArray == null)
			{
				PdfReference rectReference = annotation["/Rect"] as PdfReference;
				if (rectReference != null)
				{
					rectArray = (parser.method_18(rectReference, true) as PdfArray);
					if (rectArray != null)
					{
						annotation["/Rect"] = rectArray;
					}
				}
			}
			return rectArray;
		}

        /// <summary>
        /// Fits the form's /BBox, mapped through its /Matrix, onto the annotation's /Rect and runs
        /// the form's content stream on the given Graphics. Highlight annotations are drawn at
        /// opacity 0.5, all others at 1.
        /// </summary>
        private void DrawAppearance(PdfDictionary annotation, PdfObject2 appearanceStream, Graphics graphics, bool applyTransform)
		{
            string subtype = annotation.method_12("/Subtype", "");
			bool isHighlight = subtype == "/Highlight";
            PdfRect rect = (annotation["/Rect"] as PdfArray).method_17();
			int rotation = 0;
            PdfDictionary characteristics = annotation.method_15("/MK", null);
			if (characteristics != null)
			{
				rotation = characteristics.method_10("/R", 0);
			}
			if (applyTransform)
			{
				PageGeometry.ApplyGraphicsTransform(0, 0, rect.Width, rect.Height, 0, graphics);
			}
			PDFMatrix pDFMatrix = new PDFMatrix();
            PdfArray matrixArray = appearanceStream.method_4()["/Matrix"] as PdfArray;
			if (matrixArray != null)
			{
				double[] elements = matrixArray.method_15();
				// With no /R rotation, a matrix translation equal to the /Rect's lower-left corner
				// is zeroed, so the form is drawn from the origin the caller set up instead of
				// being shifted again by the rectangle's position.
				if (rotation == 0 && elements[4] == rect.LLX)
				{
					elements[4] = 0;
				}
				if (rotation == 0 && elements[5] == rect.LLY)
				{
					elements[5] = 0;
				}
				pDFMatrix = new PDFMatrix(elements);
			}
			double angle = pDFMatrix.GetRotationAngle();
            PdfRect bbox = (appearanceStream.method_4()["/BBox"] as PdfArray).method_17();
			// A /BBox with zero width or height draws nothing.
			if (bbox.Width != 0 && bbox.Height != 0)
			{
				PDFPoint[] corners = bbox.method_0();
				pDFMatrix.TransformPoints(corners);
				// The scale maps the transformed box onto /Rect: a box spanning 0 to 50 in X for a
				// /Rect 100 wide gives scaleX 2. A /Rect side of 0 gives 0, and then no scaling is
				// applied.
				double scaleX = rect.Width / System.Math.Abs(corners[1].X - corners[0].X);
				double scaleY = rect.Height / System.Math.Abs(corners[1].Y - corners[0].Y);
				if (scaleX > 0 && scaleY > 0)
				{
					graphics.ScaleTransform((float)scaleX, (float)scaleY, MatrixOrder.Prepend);
				}
				Matrix matrix = pDFMatrix.ToSystemMatrix();
				graphics.MultiplyTransform(matrix, MatrixOrder.Prepend);
				matrix.Dispose();
				// Only for an unrotated identity matrix is the box's first corner moved to the
				// origin. All three transforms are prepended, so points are translated first, then
				// mapped by the matrix and the scale, and then by the caller's transform.
				if (angle == 0 && pDFMatrix.IsIdentity())
				{
					graphics.TranslateTransform((float)(-corners[0].X), (float)(-corners[0].Y));
				}
				float opacity = isHighlight ? 0.5f : 1f;
                string filter = appearanceStream.method_4().method_12("/Filter", "");
                // The stream bytes are decoded with the /Filter named in the form's dictionary
                // before they are interpreted.
                byte[] content = App.Pdf.StreamDecoder.smethod_17(appearanceStream.method_12(), filter);
				// The form's /Resources are combined through ResourceMerger with the page's
				// /Resources whenever the page has them.
				PdfDictionary formResources = appearanceStream.method_4().method_15("/Resources", null);
                PdfDictionary pageResources = page.GetPageDictionary().method_15("/Resources", null);
				if (pageResources != null)
				{
					formResources = ResourceMerger.MergeResources(formResources, pageResources);
				}
				ContentStreamRenderer renderer = new ContentStreamRenderer(content, formResources, this.cache, graphics, opacity, 0, true, false);
				renderer.Run();
				renderer.Dispose();
			}
		}
	}
}
