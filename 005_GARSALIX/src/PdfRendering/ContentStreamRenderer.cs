/*
 * Interprets a PDF page content stream and paints it onto a System.Drawing Graphics surface. Run
 * tokenizes the byte stream and pushes operand tokens onto a shared operand stack; on each
 * recognised operator it calls ExecuteOperator, whose handler pops its operands before the stack
 * is cleared. The one exception is ID, whose dictionary must survive until the inline image bytes
 * are read. Graphics state lives on stateStack, and q and Q pair each entry with Graphics.Save and
 * Restore. Paths collect in currentPath until a paint or clip operator uses them, and text
 * operators keep textLineMatrix in step with the Graphics transform. Form XObjects and tiling
 * patterns are drawn by nested renderers that share the font cache and the activeXObjects set.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using App.Errors;
using App.Pdf;
using App.Codec.State;
using PdfFonts;
using App.Cmap;
using App.GlyphData;
using GARSALIX.Components.PDFEngine.PDFObjects;
using GARSALIX.Components.PDFRender4NET;
using GARSALIX.Components.PDFRender4NET.Exceptions;
using GARSALIX.Components.PDFView4NET;

namespace PdfRendering
{
	internal class ContentStreamRenderer : IDisposable
	{
		/// <summary>
		/// Opacity given to the constructor; the initial state's fill and stroke alpha are set from
		/// the same value.
		/// </summary>
		private double opacity;

		/// <summary>
		/// Handed to the state through SetBlendBypass before every stroke and fill, and passed on
		/// to nested form renderers; pattern renderers are always built with true.
		/// </summary>
		private bool blendBypass;

		/// <summary>
		/// Chooses which optional-content usage entry can hide a form: /Print when printing, /View
		/// otherwise.
		/// </summary>
		private bool isPrinting;

		/// <summary>
		/// Stack of PdfGraphicsState objects with the current state on top; the bottom entry is
		/// pushed by the constructor and Q refuses to pop it.
		/// </summary>
		private Stack stateStack;

		/// <summary>
		/// Device transform at the start of the current text line. Td, TD and T* reset
		/// Graphics.Transform to it before translating, so each line move is measured from the line
		/// start and not from wherever the last drawn text left the transform.
		/// </summary>
		private PDFMatrix textLineMatrix;

		private Graphics graphics;

		/// <summary>
		/// Current point of the path under construction, in user space; segment operators start
		/// from it and then move it to their end point.
		/// </summary>
		private double currentX;

		private double currentY;

		/// <summary>
		/// Replaced by a fresh GraphicsPath after every paint operator and after n; the clip
		/// operators leave it in place so that a following paint or n decides its fate.
		/// </summary>
		private GraphicsPath currentPath;

		private bool disposed;

		private byte[] content;

		private PdfDictionary resources;

		/// <summary>
		/// Cache shared with nested renderers, keyed by the invariant string form of the font
		/// object's method_6 value; the key "0" is never read back from it.
		/// </summary>
		private Hashtable fontCache;

		/// <summary>
		/// Per-renderer cache keyed by "F:" plus the font resource name; a stored null counts as a
		/// miss, so unresolved names are looked up again on the next Tf.
		/// </summary>
		private Hashtable localFontCache;

		/// <summary>
		/// Holds raw token bytes, except during an inline image, when it holds the parsed
		/// PdfDictionary and then the image data bytes.
		/// </summary>
		private Stack operands;

		/// <summary>
		/// Set from PageEventArgs.Cancel by the handlers; Run checks it before every token and
		/// DrawImage checks it before drawing.
		/// </summary>
		private bool cancelled;

		/// <summary>
		/// Status and error handlers; changed only through the compare-exchange loops in
		/// AddNotified and RemoveNotified.
		/// </summary>
		private EventHandler<PageEventArgs> notified;

		/// <summary>
		/// Passed to PdfFontInfo.CreateFont when a font object is resolved; nested form and pattern
		/// renderers are not given this map.
		/// </summary>
		private Dictionary<string, string> substituteFonts;

		/// <summary>
		/// Forms and patterns currently being rendered on this call chain. Nested renderers receive
		/// the same set instance, so a form or pattern that refers to itself, directly or through
		/// others, is skipped instead of recursing.
		/// </summary>
		private HashSet<PdfObject2> activeXObjects;

		/// <summary>
		/// Write-only setter; callers assign it before Run so that SetFont can pass the map on to
		/// font creation.
		/// </summary>
		internal Dictionary<string, string> SubstituteFonts
		{
			set
			{
				substituteFonts = value;
			}
		}

		/// <summary>
		/// The Graphics object is borrowed and is not disposed by this class. The bottom graphics
		/// state gets the extra line width and the opacity as both fill and stroke alpha.
		/// </summary>
		internal ContentStreamRenderer(byte[] content, PdfDictionary resources, Hashtable fontCache, Graphics graphics, double opacity, double extraLineWidth, bool blendBypass, bool isPrinting)
		{
			this.resources = resources;
			this.content = content;
			this.fontCache = fontCache;
			this.isPrinting = isPrinting;
			this.blendBypass = blendBypass;
			operands = new Stack(8);
			localFontCache = new Hashtable();
			activeXObjects = new HashSet<PdfObject2>();
			// The current point starts at the origin until the first m or re sets it.
			currentY = (currentX = 0.0);
			currentPath = new GraphicsPath();
			this.graphics = graphics;
			stateStack = new Stack();
			PdfGraphicsState state = new PdfGraphicsState();
			state.SetExtraLineWidth(extraLineWidth);
			state.SetFillAlpha(opacity);
			state.SetStrokeAlpha(opacity);
			stateStack.Push(state);
			cancelled = false;
			this.opacity = opacity;
		}

		/// <summary>
		/// Never empty during normal use, because the constructor pushes a state and
		/// RestoreGraphicsState refuses to remove the last one.
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		internal PdfGraphicsState CurrentState()
		{
			return (PdfGraphicsState)stateStack.Peek();
		}

		/// <summary>
		/// Lock-free subscribe: combines the handler with a snapshot of the delegate and swaps it
		/// in only if no other thread changed the field in between, retrying otherwise, so
		/// concurrent adds and removes never lose a handler.
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		internal void AddNotified(EventHandler<PageEventArgs> handler)
		{
			EventHandler<PageEventArgs> current = notified;
			EventHandler<PageEventArgs> previous;
			do
			{
				previous = current;
				EventHandler<PageEventArgs> value = (EventHandler<PageEventArgs>)Delegate.Combine(previous, handler);
				current = Interlocked.CompareExchange(ref notified, value, previous);
			}
			while (current != previous);
		}

		/// <summary>
		/// Same compare-exchange retry loop as AddNotified, using Delegate.Remove instead of
		/// Combine.
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		internal void RemoveNotified(EventHandler<PageEventArgs> handler)
		{
			EventHandler<PageEventArgs> current = notified;
			EventHandler<PageEventArgs> previous;
			do
			{
				previous = current;
				EventHandler<PageEventArgs> value = (EventHandler<PageEventArgs>)Delegate.Remove(previous, handler);
				current = Interlocked.CompareExchange(ref notified, value, previous);
			}
			while (current != previous);
		}

		/// <summary>
		/// Raises the event with page index -1 and an empty message; a handler that sets Cancel
		/// stops Run before the next token.
		/// </summary>
		internal void NotifyStatus(ZoomPreset status)
		{
			if (notified != null)
			{
				PageEventArgs args = new PageEventArgs(-1, status, "");
				notified(this, args);
				cancelled = args.Cancel;
			}
		}

		/// <summary>
		/// Drives the whole stream in one pass. Any exception ends rendering for this stream and is
		/// reported to the handlers with status 999, the byte position and the last operator; it is
		/// not rethrown, and without handlers it is silently dropped.
		/// </summary>
		internal void Run()
		{
			int position = 0;
			PDFGraphicOperator graphicOperator = PDFGraphicOperator.UnknownOp;
			try
			{
				TokenType tokenType = PdfTokenizer.PeekTokenType(content, position);
				// The loop ends when the tokenizer reports TokenType.const_1 at the current
				// position or a handler cancels.
				while (tokenType != TokenType.const_1 && !cancelled)
				{
					byte[] token = PdfTokenizer.ReadTokenOfType(tokenType, content, position, out position);
					if (tokenType == TokenType.const_9)
					{
						// A const_9 token that OperatorParser does not recognise is kept as an
						// operand instead of being executed.
						graphicOperator = OperatorParser.smethod_0(token);
						if (graphicOperator != PDFGraphicOperator.UnknownOp)
						{
							ExecuteOperator(graphicOperator);
							// After ID has rebuilt the inline image dictionary, the image bytes
							// follow in the stream and cannot be tokenized, so they are read
							// directly from content and position is moved up to the closing EI.
							if (graphicOperator == PDFGraphicOperator.ID)
							{
								PdfDictionary imageDictionary = (PdfDictionary)operands.Peek();
								ReadInlineImageData(imageDictionary, content, ref position);
							}
						}
						else
						{
							operands.Push(token);
						}
					}
					else if (tokenType != TokenType.const_0)
					{
						operands.Push(token);
					}
					tokenType = PdfTokenizer.PeekTokenType(content, position);
				}
			}
			catch (Exception ex)
			{
				if (notified != null)
				{
					PageEventArgs args = new PageEventArgs(-1, (ZoomPreset)999, ex.Message + "\r\n" + ex.StackTrace + "\r\nContent stream index: " + position.ToString() + "\r\nCurrent operator: " + graphicOperator.ToString());
					notified(this, args);
					cancelled = args.Cancel;
				}
			}
		}

		/// <summary>
		/// Dispatches one operator to its handler. Handlers pop the operands they need; whatever
		/// remains is discarded afterwards. Operators without a case only have their operands
		/// cleared.
		/// </summary>
		private void ExecuteOperator(PDFGraphicOperator graphicOperator)
		{
			switch (graphicOperator)
			{
			case PDFGraphicOperator.n:
				EndPath();
				break;
			case PDFGraphicOperator.q:
				SaveGraphicsState();
				break;
			case PDFGraphicOperator.Q:
				RestoreGraphicsState();
				break;
			case PDFGraphicOperator.cm:
				ConcatMatrix();
				break;
			case PDFGraphicOperator.gs:
				SetExtGState();
				break;
			case PDFGraphicOperator.w:
				SetLineWidth();
				break;
			case PDFGraphicOperator.M:
				SetMiterLimit();
				break;
			case PDFGraphicOperator.J:
				SetLineCap();
				break;
			case PDFGraphicOperator.j:
				SetLineJoin();
				break;
			case PDFGraphicOperator.d:
				SetDash();
				break;
			case PDFGraphicOperator.CS:
				SetStrokeColorSpace();
				break;
			case PDFGraphicOperator.cs:
				SetFillColorSpace();
				break;
			// The shorthand colour operators push a device colour space name on top of the
			// operands, so the colour space setter pops it first and the colour setter then sees
			// only the numbers. For "1 0 0 rg" the stack becomes 1, 0, 0, /DeviceRGB; the name is
			// popped, and the three components are read back as [1, 0, 0].
			case PDFGraphicOperator.RG:
				operands.Push(Encoding.ASCII.GetBytes("/DeviceRGB"));
				SetStrokeColorSpace();
				SetStrokeColor();
				break;
			case PDFGraphicOperator.rg:
				operands.Push(Encoding.ASCII.GetBytes("/DeviceRGB"));
				SetFillColorSpace();
				SetFillColor();
				break;
			case PDFGraphicOperator.K:
				operands.Push(Encoding.ASCII.GetBytes("/DeviceCMYK"));
				SetStrokeColorSpace();
				SetStrokeColor();
				break;
			case PDFGraphicOperator.k:
				operands.Push(Encoding.ASCII.GetBytes("/DeviceCMYK"));
				SetFillColorSpace();
				SetFillColor();
				break;
			case PDFGraphicOperator.G:
				operands.Push(Encoding.ASCII.GetBytes("/DeviceGray"));
				SetStrokeColorSpace();
				SetStrokeColor();
				break;
			case PDFGraphicOperator.g:
				operands.Push(Encoding.ASCII.GetBytes("/DeviceGray"));
				SetFillColorSpace();
				SetFillColor();
				break;
			case PDFGraphicOperator.SC:
				SetStrokeColor();
				break;
			case PDFGraphicOperator.SCN:
				SetStrokeColorN();
				break;
			case PDFGraphicOperator.sc:
				SetFillColor();
				break;
			case PDFGraphicOperator.scn:
				SetFillColorN();
				break;
			case PDFGraphicOperator.sh:
				PaintShading();
				break;
			case PDFGraphicOperator.m:
				MoveTo();
				break;
			case PDFGraphicOperator.l:
				LineTo();
				break;
			case PDFGraphicOperator.c:
				CurveTo();
				break;
			case PDFGraphicOperator.v:
				CurveToV();
				break;
			case PDFGraphicOperator.y:
				CurveToY();
				break;
			case PDFGraphicOperator.h:
				ClosePath();
				break;
			case PDFGraphicOperator.re:
				AppendRectangle();
				break;
			case PDFGraphicOperator.Do:
				DrawXObject();
				break;
			case PDFGraphicOperator.BI:
				BeginInlineImage();
				break;
			case PDFGraphicOperator.ID:
				BeginInlineImageData();
				break;
			case PDFGraphicOperator.EI:
				EndInlineImage();
				break;
			case PDFGraphicOperator.S:
				Stroke();
				break;
			case PDFGraphicOperator.s:
				CloseAndStroke();
				break;
			case PDFGraphicOperator.f:
				FillNonZero();
				break;
			case PDFGraphicOperator.fStar:
				FillEvenOdd();
				break;
			case PDFGraphicOperator.B:
				FillStrokeNonZero();
				break;
			case PDFGraphicOperator.b:
				CloseFillStrokeNonZero();
				break;
			case PDFGraphicOperator.BStar:
				FillStrokeEvenOdd();
				break;
			case PDFGraphicOperator.bStar:
				CloseFillStrokeEvenOdd();
				break;
			case PDFGraphicOperator.W:
				ClipNonZero();
				break;
			case PDFGraphicOperator.WStar:
				ClipEvenOdd();
				break;
			case PDFGraphicOperator.BT:
				BeginText();
				break;
			case PDFGraphicOperator.ET:
				EndText();
				break;
			case PDFGraphicOperator.Tm:
				SetTextMatrix();
				break;
			case PDFGraphicOperator.Tc:
				SetCharSpacing();
				break;
			case PDFGraphicOperator.Tw:
				SetWordSpacing();
				break;
			case PDFGraphicOperator.Tz:
				SetHorizontalScaling();
				break;
			case PDFGraphicOperator.TL:
				SetLeading();
				break;
			case PDFGraphicOperator.Tr:
				SetRenderMode();
				break;
			case PDFGraphicOperator.Ts:
				SetTextRise();
				break;
			case PDFGraphicOperator.Tf:
				SetFont();
				break;
			case PDFGraphicOperator.Td:
				MoveText();
				break;
			case PDFGraphicOperator.TD:
				MoveTextSetLeading();
				break;
			case PDFGraphicOperator.TStar:
				NextLine();
				break;
			case PDFGraphicOperator.Tj:
				ShowText();
				break;
			case PDFGraphicOperator.TJ:
				ShowTextArray();
				break;
			case PDFGraphicOperator.Tnl:
				NextLineShowText();
				break;
			case PDFGraphicOperator.Tnls:
				NextLineShowTextSpacing();
				break;
			}
			// ID leaves its rebuilt dictionary on the stack because Run peeks at it right after
			// this call and EI pops it later.
			if (graphicOperator != PDFGraphicOperator.ID)
			{
				operands.Clear();
			}
		}

		/// <summary>
		/// The Graphics state token is stored in the outgoing state before the copy is pushed.
		/// RestoreGraphicsState relies on this order: after popping the top it restores from the
		/// token kept in the entry that becomes current.
		/// </summary>
		private void SaveGraphicsState()
		{
			CurrentState().SetSavedGraphicsState(graphics.Save());
			PdfGraphicsState state = new PdfGraphicsState(CurrentState());
			stateStack.Push(state);
		}

		/// <summary>
		/// Throws on an unmatched Q, and Run turns that into an error notification that stops the
		/// stream.
		/// </summary>
		private void RestoreGraphicsState()
		{
			if (stateStack.Count == 1)
			{
				throw new PDFRender4NETException("Invalid graphic state restore operation.");
			}
			PdfGraphicsState state = (PdfGraphicsState)stateStack.Pop();
			state.Dispose();
			graphics.Restore(CurrentState().GetSavedGraphicsState());
		}

		/// <summary>
		/// Reads the six cm operands in reverse because the last one pushed is on top. The same
		/// matrix is multiplied into the state's initial matrix and CTM and prepended to the
		/// Graphics transform. textLineMatrix is reset to a copy of the CTM.
		/// </summary>
		private void ConcatMatrix()
		{
			double[] values = new double[6];
			values[5] = PdfValueConverter.ParseNumber((byte[])operands.Pop());
			values[4] = PdfValueConverter.ParseNumber((byte[])operands.Pop());
			values[3] = PdfValueConverter.ParseNumber((byte[])operands.Pop());
			values[2] = PdfValueConverter.ParseNumber((byte[])operands.Pop());
			values[1] = PdfValueConverter.ParseNumber((byte[])operands.Pop());
			values[0] = PdfValueConverter.ParseNumber((byte[])operands.Pop());
			PDFMatrix pdfMatrix = new PDFMatrix(values[0], values[1], values[2], values[3], values[4], values[5]);
			CurrentState().GetInitialMatrix().Multiply(pdfMatrix);
			Matrix matrix = pdfMatrix.ToSystemMatrix();
			graphics.MultiplyTransform(matrix, MatrixOrder.Prepend);
			matrix.Dispose();
			CurrentState().GetCtm().Multiply(pdfMatrix);
			textLineMatrix = new PDFMatrix(CurrentState().GetCtm());
		}

		/// <summary>
		/// Applies only /CA, /ca, /BM and /TR from the named ExtGState; any other key is ignored,
		/// and a missing resources dictionary, /ExtGState dictionary or entry makes the operator do
		/// nothing.
		/// </summary>
		private void SetExtGState()
		{
			string name = Encoding.ASCII.GetString((byte[])operands.Pop());
			if (resources == null)
			{
				return;
			}
			PdfDictionary extGStates = resources.method_15("/ExtGState", null);
			if (extGStates == null)
			{
				return;
			}
			PdfDictionary extGState = extGStates.method_15(name, null);
			if (extGState == null)
			{
				return;
			}
			PdfGraphicsState state = CurrentState();
			if (extGState["/CA"] != null)
			{
				state.SetStrokeAlpha(extGState.method_9("/CA", 1.0));
			}
			if (extGState["/ca"] != null)
			{
				state.SetFillAlpha(extGState.method_9("/ca", 1.0));
			}
			if (extGState["/BM"] != null)
			{
				state.SetBlendModeName(extGState.method_12("/BM", "/Normal"));
			}
			if (extGState["/TR"] == null)
			{
				return;
			}
			// /TR may be an array of functions or a single function; entries PdfFunction.Create
			// cannot build are skipped, and new functions are appended to those already in the
			// state.
			PdfArray transferArray = extGState["/TR"] as PdfArray;
			if (transferArray != null)
			{
				for (int i = 0; i < transferArray.method_3(); i++)
				{
					PdfFunction function = PdfFunction.Create(transferArray[i]);
					if (function != null)
					{
						state.GetTransferFunctions().Add(function);
					}
				}
			}
			else
			{
				PdfFunction function = PdfFunction.Create(extGState["/TR"]);
				if (function != null)
				{
					state.GetTransferFunctions().Add(function);
				}
			}
			// The current stroke and fill colours are recomputed from their stored components so
			// that the transfer functions just added take effect on colours set earlier.
			double[] components = CurrentState().ApplyTransferFunctions(CurrentState().GetStrokeComponents());
			CurrentState().SetStrokeColor(CurrentState().GetStrokeColorSpace().ConvertComponents(components));
			components = CurrentState().ApplyTransferFunctions(CurrentState().GetFillComponents());
			CurrentState().SetFillColor(CurrentState().GetFillColorSpace().ConvertComponents(components));
		}

		/// <summary>
		/// Device colour space names reset the stroke colour to a default colour of that space. Any
		/// other name is looked up under /ColorSpace in the resources; if the resources, the
		/// dictionary or the entry is missing, null is stored as the colour space.
		/// </summary>
		private void SetStrokeColorSpace()
		{
			string name = Encoding.ASCII.GetString((byte[])operands.Pop());
			PdfGraphicsState state = CurrentState();
			ColorSpace colorSpace = null;
			if (name != "/DeviceRGB" && name != "/DeviceCMYK" && name != "/DeviceGray")
			{
				if (resources != null)
				{
					PdfDictionary colorSpaces = resources.method_15("/ColorSpace", null);
					if (colorSpaces != null)
					{
						PdfObject colorSpaceObject = colorSpaces[name];
						if (colorSpaceObject != null)
						{
							colorSpace = ColorSpace.Create("", colorSpaceObject);
						}
					}
				}
			}
			else
			{
				colorSpace = new NamedColorSpace(name);
				if (name == "/DeviceRGB")
				{
					state.SetStrokeColor(new RgbColor());
				}
				if (name == "/DeviceCMYK")
				{
					state.SetStrokeColor(new CmykColor());
				}
				if (name == "/DeviceGray")
				{
					state.SetStrokeColor(new GrayColor());
				}
			}
			state.SetStrokeColorSpace(colorSpace);
		}

		/// <summary>
		/// Same lookup as SetStrokeColorSpace for fills, with one addition: a bare /Pattern name
		/// becomes a PatternColorSpace built from the array [/Pattern /DeviceRGB].
		/// </summary>
		private void SetFillColorSpace()
		{
			string name = Encoding.ASCII.GetString((byte[])operands.Pop());
			PdfGraphicsState state = CurrentState();
			ColorSpace colorSpace = null;
			if (name != "/DeviceRGB" && name != "/DeviceCMYK" && name != "/DeviceGray")
			{
				if (name == "/Pattern")
				{
					PdfArray patternArray = new PdfArray();
					patternArray.Add(new PdfName("/Pattern"));
					patternArray.Add(new PdfName("/DeviceRGB"));
					colorSpace = new PatternColorSpace("", patternArray);
				}
				else if (resources != null)
				{
					PdfDictionary colorSpaces = resources.method_15("/ColorSpace", null);
					if (colorSpaces != null)
					{
						PdfObject colorSpaceObject = colorSpaces[name];
						if (colorSpaceObject != null)
						{
							colorSpace = ColorSpace.Create("", colorSpaceObject);
						}
					}
				}
			}
			else
			{
				colorSpace = new NamedColorSpace(name);
				if (name == "/DeviceRGB")
				{
					state.SetFillColor(new RgbColor());
				}
				if (name == "/DeviceCMYK")
				{
					state.SetFillColor(new CmykColor());
				}
				if (name == "/DeviceGray")
				{
					state.SetFillColor(new GrayColor());
				}
			}
			state.SetFillColorSpace(colorSpace);
		}

		/// <summary>
		/// Consumes every remaining operand. Each popped value is inserted at the front, which
		/// turns the top-first pop order back into stream order. The raw components are stored,
		/// then passed through the transfer functions and converted by the current stroke colour
		/// space.
		/// </summary>
		private void SetStrokeColor()
		{
			ArrayList values = new ArrayList();
			while (operands.Count != 0)
			{
				double value = PdfValueConverter.ParseNumber((byte[])operands.Peek());
				operands.Pop();
				values.Insert(0, value);
			}
			double[] components = (double[])values.ToArray(typeof(double));
			CurrentState().SetStrokeComponents(components);
			components = CurrentState().ApplyTransferFunctions(components);
			CurrentState().SetStrokeColor(CurrentState().GetStrokeColorSpace().ConvertComponents(components));
		}

		/// <summary>
		/// Numeric operands become components; the first non-numeric token read from the top is
		/// taken as a pattern name, and a second one stops the scan. When a pattern name is found
		/// the stroke colour is left unchanged.
		/// </summary>
		private void SetStrokeColorN()
		{
			ArrayList values = new ArrayList();
			string patternName = null;
			while (operands.Count != 0)
			{
				string token = Encoding.ASCII.GetString((byte[])operands.Peek());
				double result;
				if (double.TryParse(token, NumberStyles.Float, CultureInfo.InvariantCulture, out result))
				{
					operands.Pop();
					values.Insert(0, result);
				}
				else
				{
					if (patternName != null)
					{
						break;
					}
					operands.Pop();
					patternName = token;
				}
			}
			double[] components = (double[])values.ToArray(typeof(double));
			if (patternName == null)
			{
				CurrentState().SetStrokeComponents(components);
				components = CurrentState().ApplyTransferFunctions(components);
				CurrentState().SetStrokeColor(CurrentState().GetStrokeColorSpace().ConvertComponents(components));
			}
		}

		/// <summary>
		/// In a NamedColorSpace, negative components are made positive, so "-0.5 g" gives gray 0.5.
		/// Clearing the pattern name lets FillPath paint plain colours again after a pattern fill.
		/// </summary>
		private void SetFillColor()
		{
			ArrayList values = new ArrayList();
			while (operands.Count != 0)
			{
				double value = PdfValueConverter.ParseNumber((byte[])operands.Peek());
				operands.Pop();
				if (value < 0.0 && CurrentState().GetFillColorSpace() is NamedColorSpace)
				{
					value = -value;
				}
				values.Insert(0, value);
			}
			double[] components = (double[])values.ToArray(typeof(double));
			CurrentState().SetFillComponents(components);
			CurrentState().SetPatternName("");
			components = CurrentState().ApplyTransferFunctions(components);
			CurrentState().SetFillColor(CurrentState().GetFillColorSpace().ConvertComponents(components));
		}

		/// <summary>
		/// Without a pattern name this behaves like SetFillColor. With one, the name is recorded
		/// and a tiling pattern's cell is rendered into a bitmap that becomes the fill colour. A
		/// pattern carrying /Shading, or one already being rendered, keeps only the name, and
		/// FillPath then paints nothing for fills made with it.
		/// </summary>
		private void SetFillColorN()
		{
			ArrayList values = new ArrayList();
			string patternName = null;
			while (operands.Count != 0)
			{
				string token = Encoding.ASCII.GetString((byte[])operands.Peek());
				double result;
				if (double.TryParse(token, NumberStyles.Float, CultureInfo.InvariantCulture, out result))
				{
					operands.Pop();
					values.Insert(0, result);
				}
				else
				{
					if (patternName != null)
					{
						break;
					}
					operands.Pop();
					patternName = token;
				}
			}
			double[] components = (double[])values.ToArray(typeof(double));
			if (patternName == null)
			{
				CurrentState().SetFillComponents(components);
				components = CurrentState().ApplyTransferFunctions(components);
				CurrentState().SetFillColor(CurrentState().GetFillColorSpace().ConvertComponents(components));
				CurrentState().SetPatternName("");
				return;
			}
			CurrentState().SetPatternName(patternName);
			if (resources == null)
			{
				return;
			}
			PdfDictionary patterns = resources.method_15("/Pattern", null);
			if (patterns == null)
			{
				return;
			}
			PdfObject patternObject = patterns[patternName];
			PdfObject2 pattern = patternObject as PdfObject2;
			if (pattern == null)
			{
				return;
			}
			PdfDictionary patternDictionary = pattern.method_4();
			if (patternDictionary["/Shading"] != null)
			{
				return;
			}
			if (activeXObjects.Contains(pattern))
			{
				return;
			}
			// Identity matrix, used when the pattern has no /Matrix entry.
			double[] matrixValues = new double[6]
			{
				1.0,
				0.0,
				0.0,
				1.0,
				0.0,
				0.0
			};
			if (patternDictionary["/Matrix"] != null)
			{
				matrixValues = ((PdfArray)patternDictionary["/Matrix"]).method_15();
			}
			CurrentState().SetPatternMatrix(new PDFMatrix(matrixValues[0], matrixValues[1], matrixValues[2], matrixValues[3], matrixValues[4], matrixValues[5]));
			double[] bbox = ((PdfArray)patternDictionary["/BBox"]).method_15();
			// Converts the cell size from points, 72 per inch, to pixels at 96 per inch, rounding
			// to nearest; a BBox of [0 0 72 36] gives a 96 by 48 bitmap.
			int width = (int)(Math.Abs(bbox[2] - bbox[0]) * 96.0 / 72.0 + 0.5);
			int height = (int)(Math.Abs(bbox[3] - bbox[1]) * 96.0 / 72.0 + 0.5);
			Bitmap bitmap = new Bitmap(width, height, graphics);
			Graphics patternGraphics = Graphics.FromImage(bitmap);
			// The cell starts white, so areas the pattern content leaves unpainted show white in
			// the tiled fill.
			patternGraphics.Clear(Color.White);
			patternGraphics.PageUnit = GraphicsUnit.Point;
			PageGeometry.ApplyGraphicsTransform(bbox[0], bbox[1], bbox[2], bbox[3], 0, patternGraphics);
			byte[] patternContent = StreamDecoder.smethod_17(pattern.method_12(), patternDictionary.method_12("/Filter", ""));
			PdfDictionary patternResources = patternDictionary.method_15("/Resources", null);
			// The nested renderer draws at full opacity with no extra line width, with blend
			// bypass on and not printing. The pattern joins activeXObjects only while it runs, and
			// the finally block removes it even if Run fails, so later fills may use the same
			// pattern again.
			ContentStreamRenderer patternRenderer = new ContentStreamRenderer(patternContent, patternResources, fontCache, patternGraphics, 1.0, 0.0, true, false);
			patternRenderer.activeXObjects = activeXObjects;
			activeXObjects.Add(pattern);
			try
			{
				patternRenderer.Run();
			}
			finally
			{
				activeXObjects.Remove(pattern);
			}
			// The cell is stored as PNG bytes inside a PatternColor; FillPath decodes them again
			// into a tiled texture brush.
			MemoryStream memoryStream = new MemoryStream();
			bitmap.Save(memoryStream, ImageFormat.Png);
			bitmap.Dispose();
			patternGraphics.Dispose();
			byte[] patternData = memoryStream.ToArray();
			memoryStream.Dispose();
			CurrentState().SetFillColor(new PatternColor(patternData));
		}

		/// <summary>
		/// Pops the shading name and looks it up under /Shading; missing resources or a missing or
		/// non-stream entry end the operator.
		/// </summary>
		private void PaintShading()
		{
			string name = Encoding.ASCII.GetString((byte[])operands.Pop());
			if (resources == null)
			{
				return;
			}
			PdfDictionary shadings = resources.method_15("/Shading", null);
			if (shadings != null)
			{
				PdfObject2 shading = shadings[name] as PdfObject2;
				if (shading != null)
				{
					shading.method_4().method_10("/ShadingType", 0);
				}
			}
		}

		private void SetLineWidth()
		{
			CurrentState().LineWidth = PdfValueConverter.ParseNumber((byte[])operands.Pop());
		}

		private void SetMiterLimit()
		{
			double miterLimit = PdfValueConverter.ParseNumber((byte[])operands.Pop());
			CurrentState().SetFlatness(miterLimit);
		}

		/// <summary>
		/// Values other than 0, 1 and 2 leave the current line cap unchanged; SetLineJoin below
		/// follows the same rule.
		/// </summary>
		private void SetLineCap()
		{
			int lineCap = (int)PdfValueConverter.ParseNumber((byte[])operands.Pop());
			switch (lineCap)
			{
			case 0:
				CurrentState().SetLineCap(LineCap.Flat);
				break;
			case 1:
				CurrentState().SetLineCap(LineCap.Round);
				break;
			case 2:
				CurrentState().SetLineCap(LineCap.Square);
				break;
			}
		}

		private void SetLineJoin()
		{
			int lineJoin = (int)PdfValueConverter.ParseNumber((byte[])operands.Pop());
			switch (lineJoin)
			{
			case 0:
				CurrentState().SetLineJoin(LineJoin.Miter);
				break;
			case 1:
				CurrentState().SetLineJoin(LineJoin.Round);
				break;
			case 2:
				CurrentState().SetLineJoin(LineJoin.Bevel);
				break;
			}
		}

		/// <summary>
		/// The phase is on top of the operands, with the dash array token under it. A one-element
		/// array is doubled so the dash and gap are equal, e.g. [3] becomes [3 3].
		/// </summary>
		private void SetDash()
		{
			double phase = PdfValueConverter.ParseNumber((byte[])operands.Pop());
			byte[] buffer = (byte[])operands.Pop();
			double[] dashArray = PdfTokenizer.ParseDoubleArray(buffer);
			if (dashArray.Length == 1)
			{
				dashArray = new double[2]
				{
					dashArray[0],
					dashArray[0]
				};
			}
			CurrentState().SetDashPhase(phase);
			CurrentState().SetDashArray(dashArray);
		}

		private void StrokePath(PdfGraphicsState state, Graphics target, GraphicsPath path)
		{
			StrokePath(state, target, path, false);
		}

		/// <summary>
		/// With scaleToDevice, used for text, the pen width is adjusted by the x scale of the
		/// target transform. A scale above 1 divides the width by ten times the scale, so width 1
		/// at scale 2 becomes 0.05; a scale of 1 or less multiplies it. Paths whose bounds are no
		/// more than 0.05 in both width and height are not drawn.
		/// </summary>
		private void StrokePath(PdfGraphicsState state, Graphics target, GraphicsPath path, bool scaleToDevice)
		{
			state.SetBlendBypass(blendBypass);
			Pen pen = state.CreateStrokePen();
			if (scaleToDevice)
			{
				Matrix matrix = target.Transform;
				double scale = MatrixHelper.GetMatrixScale(new PDFMatrix(matrix)).X;
				matrix.Dispose();
				if (scale > 0.0)
				{
					if (scale > 1.0)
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
			if (bounds.Width > 0.05 || bounds.Height > 0.05)
			{
				target.DrawPath(pen, path);
			}
			pen.Dispose();
		}

		/// <summary>
		/// Three cases: a pattern name with no PatternColor paints nothing; a plain colour fills
		/// with the state brush; a PatternColor fills with a tiled texture.
		/// </summary>
		private void FillPath(PdfGraphicsState state, Graphics target, GraphicsPath path)
		{
			state.SetBlendBypass(blendBypass);
			PatternColor patternColor = state.GetFillColor() as PatternColor;
			if (patternColor == null)
			{
				if (state.GetPatternName() != "")
				{
					return;
				}
				// Paths with at most two points, or with zero width or height, would fill to
				// nothing, so they are outlined with a zero-width pen made from the fill brush,
				// which keeps hairline rules visible.
				if (path.PointCount <= 2 || (path.GetBounds().Height <= 0f || path.GetBounds().Width <= 0f))
				{
					Brush brush = state.GetFillBrush();
					Pen pen = new Pen(brush, 0f);
					target.DrawPath(pen, path);
					pen.Dispose();
				}
				else
				{
					Brush brush = state.GetFillBrush();
					target.FillPath(brush, path);
				}
				return;
			}
			if (patternColor.PatternData() != null)
			{
				MemoryStream memoryStream = new MemoryStream(patternColor.PatternData());
				Bitmap bitmap = new Bitmap(memoryStream);
				TextureBrush textureBrush = new TextureBrush(bitmap, WrapMode.Tile);
				// The pattern's translation is applied separately, relative to the initial matrix
				// translation, and the remaining linear part of the pattern matrix is prepended
				// after it.
				PDFMatrix patternMatrix = new PDFMatrix(state.GetPatternMatrix());
				patternMatrix.TX = 0.0;
				patternMatrix.TY = 0.0;
				double tx = state.GetPatternMatrix().TX;
				double ty = state.GetPatternMatrix().TY;
				textureBrush.TranslateTransform((float)(tx - state.GetInitialMatrix().TX), (float)(ty - state.GetInitialMatrix().TY), MatrixOrder.Prepend);
				Matrix brushMatrix = patternMatrix.ToSystemMatrix();
				textureBrush.MultiplyTransform(brushMatrix, MatrixOrder.Prepend);
				brushMatrix.Dispose();
				Matrix transform = target.Transform;
				// The transform is saved and put back around the texture fill so that the fill
				// leaves the Graphics object exactly as it found it.
				System.Drawing.Drawing2D.GraphicsState savedState = target.Save();
				target.FillPath(textureBrush, path);
				target.Restore(savedState);
				target.Transform = transform;
				transform.Dispose();
				textureBrush.Dispose();
				bitmap.Dispose();
				memoryStream.Dispose();
			}
		}

		/// <summary>
		/// n discards the path without painting; a clip set by a preceding W or W* stays in force.
		/// </summary>
		private void EndPath()
		{
			currentPath = new GraphicsPath();
		}

		private void Stroke()
		{
			StrokePath(CurrentState(), graphics, currentPath);
			currentPath = new GraphicsPath();
		}

		private void CloseAndStroke()
		{
			currentPath.CloseFigure();
			StrokePath(CurrentState(), graphics, currentPath);
			currentPath = new GraphicsPath();
		}

		private void FillNonZero()
		{
			currentPath.FillMode = FillMode.Winding;
			FillPath(CurrentState(), graphics, currentPath);
			currentPath = new GraphicsPath();
		}

		private void FillEvenOdd()
		{
			currentPath.FillMode = FillMode.Alternate;
			FillPath(CurrentState(), graphics, currentPath);
			currentPath = new GraphicsPath();
		}

		private void FillStrokeNonZero()
		{
			currentPath.FillMode = FillMode.Winding;
			FillPath(CurrentState(), graphics, currentPath);
			StrokePath(CurrentState(), graphics, currentPath);
			currentPath = new GraphicsPath();
		}

		private void FillStrokeEvenOdd()
		{
			currentPath.FillMode = FillMode.Alternate;
			FillPath(CurrentState(), graphics, currentPath);
			StrokePath(CurrentState(), graphics, currentPath);
			currentPath = new GraphicsPath();
		}

		private void CloseFillStrokeNonZero()
		{
			currentPath.CloseFigure();
			currentPath.FillMode = FillMode.Winding;
			FillPath(CurrentState(), graphics, currentPath);
			StrokePath(CurrentState(), graphics, currentPath);
			currentPath = new GraphicsPath();
		}

		private void CloseFillStrokeEvenOdd()
		{
			currentPath.CloseFigure();
			currentPath.FillMode = FillMode.Alternate;
			FillPath(CurrentState(), graphics, currentPath);
			StrokePath(CurrentState(), graphics, currentPath);
			currentPath = new GraphicsPath();
		}

		/// <summary>
		/// The clip is applied only when the path bounds are positive and below 65536 in both
		/// dimensions, so empty or huge paths leave the clip unchanged.
		/// </summary>
		private void ClipNonZero()
		{
			RectangleF bounds = currentPath.GetBounds();
			if (!(bounds.Width >= 65536f) && !(bounds.Height >= 65536f) && bounds.Width > 0f && bounds.Height > 0f)
			{
				currentPath.FillMode = FillMode.Winding;
				graphics.Save();
				graphics.SetClip(currentPath, CombineMode.Intersect);
			}
		}

		/// <summary>
		/// Unlike ClipNonZero, this applies the clip without checking the path bounds.
		/// </summary>
		private void ClipEvenOdd()
		{
			currentPath.FillMode = FillMode.Alternate;
			graphics.SetClip(currentPath, CombineMode.Intersect);
		}

		private void MoveTo()
		{
			currentY = PdfValueConverter.ParseNumber((byte[])operands.Pop());
			currentX = PdfValueConverter.ParseNumber((byte[])operands.Pop());
			// StartFigure keeps the next segment from being joined to the previous subpath.
			currentPath.StartFigure();
		}

		private void LineTo()
		{
			double y = PdfValueConverter.ParseNumber((byte[])operands.Pop());
			double x = PdfValueConverter.ParseNumber((byte[])operands.Pop());
			double deltaX = Math.Abs(x - currentX);
			double deltaY = Math.Abs(y - currentY);
			// A segment shorter than 0.001 in both directions gets 0.01 added to its end x, so a
			// zero-length line still has extent and can render as a dot.
			if (deltaX < 0.001 && deltaY < 0.001)
			{
				x += 0.009999999776482582;
			}
			currentPath.AddLine((float)currentX, (float)currentY, (float)x, (float)y);
			currentX = x;
			currentY = y;
		}

		private void CurveTo()
		{
			double y3 = PdfValueConverter.ParseNumber((byte[])operands.Pop());
			double x3 = PdfValueConverter.ParseNumber((byte[])operands.Pop());
			double y2 = PdfValueConverter.ParseNumber((byte[])operands.Pop());
			double x2 = PdfValueConverter.ParseNumber((byte[])operands.Pop());
			double y1 = PdfValueConverter.ParseNumber((byte[])operands.Pop());
			double x1 = PdfValueConverter.ParseNumber((byte[])operands.Pop());
			currentPath.AddBezier((float)currentX, (float)currentY, (float)x1, (float)y1, (float)x2, (float)y2, (float)x3, (float)y3);
			currentX = x3;
			currentY = y3;
		}

		/// <summary>
		/// The v form has no first control point; the current point is used in its place.
		/// </summary>
		private void CurveToV()
		{
			double y3 = PdfValueConverter.ParseNumber((byte[])operands.Pop());
			double x3 = PdfValueConverter.ParseNumber((byte[])operands.Pop());
			double y2 = PdfValueConverter.ParseNumber((byte[])operands.Pop());
			double x2 = PdfValueConverter.ParseNumber((byte[])operands.Pop());
			currentPath.AddBezier((float)currentX, (float)currentY, (float)currentX, (float)currentY, (float)x2, (float)y2, (float)x3, (float)y3);
			currentX = x3;
			currentY = y3;
		}

		private void CurveToY()
		{
			// The y form has no second control point; the end point is used in its place.
			double y3 = PdfValueConverter.ParseNumber((byte[])operands.Pop());
			double x3 = PdfValueConverter.ParseNumber((byte[])operands.Pop());
			double y1 = PdfValueConverter.ParseNumber((byte[])operands.Pop());
			double x1 = PdfValueConverter.ParseNumber((byte[])operands.Pop());
			currentPath.AddBezier((float)currentX, (float)currentY, (float)x1, (float)y1, (float)x3, (float)y3, (float)x3, (float)y3);
			currentX = x3;
			currentY = y3;
		}

		private void ClosePath()
		{
			currentPath.CloseFigure();
		}

		/// <summary>
		/// Adds the four sides as a closed figure, then leaves the current point at (x, y +
		/// height).
		/// </summary>
		private void AppendRectangle()
		{
			double height = PdfValueConverter.ParseNumber((byte[])operands.Pop());
			double width = PdfValueConverter.ParseNumber((byte[])operands.Pop());
			double y = PdfValueConverter.ParseNumber((byte[])operands.Pop());
			double x = PdfValueConverter.ParseNumber((byte[])operands.Pop());
			currentPath.StartFigure();
			currentPath.AddLine((float)x, (float)y, (float)(x + width), (float)y);
			currentPath.AddLine((float)(x + width), (float)y, (float)(x + width), (float)(y + height));
			currentPath.AddLine((float)(x + width), (float)(y + height), (float)x, (float)(y + height));
			currentPath.CloseFigure();
			currentX = x;
			currentY = y + height;
		}

		/// <summary>
		/// Unknown names, missing dictionaries and entries that are not streams draw nothing; a
		/// /Subtype of /Form is run as content and any other subtype is handed to the image
		/// decoder.
		/// </summary>
		private void DrawXObject()
		{
			string name = Encoding.ASCII.GetString((byte[])operands.Pop());
			if (resources == null)
			{
				return;
			}
			PdfDictionary xObjects = resources.method_15("/XObject", null);
			if (xObjects == null)
			{
				return;
			}
			PdfObject2 xObject = xObjects[name] as PdfObject2;
			if (xObject != null)
			{
				string subtype = xObject.method_4().method_12("/Subtype", "");
				if (subtype == "/Form")
				{
					DrawForm(xObject);
				}
				else
				{
					DrawImage(name, xObject);
				}
			}
		}

		/// <summary>
		/// Skips a form that is already being drawn further up the chain, or one hidden by its
		/// optional content usage for the current mode, and otherwise runs it in a nested renderer
		/// inside a saved Graphics state.
		/// </summary>
		private void DrawForm(PdfObject2 form)
		{
			if (activeXObjects.Contains(form))
			{
				return;
			}
			PdfDictionary optionalContent = form.method_4().method_15("/OC", null);
			if (optionalContent != null)
			{
				string type = optionalContent.method_12("/Type", "");
				PdfDictionary group = null;
				// An /OCG dictionary is used directly; for an /OCMD only the first group in /OCGs
				// is consulted, or /OCGs itself when it is a dictionary.
				if (type == "/OCG")
				{
					group = optionalContent;
				}
				else if (type == "/OCMD")
				{
					PdfArray groups = optionalContent["/OCGs"] as PdfArray;
					if (groups != null && groups.method_3() > 0)
					{
						group = (groups[0] as PdfObject2).method_4();
					}
					else
					{
						group = optionalContent.method_15("/OCGs", null);
					}
				}
				if (group != null)
				{
					PdfDictionary usage = group.method_15("/Usage", null);
					if (usage != null)
					{
						PdfDictionary print = usage.method_15("/Print", null);
						if (print != null)
						{
							string printState = print.method_12("/PrintState", "");
							// /PrintState /Off hides the form only when printing and /ViewState
							// /Off only on screen; the comparison ignores case.
							if (printState.ToLower() == "/off" && isPrinting)
							{
								return;
							}
						}
						PdfDictionary view = usage.method_15("/View", null);
						if (view != null)
						{
							string viewState = view.method_12("/ViewState", "");
							if (viewState.ToLower() == "/off" && !isPrinting)
							{
								return;
							}
						}
					}
				}
			}
			double[] bbox = ((PdfArray)form.method_4()["/BBox"]).method_15();
			double[] matrixValues = new double[6]
			{
				1.0,
				0.0,
				0.0,
				1.0,
				0.0,
				0.0
			};
			if (form.method_4()["/Matrix"] is PdfArray matrixArray)
			{
				matrixValues = matrixArray.method_15();
			}
			byte[] formContent = StreamDecoder.smethod_17(form.method_12(), form.method_4().method_12("/Filter", ""));
			// The form's own resources are merged with the parent's through ResourceMerger, and
			// the nested renderer uses the result.
			PdfDictionary formResources = ResourceMerger.MergeResources(form.method_4().method_15("/Resources", null), resources);
			System.Drawing.Drawing2D.GraphicsState savedState = graphics.Save();
			Matrix matrix = new Matrix((float)matrixValues[0], (float)matrixValues[1], (float)matrixValues[2], (float)matrixValues[3], (float)matrixValues[4], (float)matrixValues[5]);
			// The form matrix is prepended, so the /BBox clip that follows is expressed in form
			// space.
			graphics.MultiplyTransform(matrix, MatrixOrder.Prepend);
			RectangleF clipRect = new RectangleF((float)bbox[0], (float)bbox[1], (float)(bbox[2] - bbox[0]), (float)(bbox[3] - bbox[1]));
			graphics.SetClip(clipRect, CombineMode.Intersect);
			// The form opacity is 0.5 under /Multiply, but any fill alpha below 1 replaces it:
			// with /ca 0.3 and /Multiply the form is drawn at 0.3.
			double formOpacity = 1.0;
			if (CurrentState().GetBlendModeName() == "/Multiply")
			{
				formOpacity = 0.5;
			}
			if (CurrentState().GetFillAlpha() < 1.0)
			{
				formOpacity = CurrentState().GetFillAlpha();
			}
			ContentStreamRenderer renderer = new ContentStreamRenderer(formContent, formResources, fontCache, graphics, formOpacity, CurrentState().GetExtraLineWidth(), blendBypass, isPrinting);
			renderer.CurrentState().SetBlendModeName(CurrentState().GetBlendModeName());
			renderer.activeXObjects = activeXObjects;
			activeXObjects.Add(form);
			try
			{
				renderer.Run();
			}
			finally
			{
				activeXObjects.Remove(form);
			}
			// ResetClip before Restore; Restore then brings back the clip and transform that were
			// in effect before the form.
			graphics.ResetClip();
			graphics.Restore(savedState);
		}

		private void DrawImage(string name, PdfObject2 image)
		{
			image.method_4().method_10("/Width", 1);
			image.method_4().method_10("/Height", 1);
			bool isMask = false;
			ImageDecoder decoder = new ImageDecoder(image);
			int status = -1;
			Bitmap bitmap = decoder.ExtractBitmap(out isMask, true, out status);
			// A positive decoder status is reported to the handlers, which may cancel; the
			// cancelled flag is then checked before anything is drawn.
			if (status > 0)
			{
				NotifyStatus((ZoomPreset)status);
			}
			image.method_4().method_10("/BitsPerComponent", isMask ? 1 : 8);
			if (bitmap != null && !cancelled)
			{
				int width = bitmap.Width;
				int height = bitmap.Height;
				Matrix transform = graphics.Transform;
				PDFMatrix deviceMatrix = new PDFMatrix(transform);
				PDFPoint scale = MatrixHelper.GetMatrixScale(deviceMatrix);
				double angle = MatrixHelper.GetMatrixAngle(deviceMatrix) * 180.0 / Math.PI;
				transform.Dispose();
				// At about 90 or 270 degrees of rotation the device scale factors swap axes, so x
				// and y are exchanged before the resolution is computed.
				if (Math.Abs(angle - 90.0) < 0.1 || Math.Abs(angle - 270.0) < 0.1)
				{
					double x = scale.X;
					scale.X = scale.Y;
					scale.Y = x;
				}
				// Effective resolution in pixels per inch of output: a 100-pixel-wide image drawn
				// with an x scale of 200 gives 72 * 100 / 200 = 36.
				double resolutionX = Math.Abs(72 * bitmap.Width / scale.X);
				double resolutionY = Math.Abs(72 * bitmap.Height / scale.Y);
				if (isMask)
				{
					// In an indexed stencil mask, palette entries 0 and 1 whose red channel is 0
					// are replaced with the fill colour, or with transparent when there is none.
					if (bitmap.PixelFormat == PixelFormat.Format1bppIndexed || bitmap.PixelFormat == PixelFormat.Format4bppIndexed || bitmap.PixelFormat == PixelFormat.Format8bppIndexed)
					{
						ColorPalette palette = bitmap.Palette;
						if (palette.Entries.Length > 1)
						{
							if (palette.Entries[0].R == 0)
							{
								palette.Entries[0] = ((CurrentState().GetFillColor() == null) ? Color.Transparent : CurrentState().GetFillColor().ToGdiColor());
							}
							if (palette.Entries[1].R == 0)
							{
								palette.Entries[1] = ((CurrentState().GetFillColor() == null) ? Color.Transparent : CurrentState().GetFillColor().ToGdiColor());
							}
						}
						bitmap.Palette = palette;
					}
					// A 32-bit mask is recoloured by hand. Pixels stored as B, G, R, A whose blue
					// byte is 0 become opaque fill colour, and every other pixel becomes fully
					// transparent.
					if (bitmap.PixelFormat == PixelFormat.Format32bppArgb)
					{
						Rectangle rect = new Rectangle(0, 0, width, height);
						BitmapData bitmapData = bitmap.LockBits(rect, ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);
						byte[] pixels = new byte[bitmapData.Stride * height];
						Marshal.Copy(bitmapData.Scan0, pixels, 0, pixels.Length);
						Color color = CurrentState().GetFillColor().ToGdiColor();
						for (int row = 0; row < height; row++)
						{
							for (int column = 0; column < width; column++)
							{
								if (pixels[row * bitmapData.Stride + 4 * column] == 0)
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
				InterpolationMode interpolationMode = graphics.InterpolationMode;
				graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
				// Small images, below 200 pixels on a side, shown at under 100 pixels per inch on
				// an axis use nearest-neighbour scaling so they stay sharp; all others use
				// high-quality bicubic.
				if ((width < 200 || height < 200) && (resolutionX < 100.0 || resolutionY < 100.0))
				{
					graphics.InterpolationMode = InterpolationMode.NearestNeighbor;
				}
				// Maps the bitmap onto the unit square with its top row at y = 1, because the
				// current transform maps the unit square to the page area with y pointing up.
				PointF[] destPoints = new PointF[3]
				{
					new PointF(0f, 1f),
					new PointF(1f, 1f),
					new PointF(0f, 0f)
				};
				RectangleF srcRect = new RectangleF(0f, 0f, bitmap.Width, bitmap.Height);
				// Identity colour matrix except for alpha, which is scaled by the current fill
				// alpha.
				ColorMatrix newColorMatrix = new ColorMatrix(new float[5][]
				{
					new float[5]
					{
						1f,
						0f,
						0f,
						0f,
						0f
					},
					new float[5]
					{
						0f,
						1f,
						0f,
						0f,
						0f
					},
					new float[5]
					{
						0f,
						0f,
						1f,
						0f,
						0f
					},
					new float[5]
					{
						0f,
						0f,
						0f,
						(float)CurrentState().GetFillAlpha(),
						0f
					},
					new float[5]
					{
						0f,
						0f,
						0f,
						0f,
						1f
					}
				});
				ImageAttributes imageAttributes = new ImageAttributes();
				imageAttributes.SetColorMatrix(newColorMatrix, ColorMatrixFlag.Default, ColorAdjustType.Bitmap);
				// TileFlipXY stops edge pixels from blending with transparent pixels outside the
				// bitmap when it is scaled.
				imageAttributes.SetWrapMode(WrapMode.TileFlipXY);
				graphics.DrawImage(bitmap, destPoints, srcRect, GraphicsUnit.Pixel, imageAttributes);
				imageAttributes.Dispose();
				graphics.InterpolationMode = interpolationMode;
				bitmap.Dispose();
			}
			decoder.Dispose();
		}

		private void BeginInlineImage()
		{
		}

		/// <summary>
		/// Rebuilds the BI key and value tokens into "&lt;&lt; ... &gt;&gt;" text and parses it.
		/// Stack.ToArray returns the top first, so both loops run from the end to keep stream
		/// order. The size is 4 for the brackets plus each token and one space: tokens /W 4 /H 2
		/// give "&lt;&lt;/W 4 /H 2 &gt;&gt;", 14 bytes.
		/// </summary>
		private void BeginInlineImageData()
		{
			object[] items = operands.ToArray();
			int length = 4;
			for (int i = items.Length - 1; i >= 0; i--)
			{
				byte[] item = (byte[])items[i];
				length = length + item.Length + 1;
			}
			byte[] dictionaryBytes = new byte[length];
			dictionaryBytes[0] = 60;
			dictionaryBytes[1] = 60;
			int offset = 2;
			for (int j = items.Length - 1; j >= 0; j--)
			{
				byte[] item = (byte[])items[j];
				Array.Copy(item, 0, dictionaryBytes, offset, item.Length);
				offset += item.Length;
				dictionaryBytes[offset] = 32;
				offset++;
			}
			dictionaryBytes[offset] = 62;
			dictionaryBytes[offset + 1] = 62;
			PdfDictionary imageDictionary = (PdfDictionary)(object)new ObjectParser().method_20(dictionaryBytes, 0L, 0L, true);
			operands.Clear();
			// The dictionary replaces the raw tokens; ExecuteOperator does not clear after ID, so
			// Run can peek at it and EI can pop it.
			operands.Push(imageDictionary);
		}

		/// <summary>
		/// Reads the inline image bytes that follow ID. It skips one byte after the operator, or a
		/// CR LF pair, then scans for "EI" followed by a space, CR or LF. The data ends before the
		/// line break or space in front of EI. The loop leaves position on the E so that Run next
		/// reads EI as an operator.
		/// </summary>
		private void ReadInlineImageData(PdfDictionary imageDictionary, byte[] data, ref int position)
		{
			string filter = imageDictionary.method_12("/Filter", "").ToLower();
			if (filter.Length == 0)
			{
				filter = imageDictionary.method_12("/F", "").ToLower();
			}
			// ASCII85 data can contain "EI " inside its text, so for it a space before EI ends the
			// data only when the last non-whitespace byte before it is '>' or '~'; otherwise
			// scanning goes on.
			bool isAscii85 = filter.IndexOf("/ascii85decode") != -1 || filter.IndexOf("/a85") != -1;
			position++;
			if (data[position] == 10 && data[position - 1] == 13)
			{
				position++;
			}
			int start = position;
			int end = position;
			int fallbackEnd = position;
			while (position < data.Length - 1)
			{
				if (data[position] == 69 && data[position + 1] == 73 && position + 2 < data.Length && (data[position + 2] == 32 || data[position + 2] == 13 || data[position + 2] == 10))
				{
					if (data[position - 1] == 10)
					{
						if (data[position - 2] == 13)
						{
							end = position - 2;
						}
						else
						{
							end = position - 1;
						}
						break;
					}
					if (data[position - 1] == 13)
					{
						end = position - 1;
						break;
					}
					if (data[position - 1] == 32)
					{
						if (!isAscii85)
						{
							end = position - 1;
							break;
						}
						int index = position - 2;
						while (PdfTokenizer.IsWhiteSpace(data[index]))
						{
							index--;
						}
						if (data[index] == 62 || data[index] == 126)
						{
							end = position - 1;
							break;
						}
					}
					else
					{
						fallbackEnd = position - 1;
						break;
					}
				}
				position++;
			}
			// If no EI was found, end and fallbackEnd both equal start and the image data is
			// empty.
			int length = end - start;
			if (length == 0)
			{
				length = fallbackEnd - start;
			}
			byte[] imageData = new byte[length];
			Array.Copy(data, start, imageData, 0, imageData.Length);
			operands.Push(imageData);
		}

		/// <summary>
		/// Pops in the reverse of push order: the data from ReadInlineImageData first, then the
		/// dictionary from BeginInlineImageData.
		/// </summary>
		private void EndInlineImage()
		{
			byte[] imageData = (byte[])operands.Pop();
			PdfDictionary imageDictionary = (PdfDictionary)operands.Pop();
			imageDictionary.method_10("/W", 0);
			PdfObject2 image = CreateInlineImageObject(imageDictionary, imageData);
			DrawImage("EmbeddedImage", image);
		}

		/// <summary>
		/// Copies the inline image entries into a full image dictionary, accepting both the short
		/// and the long key for each (BPC, CS, D, DP, F, H, IM, W) and expanding short colour space
		/// and filter names.
		/// </summary>
		private PdfObject2 CreateInlineImageObject(PdfDictionary inlineDictionary, byte[] data)
		{
			PdfDictionary imageDictionary = new PdfDictionary();
			int bitsPerComponent = inlineDictionary.method_10("/BPC", -1);
			if (bitsPerComponent == -1)
			{
				bitsPerComponent = inlineDictionary.method_10("/BitsPerComponent", -1);
			}
			if (bitsPerComponent != -1)
			{
				imageDictionary.method_20("/BitsPerComponent", bitsPerComponent);
			}
			string colorSpaceName = inlineDictionary.method_12("/CS", "");
			if (colorSpaceName == "")
			{
				colorSpaceName = inlineDictionary.method_12("/ColorSpace", "");
			}
			if (colorSpaceName != "")
			{
				bool isDeviceColorSpace = false;
				if (colorSpaceName == "/G")
				{
					colorSpaceName = "/DeviceGray";
					isDeviceColorSpace = true;
				}
				if (colorSpaceName == "/RGB")
				{
					colorSpaceName = "/DeviceRGB";
					isDeviceColorSpace = true;
				}
				if (colorSpaceName == "/CMYK")
				{
					colorSpaceName = "/DeviceCMYK";
					isDeviceColorSpace = true;
				}
				if (isDeviceColorSpace)
				{
					// The three device abbreviations are stored as full names. Any other name is
					// looked up in the /ColorSpace resources; if that dictionary is missing, the
					// inline value is copied as it stands.
					imageDictionary.method_21("/ColorSpace", colorSpaceName);
				}
				else
				{
					PdfDictionary colorSpaces = resources.method_15("/ColorSpace", null);
					if (colorSpaces != null)
					{
						PdfObject colorSpaceObject = colorSpaces[colorSpaceName];
						if (colorSpaceObject != null)
						{
							imageDictionary["/ColorSpace"] = colorSpaceObject;
						}
					}
					else
					{
						imageDictionary["/ColorSpace"] = ((inlineDictionary["/CS"] != null) ? inlineDictionary["/CS"] : inlineDictionary["/ColorSpace"]);
					}
				}
			}
			PdfArray decode = inlineDictionary["/D"] as PdfArray;
			if (decode == null)
			{
				decode = (inlineDictionary["/Decode"] as PdfArray);
			}
			if (decode != null)
			{
				imageDictionary["/Decode"] = decode;
			}
			PdfDictionary decodeParms = inlineDictionary["/DP"] as PdfDictionary;
			if (decodeParms == null)
			{
				decodeParms = (inlineDictionary["/DecodeParms"] as PdfDictionary);
			}
			if (decodeParms != null)
			{
				imageDictionary["/DecodeParms"] = decodeParms;
			}
			PdfObject filterObject = inlineDictionary["/F"];
			if (filterObject == null)
			{
				filterObject = inlineDictionary["/Filter"];
			}
			if (filterObject != null)
			{
				// A single filter name with no known expansion sets no /Filter at all. Array
				// entries are rewritten in place, so the array in the inline dictionary changes
				// too.
				if (filterObject is PdfName filterName)
				{
					string expandedName = ExpandFilterName(filterName.Value);
					if (expandedName != null)
					{
						imageDictionary["/Filter"] = new PdfName(expandedName);
					}
				}
				else if (filterObject is PdfArray filterArray)
				{
					for (int i = 0; i < filterArray.method_3(); i++)
					{
						filterName = (filterArray[i] as PdfName);
						filterName.Value = ExpandFilterName(filterName.Value);
					}
					imageDictionary["/Filter"] = filterArray;
				}
			}
			int height = inlineDictionary.method_10("/H", -1);
			if (height == -1)
			{
				height = inlineDictionary.method_10("/Height", -1);
			}
			if (height != -1)
			{
				imageDictionary.method_20("/Height", height);
			}
			bool imageMask = inlineDictionary.method_14("/IM", false);
			if (!imageMask)
			{
				imageMask = inlineDictionary.method_14("/ImageMask", false);
			}
			if (imageMask)
			{
				imageDictionary.method_25("/ImageMask", imageMask);
			}
			int width = inlineDictionary.method_10("/W", -1);
			if (width == -1)
			{
				width = inlineDictionary.method_10("/Width", -1);
			}
			if (width != -1)
			{
				imageDictionary.method_20("/Width", width);
			}
			PdfObject2 image = new PdfObject2(imageDictionary);
			image.method_13(data);
			// The image object receives a random number from method_7 in the range 1,000,000 to
			// 100,999,999.
			image.method_7(1000000 + new Random().Next(100000000));
			return image;
		}

		/// <summary>
		/// Maps a filter name or its inline abbreviation to the full filter name, e.g. "/Fl" to
		/// "/FlateDecode"; any other name, such as "/JPX", gives null.
		/// </summary>
		private string ExpandFilterName(string filterName)
		{
			string result = null;
			if (filterName == "/ASCIIHexDecode" || filterName == "/AHx")
			{
				result = "/ASCIIHexDecode";
			}
			if (filterName == "/ASCII85Decode" || filterName == "/A85")
			{
				result = "/ASCII85Decode";
			}
			if (filterName == "/LZWDecode" || filterName == "/LZW")
			{
				result = "/LZWDecode";
			}
			if (filterName == "/FlateDecode" || filterName == "/Fl")
			{
				result = "/FlateDecode";
			}
			if (filterName == "/RunLengthDecode" || filterName == "/RL")
			{
				result = "/RunLengthDecode";
			}
			if (filterName == "/CCITTFaxDecode" || filterName == "/CCF")
			{
				result = "/CCITTFaxDecode";
			}
			if (filterName == "/DCTDecode" || filterName == "/DCT")
			{
				result = "/DCTDecode";
			}
			return result;
		}

		/// <summary>
		/// Saves the Graphics state in the current state slot and copies the device transform into
		/// both the CTM and textLineMatrix, so text positioning starts from the current user space.
		/// </summary>
		private void BeginText()
		{
			CurrentState().SetSavedGraphicsState(graphics.Save());
			Matrix transform = graphics.Transform;
			CurrentState().SetCtm(new PDFMatrix(transform));
			textLineMatrix = new PDFMatrix(transform);
			transform.Dispose();
		}

		/// <summary>
		/// Restores the state saved by BT, sets the transform back to the CTM, and clears the saved
		/// token.
		/// </summary>
		private void EndText()
		{
			graphics.Restore(CurrentState().GetSavedGraphicsState());
			Matrix matrix = CurrentState().GetCtm().ToSystemMatrix();
			graphics.Transform = matrix;
			matrix.Dispose();
			CurrentState().SetSavedGraphicsState(null);
		}

		private void SetTextMatrix()
		{
			double[] values = new double[6];
			values[5] = PdfValueConverter.ParseNumber((byte[])operands.Pop());
			values[4] = PdfValueConverter.ParseNumber((byte[])operands.Pop());
			values[3] = PdfValueConverter.ParseNumber((byte[])operands.Pop());
			values[2] = PdfValueConverter.ParseNumber((byte[])operands.Pop());
			values[1] = PdfValueConverter.ParseNumber((byte[])operands.Pop());
			values[0] = PdfValueConverter.ParseNumber((byte[])operands.Pop());
			// A zero a or d entry is replaced by about 0.00001, so neither diagonal entry of the
			// text matrix is ever exactly zero.
			if (values[0] == 0.0)
			{
				values[0] = 9.999999747378752E-06;
			}
			if (values[3] == 0.0)
			{
				values[3] = 9.999999747378752E-06;
			}
			CurrentState().SetTextMatrix(new PDFMatrix(values[0], values[1], values[2], values[3], values[4], values[5]));
			// The transform is rebuilt as CTM then text matrix, not multiplied onto the current
			// one, so repeated Tm operators do not compound; textLineMatrix becomes the result.
			Matrix matrix = CurrentState().GetCtm().ToSystemMatrix();
			graphics.Transform = matrix;
			matrix.Dispose();
			matrix = CurrentState().TextMatrix.ToSystemMatrix();
			graphics.MultiplyTransform(matrix, MatrixOrder.Prepend);
			matrix.Dispose();
			matrix = graphics.Transform;
			textLineMatrix = new PDFMatrix(matrix);
			matrix.Dispose();
		}

		private void SetCharSpacing()
		{
			double charSpacing = PdfValueConverter.ParseNumber((byte[])operands.Pop());
			CurrentState().SetCharSpacing(charSpacing);
		}

		private void SetWordSpacing()
		{
			double wordSpacing = PdfValueConverter.ParseNumber((byte[])operands.Pop());
			CurrentState().SetWordSpacing(wordSpacing);
		}

		private void SetHorizontalScaling()
		{
			double horizontalScaling = PdfValueConverter.ParseNumber((byte[])operands.Pop());
			CurrentState().SetHorizontalScaling(horizontalScaling);
		}

		private void SetLeading()
		{
			double leading = PdfValueConverter.ParseNumber((byte[])operands.Pop());
			CurrentState().SetLeading(leading);
		}

		/// <summary>
		/// The Tr value is cast to BlendMode and stored; DrawOutlineText later reads it to choose
		/// between stroking, filling or both.
		/// </summary>
		private void SetRenderMode()
		{
			double renderMode = PdfValueConverter.ParseNumber((byte[])operands.Pop());
			CurrentState().SetBlendMode((BlendMode)(int)renderMode);
		}

		private void SetTextRise()
		{
			double textRise = PdfValueConverter.ParseNumber((byte[])operands.Pop());
			CurrentState().SetTextRise(textRise);
		}

		/// <summary>
		/// Resolves the font through three levels: the local name cache, then the shared cache by
		/// object key, and finally building it from the resource.
		/// </summary>
		private void SetFont()
		{
			double fontSize = PdfValueConverter.ParseNumber((byte[])operands.Pop());
			string fontName = Encoding.ASCII.GetString((byte[])operands.Pop());
			PdfFontInfo font = null;
			if (localFontCache["F:" + fontName] != null)
			{
				font = (localFontCache["F:" + fontName] as PdfFontInfo);
			}
			else
			{
				PdfDictionary fonts = resources.method_15("/Font", null);
				if (fonts != null)
				{
					PdfObject2 fontObject = fonts[fontName] as PdfObject2;
					string key = (fontObject != null) ? fontObject.method_6().ToString(CultureInfo.InvariantCulture) : "0";
					if (fontCache[key] != null && key != "0")
					{
						font = (fontCache[key] as PdfFontInfo);
					}
					else
					{
						if (fontObject != null)
						{
							font = PdfFontInfo.CreateFont(fontObject.method_4(), true, substituteFonts);
						}
						else
						{
							// A direct font dictionary is used as is; a missing /Arial entry gets
							// a Helvetica Type1 dictionary with WinAnsiEncoding, and any other
							// missing name leaves the font null so DrawText draws nothing.
							PdfDictionary fontDictionary = fonts[fontName] as PdfDictionary;
							if (fontDictionary == null && fontName == "/Arial")
							{
								fontDictionary = new PdfDictionary();
								fontDictionary["/BaseFont"] = new PdfName("/Helvetica");
								fontDictionary["/Encoding"] = new PdfName("/WinAnsiEncoding");
								fontDictionary["/Type"] = new PdfName("/Font");
								fontDictionary["/Subtype"] = new PdfName("/Type1");
							}
							if (fontDictionary != null)
							{
								font = PdfFontInfo.Create(fontDictionary);
							}
						}
						if (font != null)
						{
							// Fonts without an object are stored under key "0", which the lookup
							// above never reuses.
							fontCache[key] = font;
						}
					}
				}
				localFontCache["F:" + fontName] = font;
			}
			CurrentState().SetFont(font);
			CurrentState().SetFontSize(fontSize);
			CurrentState().SetFontName(fontName);
		}

		/// <summary>
		/// Translates the text matrix and the transform by (tx, ty) from the start of the line held
		/// in textLineMatrix, which then becomes the new line start.
		/// </summary>
		private void MoveText()
		{
			double ty = PdfValueConverter.ParseNumber((byte[])operands.Pop());
			double tx = PdfValueConverter.ParseNumber((byte[])operands.Pop());
			Matrix matrix = textLineMatrix.ToSystemMatrix();
			graphics.Transform = matrix;
			matrix.Dispose();
			CurrentState().TextMatrix.Translate(tx, ty);
			graphics.TranslateTransform((float)tx, (float)ty, MatrixOrder.Prepend);
			matrix = graphics.Transform;
			textLineMatrix = new PDFMatrix(matrix);
			matrix.Dispose();
		}

		/// <summary>
		/// Moves down by the current leading; a leading of 14 translates by (0, -14) from the line
		/// start.
		/// </summary>
		private void NextLine()
		{
			Matrix matrix = textLineMatrix.ToSystemMatrix();
			graphics.Transform = matrix;
			matrix.Dispose();
			CurrentState().TextMatrix.Translate(0.0, 0.0 - CurrentState().GetLeading());
			graphics.TranslateTransform(0f, (float)(0.0 - CurrentState().GetLeading()), MatrixOrder.Prepend);
			matrix = graphics.Transform;
			textLineMatrix = new PDFMatrix(matrix);
			matrix.Dispose();
		}

		/// <summary>
		/// Same as MoveText but also sets the leading to -ty, so "0 -14 TD" makes the leading 14
		/// for later T* operators.
		/// </summary>
		private void MoveTextSetLeading()
		{
			double ty = PdfValueConverter.ParseNumber((byte[])operands.Pop());
			double tx = PdfValueConverter.ParseNumber((byte[])operands.Pop());
			Matrix matrix = textLineMatrix.ToSystemMatrix();
			graphics.Transform = matrix;
			matrix.Dispose();
			CurrentState().TextMatrix.Translate(tx, ty);
			graphics.TranslateTransform((float)tx, (float)ty, MatrixOrder.Prepend);
			CurrentState().SetLeading(0.0 - ty);
			matrix = graphics.Transform;
			textLineMatrix = new PDFMatrix(matrix);
			matrix.Dispose();
		}

		private void NextLineShowText()
		{
			byte[] text = (byte[])operands.Pop();
			NextLine();
			DrawText(text);
		}

		/// <summary>
		/// Operands are aw, ac, then the string, so the string is popped first, then character
		/// spacing, then word spacing.
		/// </summary>
		private void NextLineShowTextSpacing()
		{
			byte[] text = (byte[])operands.Pop();
			double charSpacing = PdfValueConverter.ParseNumber((byte[])operands.Pop());
			double wordSpacing = PdfValueConverter.ParseNumber((byte[])operands.Pop());
			CurrentState().SetWordSpacing(wordSpacing);
			CurrentState().SetCharSpacing(charSpacing);
			NextLine();
			DrawText(text);
		}

		/// <summary>
		/// With more than one operand, the tokens are joined back in stream order: a ')' byte
		/// follows the first token and a space goes before each later one, and the joined bytes are
		/// drawn as one string.
		/// </summary>
		private void ShowText()
		{
			if (operands.Count <= 0)
			{
				return;
			}
			byte[] text = null;
			if (operands.Count == 1)
			{
				text = (byte[])operands.Pop();
			}
			else
			{
				MemoryStream memoryStream = new MemoryStream();
				object[] items = operands.ToArray();
				for (int i = items.Length - 1; i >= 0; i--)
				{
					text = (byte[])items[i];
					if (i == items.Length - 1)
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
			DrawText(text);
		}

		private void ShowTextArray()
		{
			byte[] text = (byte[])operands.Pop();
			DrawText(text);
		}

		/// <summary>
		/// Nothing is drawn without a font or at size 0. The font program receives the state first;
		/// Type3GlyphBitmaps fonts are drawn from bitmaps, all others from glyph outlines.
		/// </summary>
		private void DrawText(byte[] text)
		{
			PdfGraphicsState state = CurrentState();
			PdfFontInfo font = state.GetFont();
			if (font == null || state.FontSize == 0.0)
			{
				return;
			}
			font.GetFontProgram().SetFontTransform(state);
			if (font.GetFontProgram() is Type3GlyphBitmaps)
			{
				DrawType3Text(font, text);
			}
			else
			{
				DrawOutlineText(font, text);
			}
		}

		/// <summary>
		/// Builds one path for the whole string in 1000-unit glyph space, then scales and paints it
		/// once. offsetX and offsetY track the pen position in those units; horizontal fonts end by
		/// translating the transform past the drawn text.
		/// </summary>
		private void DrawOutlineText(PdfFontInfo font, byte[] text)
		{
			PdfGraphicsState state = CurrentState();
			double glyphUnits = 1000.0;
			bool isVertical = font.GetEncodingKind() == FontType.const_7;
			ArrayList segments = null;
			// A string starting with '[' is a TJ array and is split into elements; anything else
			// is one element.
			if (text[0] == 91)
			{
				segments = PdfTokenizer.ReadArrayElements(text);
			}
			else
			{
				segments = new ArrayList();
				segments.Add(text);
			}
			double offsetX = 0.0;
			double offsetY = 0.0;
			double verticalAdvance = -1000.0;
			// Vertical fonts start with the pen at (-500, -880) in glyph units, and each glyph
			// then moves the pen down instead of right.
			if (isVertical)
			{
				offsetX = -500.0;
				offsetY = -880.0;
			}
			double advance = 0.0;
			double horizontalScale = font.GetFontProgram().HorizontalScale();
			GraphicsPath textPath = new GraphicsPath();
			for (int i = 0; i < segments.Count; i++)
			{
				text = (byte[])segments[i];
				// A numeric TJ element shifts the pen back by that many thousandths: 250 moves the
				// next glyph 250 units left, or down for vertical fonts. If parsing fails, the
				// bytes are prefixed with '#' and ')' and handled as a string.
				if (PdfTokenizer.GetTokenType(text) == TokenType.const_4)
				{
					try
					{
						double adjustment = PdfTokenizer.ParseDouble(text);
						if (isVertical)
						{
							offsetY -= adjustment;
						}
						else
						{
							offsetX -= adjustment;
						}
						continue;
					}
					catch
					{
						byte[] prefixed = new byte[text.Length + 2];
						prefixed[0] = 35;
						prefixed[1] = 41;
						Array.Copy(text, 0, prefixed, 2, text.Length);
						text = prefixed;
					}
				}
				FontType encodingKind = font.GetEncodingKind();
				if (font.GetIsCid())
				{
					// Shift-JIS (code page 932) bytes after the first byte are re-encoded as
					// big-endian UTF-16 behind a leading '#', and the loop then treats them as
					// const_11 codes.
					if (encodingKind == FontType.const_13)
					{
						Encoding shiftJis = Encoding.GetEncoding(932);
						string decoded = shiftJis.GetString(text, 1, text.Length - 1);
						text = new byte[decoded.Length * 2 + 1];
						text[0] = 35;
						Encoding.BigEndianUnicode.GetBytes(decoded, 0, decoded.Length, text, 1);
						encodingKind = FontType.const_11;
					}
					int code = 0;
					string glyphKey = "";
					// Codes are two bytes, big-endian, starting after the first byte, and the
					// limit keeps j + 1 in range: a 5-byte string gives codes from bytes 1-2 and
					// 3-4, and a 6-byte string ignores its last byte.
					int limit = ((text.Length % 2 != 0) ? text.Length : (text.Length - 1));
					for (int j = 1; j < limit; j += 2)
					{
						advance = 0.0;
						code = text[j] * 256 + text[j + 1];
						// The CIDToGID map stores two bytes per code, so code 3 reads bytes 6 and
						// 7; codes beyond the map keep the previous glyph key.
						if (font.GetCidToGidMap() != null && font.GetCidToGidMap().Length != 0)
						{
							if (code * 2 < font.GetCidToGidMap().Length)
							{
								int glyphId = font.GetCidToGidMap()[code * 2] * 256 + font.GetCidToGidMap()[code * 2 + 1];
								glyphKey = "CID2GID:" + glyphId.ToString(CultureInfo.InvariantCulture);
							}
						}
						else
						{
							glyphKey = "GID:" + code.ToString(CultureInfo.InvariantCulture);
						}
						// The width comes from the /W entry for the CID, else from the font
						// program while character spacing is zero, and falls back to the font's
						// default width when the result is 0.
						if (font.GetCidWidths() != null)
						{
							string widthKey = "CID:" + code.ToString(CultureInfo.InvariantCulture);
							if (font.GetCidWidths()[widthKey] != null)
							{
								advance = (double)font.GetCidWidths()[widthKey];
							}
							else if (state.GetCharSpacing() == 0.0)
							{
								advance = font.GetFontProgram().GetAdvanceWidth(code);
							}
						}
						else if (state.GetCharSpacing() == 0.0)
						{
							advance = font.GetFontProgram().GetAdvanceWidth(code);
						}
						if (advance == 0.0)
						{
							advance = font.GetDefaultWidth();
						}
						GraphicsPath glyph = null;
						if (encodingKind != FontType.const_11)
						{
							glyph = font.GetFontProgram().GetGlyphPath(glyphKey, code);
						}
						else
						{
							advance = font.GetFontProgram().GetCharWidth((char)code) / font.GetFontProgram().GetScale();
							glyph = font.GetFontProgram().GetCharPath((char)code);
						}
						// Character spacing is given in text space units, so it is converted to
						// glyph units: Tc 1 at size 12 adds 1000 / 12, about 83.3.
						advance += state.GetCharSpacing() * glyphUnits / state.FontSize;
						if (glyph != null)
						{
							glyph.GetBounds();
							AppendGlyph(textPath, glyph, offsetX / horizontalScale, state.GetTextRise() * glyphUnits / state.FontSize / horizontalScale + offsetY / horizontalScale);
						}
						// Vertical CID text moves down by the cap height per glyph, which leaves
						// the horizontal advance unused.
						if (isVertical)
						{
							offsetY -= font.GetCapHeight();
						}
						else
						{
							offsetX += advance;
						}
					}
					continue;
				}
				bool isUnicode = false;
				// A byte-order mark after the first byte, in either byte order, marks a Unicode
				// text string; it is decoded with DecodeTextString and drawn by character code.
				if (text.Length > 2 && ((text[1] == byte.MaxValue && text[2] == 254) || (text[1] == 254 && text[2] == byte.MaxValue)))
				{
					isUnicode = true;
				}
				if (isUnicode)
				{
					byte[] unicodeBytes = new byte[text.Length - 1];
					Array.Copy(text, 1, unicodeBytes, 0, unicodeBytes.Length);
					string unicodeText = PdfValueConverter.DecodeTextString(unicodeBytes);
					for (int k = 0; k < unicodeText.Length; k++)
					{
						advance = font.GetFontProgram().GetCharWidth(unicodeText[k]) / font.GetFontProgram().GetScale();
						if (advance == 0.0)
						{
							advance = font.GetMissingWidth();
						}
						advance += state.GetCharSpacing() * glyphUnits / state.FontSize;
						if (text[k] == 32)
						{
							advance += state.GetWordSpacing() * glyphUnits / state.FontSize;
						}
						GraphicsPath glyph = font.GetFontProgram().GetCharPath(unicodeText[k]);
						if (glyph != null)
						{
							glyph.GetBounds();
							AppendGlyph(textPath, glyph, offsetX / horizontalScale, state.GetTextRise() * glyphUnits / state.FontSize / horizontalScale + offsetY / horizontalScale);
						}
						if (isVertical)
						{
							offsetY += verticalAdvance;
						}
						else
						{
							offsetX += advance;
						}
					}
					continue;
				}
				// Simple fonts use one byte per glyph after the first byte, with widths from the
				// font's width table divided by the program scale and word spacing added for byte
				// 32.
				for (int l = 1; l < text.Length; l++)
				{
					advance = font.GetWidths()[text[l]] / font.GetFontProgram().GetScale();
					advance += state.GetCharSpacing() * glyphUnits / state.FontSize;
					if (text[l] == 32)
					{
						advance += state.GetWordSpacing() * glyphUnits / state.FontSize;
					}
					GraphicsPath glyph = font.GetFontProgram().GetGlyphPath(font.Encoding[text[l]], text[l]);
					if (glyph != null)
					{
						glyph.GetBounds();
						AppendGlyph(textPath, glyph, offsetX / horizontalScale, state.GetTextRise() * glyphUnits / state.FontSize / horizontalScale + offsetY / horizontalScale);
					}
					if (isVertical)
					{
						offsetY += verticalAdvance;
					}
					else
					{
						offsetX += advance;
					}
				}
			}
			// Scales glyph units to text space: size 12 with Tz 100 and horizontal scale 1 gives
			// 0.012 per unit, with Tz applied to x only.
			Matrix matrix = new Matrix((float)(state.FontSize / glyphUnits * (state.GetHorizontalScaling() / 100.0) * horizontalScale), 0f, 0f, (float)(state.FontSize / glyphUnits * horizontalScale), 0f, 0f);
			textPath.Transform(matrix);
			matrix.Dispose();
			textPath.FillMode = FillMode.Winding;
			// Only the Tr values tested here paint: stroke only, fill only, or fill then stroke;
			// any other value draws nothing but still advances the pen.
			if (state.GetBlendMode() == BlendMode.const_1 || state.GetBlendMode() == BlendMode.const_5)
			{
				StrokePath(state, graphics, textPath, true);
			}
			if (state.GetBlendMode() == BlendMode.const_0 || state.GetBlendMode() == BlendMode.const_4)
			{
				FillPath(state, graphics, textPath);
			}
			if (state.GetBlendMode() == BlendMode.const_2 || state.GetBlendMode() == BlendMode.const_6)
			{
				FillPath(state, graphics, textPath);
				StrokePath(state, graphics, textPath, true);
			}
			textPath.Dispose();
			if (!isVertical)
			{
				// Advances the transform past the drawn text so the next show operator continues
				// after it: 2500 units at size 12 and Tz 100 move 30 units.
				graphics.TranslateTransform((float)(offsetX * (state.FontSize / glyphUnits) * (state.GetHorizontalScaling() / 100.0)), 0f, MatrixOrder.Prepend);
			}
		}

		/// <summary>
		/// Draws each byte's glyph bitmap under the Type 3 font matrix, advancing the transform
		/// after each glyph; the inverse font matrix is prepended at the end to undo the first
		/// step.
		/// </summary>
		private void DrawType3Text(PdfFontInfo font, byte[] text)
		{
			PdfGraphicsState state = CurrentState();
			Type3GlyphBitmaps type3Font = font.GetFontProgram() as Type3GlyphBitmaps;
			ArrayList segments = null;
			if (text[0] == 91)
			{
				segments = PdfTokenizer.ReadArrayElements(text);
			}
			else
			{
				segments = new ArrayList();
				segments.Add(text);
			}
			double advance = 0.0;
			Matrix fontMatrix = new Matrix((float)type3Font.GetMatrix()[0], (float)type3Font.GetMatrix()[1], (float)type3Font.GetMatrix()[2], (float)type3Font.GetMatrix()[3], (float)type3Font.GetMatrix()[4], (float)type3Font.GetMatrix()[5]);
			graphics.MultiplyTransform(fontMatrix, MatrixOrder.Prepend);
			fontMatrix.Dispose();
			for (int i = 0; i < segments.Count; i++)
			{
				text = (byte[])segments[i];
				if (PdfTokenizer.GetTokenType(text) == TokenType.const_4)
				{
					try
					{
						double adjustment = PdfTokenizer.ParseDouble(text);
						// TJ adjustments here are scaled by the font bounding box width as well as
						// by the size and Tz.
						graphics.TranslateTransform((float)(0.0 - adjustment * state.FontSize * 0.001 * ((double)type3Font.GetBbox()[2] - (double)type3Font.GetBbox()[0]) * (state.GetHorizontalScaling() / 100.0)), 0f, MatrixOrder.Prepend);
						continue;
					}
					catch
					{
						byte[] prefixed = new byte[text.Length + 2];
						prefixed[0] = 35;
						prefixed[1] = 41;
						Array.Copy(text, 0, prefixed, 2, text.Length);
						text = prefixed;
					}
				}
				for (int j = 1; j < text.Length; j++)
				{
					advance = font.GetWidths()[text[j]];
					advance += state.GetCharSpacing() * (double)type3Font.HorizontalScale() / state.FontSize;
					if (text[j] == 32)
					{
						advance += state.GetWordSpacing() * (double)type3Font.HorizontalScale() / state.FontSize;
					}
					Bitmap glyphBitmap = type3Font.GetGlyphBitmap(font.Encoding[text[j]]);
					if (glyphBitmap != null)
					{
						// The destination points place the bitmap inside the font bounding box,
						// with the top and right edges scaled by the font size.
						PointF upperLeft = new PointF((float)type3Font.GetBbox()[0], (float)((double)type3Font.GetBbox()[3] * CurrentState().FontSize));
						PointF upperRight = new PointF((float)((double)type3Font.GetBbox()[2] * CurrentState().FontSize), (float)((double)type3Font.GetBbox()[3] * CurrentState().FontSize));
						PointF lowerLeft = new PointF((float)type3Font.GetBbox()[0], (float)type3Font.GetBbox()[1]);
						PointF[] destPoints = new PointF[3]
						{
							upperLeft,
							upperRight,
							lowerLeft
						};
						RectangleF srcRect = new RectangleF(0f, 0f, glyphBitmap.Width, glyphBitmap.Height);
						ImageAttributes imageAttributes = new ImageAttributes();
						imageAttributes.SetWrapMode(WrapMode.TileFlipXY);
						graphics.DrawImage(glyphBitmap, destPoints, srcRect, GraphicsUnit.Pixel, imageAttributes);
						graphics.DrawImage(glyphBitmap, destPoints, srcRect, GraphicsUnit.Pixel, imageAttributes);
						graphics.DrawImage(glyphBitmap, destPoints, srcRect, GraphicsUnit.Pixel, imageAttributes);
						imageAttributes.Dispose();
					}
					// Advances by the glyph width times the font size and Tz percentage, in font
					// matrix space.
					graphics.TranslateTransform((float)(advance * state.FontSize * (state.GetHorizontalScaling() / 100.0)), 0f, MatrixOrder.Prepend);
				}
			}
			fontMatrix = new Matrix((float)type3Font.GetMatrix()[0], (float)type3Font.GetMatrix()[1], (float)type3Font.GetMatrix()[2], (float)type3Font.GetMatrix()[3], (float)type3Font.GetMatrix()[4], (float)type3Font.GetMatrix()[5]);
			fontMatrix.Invert();
			graphics.MultiplyTransform(fontMatrix, MatrixOrder.Prepend);
			fontMatrix.Dispose();
		}

		/// <summary>
		/// Shifts the glyph by the offset, appends it as separate figures, then shifts it back so
		/// the glyph path object ends in its original coordinates. Null or empty glyphs are
		/// skipped.
		/// </summary>
		private void AppendGlyph(GraphicsPath target, GraphicsPath glyph, double offsetX, double offsetY)
		{
			if (glyph != null && glyph.PointCount != 0)
			{
				Matrix matrix = new Matrix(1f, 0f, 0f, 1f, (float)offsetX, (float)offsetY);
				glyph.Transform(matrix);
				target.AddPath(glyph, connect: false);
				matrix = new Matrix(1f, 0f, 0f, 1f, (float)(0.0 - offsetX), (float)(0.0 - offsetY));
				glyph.Transform(matrix);
			}
		}

		/// <summary>
		/// Releases only references held by this renderer. The shared fontCache is dereferenced but
		/// not cleared, since other renderers may still use it, and the Graphics object belongs to
		/// the caller and is not disposed.
		/// </summary>
		public void Dispose()
		{
			if (!disposed)
			{
				localFontCache.Clear();
				localFontCache = null;
				fontCache = null;
				content = null;
				resources = null;
				operands.Clear();
				operands = null;
				disposed = true;
			}
		}
	}
}
