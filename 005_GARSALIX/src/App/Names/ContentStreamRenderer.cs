/*
 * Interprets a PDF page content stream and draws it onto a System.Drawing Graphics surface.
 * Execute walks the bytes with the tokenizer and pushes operand tokens onto a stack until an
 * operator arrives. ExecuteOperator then hands it to a handler that pops its own operands, and the
 * stack is cleared after each operator except ID, whose dictionary must survive until EI. Handlers
 * share a stack of PageGraphicsState objects pushed by q and popped by Q, a GDI+ path built by the
 * construction operators and consumed by the paint operators, and a text-line matrix used by the
 * text positioning operators. Form XObjects and tiling patterns are drawn by nested renderers that
 * share the font cache and the set of object numbers in progress, which stops a form or pattern
 * from recursing into itself. Errors end the run and are reported through the renderingError
 * handler, whose Cancel answer also stops later work.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using System.Globalization;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.IO;
using App.Codec.State;
using App.Security;
using NumericStacks;
using App.GlyphData;
using App.Cmap;
using App.Transforms;
using App.FontFacade;
using App.Errors;
using App.GlyphIndexing;
using GARSALIX.Components.PDFEngine.PDFObjects;
using GARSALIX.Components.PDFRender4NET;
using GARSALIX.Components.PDFRender4NET.Exceptions;
using App.Fonts.Type1;
using App.FontFormat;
using App.Pdf;
using App.Codec.Blocks;
using Geometry;

namespace App.Names
{
	/// <summary>
	/// One instance interprets one content stream; each form XObject and each pattern tile gets its
	/// own instance, drawing either on the same Graphics or on a tile bitmap.
	/// </summary>
	internal class ContentStreamRenderer : IDisposable
	{
		/// <summary>
		/// Read only in PaintImage, where it is one of the conditions for downscaling 1-bit image
		/// masks wider or taller than 3600 pixels.
		/// </summary>
		private bool downscaleLargeMasks;

		/// <summary>
		/// The constructor's opacity; the initial state receives the same value as both fill and
		/// stroke alpha.
		/// </summary>
		private double opacity;

		/// <summary>
		/// Passed into the state with SetBlendDisabled before every stroke and fill, and handed on
		/// to form renderers; pattern tile renderers always get true.
		/// </summary>
		private bool blendDisabled;

		/// <summary>
		/// True when the output goes to a printer; PaintFormXObject uses it to choose between the
		/// optional-content Print state and View state.
		/// </summary>
		private bool printing;

		/// <summary>
		/// Stack of PageGraphicsState. The bottom entry is created in the constructor and
		/// RestoreGraphicsState refuses to pop it, so CurrentState always has an entry to return.
		/// </summary>
		private Stack stateStack;

		/// <summary>
		/// GDI+ transform at the start of the current text line. Td, TD and T* set the Graphics
		/// transform back to it before moving, which discards the horizontal advance that text
		/// drawing has added since.
		/// </summary>
		private AffineMatrix textLineMatrix;

		private Graphics graphics;

		/// <summary>
		/// Current point of path construction in user space, set by m, l, the curve operators and
		/// re, and used as the start of the next segment.
		/// </summary>
		private double currentX;

		private double currentY;

		/// <summary>
		/// Path being built by the construction operators; n and each paint operator replace it
		/// with a new empty path.
		/// </summary>
		private GraphicsPath currentPath;

		private bool disposed;

		/// <summary>
		/// Raw content stream bytes; Execute reads tokens from it by byte index, and inline image
		/// data is copied straight out of it.
		/// </summary>
		private byte[] content;

		/// <summary>
		/// Resource dictionary for fonts, color spaces, patterns, shadings, XObjects and ExtGState.
		/// It may be null; most named lookups then do nothing after popping their operand.
		/// </summary>
		private PDFDictionary resources;

		/// <summary>
		/// Shared by every nested renderer. Maps a font object's number, written as an
		/// invariant-culture string, to its loaded PdfFont.
		/// </summary>
		private Hashtable fontCache;

		/// <summary>
		/// Per-renderer cache keyed "F:" plus the resource name, checked before the shared cache.
		/// </summary>
		private Hashtable localFontCache;

		/// <summary>
		/// Operand tokens as byte arrays, pushed in stream order so handlers pop the last operand
		/// first. Between ID and EI it also holds the inline image PDFDictionary.
		/// </summary>
		private Stack operands;

		/// <summary>
		/// Set from a handler's Cancel answer; Execute stops at the next token and PaintImage skips
		/// drawing while it is set.
		/// </summary>
		private bool cancelled;

		private EventHandler<PageRenderingErrorEventArgs> renderingError;

		private Dictionary<string, string> fontFiles;

		/// <summary>
		/// Object numbers of forms and patterns currently being rendered. Nested renderers are
		/// given this same instance, so a form that draws itself, directly or through other forms,
		/// is found here and skipped.
		/// </summary>
		private HashSet<long> activeObjects = new HashSet<long>();

		/// <summary>
		/// lineWidthOffset and opacity go into the initial graphics state. The renderer starts with
		/// the current point at (0,0), an empty path and an empty operand stack.
		/// </summary>
		internal ContentStreamRenderer(byte[] content, PDFDictionary resources, Hashtable fontCache, Graphics graphics, double opacity, double lineWidthOffset, bool blendDisabled, bool printing)
		{
			this.resources = resources;
			this.content = content;
			this.fontCache = fontCache;
			this.printing = printing;
			this.blendDisabled = blendDisabled;
			this.operands = new Stack(8);
			this.localFontCache = new Hashtable();
			this.currentY = (this.currentX = 0.0);
			this.currentPath = new GraphicsPath();
			this.graphics = graphics;
			this.stateStack = new Stack();
			PageGraphicsState item = new PageGraphicsState();
			item.SetLineWidthOffset(lineWidthOffset);
			item.SetFillAlpha(opacity);
			item.SetStrokeAlpha(opacity);
			this.stateStack.Push(item);
			this.cancelled = false;
			this.opacity = opacity;
		}

		/// <summary>
		/// Top of the state stack. Handlers read and write the state only through it, so changes
		/// made after q are undone when Q pops the copy.
		/// </summary>
		internal PageGraphicsState CurrentState()
		{
			return (PageGraphicsState)this.stateStack.Peek();
		}

		/// <summary>
		/// Reports a page-level error with page index -1 and an empty message; nothing happens when
		/// no handler is attached. The handler's Cancel value replaces cancelled.
		/// </summary>
		internal void RaiseRenderingError(PDFPageRenderingError error)
		{
			if (this.renderingError != null)
			{
				PageRenderingErrorEventArgs PageRenderingErrorEventArgs = new PageRenderingErrorEventArgs(-1, error, "");
				(this.renderingError)(this, PageRenderingErrorEventArgs);
				this.cancelled = PageRenderingErrorEventArgs.Cancel;
			}
		}

		/// <summary>
		/// Main loop: classify the token at index, read it and advance index, then either execute
		/// it as an operator or push it as an operand. The loop ends when the tokenizer reports
		/// const_1 or a handler has cancelled.
		/// </summary>
		internal void Execute()
		{
			int index = 0;
			PdfGraphicOperator op = PdfGraphicOperator.UnknownOp;
			try
			{
				ContentTokenType token = Tokenizer.ClassifyTokenAt(this.content, index);
				while (token != ContentTokenType.const_1)
				{
					bool flag = this.cancelled;
					if (flag)
					{
						break;
					}
					// ReadTypedObject returns the token bytes and moves index past them; the catch
					// block reports the index reached.
					byte[] array = Tokenizer.ReadTypedObject(token, this.content, index, out index);
					bool flag2 = token == ContentTokenType.const_9;
					if (flag2)
					{
						op = OperatorParser.ParseOperator(array);
						bool flag3 = op != PdfGraphicOperator.UnknownOp;
						if (flag3)
						{
							this.ExecuteOperator(op);
							bool flag4 = op == PdfGraphicOperator.ID;
							if (flag4)
							{
								// After ID, ParseInlineImageDictionary has left the image
								// dictionary on the stack and the operands were not cleared, so it
								// can be peeked here. ReadInlineImageData then pushes the raw
								// image bytes and moves index to the EI that ends them.
								PDFDictionary imageDictionary = (PDFDictionary)this.operands.Peek();
								this.ReadInlineImageData(imageDictionary, this.content, ref index);
							}
						}
						else
						{
							// Keyword bytes that ParseOperator does not recognise stay on the
							// stack as operands instead of being dropped.
							this.operands.Push(array);
						}
					}
					else
					{
						// const_0 tokens are read past but never pushed.
						bool flag5 = token != ContentTokenType.const_0;
						if (flag5)
						{
							this.operands.Push(array);
						}
					}
					token = Tokenizer.ClassifyTokenAt(this.content, index);
				}
			}
			catch (Exception ex)
			{
				// Any exception, such as a wrong operand type or an empty stack in a handler, ends
				// the whole stream; drawing already done remains. With a handler attached, the
				// message, stack trace, byte index and last operator are reported. Without one the
				// error is swallowed.
				bool flag6 = this.renderingError != null;
				if (flag6)
				{
					PageRenderingErrorEventArgs PageRenderingErrorEventArgs = new PageRenderingErrorEventArgs(-1, PDFPageRenderingError.UnknownError, string.Concat(new string[]
					{
						ex.Message,
						"\r\n",
						ex.StackTrace,
						"\r\nContent stream index: ",
						index.ToString(),
						"\r\nCurrent operator: ",
						op.ToString()
					}));
					(this.renderingError)(this, PageRenderingErrorEventArgs);
					this.cancelled = PageRenderingErrorEventArgs.Cancel;
				}
			}
		}

		/// <summary>
		/// Sends one operator to its handler. Operators without a case do nothing, but their
		/// operands are still discarded below.
		/// </summary>
		private void ExecuteOperator(PdfGraphicOperator pdfGraphicOperator)
		{
			PdfGraphicOperator op = pdfGraphicOperator;
			switch (op)
			{
			case PdfGraphicOperator.n:
				this.EndPath();
				break;
			case PdfGraphicOperator.q:
				this.SaveGraphicsState();
				break;
			case PdfGraphicOperator.Q:
				this.RestoreGraphicsState();
				break;
			case PdfGraphicOperator.cm:
				this.ConcatMatrix();
				break;
			case PdfGraphicOperator.gs:
				this.ApplyExtGState();
				break;
			case PdfGraphicOperator.w:
				this.SetLineWidthOp();
				break;
			case PdfGraphicOperator.M:
				this.SetMiterLimit();
				break;
			case PdfGraphicOperator.J:
				this.SetLineCapOp();
				break;
			case PdfGraphicOperator.j:
				this.SetLineJoinOp();
				break;
			case PdfGraphicOperator.d:
				this.SetDashPattern();
				break;
			case PdfGraphicOperator.CS:
				this.SelectStrokeColorSpace();
				break;
			case PdfGraphicOperator.cs:
				this.SelectFillColorSpace();
				break;
			// The one-step color operators push the device color-space name so the select handler
			// pops it, leaving only numbers for the value handler. For "1 0 0 rg" the stack
			// becomes 1,0,0,/DeviceRGB; the name pops first, then the numbers become [1,0,0].
			case PdfGraphicOperator.RG:
				this.operands.Push(Encoding.ASCII.GetBytes("/DeviceRGB"));
				this.SelectStrokeColorSpace();
				this.SetStrokeColorValues();
				break;
			case PdfGraphicOperator.rg:
				this.operands.Push(Encoding.ASCII.GetBytes("/DeviceRGB"));
				this.SelectFillColorSpace();
				this.SetFillColorValues();
				break;
			case PdfGraphicOperator.K:
				this.operands.Push(Encoding.ASCII.GetBytes("/DeviceCMYK"));
				this.SelectStrokeColorSpace();
				this.SetStrokeColorValues();
				break;
			case PdfGraphicOperator.k:
				this.operands.Push(Encoding.ASCII.GetBytes("/DeviceCMYK"));
				this.SelectFillColorSpace();
				this.SetFillColorValues();
				break;
			case PdfGraphicOperator.G:
				this.operands.Push(Encoding.ASCII.GetBytes("/DeviceGray"));
				this.SelectStrokeColorSpace();
				this.SetStrokeColorValues();
				break;
			case PdfGraphicOperator.g:
				this.operands.Push(Encoding.ASCII.GetBytes("/DeviceGray"));
				this.SelectFillColorSpace();
				this.SetFillColorValues();
				break;
			case PdfGraphicOperator.SC:
				this.SetStrokeColorValues();
				break;
			case PdfGraphicOperator.SCN:
				this.SetStrokeColorExtended();
				break;
			case PdfGraphicOperator.sc:
				this.SetFillColorValues();
				break;
			case PdfGraphicOperator.scn:
				this.SetFillColorExtended();
				break;
			case PdfGraphicOperator.sh:
				this.PaintShading();
				break;
			case PdfGraphicOperator.m:
				this.MoveTo();
				break;
			case PdfGraphicOperator.l:
				this.LineTo();
				break;
			case PdfGraphicOperator.c:
				this.CurveTo();
				break;
			case PdfGraphicOperator.v:
				this.CurveToV();
				break;
			case PdfGraphicOperator.y:
				this.CurveToY();
				break;
			case PdfGraphicOperator.h:
				this.ClosePath();
				break;
			case PdfGraphicOperator.re:
				this.AppendRectangle();
				break;
			case PdfGraphicOperator.Do:
				this.PaintXObject();
				break;
			case PdfGraphicOperator.BI:
				this.BeginInlineImage();
				break;
			case PdfGraphicOperator.ID:
				this.ParseInlineImageDictionary();
				break;
			case PdfGraphicOperator.EI:
				this.EndInlineImage();
				break;
			case PdfGraphicOperator.S:
				this.Stroke();
				break;
			case PdfGraphicOperator.s:
				this.CloseAndStroke();
				break;
			case PdfGraphicOperator.f:
				this.FillNonZero();
				break;
			case PdfGraphicOperator.fStar:
				this.FillEvenOdd();
				break;
			case PdfGraphicOperator.B:
				this.FillAndStrokeNonZero();
				break;
			case PdfGraphicOperator.b:
				this.CloseFillAndStrokeNonZero();
				break;
			case PdfGraphicOperator.BStar:
				this.FillAndStrokeEvenOdd();
				break;
			case PdfGraphicOperator.bStar:
				this.CloseFillAndStrokeEvenOdd();
				break;
			case PdfGraphicOperator.W:
				this.ClipNonZero();
				break;
			case PdfGraphicOperator.WStar:
				this.ClipEvenOdd();
				break;
			case PdfGraphicOperator.BT:
				this.BeginText();
				break;
			case PdfGraphicOperator.ET:
				this.EndText();
				break;
			case PdfGraphicOperator.Tm:
				this.SetTextMatrix();
				break;
			case PdfGraphicOperator.Tc:
				this.SetCharSpacingOp();
				break;
			case PdfGraphicOperator.Tw:
				this.SetWordSpacingOp();
				break;
			case PdfGraphicOperator.Tz:
				this.SetHorizontalScalingOp();
				break;
			case PdfGraphicOperator.TL:
				this.SetLeadingOp();
				break;
			case PdfGraphicOperator.Tr:
				this.SetRenderModeOp();
				break;
			case PdfGraphicOperator.Ts:
				this.SetRiseOp();
				break;
			case PdfGraphicOperator.Tf:
				this.SelectFont();
				break;
			case PdfGraphicOperator.Td:
				this.MoveTextPosition();
				break;
			case PdfGraphicOperator.TD:
				this.MoveTextPositionSetLeading();
				break;
			case PdfGraphicOperator.TStar:
				this.NextLine();
				break;
			case PdfGraphicOperator.Tj:
				this.ShowText();
				break;
			case PdfGraphicOperator.TJ:
				this.ShowTextArray();
				break;
			case PdfGraphicOperator.Tnl:
				this.NextLineShowText();
				break;
			case PdfGraphicOperator.Tnls:
				this.NextLineShowTextWithSpacing();
				break;
			}
			// Clearing after every operator keeps leftover operands from reaching the next
			// operator. ID is excluded because the dictionary it leaves must survive until EI.
			bool flag = pdfGraphicOperator != PdfGraphicOperator.ID;
			if (flag)
			{
				this.operands.Clear();
			}
		}

		/// <summary>
		/// Stores the GDI+ state in the current entry first, then pushes a copy. Q later restores
		/// from the entry that becomes the top again, so this order is what pairs each q with its
		/// Q.
		/// </summary>
		private void SaveGraphicsState()
		{
			this.CurrentState().SetSavedGraphicsState(this.graphics.Save());
			PageGraphicsState item = new PageGraphicsState(this.CurrentState());
			this.stateStack.Push(item);
		}

		/// <summary>
		/// An unmatched Q on the initial state throws, which Execute reports as an error that ends
		/// the stream.
		/// </summary>
		private void RestoreGraphicsState()
		{
			bool flag = this.stateStack.Count == 1;
			if (flag)
			{
				throw new PageRenderingException("Invalid graphic state restore operation.");
			}
			PageGraphicsState state = (PageGraphicsState)this.stateStack.Pop();
			((IDisposable)state).Dispose();
			// The saved slot read here belongs to the entry now on top, which the matching q
			// filled.
			this.graphics.Restore(this.CurrentState().GetSavedGraphicsState());
		}

		/// <summary>
		/// Operands pop in reverse, so "1 0 0 1 50 100 cm" fills array[5]=100 first and array[0]=1
		/// last.
		/// </summary>
		private void ConcatMatrix()
		{
			double[] array = new double[6];
			array[5] = PdfStringCodec.ParseNumber((byte[])this.operands.Pop());
			array[4] = PdfStringCodec.ParseNumber((byte[])this.operands.Pop());
			array[3] = PdfStringCodec.ParseNumber((byte[])this.operands.Pop());
			array[2] = PdfStringCodec.ParseNumber((byte[])this.operands.Pop());
			array[1] = PdfStringCodec.ParseNumber((byte[])this.operands.Pop());
			array[0] = PdfStringCodec.ParseNumber((byte[])this.operands.Pop());
			AffineMatrix affineMatrix = new AffineMatrix(array[0], array[1], array[2], array[3], array[4], array[5]);
			// The matrix is multiplied into the state's text-line matrix and current matrix, and
			// prepended to the GDI transform so it applies before the existing transform.
			this.CurrentState().GetTextLineMatrix().Multiply(affineMatrix);
			Matrix matrix = affineMatrix.ToGdiMatrix();
			this.graphics.MultiplyTransform(matrix, MatrixOrder.Prepend);
			matrix.Dispose();
			this.CurrentState().GetCurrentMatrix().Multiply(affineMatrix);
			// textLineMatrix follows the new current matrix so later text positioning starts from
			// the transformed space.
			this.textLineMatrix = new AffineMatrix(this.CurrentState().GetCurrentMatrix());
		}

		/// <summary>
		/// Applies a named ExtGState from resources: stroke alpha (/CA), fill alpha (/ca), blend
		/// mode name (/BM) and transfer functions (/TR). A missing resource dictionary, ExtGState
		/// dictionary or entry makes it a no-op after popping the name.
		/// </summary>
		private void ApplyExtGState()
		{
			string text = Encoding.ASCII.GetString((byte[])this.operands.Pop());
			bool flag = this.resources != null;
			if (flag)
			{
				PDFDictionary extGStates = this.resources.method_11("/ExtGState", null);
				bool flag2 = extGStates != null;
				if (flag2)
				{
					PDFDictionary extGState = extGStates.method_11(text, null);
					bool flag3 = extGState != null;
					if (flag3)
					{
						PageGraphicsState state = this.CurrentState();
						bool flag4 = extGState["/CA"] != null;
						if (flag4)
						{
							state.SetStrokeAlpha(extGState.method_5("/CA", 1.0));
						}
						bool flag5 = extGState["/ca"] != null;
						if (flag5)
						{
							state.SetFillAlpha(extGState.method_5("/ca", 1.0));
						}
						bool flag6 = extGState["/BM"] != null;
						if (flag6)
						{
							state.SetBlendModeName(extGState.method_8("/BM", "/Normal"));
						}
						bool flag7 = extGState["/TR"] != null;
						if (flag7)
						{
							PDFArray transferArray = extGState["/TR"] as PDFArray;
							bool flag8 = transferArray != null;
							if (flag8)
							{
								// An array yields one function per entry, and entries
								// PdfFunction.Create cannot build are skipped. New functions are
								// appended to the list the state already holds.
								for (int i = 0; i < transferArray.method_0(); i++)
								{
									PdfFunction function = PdfFunction.Create(transferArray[i]);
									bool flag9 = function != null;
									if (flag9)
									{
										state.GetTransferFunctions().Add(function);
									}
								}
							}
							else
							{
								PdfFunction function2 = PdfFunction.Create(extGState["/TR"]);
								bool flag10 = function2 != null;
								if (flag10)
								{
									state.GetTransferFunctions().Add(function2);
								}
							}
							// Colors are recomputed from the stored raw components so the new
							// transfer functions affect the current stroke and fill colors at
							// once.
							double[] array = this.CurrentState().ApplyTransferFunctions(this.CurrentState().GetStrokeComponents());
							this.CurrentState().SetStrokeColor(this.CurrentState().GetStrokeColorSpace().ConvertToColor(array));
							array = this.CurrentState().ApplyTransferFunctions(this.CurrentState().GetFillComponents());
							this.CurrentState().SetFillColor(this.CurrentState().GetFillColorSpace().ConvertToColor(array));
						}
					}
				}
			}
		}

		/// <summary>
		/// Pops one name. Device names get a DeviceColorSpace and a fresh default color of that
		/// model; any other name is resolved through the resources' /ColorSpace dictionary. When it
		/// cannot be resolved the stroke color space is set to null.
		/// </summary>
		private void SelectStrokeColorSpace()
		{
			string a = Encoding.ASCII.GetString((byte[])this.operands.Pop());
			PageGraphicsState state = this.CurrentState();
			ColorSpace colorSpace = null;
			bool flag = !(a == "/DeviceRGB") && !(a == "/DeviceCMYK") && !(a == "/DeviceGray");
			if (flag)
			{
				bool flag2 = this.resources != null;
				if (flag2)
				{
					PDFDictionary colorSpaces = this.resources.method_11("/ColorSpace", null);
					bool flag3 = colorSpaces != null;
					if (flag3)
					{
						PDFObject colorSpaceObject = colorSpaces[a];
						bool flag4 = colorSpaceObject != null;
						if (flag4)
						{
							colorSpace = ColorSpace.Create("", colorSpaceObject);
						}
					}
				}
			}
			else
			{
				colorSpace = new DeviceColorSpace(a);
				bool flag5 = a == "/DeviceRGB";
				if (flag5)
				{
					state.SetStrokeColor(new RgbColor());
				}
				bool flag6 = a == "/DeviceCMYK";
				if (flag6)
				{
					state.SetStrokeColor(new CmykColor());
				}
				bool flag7 = a == "/DeviceGray";
				if (flag7)
				{
					state.SetStrokeColor(new GrayscaleColor());
				}
			}
			state.SetStrokeColorSpace(colorSpace);
		}

		/// <summary>
		/// Same rules as SelectStrokeColorSpace but for fill, with /Pattern handled without a
		/// resource lookup.
		/// </summary>
		private void SelectFillColorSpace()
		{
			string a = Encoding.ASCII.GetString((byte[])this.operands.Pop());
			PageGraphicsState state = this.CurrentState();
			ColorSpace colorSpace = null;
			bool flag = !(a == "/DeviceRGB") && !(a == "/DeviceCMYK") && !(a == "/DeviceGray");
			if (flag)
			{
				bool flag2 = a == "/Pattern";
				if (flag2)
				{
					// The pattern space is built as [/Pattern /DeviceRGB], so its underlying space
					// is RGB whatever the resources declare.
					PDFArray patternArray = new PDFArray();
					patternArray.method_1(new PDFName("/Pattern"));
					patternArray.method_1(new PDFName("/DeviceRGB"));
					colorSpace = new PatternColorSpace("", patternArray);
				}
				else
				{
					bool flag3 = this.resources != null;
					if (flag3)
					{
						PDFDictionary colorSpaces = this.resources.method_11("/ColorSpace", null);
						bool flag4 = colorSpaces != null;
						if (flag4)
						{
							PDFObject colorSpaceObject = colorSpaces[a];
							bool flag5 = colorSpaceObject != null;
							if (flag5)
							{
								colorSpace = ColorSpace.Create("", colorSpaceObject);
							}
						}
					}
				}
			}
			else
			{
				colorSpace = new DeviceColorSpace(a);
				bool flag6 = a == "/DeviceRGB";
				if (flag6)
				{
					state.SetFillColor(new RgbColor());
				}
				bool flag7 = a == "/DeviceCMYK";
				if (flag7)
				{
					state.SetFillColor(new CmykColor());
				}
				bool flag8 = a == "/DeviceGray";
				if (flag8)
				{
					state.SetFillColor(new GrayscaleColor());
				}
			}
			state.SetFillColorSpace(colorSpace);
		}

		/// <summary>
		/// Drains every operand, inserting each at index 0 so the array ends in stream order. The
		/// raw components are stored before transfer functions run, which lets ApplyExtGState
		/// recompute the color later.
		/// </summary>
		private void SetStrokeColorValues()
		{
			ArrayList arrayList = new ArrayList();
			while (this.operands.Count != 0)
			{
				double value = PdfStringCodec.ParseNumber((byte[])this.operands.Peek());
				this.operands.Pop();
				arrayList.Insert(0, value);
			}
			double[] array = (double[])arrayList.ToArray(typeof(double));
			this.CurrentState().SetStrokeComponents(array);
			array = this.CurrentState().ApplyTransferFunctions(array);
			this.CurrentState().SetStrokeColor(this.CurrentState().GetStrokeColorSpace().ConvertToColor(array));
		}

		/// <summary>
		/// SCN: numbers are collected from the top of the stack; the first non-number is taken as a
		/// name and a second non-number stops the scan. Without a name it acts like SC; with a name
		/// the stroke color is left unchanged.
		/// </summary>
		private void SetStrokeColorExtended()
		{
			ArrayList arrayList = new ArrayList();
			string text = null;
			while (this.operands.Count != 0)
			{
				string operand = Encoding.ASCII.GetString((byte[])this.operands.Peek());
				double num;
				bool flag = double.TryParse(operand, NumberStyles.Float, CultureInfo.InvariantCulture, out num);
				if (flag)
				{
					this.operands.Pop();
					arrayList.Insert(0, num);
				}
				else
				{
					bool flag2 = text != null;
					if (flag2)
					{
						break;
					}
					this.operands.Pop();
					text = operand;
				}
			}
			double[] array = (double[])arrayList.ToArray(typeof(double));
			bool flag3 = text == null;
			if (flag3)
			{
				this.CurrentState().SetStrokeComponents(array);
				array = this.CurrentState().ApplyTransferFunctions(array);
				this.CurrentState().SetStrokeColor(this.CurrentState().GetStrokeColorSpace().ConvertToColor(array));
			}
		}

		/// <summary>
		/// For device spaces negative components are made positive, so "-0.5 g" gives gray 0.5. A
		/// plain color also clears the fill pattern name, so later fills are no longer skipped.
		/// </summary>
		private void SetFillColorValues()
		{
			ArrayList arrayList = new ArrayList();
			while (this.operands.Count != 0)
			{
				double value = PdfStringCodec.ParseNumber((byte[])this.operands.Peek());
				this.operands.Pop();
				bool flag = value < 0.0 && this.CurrentState().GetFillColorSpace() is DeviceColorSpace;
				if (flag)
				{
					value = -value;
				}
				arrayList.Insert(0, value);
			}
			double[] array = (double[])arrayList.ToArray(typeof(double));
			this.CurrentState().SetFillComponents(array);
			this.CurrentState().SetFillPatternName("");
			array = this.CurrentState().ApplyTransferFunctions(array);
			this.CurrentState().SetFillColor(this.CurrentState().GetFillColorSpace().ConvertToColor(array));
		}

		/// <summary>
		/// scn: same operand scan as SetStrokeColorExtended. A name selects a pattern: the name is
		/// stored first, and the fill color becomes a PatternColor only if a tiling pattern
		/// renders; otherwise fills are skipped because the name stays set.
		/// </summary>
		private void SetFillColorExtended()
		{
			ArrayList arrayList = new ArrayList();
			string text = null;
			while (this.operands.Count != 0)
			{
				string operand = Encoding.ASCII.GetString((byte[])this.operands.Peek());
				double num;
				bool flag = double.TryParse(operand, NumberStyles.Float, CultureInfo.InvariantCulture, out num);
				if (flag)
				{
					this.operands.Pop();
					arrayList.Insert(0, num);
				}
				else
				{
					bool flag2 = text != null;
					if (flag2)
					{
						break;
					}
					this.operands.Pop();
					text = operand;
				}
			}
			double[] array = (double[])arrayList.ToArray(typeof(double));
			bool flag3 = text == null;
			if (flag3)
			{
				this.CurrentState().SetFillComponents(array);
				array = this.CurrentState().ApplyTransferFunctions(array);
				this.CurrentState().SetFillColor(this.CurrentState().GetFillColorSpace().ConvertToColor(array));
				this.CurrentState().SetFillPatternName("");
			}
			else
			{
				this.CurrentState().SetFillPatternName(text);
				bool flag4 = this.resources != null;
				if (flag4)
				{
					PDFDictionary patterns = this.resources.method_11("/Pattern", null);
					bool flag5 = patterns != null;
					if (flag5)
					{
						PDFCosObject pattern = patterns[text] as PDFCosObject;
						// Only indirect pattern objects without /Shading are rendered; shading
						// patterns leave just the name set.
						bool flag6 = pattern != null && pattern.method_0()["/Shading"] == null;
						if (flag6)
						{
							long patternNumber = pattern.method_2();
							// Add returns false when this pattern is already being rendered
							// further up, which ends recursion. Object number 0 is not tracked.
							if (patternNumber != 0L && !this.activeObjects.Add(patternNumber))
							{
								return;
							}
							try
							{
								double[] matrixValues = new double[]
								{
									1.0,
									0.0,
									0.0,
									1.0,
									0.0,
									0.0
								};
								bool flag7 = pattern.method_0()["/Matrix"] != null;
								if (flag7)
								{
									matrixValues = (pattern.method_0()["/Matrix"] as PDFArray).method_7();
								}
								this.CurrentState().SetShadingMatrix(new AffineMatrix(matrixValues[0], matrixValues[1], matrixValues[2], matrixValues[3], matrixValues[4], matrixValues[5]));
								double[] bbox = (pattern.method_0()["/BBox"] as PDFArray).method_7();
								// BBox size in points is converted to pixels at 96 per 72 and
								// rounded: a 36 by 18 point box gives a 48 by 24 pixel tile.
								int tileWidth = (int)(Math.Abs(bbox[2] - bbox[0]) * 96.0 / 72.0 + 0.5);
								int tileHeight = (int)(Math.Abs(bbox[3] - bbox[1]) * 96.0 / 72.0 + 0.5);
								Bitmap bitmap = new Bitmap(tileWidth, tileHeight, this.graphics);
								Graphics tileGraphics = Graphics.FromImage(bitmap);
								// The tile starts white and uses Point units, and ApplyTransform
								// maps the pattern's BBox onto it.
								tileGraphics.Clear(Color.White);
								tileGraphics.PageUnit = GraphicsUnit.Point;
								PageGeometry.ApplyTransform(bbox[0], bbox[1], bbox[2], bbox[3], 0, tileGraphics);
								byte[] patternContent = StreamFilters.ApplyFilters(pattern.method_7(), pattern.method_0().method_8("/Filter", ""));
								PDFDictionary patternResources = pattern.method_0().method_11("/Resources", null);
								// Pattern content runs in its own renderer on the tile with
								// opacity 1, no line-width offset, blending disabled and printing
								// off, sharing the font cache and the in-progress set.
								ContentStreamRenderer renderer = new ContentStreamRenderer(patternContent, patternResources, this.fontCache, tileGraphics, 1.0, 0.0, true, false);
								renderer.activeObjects = this.activeObjects;
								renderer.Execute();
								MemoryStream memoryStream = new MemoryStream();
								// The tile is kept as PNG bytes; FillPath decodes them into a
								// tiling texture brush for each fill.
								bitmap.Save(memoryStream, ImageFormat.Png);
								bitmap.Dispose();
								tileGraphics.Dispose();
								byte[] png = memoryStream.ToArray();
								memoryStream.Dispose();
								this.CurrentState().SetFillColor(new PatternColor(png));
							}
							finally
							{
								// Removal is in finally so a tile that throws does not leave the
								// pattern marked as in progress.
								if (patternNumber != 0L)
								{
									this.activeObjects.Remove(patternNumber);
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Pops the shading name and, when it resolves to an indirect object, reads /ShadingType
		/// with method_6; the value is discarded and no drawing call follows.
		/// </summary>
		private void PaintShading()
		{
			string a = Encoding.ASCII.GetString((byte[])this.operands.Pop());
			bool flag = this.resources != null;
			if (flag)
			{
				PDFDictionary shadings = this.resources.method_11("/Shading", null);
				bool flag2 = shadings != null;
				if (flag2)
				{
					PDFCosObject shading = shadings[a] as PDFCosObject;
					bool flag3 = shading != null;
					if (flag3)
					{
						shading.method_0().method_6("/ShadingType", 0);
					}
				}
			}
		}

		private void SetLineWidthOp()
		{
			this.CurrentState().SetLineWidth(PdfStringCodec.ParseNumber((byte[])this.operands.Pop()));
		}

		/// <summary>
		/// M: pops one number and stores it with SetTextLeading on the current state.
		/// </summary>
		private void SetMiterLimit()
		{
			double width = PdfStringCodec.ParseNumber((byte[])this.operands.Pop());
			this.CurrentState().SetTextLeading(width);
		}

		/// <summary>
		/// 0 gives flat caps, 1 round and 2 square; any other value leaves the cap unchanged. The
		/// value is truncated, so 1.7 counts as 1.
		/// </summary>
		private void SetLineCapOp()
		{
			int num = (int)PdfStringCodec.ParseNumber((byte[])this.operands.Pop());
			int cap = num;
			if (cap != 0)
			{
				if (cap != 1)
				{
					if (cap == 2)
					{
						this.CurrentState().SetLineCap(LineCap.Square);
					}
				}
				else
				{
					this.CurrentState().SetLineCap(LineCap.Round);
				}
			}
			else
			{
				this.CurrentState().SetLineCap(LineCap.Flat);
			}
		}

		/// <summary>
		/// 0 gives miter joins, 1 round and 2 bevel; any other value leaves the join unchanged.
		/// </summary>
		private void SetLineJoinOp()
		{
			int num = (int)PdfStringCodec.ParseNumber((byte[])this.operands.Pop());
			int join = num;
			if (join != 0)
			{
				if (join != 1)
				{
					if (join == 2)
					{
						this.CurrentState().SetLineJoin(LineJoin.Bevel);
					}
				}
				else
				{
					this.CurrentState().SetLineJoin(LineJoin.Round);
				}
			}
			else
			{
				this.CurrentState().SetLineJoin(LineJoin.Miter);
			}
		}

		/// <summary>
		/// The phase is the last operand so it pops first; the array token is parsed by
		/// ReadDoubleArray. A one-entry array is doubled, so [3] gives dashes and gaps of 3. An
		/// empty array is stored as it is.
		/// </summary>
		private void SetDashPattern()
		{
			double phase = PdfStringCodec.ParseNumber((byte[])this.operands.Pop());
			byte[] value = (byte[])this.operands.Pop();
			double[] array = Tokenizer.ReadDoubleArray(value);
			bool flag = array.Length == 1;
			if (flag)
			{
				array = new double[]
				{
					array[0],
					array[0]
				};
			}
			this.CurrentState().SetDashPhase(phase);
			this.CurrentState().SetDashArray(array);
		}

		private void StrokePath(PageGraphicsState state, Graphics target, GraphicsPath path)
		{
			this.StrokePath(state, target, path, false);
		}

		/// <summary>
		/// With scaleWidth set, as for text outlines, the pen width follows the x scale of the
		/// target transform: above 1 it is divided by ten times the scale, otherwise multiplied by
		/// it. Width 2 at scale 4 becomes 0.05; at scale 0.5 it becomes 1.
		/// </summary>
		private void StrokePath(PageGraphicsState state, Graphics target, GraphicsPath path, bool scaleWidth)
		{
			state.SetBlendDisabled(this.blendDisabled);
			Pen pen = state.CreateStrokePen();
			bool flag = scaleWidth;
			if (flag)
			{
				Matrix matrix = target.Transform;
				double scale = PointGeometry.GetScaleFactors(new AffineMatrix(matrix)).GetX();
				matrix.Dispose();
				bool flag2 = scale > 0.0;
				if (flag2)
				{
					bool flag3 = scale > 1.0;
					if (flag3)
					{
						pen.Width = (float)((double)pen.Width / (scale * 10.0));
					}
					else
					{
						pen.Width = (float)((double)pen.Width * scale);
					}
				}
			}
			RectangleF bounds = path.GetBounds();
			// Paths whose bounds are 0.05 or less in both directions are not drawn.
			bool flag4 = (double)bounds.Width > 0.05 || (double)bounds.Height > 0.05;
			if (flag4)
			{
				target.DrawPath(pen, path);
			}
			pen.Dispose();
		}

		/// <summary>
		/// Fills with the state's brush, or with a tiled PNG when the fill color is a PatternColor.
		/// </summary>
		private void FillPath(PageGraphicsState state, Graphics target, GraphicsPath path)
		{
			state.SetBlendDisabled(this.blendDisabled);
			PatternColor patternColor = state.GetFillColor() as PatternColor;
			bool flag = patternColor == null;
			if (flag)
			{
				// A pattern name without a rendered PatternColor means the pattern was not drawn;
				// the fill is skipped rather than painted in the previous color.
				bool flag2 = state.GetFillPatternName() != "";
				if (flag2)
				{
					return;
				}
				RectangleF bounds = path.GetBounds();
				// A path of two or fewer points, or with zero width or height, has no area; it is
				// outlined with a zero-width pen using the fill brush so it still leaves a mark.
				bool flag3 = path.PointCount > 2 && bounds.Height > 0f && bounds.Width > 0f;
				if (flag3)
				{
					Brush brush = state.GetFillBrush();
					target.FillPath(brush, path);
				}
				else
				{
					Brush brush2 = state.GetFillBrush();
					Pen pen = new Pen(brush2, 0f);
					target.DrawPath(pen, path);
					pen.Dispose();
				}
			}
			else
			{
				bool flag4 = patternColor.Data() != null;
				if (flag4)
				{
					MemoryStream memoryStream = new MemoryStream(patternColor.Data());
					Bitmap image = new Bitmap(memoryStream);
					TextureBrush textureBrush = new TextureBrush(image, WrapMode.Tile);
					// The pattern's linear part and offset are applied separately: a translation
					// of the pattern offset minus the state's text-line matrix offset is
					// prepended, then the matrix without its offset.
					AffineMatrix patternMatrix = new AffineMatrix(state.GetShadingMatrix());
					patternMatrix.SetOffsetX(0.0);
					patternMatrix.SetOffsetY(0.0);
					double offsetX = state.GetShadingMatrix().GetOffsetX();
					double offsetY = state.GetShadingMatrix().GetOffsetY();
					textureBrush.TranslateTransform((float)(offsetX - state.GetTextLineMatrix().GetOffsetX()), (float)(offsetY - state.GetTextLineMatrix().GetOffsetY()), MatrixOrder.Prepend);
					Matrix matrix = patternMatrix.ToGdiMatrix();
					textureBrush.MultiplyTransform(matrix, MatrixOrder.Prepend);
					matrix.Dispose();
					Matrix transform = target.Transform;
					GraphicsState gstate = target.Save();
					target.FillPath(textureBrush, path);
					target.Restore(gstate);
					target.Transform = transform;
					transform.Dispose();
					textureBrush.Dispose();
					image.Dispose();
					memoryStream.Dispose();
				}
			}
		}

		/// <summary>
		/// n discards the path without painting; a clip set by W or W* before it has already been
		/// applied.
		/// </summary>
		private void EndPath()
		{
			this.currentPath = new GraphicsPath();
		}

		private void Stroke()
		{
			this.StrokePath(this.CurrentState(), this.graphics, this.currentPath);
			this.currentPath = new GraphicsPath();
		}

		private void CloseAndStroke()
		{
			this.currentPath.CloseFigure();
			this.StrokePath(this.CurrentState(), this.graphics, this.currentPath);
			this.currentPath = new GraphicsPath();
		}

		/// <summary>
		/// FillMode.Winding is the nonzero rule and FillMode.Alternate the even-odd rule in each
		/// fill variant below.
		/// </summary>
		private void FillNonZero()
		{
			this.currentPath.FillMode = FillMode.Winding;
			this.FillPath(this.CurrentState(), this.graphics, this.currentPath);
			this.currentPath = new GraphicsPath();
		}

		private void FillEvenOdd()
		{
			this.currentPath.FillMode = FillMode.Alternate;
			this.FillPath(this.CurrentState(), this.graphics, this.currentPath);
			this.currentPath = new GraphicsPath();
		}

		/// <summary>
		/// Fill runs before stroke so the outline is drawn over the fill.
		/// </summary>
		private void FillAndStrokeNonZero()
		{
			this.currentPath.FillMode = FillMode.Winding;
			this.FillPath(this.CurrentState(), this.graphics, this.currentPath);
			this.StrokePath(this.CurrentState(), this.graphics, this.currentPath);
			this.currentPath = new GraphicsPath();
		}

		private void FillAndStrokeEvenOdd()
		{
			this.currentPath.FillMode = FillMode.Alternate;
			this.FillPath(this.CurrentState(), this.graphics, this.currentPath);
			this.StrokePath(this.CurrentState(), this.graphics, this.currentPath);
			this.currentPath = new GraphicsPath();
		}

		/// <summary>
		/// The figure is closed first so both the fill and the stroke include the closing segment.
		/// </summary>
		private void CloseFillAndStrokeNonZero()
		{
			this.currentPath.CloseFigure();
			this.currentPath.FillMode = FillMode.Winding;
			this.FillPath(this.CurrentState(), this.graphics, this.currentPath);
			this.StrokePath(this.CurrentState(), this.graphics, this.currentPath);
			this.currentPath = new GraphicsPath();
		}

		private void CloseFillAndStrokeEvenOdd()
		{
			this.currentPath.CloseFigure();
			this.currentPath.FillMode = FillMode.Alternate;
			this.FillPath(this.CurrentState(), this.graphics, this.currentPath);
			this.StrokePath(this.CurrentState(), this.graphics, this.currentPath);
			this.currentPath = new GraphicsPath();
		}

		/// <summary>
		/// The clip is intersected with the existing clip only when the path bounds are positive
		/// and below 65536 in both dimensions; an empty or very large path leaves the clip
		/// unchanged. The clip lasts until a Graphics.Restore from Q, ET or the end of a form.
		/// </summary>
		private void ClipNonZero()
		{
			RectangleF bounds = this.currentPath.GetBounds();
			bool flag = (double)bounds.Width < 65536.0 && (double)bounds.Height < 65536.0 && bounds.Width > 0f && bounds.Height > 0f;
			if (flag)
			{
				this.currentPath.FillMode = FillMode.Winding;
				this.graphics.Save();
				this.graphics.SetClip(this.currentPath, CombineMode.Intersect);
			}
		}

		/// <summary>
		/// The even-odd clip is intersected without a bounds check.
		/// </summary>
		private void ClipEvenOdd()
		{
			this.currentPath.FillMode = FillMode.Alternate;
			this.graphics.SetClip(this.currentPath, CombineMode.Intersect);
		}

		/// <summary>
		/// Operands are x then y, so y pops first. StartFigure begins a new subpath; no point is
		/// added until the next segment.
		/// </summary>
		private void MoveTo()
		{
			this.currentY = PdfStringCodec.ParseNumber((byte[])this.operands.Pop());
			this.currentX = PdfStringCodec.ParseNumber((byte[])this.operands.Pop());
			this.currentPath.StartFigure();
		}

		private void LineTo()
		{
			double y = PdfStringCodec.ParseNumber((byte[])this.operands.Pop());
			double x = PdfStringCodec.ParseNumber((byte[])this.operands.Pop());
			double dx = Math.Abs(x - this.currentX);
			double dy = Math.Abs(y - this.currentY);
			// A segment shorter than 0.001 on both axes gets x moved by about 0.01, so "10 10 m 10
			// 10 l" adds a line from (10,10) to (10.01,10) and the segment has nonzero length.
			bool flag = dx < 0.001 && dy < 0.001;
			if (flag)
			{
				x += 0.009999999776482582;
			}
			this.currentPath.AddLine((float)this.currentX, (float)this.currentY, (float)x, (float)y);
			this.currentX = x;
			this.currentY = y;
		}

		private void CurveTo()
		{
			double y3 = PdfStringCodec.ParseNumber((byte[])this.operands.Pop());
			double x3 = PdfStringCodec.ParseNumber((byte[])this.operands.Pop());
			double y2 = PdfStringCodec.ParseNumber((byte[])this.operands.Pop());
			double x2 = PdfStringCodec.ParseNumber((byte[])this.operands.Pop());
			double y1 = PdfStringCodec.ParseNumber((byte[])this.operands.Pop());
			double x1 = PdfStringCodec.ParseNumber((byte[])this.operands.Pop());
			this.currentPath.AddBezier((float)this.currentX, (float)this.currentY, (float)x1, (float)y1, (float)x2, (float)y2, (float)x3, (float)y3);
			this.currentX = x3;
			this.currentY = y3;
		}

		/// <summary>
		/// v: the first control point is the current point.
		/// </summary>
		private void CurveToV()
		{
			double y3 = PdfStringCodec.ParseNumber((byte[])this.operands.Pop());
			double x3 = PdfStringCodec.ParseNumber((byte[])this.operands.Pop());
			double y2 = PdfStringCodec.ParseNumber((byte[])this.operands.Pop());
			double x2 = PdfStringCodec.ParseNumber((byte[])this.operands.Pop());
			this.currentPath.AddBezier((float)this.currentX, (float)this.currentY, (float)this.currentX, (float)this.currentY, (float)x2, (float)y2, (float)x3, (float)y3);
			this.currentX = x3;
			this.currentY = y3;
		}

		/// <summary>
		/// y: the second control point is the end point.
		/// </summary>
		private void CurveToY()
		{
			double y3 = PdfStringCodec.ParseNumber((byte[])this.operands.Pop());
			double x3 = PdfStringCodec.ParseNumber((byte[])this.operands.Pop());
			double y1 = PdfStringCodec.ParseNumber((byte[])this.operands.Pop());
			double x1 = PdfStringCodec.ParseNumber((byte[])this.operands.Pop());
			this.currentPath.AddBezier((float)this.currentX, (float)this.currentY, (float)x1, (float)y1, (float)x3, (float)y3, (float)x3, (float)y3);
			this.currentX = x3;
			this.currentY = y3;
		}

		/// <summary>
		/// h closes the subpath without changing the current point.
		/// </summary>
		private void ClosePath()
		{
			this.currentPath.CloseFigure();
		}

		/// <summary>
		/// "0 0 100 50 re" adds (0,0), (100,0), (100,50), (0,50) as a closed figure and leaves the
		/// current point at (0,50).
		/// </summary>
		private void AppendRectangle()
		{
			double height = PdfStringCodec.ParseNumber((byte[])this.operands.Pop());
			double width = PdfStringCodec.ParseNumber((byte[])this.operands.Pop());
			double y = PdfStringCodec.ParseNumber((byte[])this.operands.Pop());
			double x = PdfStringCodec.ParseNumber((byte[])this.operands.Pop());
			this.currentPath.StartFigure();
			this.currentPath.AddLine((float)x, (float)y, (float)(x + width), (float)y);
			this.currentPath.AddLine((float)(x + width), (float)y, (float)(x + width), (float)(y + height));
			this.currentPath.AddLine((float)(x + width), (float)(y + height), (float)x, (float)(y + height));
			this.currentPath.CloseFigure();
			this.currentX = x;
			this.currentY = y + height;
		}

		/// <summary>
		/// Pops the XObject name, leading slash included, and resolves it in /XObject. Indirect
		/// objects with /Subtype /Form are drawn as forms; every other subtype is drawn as an
		/// image.
		/// </summary>
		private void PaintXObject()
		{
			string a = Encoding.ASCII.GetString((byte[])this.operands.Pop());
			bool flag = this.resources != null;
			if (flag)
			{
				PDFDictionary xobjects = this.resources.method_11("/XObject", null);
				bool flag2 = xobjects != null;
				if (flag2)
				{
					PDFCosObject xobject = xobjects[a] as PDFCosObject;
					bool flag3 = xobject != null;
					if (flag3)
					{
						string subtype = xobject.method_0().method_8("/Subtype", "");
						bool flag4 = subtype == "/Form";
						if (flag4)
						{
							this.PaintFormXObject(xobject);
						}
						else
						{
							this.PaintImage(a, xobject);
						}
					}
				}
			}
		}

		/// <summary>
		/// Optional content comes first: a form whose group is marked off for the current output
		/// returns before anything is drawn or any state changes.
		/// </summary>
		private void PaintFormXObject(PDFCosObject xobject)
		{
			PDFDictionary optionalContent = xobject.method_0().method_11("/OC", null);
			bool flag = optionalContent != null;
			if (flag)
			{
				string type = optionalContent.method_8("/Type", "");
				PDFDictionary group = null;
				bool flag2 = type == "/OCG";
				if (flag2)
				{
					group = optionalContent;
				}
				else
				{
					bool flag3 = type == "/OCMD";
					if (flag3)
					{
						// For a membership dictionary only the first group in /OCGs is checked,
						// and that element is cast to an indirect object.
						PDFArray groups = optionalContent["/OCGs"] as PDFArray;
						bool flag4 = groups != null && groups.method_0() > 0;
						if (flag4)
						{
							group = (groups[0] as PDFCosObject).method_0();
						}
						else
						{
							group = optionalContent.method_11("/OCGs", null);
						}
					}
				}
				bool flag5 = group != null;
				if (flag5)
				{
					PDFDictionary usage = group.method_11("/Usage", null);
					bool flag6 = usage != null;
					if (flag6)
					{
						PDFDictionary print = usage.method_11("/Print", null);
						bool flag7 = print != null;
						if (flag7)
						{
							string text = print.method_8("/PrintState", "");
							// The value is lower-cased before comparing, so /OFF and /Off both
							// hide the form.
							bool flag8 = text.ToLower() == "/off" && this.printing;
							if (flag8)
							{
								return;
							}
						}
						PDFDictionary view = usage.method_11("/View", null);
						bool flag9 = view != null;
						if (flag9)
						{
							string text2 = view.method_8("/ViewState", "");
							bool flag10 = text2.ToLower() == "/off" && !this.printing;
							if (flag10)
							{
								return;
							}
						}
					}
				}
			}
			// /BBox must be present as an array; the matrix defaults to identity.
			double[] array = (xobject.method_0()["/BBox"] as PDFArray).method_7();
			double[] array2 = new double[]
			{
				1.0,
				0.0,
				0.0,
				1.0,
				0.0,
				0.0
			};
			PDFArray matrixArray = xobject.method_0()["/Matrix"] as PDFArray;
			bool flag11 = matrixArray != null;
			if (flag11)
			{
				array2 = matrixArray.method_7();
			}
			byte[] formContent = StreamFilters.ApplyFilters(xobject.method_7(), xobject.method_0().method_8("/Filter", ""));
			// The form's own resources are combined by ResourceMerger.Merge with this renderer's
			// resources before the nested run.
			PDFDictionary formResources = ResourceMerger.Merge(xobject.method_0().method_11("/Resources", null), this.resources);
			long formNumber = xobject.method_2();
			// A form already in progress is skipped; the check comes before Save, so nothing needs
			// undoing.
			if (formNumber != 0L && !this.activeObjects.Add(formNumber))
			{
				return;
			}
			GraphicsState gstate = this.graphics.Save();
			Matrix matrix = new Matrix((float)array2[0], (float)array2[1], (float)array2[2], (float)array2[3], (float)array2[4], (float)array2[5]);
			this.graphics.MultiplyTransform(matrix, MatrixOrder.Prepend);
			// Clip rectangle from BBox corners: [0 0 200 100] gives x 0, y 0, width 200, height
			// 100, in form space because the form matrix was prepended first.
			RectangleF rect = new RectangleF((float)array[0], (float)array[1], (float)(array[2] - array[0]), (float)(array[3] - array[1]));
			this.graphics.SetClip(rect, CombineMode.Intersect);
			// Alpha for the nested run starts at 1, becomes 0.5 under /Multiply, and is replaced
			// by the fill alpha whenever that is below 1. /Multiply with fill alpha 0.8 gives 0.8;
			// with fill alpha 1 it gives 0.5.
			double alpha = 1.0;
			bool flag12 = this.CurrentState().GetBlendModeName() == "/Multiply";
			if (flag12)
			{
				alpha = 0.5;
			}
			bool flag13 = this.CurrentState().GetFillAlpha() < 1.0;
			if (flag13)
			{
				alpha = this.CurrentState().GetFillAlpha();
			}
			// The nested renderer draws on the same Graphics, so its q/Q and cm work inside the
			// Save taken above. The blend mode name is copied into its initial state.
			ContentStreamRenderer renderer = new ContentStreamRenderer(formContent, formResources, this.fontCache, this.graphics, alpha, this.CurrentState().GetLineWidthOffset(), this.blendDisabled, this.printing);
			renderer.CurrentState().SetBlendModeName(this.CurrentState().GetBlendModeName());
			renderer.activeObjects = this.activeObjects;
			try
			{
				renderer.Execute();
			}
			finally
			{
				if (formNumber != 0L)
				{
					this.activeObjects.Remove(formNumber);
				}
			}
			// ResetClip then Restore bring back the clip and transform the form started with.
			this.graphics.ResetClip();
			this.graphics.Restore(gstate);
		}

		/// <summary>
		/// Decodes the image into a Bitmap, recolors masks with the fill color, and draws it into
		/// the unit square of the current transform with fill alpha applied.
		/// </summary>
		private void PaintImage(string name, PDFCosObject xobject)
		{
			xobject.method_0().method_6("/Width", 1);
			xobject.method_0().method_6("/Height", 1);
			bool isMask = false;
			ImageDecoder decoder = new ImageDecoder(xobject);
			int errorCode = -1;
			// An errorCode above zero is cast to PDFPageRenderingError and raised; if the handler
			// cancels, the bitmap is not drawn.
			Bitmap bitmap = decoder.CreateBitmap(out isMask, true, out errorCode);
			bool flag = errorCode > 0;
			if (flag)
			{
				this.RaiseRenderingError((PDFPageRenderingError)errorCode);
			}
			xobject.method_0().method_6("/BitsPerComponent", isMask ? 1 : 8);
			bool flag2 = bitmap != null && !this.cancelled;
			if (flag2)
			{
				int width = bitmap.Width;
				int height = bitmap.Height;
				Matrix transform = this.graphics.Transform;
				AffineMatrix matrix = new AffineMatrix(transform);
				PointD scale = PointGeometry.GetScaleFactors(matrix);
				// Angle in degrees; near 90 or 270 the image axes lie across the page axes, so the
				// x and y scale factors are exchanged.
				double angle = PointGeometry.GetAngle(matrix) * 180.0 / 3.1415926535897931;
				transform.Dispose();
				bool flag3 = Math.Abs(angle - 90.0) < 0.1 || Math.Abs(angle - 270.0) < 0.1;
				if (flag3)
				{
					double scaleX = scale.GetX();
					scale.SetX(scale.GetY());
					scale.SetY(scaleX);
				}
				// Approximate shown size: pixels times 72 divided by scale. A 50-pixel-wide image
				// at scale 72 gives 50.
				double scaledWidth = Math.Abs((double)(72 * bitmap.Width) / scale.GetX());
				double scaledHeight = Math.Abs((double)(72 * bitmap.Height) / scale.GetY());
				bool flag4 = isMask;
				if (flag4)
				{
					// Indexed masks: palette entries 0 and 1 whose red is 0 take the fill color,
					// or transparent when there is no fill color. Only the first two entries are
					// inspected.
					bool flag5 = bitmap.PixelFormat == PixelFormat.Format1bppIndexed || bitmap.PixelFormat == PixelFormat.Format4bppIndexed || bitmap.PixelFormat == PixelFormat.Format8bppIndexed;
					if (flag5)
					{
						ColorPalette palette = bitmap.Palette;
						bool flag6 = palette.Entries.Length > 1;
						if (flag6)
						{
							bool flag7 = (int)palette.Entries[0].R == 0;
							if (flag7)
							{
								bool flag8 = this.CurrentState().GetFillColor() != null;
								if (flag8)
								{
									palette.Entries[0] = this.CurrentState().GetFillColor().ToDrawingColor();
								}
								else
								{
									palette.Entries[0] = Color.Transparent;
								}
							}
							bool flag9 = (int)palette.Entries[1].R == 0;
							if (flag9)
							{
								bool flag10 = this.CurrentState().GetFillColor() != null;
								if (flag10)
								{
									palette.Entries[1] = this.CurrentState().GetFillColor().ToDrawingColor();
								}
								else
								{
									palette.Entries[1] = Color.Transparent;
								}
							}
						}
						// Bitmap.Palette returns a copy, so the edited palette has to be assigned
						// back to take effect.
						bitmap.Palette = palette;
					}
					// 32-bit masks are rewritten per pixel. Bytes are in B, G, R, A order; a pixel
					// whose blue byte is 0 becomes the opaque fill color and any other becomes
					// fully transparent.
					bool flag11 = bitmap.PixelFormat == PixelFormat.Format32bppArgb;
					if (flag11)
					{
						Rectangle rect = new Rectangle(0, 0, width, height);
						BitmapData bitmapData = bitmap.LockBits(rect, ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);
						// Rows are addressed through Stride, which can exceed 4 times the width.
						byte[] pixels = new byte[bitmapData.Stride * height];
						Marshal.Copy(bitmapData.Scan0, pixels, 0, pixels.Length);
						Color color = this.CurrentState().GetFillColor().ToDrawingColor();
						for (int row = 0; row < height; row++)
						{
							for (int column = 0; column < width; column++)
							{
								bool flag12 = pixels[row * bitmapData.Stride + 4 * column] == 0;
								if (flag12)
								{
									pixels[row * bitmapData.Stride + 4 * column] = color.B;
									pixels[row * bitmapData.Stride + 4 * column + 1] = color.G;
									pixels[row * bitmapData.Stride + 4 * column + 2] = color.R;
									pixels[row * bitmapData.Stride + 4 * column + 3] = byte.MaxValue;
								}
								else
								{
									pixels[row * bitmapData.Stride + 4 * column + 3] = 0;
								}
							}
						}
						Marshal.Copy(pixels, 0, bitmapData.Scan0, pixels.Length);
						bitmap.UnlockBits(bitmapData);
					}
				}
				InterpolationMode interpolationMode = this.graphics.InterpolationMode;
				this.graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
				// Nearest-neighbor is used when a side is under 200 pixels and the shown width or
				// height is under 100: a 50 by 50 image at scale 72 qualifies. All others use
				// bicubic.
				bool flag13 = width < 200 || height < 200;
				if (flag13)
				{
					bool flag14 = scaledWidth < 100.0 || scaledHeight < 100.0;
					if (flag14)
					{
						this.graphics.InterpolationMode = InterpolationMode.NearestNeighbor;
					}
				}
				PointD[] source = new PointD[]
				{
					new PointD(0.0, 0.0),
					new PointD(1.0, 0.0),
					new PointD(0.0, 1.0)
				};
				// The length of the transformed unit x vector is the image width in points,
				// converted to pixels at 96 per 72; it is the target width for mask downscaling.
				matrix.TransformPoints(source);
				double unitWidth = Math.Sqrt((source[1].GetX() - source[0].GetX()) * (source[1].GetX() - source[0].GetX()) + (source[1].GetY() - source[0].GetY()) * (source[1].GetY() - source[0].GetY()));
				int pixelWidth = (int)(unitWidth * 96.0 / 72.0 + 0.5);
				Bitmap image = bitmap;
				// Downscaling needs a 1-bit mask, a side over 3600 pixels and downscaleLargeMasks;
				// the factor is source width over target pixel width.
				bool flag15 = isMask && bitmap.PixelFormat == PixelFormat.Format1bppIndexed && (width > 3600 || height > 3600) && this.downscaleLargeMasks;
				if (flag15)
				{
					image = BitmapScaler.smethod_0(bitmap, (double)width * 1.0 / (double)pixelWidth);
				}
				RectangleF srcRect = new RectangleF(0f, 0f, (float)image.Width, (float)image.Height);
				// DrawImage maps the image's upper-left, upper-right and lower-left corners to
				// (0,1), (1,1) and (0,0), so the bitmap's top row lands at y=1 of the unit square.
				PointF pointF = new PointF(0f, 1f);
				PointF pointF2 = new PointF(1f, 1f);
				PointF pointF3 = new PointF(0f, 0f);
				PointF[] destPara = new PointF[]
				{
					pointF,
					pointF2,
					pointF3
				};
				// The color matrix keeps red, green and blue and multiplies alpha by the fill
				// alpha.
				float[][] matrixItems = new float[][]
				{
					new float[] { 1f, 0f, 0f, 0f, 0f },
					new float[] { 0f, 1f, 0f, 0f, 0f },
					new float[] { 0f, 0f, 1f, 0f, 0f },
					new float[] { 0f, 0f, 0f, (float)this.CurrentState().GetFillAlpha(), 0f },
					new float[] { 0f, 0f, 0f, 0f, 1f }
				};
				ColorMatrix newColorMatrix = new ColorMatrix(matrixItems);
				ImageAttributes imageAttributes = new ImageAttributes();
				imageAttributes.SetColorMatrix(newColorMatrix, ColorMatrixFlag.Default, ColorAdjustType.Bitmap);
				imageAttributes.SetWrapMode(WrapMode.TileFlipXY);
				this.graphics.DrawImage(bitmap, destPara, srcRect, GraphicsUnit.Pixel, imageAttributes);
				imageAttributes.Dispose();
				// The previous interpolation mode is put back so later drawing is unaffected.
				this.graphics.InterpolationMode = interpolationMode;
				bitmap.Dispose();
			}
			((IDisposable)decoder).Dispose();
		}

		/// <summary>
		/// BI has nothing to do here; the keys and values that follow pile up on the operand stack
		/// until ID, since operands before BI were cleared after it.
		/// </summary>
		private void BeginInlineImage()
		{
		}

		/// <summary>
		/// Rebuilds the tokens pushed since BI into "&lt;&lt;", the tokens separated by spaces, and
		/// "&gt;&gt;", then parses that as one dictionary that replaces all operands. Stack.ToArray
		/// returns the top first, so walking from the end restores stream order. Tokens /W and 4
		/// give 4 + 3 + 2 = 9 bytes: "&lt;&lt;/W 4 &gt;&gt;".
		/// </summary>
		private void ParseInlineImageDictionary()
		{
			object[] array = this.operands.ToArray();
			int length = 4;
			for (int i = array.Length - 1; i >= 0; i--)
			{
				byte[] item = (byte[])array[i];
				length = length + item.Length + 1;
			}
			byte[] buffer = new byte[length];
			// Bytes 60 and 62 are ASCII '<' and '>'; 32 is a space.
			buffer[0] = 60;
			buffer[1] = 60;
			int position = 2;
			for (int j = array.Length - 1; j >= 0; j--)
			{
				byte[] item2 = (byte[])array[j];
				Array.Copy(item2, 0, buffer, position, item2.Length);
				position += item2.Length;
				buffer[position] = 32;
				position++;
			}
			buffer[position] = 62;
			buffer[position + 1] = 62;
			PdfDocument document = new PdfDocument();
			PDFDictionary imageDictionary = (PDFDictionary)document.ParseObjectBytes(buffer, 0L, 0L, true);
			this.operands.Clear();
			this.operands.Push(imageDictionary);
		}

		/// <summary>
		/// Pushes the raw bytes between ID and EI and leaves position on the 'E' of EI, so Execute
		/// reads EI as the next operator. position enters at the end of the ID token.
		/// </summary>
		private void ReadInlineImageData(PDFDictionary imageDictionary, byte[] data, ref int position)
		{
			string text = imageDictionary.method_8("/Filter", "").ToLower();
			bool flag = text.Length == 0;
			if (flag)
			{
				text = imageDictionary.method_8("/F", "").ToLower();
			}
			bool isAscii85 = text.IndexOf("/ascii85decode") != -1 || text.IndexOf("/a85") != -1;
			// Skips the single whitespace byte after ID, and also the LF of a CR LF pair.
			position++;
			bool flag3 = data[position] == 10 && data[position - 1] == 13;
			if (flag3)
			{
				position++;
			}
			int start = position;
			int end = position;
			int fallbackEnd = position;
			// Scans for 'E' 'I' (69, 73) followed by space, CR or LF. The byte before EI decides
			// where data ends: a preceding LF, CR LF or CR is excluded, and a preceding space ends
			// data for non-ASCII85 filters.
			while (position < data.Length - 1)
			{
				bool flag4 = data[position] == 69 && data[position + 1] == 73 && position + 2 < data.Length;
				if (flag4)
				{
					bool flag5 = data[position + 2] == 32 || data[position + 2] == 13 || data[position + 2] == 10;
					if (flag5)
					{
						bool flag6 = data[position - 1] == 10;
						if (flag6)
						{
							bool flag7 = data[position - 2] == 13;
							if (flag7)
							{
								end = position - 2;
							}
							else
							{
								end = position - 1;
							}
							break;
						}
						bool flag8 = data[position - 1] == 13;
						if (flag8)
						{
							end = position - 1;
							break;
						}
						// Another byte before EI records fallbackEnd, one byte before EI, and
						// stops the scan; end still equals start then, so the fallback length is
						// used.
						bool flag9 = data[position - 1] != 32;
						if (flag9)
						{
							fallbackEnd = position - 1;
							break;
						}
						if (!isAscii85)
						{
							end = position - 1;
							break;
						}
						// For ASCII85 data a space before EI is accepted only when the last
						// non-whitespace byte is '>' or '~' (62, 126); otherwise this EI is
						// treated as data and scanning continues.
						int i = position - 2;
						while (Tokenizer.IsWhitespace(data[i]))
						{
							i--;
						}
						bool flag11 = data[i] == 62 || data[i] == 126;
						if (flag11)
						{
							end = position - 1;
							break;
						}
					}
				}
				position++;
			}
			// When no EI is found, end and fallbackEnd both equal start and an empty array is
			// pushed.
			int count = end - start;
			bool flag13 = count == 0;
			if (flag13)
			{
				count = fallbackEnd - start;
			}
			byte[] array = new byte[count];
			Array.Copy(data, start, array, 0, array.Length);
			this.operands.Push(array);
		}

		/// <summary>
		/// EI pops data then dictionary, the reverse of how they were pushed, wraps them in an
		/// indirect object and draws it like an image XObject.
		/// </summary>
		private void EndInlineImage()
		{
			byte[] array = (byte[])this.operands.Pop();
			PDFDictionary imageDictionary = (PDFDictionary)this.operands.Pop();
			imageDictionary.method_6("/W", 0);
			PDFCosObject pdfCosObject = this.CreateInlineImageObject(imageDictionary, array);
			this.PaintImage("EmbeddedImage", pdfCosObject);
		}

		/// <summary>
		/// Translates inline-image keys into a full image dictionary: each abbreviation is read
		/// first and the full key used when it is absent. Keys found under neither name are left
		/// out.
		/// </summary>
		private PDFCosObject CreateInlineImageObject(PDFDictionary imageDictionary, byte[] data)
		{
			PDFDictionary dictionary = new PDFDictionary();
			int bitsPerComponent = imageDictionary.method_6("/BPC", -1);
			bool flag = bitsPerComponent == -1;
			if (flag)
			{
				bitsPerComponent = imageDictionary.method_6("/BitsPerComponent", -1);
			}
			bool flag2 = bitsPerComponent != -1;
			if (flag2)
			{
				dictionary.method_16("/BitsPerComponent", bitsPerComponent);
			}
			string text = imageDictionary.method_8("/CS", "");
			bool flag3 = text == "";
			if (flag3)
			{
				text = imageDictionary.method_8("/ColorSpace", "");
			}
			bool flag4 = text != "";
			if (flag4)
			{
				bool flag5 = false;
				// Only /G, /RGB and /CMYK are expanded here. Every other name, full device names
				// included, is looked up in the resources' /ColorSpace dictionary; when that
				// dictionary is absent the inline value is copied as it stands.
				bool flag6 = text == "/G";
				if (flag6)
				{
					text = "/DeviceGray";
					flag5 = true;
				}
				bool flag7 = text == "/RGB";
				if (flag7)
				{
					text = "/DeviceRGB";
					flag5 = true;
				}
				bool flag8 = text == "/CMYK";
				if (flag8)
				{
					text = "/DeviceCMYK";
					flag5 = true;
				}
				bool flag9 = flag5;
				if (flag9)
				{
					dictionary.method_17("/ColorSpace", text);
				}
				else
				{
					PDFDictionary colorSpaces = this.resources.method_11("/ColorSpace", null);
					bool flag10 = colorSpaces != null;
					if (flag10)
					{
						PDFObject colorSpace = colorSpaces[text];
						bool flag11 = colorSpace != null;
						if (flag11)
						{
							dictionary["/ColorSpace"] = colorSpace;
						}
					}
					else
					{
						dictionary["/ColorSpace"] = ((imageDictionary["/CS"] != null) ? imageDictionary["/CS"] : imageDictionary["/ColorSpace"]);
					}
				}
			}
			PDFArray decode = imageDictionary["/D"] as PDFArray;
			bool flag12 = decode == null;
			if (flag12)
			{
				decode = (imageDictionary["/Decode"] as PDFArray);
			}
			bool flag13 = decode != null;
			if (flag13)
			{
				dictionary["/Decode"] = decode;
			}
			PDFDictionary decodeParms = imageDictionary["/DP"] as PDFDictionary;
			bool flag14 = decodeParms == null;
			if (flag14)
			{
				decodeParms = (imageDictionary["/DecodeParms"] as PDFDictionary);
			}
			bool flag15 = decodeParms != null;
			if (flag15)
			{
				dictionary["/DecodeParms"] = decodeParms;
			}
			PDFObject filter = imageDictionary["/F"];
			bool flag16 = filter == null;
			if (flag16)
			{
				filter = imageDictionary["/Filter"];
			}
			bool flag17 = filter != null;
			if (flag17)
			{
				PDFName filterName = filter as PDFName;
				bool flag18 = filterName != null;
				if (flag18)
				{
					// A single filter name is expanded; an unrecognised name leaves /Filter out.
					string text2 = this.ExpandFilterName(filterName.method_0());
					bool flag19 = text2 != null;
					if (flag19)
					{
						dictionary["/Filter"] = new PDFName(text2);
					}
				}
				else
				{
					PDFArray filters = filter as PDFArray;
					bool flag20 = filters != null;
					if (flag20)
					{
						// Names in a filter array are rewritten in place with method_1, and the
						// same array object is stored.
						for (int i = 0; i < filters.method_0(); i++)
						{
							filterName = (filters[i] as PDFName);
							filterName.method_1(this.ExpandFilterName(filterName.method_0()));
						}
						dictionary["/Filter"] = filters;
					}
				}
			}
			int height = imageDictionary.method_6("/H", -1);
			bool flag21 = height == -1;
			if (flag21)
			{
				height = imageDictionary.method_6("/Height", -1);
			}
			bool flag22 = height != -1;
			if (flag22)
			{
				dictionary.method_16("/Height", height);
			}
			// /ImageMask is written only when true.
			bool flag23 = imageDictionary.method_10("/IM", false);
			if (!flag23)
			{
				flag23 = imageDictionary.method_10("/ImageMask", false);
			}
			bool flag24 = flag23;
			if (flag24)
			{
				dictionary.method_19("/ImageMask", flag23);
			}
			int width = imageDictionary.method_6("/W", -1);
			bool flag25 = width == -1;
			if (flag25)
			{
				width = imageDictionary.method_6("/Width", -1);
			}
			bool flag26 = width != -1;
			if (flag26)
			{
				dictionary.method_16("/Width", width);
			}
			PDFCosObject pdfCosObject = new PDFCosObject(dictionary);
			pdfCosObject.method_8(data);
			// Sets a random object number from 1,000,000 to 100,999,999 via method_3.
			pdfCosObject.method_3((long)(1000000 + new Random().Next(100000000)));
			return pdfCosObject;
		}

		/// <summary>
		/// Maps abbreviated and full filter names to the full name; any other name returns null.
		/// </summary>
		private string ExpandFilterName(string name)
		{
			string result = null;
			bool flag = name == "/ASCIIHexDecode" || name == "/AHx";
			if (flag)
			{
				result = "/ASCIIHexDecode";
			}
			bool flag2 = name == "/ASCII85Decode" || name == "/A85";
			if (flag2)
			{
				result = "/ASCII85Decode";
			}
			bool flag3 = name == "/LZWDecode" || name == "/LZW";
			if (flag3)
			{
				result = "/LZWDecode";
			}
			bool flag4 = name == "/FlateDecode" || name == "/Fl";
			if (flag4)
			{
				result = "/FlateDecode";
			}
			bool flag5 = name == "/RunLengthDecode" || name == "/RL";
			if (flag5)
			{
				result = "/RunLengthDecode";
			}
			bool flag6 = name == "/CCITTFaxDecode" || name == "/CCF";
			if (flag6)
			{
				result = "/CCITTFaxDecode";
			}
			bool flag7 = name == "/DCTDecode" || name == "/DCT";
			if (flag7)
			{
				result = "/DCTDecode";
			}
			return result;
		}

		/// <summary>
		/// BT stores the GDI state in the current state's saved slot, the same slot q fills, and
		/// records the present transform as both the state's current matrix and the text-line
		/// start.
		/// </summary>
		private void BeginText()
		{
			this.CurrentState().SetSavedGraphicsState(this.graphics.Save());
			Matrix transform = this.graphics.Transform;
			this.CurrentState().SetCurrentMatrix(new AffineMatrix(transform));
			this.textLineMatrix = new AffineMatrix(transform);
			transform.Dispose();
		}

		/// <summary>
		/// ET restores that saved GDI state, then sets the transform back to the recorded current
		/// matrix and empties the slot.
		/// </summary>
		private void EndText()
		{
			this.graphics.Restore(this.CurrentState().GetSavedGraphicsState());
			Matrix matrix = this.CurrentState().GetCurrentMatrix().ToGdiMatrix();
			this.graphics.Transform = matrix;
			matrix.Dispose();
			this.CurrentState().SetSavedGraphicsState(null);
		}

		/// <summary>
		/// Tm: components pop in reverse like cm. A zero a or d is replaced by about 0.00001, so "0
		/// 1 -1 0 100 200 Tm" is used as [0.00001, 1, -1, 0.00001, 100, 200].
		/// </summary>
		private void SetTextMatrix()
		{
			double[] array = new double[6];
			array[5] = PdfStringCodec.ParseNumber((byte[])this.operands.Pop());
			array[4] = PdfStringCodec.ParseNumber((byte[])this.operands.Pop());
			array[3] = PdfStringCodec.ParseNumber((byte[])this.operands.Pop());
			array[2] = PdfStringCodec.ParseNumber((byte[])this.operands.Pop());
			array[1] = PdfStringCodec.ParseNumber((byte[])this.operands.Pop());
			array[0] = PdfStringCodec.ParseNumber((byte[])this.operands.Pop());
			bool flag = array[0] == 0.0;
			if (flag)
			{
				array[0] = 9.999999747378752E-06;
			}
			bool flag2 = array[3] == 0.0;
			if (flag2)
			{
				array[3] = 9.999999747378752E-06;
			}
			this.CurrentState().SetPatternMatrix(new AffineMatrix(array[0], array[1], array[2], array[3], array[4], array[5]));
			// The transform is rebuilt from the state's current matrix with the text matrix
			// prepended, not added onto the previous text matrix, and the result becomes the new
			// line start.
			Matrix matrix = this.CurrentState().GetCurrentMatrix().ToGdiMatrix();
			this.graphics.Transform = matrix;
			matrix.Dispose();
			matrix = this.CurrentState().GetPatternMatrix().ToGdiMatrix();
			this.graphics.MultiplyTransform(matrix, MatrixOrder.Prepend);
			matrix.Dispose();
			matrix = this.graphics.Transform;
			this.textLineMatrix = new AffineMatrix(matrix);
			matrix.Dispose();
		}

		private void SetCharSpacingOp()
		{
			double characterSpace = PdfStringCodec.ParseNumber((byte[])this.operands.Pop());
			this.CurrentState().SetCharSpacing(characterSpace);
		}

		private void SetWordSpacingOp()
		{
			double wordSpace = PdfStringCodec.ParseNumber((byte[])this.operands.Pop());
			this.CurrentState().SetWordSpacing(wordSpace);
		}

		/// <summary>
		/// Stored as a percentage; the text renderers divide it by 100.
		/// </summary>
		private void SetHorizontalScalingOp()
		{
			double horScaling = PdfStringCodec.ParseNumber((byte[])this.operands.Pop());
			this.CurrentState().SetHorizontalScaling(horScaling);
		}

		/// <summary>
		/// TL: stores the value with SetTextRise; NextLine reads it back through GetTextRise as the
		/// distance to move down.
		/// </summary>
		private void SetLeadingOp()
		{
			double leading = PdfStringCodec.ParseNumber((byte[])this.operands.Pop());
			this.CurrentState().SetTextRise(leading);
		}

		/// <summary>
		/// Tr: the integer is cast to BlendMode and stored with SetBlendMode; RenderOutlineText
		/// picks fill, stroke or both from it.
		/// </summary>
		private void SetRenderModeOp()
		{
			double mode = PdfStringCodec.ParseNumber((byte[])this.operands.Pop());
			this.CurrentState().SetBlendMode((BlendMode)((int)mode));
		}

		/// <summary>
		/// Ts: the value is stored with SetFontSize; RenderOutlineText adds it, scaled by 1000 over
		/// the size, to each glyph's vertical offset.
		/// </summary>
		private void SetRiseOp()
		{
			double rise = PdfStringCodec.ParseNumber((byte[])this.operands.Pop());
			this.CurrentState().SetFontSize(rise);
		}

		/// <summary>
		/// Tf: the size pops first, then the name. Lookup order is this renderer's cache, then the
		/// shared cache by object number, then loading from resources.
		/// </summary>
		private void SelectFont()
		{
			double fontSize = PdfStringCodec.ParseNumber((byte[])this.operands.Pop());
			string fontName = Encoding.ASCII.GetString((byte[])this.operands.Pop());
			PdfFont font = null;
			bool flag = this.localFontCache[("F:" + fontName)] != null;
			if (flag)
			{
				font = (this.localFontCache[("F:" + fontName)] as PdfFont);
			}
			else
			{
				PDFDictionary fonts = this.resources.method_11("/Font", null);
				bool flag2 = fonts != null;
				if (flag2)
				{
					PDFCosObject fontObject = fonts[fontName] as PDFCosObject;
					long objectNumber = (fontObject != null) ? fontObject.method_2() : 0L;
					string key = objectNumber.ToString(CultureInfo.InvariantCulture);
					// Shared reads are skipped for key "0", the number used when the font entry is
					// not an indirect object, so such a font never takes one cached under 0.
					bool flag3 = this.fontCache[key] != null && key != "0";
					if (flag3)
					{
						font = (this.fontCache[key] as PdfFont);
					}
					else
					{
						bool flag4 = fontObject != null;
						if (flag4)
						{
							font = PdfFont.LoadWithFontFiles(fontObject.method_0(), true, this.fontFiles);
						}
						else
						{
							PDFDictionary fontDictionary = fonts[fontName] as PDFDictionary;
							// A missing /Arial entry is replaced by a Helvetica Type1 dictionary
							// with WinAnsi encoding.
							bool flag5 = fontDictionary == null && fontName == "/Arial";
							if (flag5)
							{
								fontDictionary = new PDFDictionary();
								fontDictionary["/BaseFont"] = new PDFName("/Helvetica");
								fontDictionary["/Encoding"] = new PDFName("/WinAnsiEncoding");
								fontDictionary["/Type"] = new PDFName("/Font");
								fontDictionary["/Subtype"] = new PDFName("/Type1");
							}
							bool flag6 = fontDictionary != null;
							if (flag6)
							{
								font = PdfFont.Load(fontDictionary);
							}
						}
						bool flag7 = font != null;
						if (flag7)
						{
							this.fontCache[key] = font;
						}
					}
				}
				// The local entry is written even when the font is null; that entry does not count
				// as a hit later, because the check is for a non-null value.
				this.localFontCache[("F:" + fontName)] = font;
			}
			// The font is stored with SetSoftMask and the size with SetTextRenderMode; RenderText
			// reads them back through GetSoftMask and GetTextRenderMode.
			this.CurrentState().SetSoftMask(font);
			this.CurrentState().SetTextRenderMode(fontSize);
			this.CurrentState().SetFontName(fontName);
		}

		/// <summary>
		/// Td: restarts from the line start, dropping any advance from shown text, then moves by
		/// (tx, ty) in text space. The state's pattern matrix, set by Tm, is translated the same
		/// way.
		/// </summary>
		private void MoveTextPosition()
		{
			double ty = PdfStringCodec.ParseNumber((byte[])this.operands.Pop());
			double tx = PdfStringCodec.ParseNumber((byte[])this.operands.Pop());
			Matrix transform = this.textLineMatrix.ToGdiMatrix();
			this.graphics.Transform = transform;
			transform.Dispose();
			this.CurrentState().GetPatternMatrix().Translate(tx, ty);
			this.graphics.TranslateTransform((float)tx, (float)ty, MatrixOrder.Prepend);
			transform = this.graphics.Transform;
			this.textLineMatrix = new AffineMatrix(transform);
			transform.Dispose();
		}

		/// <summary>
		/// T*: moves down by the stored value: with 14 stored, the new line starts 14 units below
		/// the previous line start.
		/// </summary>
		private void NextLine()
		{
			Matrix transform = this.textLineMatrix.ToGdiMatrix();
			this.graphics.Transform = transform;
			transform.Dispose();
			this.CurrentState().GetPatternMatrix().Translate(0.0, -this.CurrentState().GetTextRise());
			this.graphics.TranslateTransform(0f, (float)(-this.CurrentState().GetTextRise()), MatrixOrder.Prepend);
			transform = this.graphics.Transform;
			this.textLineMatrix = new AffineMatrix(transform);
			transform.Dispose();
		}

		private void MoveTextPositionSetLeading()
		{
			double ty = PdfStringCodec.ParseNumber((byte[])this.operands.Pop());
			double tx = PdfStringCodec.ParseNumber((byte[])this.operands.Pop());
			Matrix transform = this.textLineMatrix.ToGdiMatrix();
			this.graphics.Transform = transform;
			transform.Dispose();
			this.CurrentState().GetPatternMatrix().Translate(tx, ty);
			this.graphics.TranslateTransform((float)tx, (float)ty, MatrixOrder.Prepend);
			// TD also stores -ty for later T*: "0 -14 TD" stores 14.
			this.CurrentState().SetTextRise(-ty);
			transform = this.graphics.Transform;
			this.textLineMatrix = new AffineMatrix(transform);
			transform.Dispose();
		}

		/// <summary>
		/// ' operator: one string, moved to the next line first.
		/// </summary>
		private void NextLineShowText()
		{
			byte[] text = (byte[])this.operands.Pop();
			this.NextLine();
			this.RenderText(text);
		}

		private void NextLineShowTextWithSpacing()
		{
			// " operator: the string pops first, then character spacing, then word spacing, the
			// reverse of stream order.
			byte[] text = (byte[])this.operands.Pop();
			double value = PdfStringCodec.ParseNumber((byte[])this.operands.Pop());
			double value2 = PdfStringCodec.ParseNumber((byte[])this.operands.Pop());
			this.CurrentState().SetWordSpacing(value2);
			this.CurrentState().SetCharSpacing(value);
			this.NextLine();
			this.RenderText(text);
		}

		/// <summary>
		/// Tj normally has one string operand. When several remain they are joined in stream order:
		/// the first is written followed by byte 41, and each later one is preceded by a space. An
		/// empty stack draws nothing.
		/// </summary>
		private void ShowText()
		{
			bool flag = this.operands.Count > 0;
			if (flag)
			{
				byte[] text = null;
				bool flag2 = this.operands.Count == 1;
				if (flag2)
				{
					text = (byte[])this.operands.Pop();
				}
				else
				{
					MemoryStream memoryStream = new MemoryStream();
					object[] array = this.operands.ToArray();
					for (int i = array.Length - 1; i >= 0; i--)
					{
						text = (byte[])array[i];
						bool flag3 = i == array.Length - 1;
						if (flag3)
						{
							memoryStream.Write(text, 0, text.Length);
							memoryStream.WriteByte(41);
						}
						else
						{
							memoryStream.WriteByte(32);
							memoryStream.Write(text, 0, text.Length);
						}
					}
					text = memoryStream.ToArray();
					memoryStream.Dispose();
				}
				this.RenderText(text);
			}
		}

		private void ShowTextArray()
		{
			byte[] text = (byte[])this.operands.Pop();
			this.RenderText(text);
		}

		/// <summary>
		/// Drawing needs a font and a nonzero size; otherwise the text is skipped without moving
		/// the position. Type3 fonts are drawn as bitmaps, all others as outlines.
		/// </summary>
		private void RenderText(byte[] data)
		{
			PageGraphicsState state = this.CurrentState();
			PdfFont font = state.GetSoftMask();
			bool flag = font != null;
			if (flag)
			{
				bool flag2 = state.GetTextRenderMode() != 0.0;
				if (flag2)
				{
					font.get_Program().Transform(state);
					bool flag3 = font.get_Program() is Type3Font;
					if (flag3)
					{
						this.RenderType3Text(font, data);
					}
					else
					{
						this.RenderOutlineText(font, data);
					}
				}
			}
		}

		/// <summary>
		/// Glyph outlines are collected in a 1000-unit space at offsets x and y, scaled once at the
		/// end by size over 1000, horizontal scaling and the program's ScaleX, and painted by the
		/// mode. Horizontal text then moves the transform right by the total advance.
		/// </summary>
		private void RenderOutlineText(PdfFont font, byte[] data)
		{
			PageGraphicsState state = this.CurrentState();
			double unitsPerEm = 1000.0;
			bool vertical = font.get_Encoding() == EncodingKind.const_7;
			ArrayList items = null;
			// A token starting with '[' (91) is a TJ array split into elements; any other token is
			// one string.
			bool flag2 = data[0] == 91;
			if (flag2)
			{
				items = Tokenizer.ReadArrayElements(data);
			}
			else
			{
				items = new ArrayList();
				items.Add(data);
			}
			double x = 0.0;
			double y = 0.0;
			double verticalAdvance = -1000.0;
			// Vertical text starts at (-500, -880) units and moves down.
			if (vertical)
			{
				x = -500.0;
				y = -880.0;
			}
			double advance = 0.0;
			double scaleX = font.get_Program().ScaleX();
			GraphicsPath glyphs = new GraphicsPath();
			for (int i = 0; i < items.Count; i++)
			{
				data = (byte[])items[i];
				bool flag4 = Tokenizer.GetTokenKind(data) == ContentTokenType.const_4;
				if (flag4)
				{
					try
					{
						// A number in a TJ array moves the pen back by that many units: -250 moves
						// right 250. If it fails to parse, the element is prefixed with bytes 35
						// and 41 and drawn as a string.
						double adjustment = Tokenizer.ReadDouble(data);
						if (vertical)
						{
							y -= adjustment;
						}
						else
						{
							x -= adjustment;
						}
						continue;
					}
					catch
					{
						byte[] array = new byte[data.Length + 2];
						array[0] = 35;
						array[1] = 41;
						Array.Copy(data, 0, array, 2, data.Length);
						data = array;
					}
				}
				EncodingKind encoding = font.get_Encoding();
				bool flag6 = font.get_IsComposite();
				if (flag6)
				{
					bool flag7 = encoding == EncodingKind.const_11;
					if (flag7)
					{
						// Shift-JIS bytes (code page 932) after the first byte are re-encoded as
						// big-endian UTF-16 behind one placeholder byte, then handled as const_10.
						Encoding shiftJis = Encoding.GetEncoding(932);
						string text = shiftJis.GetString(data, 1, data.Length - 1);
						data = new byte[text.Length * 2 + 1];
						data[0] = 35;
						Encoding.BigEndianUnicode.GetBytes(text, 0, text.Length, data, 1);
						encoding = EncodingKind.const_10;
					}
					int code = 0;
					string glyphKey = "";
					// Codes are two-byte big-endian pairs after the first byte, and a trailing odd
					// byte is dropped: bytes 0x01 0x2C give code 300.
					int end = (data.Length % 2 == 0) ? (data.Length - 1) : data.Length;
					for (int j = 1; j < end; j += 2)
					{
						advance = 0.0;
						code = (int)data[j] * 256 + (int)data[j + 1];
						bool flag8 = font.get_CidToGidMap() != null && font.get_CidToGidMap().Length != 0;
						if (flag8)
						{
							bool flag9 = code * 2 < font.get_CidToGidMap().Length;
							if (flag9)
							{
								// With a CID-to-GID map the glyph id is read from the two bytes at
								// 2 times the code: code 3 uses bytes 6 and 7.
								int gid = (int)font.get_CidToGidMap()[code * 2] * 256 + (int)font.get_CidToGidMap()[code * 2 + 1];
								glyphKey = "CID2GID:" + gid.ToString(CultureInfo.InvariantCulture);
							}
						}
						else
						{
							glyphKey = "GID:" + code.ToString(CultureInfo.InvariantCulture);
						}
						// Width order: the /W entry for the CID, else the program width only while
						// character spacing is 0, else the default width when the result is 0.
						bool flag10 = font.get_CidWidths() != null;
						if (flag10)
						{
							string key = "CID:" + code.ToString(CultureInfo.InvariantCulture);
							bool flag11 = font.get_CidWidths()[key] != null;
							if (flag11)
							{
								advance = (double)font.get_CidWidths()[key];
							}
							else
							{
								bool flag12 = state.GetCharSpacing() == 0.0;
								if (flag12)
								{
									advance = font.get_Program().GetWidth(code);
								}
							}
						}
						else
						{
							bool flag13 = state.GetCharSpacing() == 0.0;
							if (flag13)
							{
								advance = font.get_Program().GetWidth(code);
							}
						}
						bool flag14 = advance == 0.0;
						if (flag14)
						{
							advance = font.get_DefaultWidth();
						}
						GraphicsPath glyphPath = null;
						bool flag15 = encoding != EncodingKind.const_10;
						if (flag15)
						{
							glyphPath = font.get_Program().GetGlyphPath(glyphKey, code);
						}
						else
						{
							advance = font.get_Program().GetWidth((char)code) / font.get_Program().Scale();
							glyphPath = font.get_Program().GetGlyphPath((char)code);
						}
						// Character spacing is in text-space units; multiplying by 1000 over the
						// size converts it to glyph units: Tc 0.5 at size 10 adds 50.
						advance += state.GetCharSpacing() * unitsPerEm / state.GetTextRenderMode();
						bool flag16 = glyphPath != null;
						if (flag16)
						{
							// Each glyph sits at x / scaleX across and (rise * 1000 / size + y) /
							// scaleX up, divided by scaleX because the final matrix multiplies by
							// it.
							this.AppendGlyph(glyphs, glyphPath, x / scaleX, state.GetFontSize() * unitsPerEm / state.GetTextRenderMode() / scaleX + y / scaleX);
						}
						if (vertical)
						{
							// Vertical composite text moves down by the cap height for each glyph.
							y -= font.get_CapHeight();
						}
						else
						{
							x += advance;
						}
					}
				}
				else
				{
					bool flag18 = false;
					bool flag19 = data.Length > 2;
					if (flag19)
					{
						// Bytes FF FE or FE FF after the first byte mark a Unicode string decoded
						// by DecodeText; otherwise each byte after the first is a single-byte
						// code.
						flag18 = (data[1] == 255 && data[2] == 254) || (data[1] == 254 && data[2] == 255);
					}
					bool flag21 = flag18;
					if (flag21)
					{
						byte[] unicodeBytes = new byte[data.Length - 1];
						Array.Copy(data, 1, unicodeBytes, 0, unicodeBytes.Length);
						string chars = PdfStringCodec.DecodeText(unicodeBytes);
						for (int k = 0; k < chars.Length; k++)
						{
							advance = font.get_Program().GetWidth(chars[k]) / font.get_Program().Scale();
							bool flag22 = advance == 0.0;
							if (flag22)
							{
								advance = font.get_MissingWidth();
							}
							advance += state.GetCharSpacing() * unitsPerEm / state.GetTextRenderMode();
							// Word spacing is added when the byte at the same index in data is a
							// space (32).
							bool flag23 = data[k] == 32;
							if (flag23)
							{
								advance += state.GetWordSpacing() * unitsPerEm / state.GetTextRenderMode();
							}
							GraphicsPath glyphPath2 = font.get_Program().GetGlyphPath(chars[k]);
							bool flag24 = glyphPath2 != null;
							if (flag24)
							{
								this.AppendGlyph(glyphs, glyphPath2, x / scaleX, state.GetFontSize() * unitsPerEm / state.GetTextRenderMode() / scaleX + y / scaleX);
							}
							if (vertical)
							{
								y += verticalAdvance;
							}
							else
							{
								x += advance;
							}
						}
					}
					else
					{
						for (int l = 1; l < data.Length; l++)
						{
							// Simple-font advance: the /Widths entry divided by the program's
							// Scale, plus character spacing, plus word spacing on byte 32. Glyphs
							// are found by the encoding's glyph name and the code.
							advance = font.get_Widths()[(int)data[l]] / font.get_Program().Scale();
							advance += state.GetCharSpacing() * unitsPerEm / state.GetTextRenderMode();
							bool flag26 = data[l] == 32;
							if (flag26)
							{
								advance += state.GetWordSpacing() * unitsPerEm / state.GetTextRenderMode();
							}
							GraphicsPath glyphPath3 = font.get_Program().GetGlyphPath(font.get_GlyphNames()[(int)data[l]], (int)data[l]);
							bool flag27 = glyphPath3 != null;
							if (flag27)
							{
								this.AppendGlyph(glyphs, glyphPath3, x / scaleX, state.GetFontSize() * unitsPerEm / state.GetTextRenderMode() / scaleX + y / scaleX);
							}
							if (vertical)
							{
								y += verticalAdvance;
							}
							else
							{
								x += advance;
							}
						}
					}
				}
			}
			// Size 12, Tz 100 and scaleX 1 give 0.012 on both axes, so 1000 glyph units become 12;
			// Tz 50 halves only the x factor.
			Matrix matrix = new Matrix((float)(state.GetTextRenderMode() / unitsPerEm * (state.GetHorizontalScaling() / 100.0) * scaleX), 0f, 0f, (float)(state.GetTextRenderMode() / unitsPerEm * scaleX), 0f, 0f);
			glyphs.Transform(matrix);
			matrix.Dispose();
			glyphs.FillMode = FillMode.Winding;
			// const_1 or const_5 strokes only, const_0 or const_4 fills only, const_2 or const_6
			// fills then strokes; any other value draws nothing. Text strokes pass scaleWidth
			// true.
			bool flag29 = state.GetBlendMode() == BlendMode.const_1 || state.GetBlendMode() == BlendMode.const_5;
			if (flag29)
			{
				this.StrokePath(state, this.graphics, glyphs, true);
			}
			bool flag30 = state.GetBlendMode() == BlendMode.const_0 || state.GetBlendMode() == BlendMode.const_4;
			if (flag30)
			{
				this.FillPath(state, this.graphics, glyphs);
			}
			bool flag31 = state.GetBlendMode() == BlendMode.const_2 || state.GetBlendMode() == BlendMode.const_6;
			if (flag31)
			{
				this.FillPath(state, this.graphics, glyphs);
				this.StrokePath(state, this.graphics, glyphs, true);
			}
			glyphs.Dispose();
			// Horizontal text advances the GDI transform in text space: 2500 units at size 12 and
			// Tz 100 move 30. Vertical text leaves the transform where it was.
			if (!vertical)
			{
				this.graphics.TranslateTransform((float)(x * (state.GetTextRenderMode() / unitsPerEm) * (state.GetHorizontalScaling() / 100.0)), 0f, MatrixOrder.Prepend);
			}
		}

		/// <summary>
		/// Type3 glyphs are drawn as bitmaps in glyph space: the font matrix is prepended first,
		/// every move happens in that space, and its inverse is prepended at the end so following
		/// text starts in text space again.
		/// </summary>
		private void RenderType3Text(PdfFont font, byte[] data)
		{
			PageGraphicsState state = this.CurrentState();
			Type3Font type3Font = font.get_Program() as Type3Font;
			ArrayList items = null;
			bool flag = data[0] == 91;
			if (flag)
			{
				items = Tokenizer.ReadArrayElements(data);
			}
			else
			{
				items = new ArrayList();
				items.Add(data);
			}
			double advance = 0.0;
			Matrix matrix = new Matrix((float)type3Font.GetMatrix()[0], (float)type3Font.GetMatrix()[1], (float)type3Font.GetMatrix()[2], (float)type3Font.GetMatrix()[3], (float)type3Font.GetMatrix()[4], (float)type3Font.GetMatrix()[5]);
			this.graphics.MultiplyTransform(matrix, MatrixOrder.Prepend);
			matrix.Dispose();
			for (int i = 0; i < items.Count; i++)
			{
				data = (byte[])items[i];
				bool flag2 = Tokenizer.GetTokenKind(data) == ContentTokenType.const_4;
				if (flag2)
				{
					try
					{
						double adjustment = Tokenizer.ReadDouble(data);
						// A TJ number moves left by number times size times 0.001 times the bounds
						// width times Tz over 100: 250 at size 10, width 1 and Tz 100 moves 2.5
						// left.
						this.graphics.TranslateTransform((float)(-adjustment * state.GetTextRenderMode() * 0.001 * (type3Font.GetBounds()[2] - type3Font.GetBounds()[0]) * (state.GetHorizontalScaling() / 100.0)), 0f, MatrixOrder.Prepend);
						continue;
					}
					catch
					{
						byte[] array = new byte[data.Length + 2];
						array[0] = 35;
						array[1] = 41;
						Array.Copy(data, 0, array, 2, data.Length);
						data = array;
					}
				}
				for (int j = 1; j < data.Length; j++)
				{
					// Advance is the /Widths entry plus character spacing, and word spacing on
					// byte 32, each scaled by ScaleX over the size.
					advance = font.get_Widths()[(int)data[j]];
					advance += state.GetCharSpacing() * type3Font.ScaleX() / state.GetTextRenderMode();
					bool flag3 = data[j] == 32;
					if (flag3)
					{
						advance += state.GetWordSpacing() * type3Font.ScaleX() / state.GetTextRenderMode();
					}
					// Glyphs are looked up by encoding glyph name; a glyph without a bitmap still
					// advances.
					Bitmap bitmap = type3Font.GetBitmap(font.get_GlyphNames()[(int)data[j]]);
					bool flag4 = bitmap != null;
					if (flag4)
					{
						// Destination corners come from the font bounds, with the right and top
						// edges multiplied by the size and the left and bottom edges left as they
						// are.
						PointF[] destinationPoints = new PointF[]
						{
							new PointF((float)type3Font.GetBounds()[0], (float)(type3Font.GetBounds()[3] * this.CurrentState().GetTextRenderMode())),
							new PointF((float)(type3Font.GetBounds()[2] * this.CurrentState().GetTextRenderMode()), (float)(type3Font.GetBounds()[3] * this.CurrentState().GetTextRenderMode())),
							new PointF((float)type3Font.GetBounds()[0], (float)type3Font.GetBounds()[1])
						};
						RectangleF srcRect = new RectangleF(0f, 0f, (float)bitmap.Width, (float)bitmap.Height);
						ImageAttributes imageAttributes = new ImageAttributes();
						imageAttributes.SetWrapMode(WrapMode.TileFlipXY);
						this.graphics.DrawImage(bitmap, destinationPoints, srcRect, GraphicsUnit.Pixel, imageAttributes);
						this.graphics.DrawImage(bitmap, destinationPoints, srcRect, GraphicsUnit.Pixel, imageAttributes);
						this.graphics.DrawImage(bitmap, destinationPoints, srcRect, GraphicsUnit.Pixel, imageAttributes);
						imageAttributes.Dispose();
					}
					this.graphics.TranslateTransform((float)(advance * state.GetTextRenderMode() * state.GetHorizontalScaling() / 100.0), 0f, MatrixOrder.Prepend);
				}
			}
			matrix = new Matrix((float)type3Font.GetMatrix()[0], (float)type3Font.GetMatrix()[1], (float)type3Font.GetMatrix()[2], (float)type3Font.GetMatrix()[3], (float)type3Font.GetMatrix()[4], (float)type3Font.GetMatrix()[5]);
			matrix.Invert();
			this.graphics.MultiplyTransform(matrix, MatrixOrder.Prepend);
			matrix.Dispose();
		}

		/// <summary>
		/// Offsets the glyph, copies it into target as separate figures, then shifts it back, so
		/// the path object the font returned keeps its original coordinates for the next use.
		/// </summary>
		private void AppendGlyph(GraphicsPath target, GraphicsPath glyph, double offsetX, double offsetY)
		{
			bool flag = glyph != null && glyph.PointCount != 0;
			if (flag)
			{
				Matrix matrix = new Matrix(1f, 0f, 0f, 1f, (float)offsetX, (float)offsetY);
				glyph.Transform(matrix);
				target.AddPath(glyph, false);
				matrix = new Matrix(1f, 0f, 0f, 1f, (float)(-offsetX), (float)(-offsetY));
				glyph.Transform(matrix);
			}
		}

		/// <summary>
		/// Drops references to the caches, content and resources. The shared fontCache is only
		/// released, not cleared, because other renderers hold it. Later calls do nothing once
		/// disposed is set.
		/// </summary>
		void IDisposable.Dispose()
		{
			bool disposed = this.disposed;
			if (!disposed)
			{
				this.localFontCache.Clear();
				this.localFontCache = null;
				this.fontCache = null;
				this.content = null;
				this.resources = null;
				this.operands.Clear();
				this.operands = null;
				this.disposed = true;
			}
		}
	}
}
