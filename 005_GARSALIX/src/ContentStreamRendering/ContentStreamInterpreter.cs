/*
 * Turns a PDF page content stream into a list of drawing commands rather than drawing anything
 * itself. Run tokenizes the bytes and pushes operand tokens on a stack; each recognised operator
 * is sent through ExecuteOperator, whose handlers pop their operands and then update the current
 * GraphicsStyle or append commands to the shared list. Graphics states form a stack whose top is
 * the current state; an emitted command gets a fresh snapshot of that state only when it is marked
 * Dirty, and otherwise reuses the last snapshot. Form XObjects and Type 3 glyphs are handled by a
 * nested interpreter that writes into the same command list and shares the font caches and the set
 * of active forms. Tiling patterns are rendered to a small bitmap through ContentStreamRenderer
 * and stored as PNG bytes in the fill color.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading;

using App.Cmap;
using App.Codec.Blocks;
using App.Errors;
using App.FontFacade;
using App.FontFormat;
using App.Fonts.Type1;
using App.GlyphData;
using App.GlyphIndexing;
using App.Names;
using App.Pdf;
using App.Security;
using App.Transforms;
using Geometry;
using NumericStacks;
using Tables;
using GARSALIX.Components.PDFEngine.PDFObjects;
using GARSALIX.Components.PDFRender4NET;
using GARSALIX.Components.PDFRender4NET.Exceptions;

namespace ContentStreamRendering
{
	internal class ContentStreamInterpreter : IDisposable
	{	
		/// <summary>
		/// When true, Run appends one EndOfContent command after interpretation. DrawForm passes
		/// false to nested interpreters, so only the outer list ends with that marker.
		/// </summary>
		private bool emitEndMarker;

		/// <summary>
		/// Volatile so that another thread can set it; Run checks it before each token and stops at
		/// the next token boundary.
		/// </summary>
		internal volatile bool StopRequested;

		/// <summary>
		/// True only while Run is executing, including after an exception and until the cleanup at
		/// the end of Run.
		/// </summary>
		internal volatile bool IsRunning;

		/// <summary>
		/// The bottom entry of the state stack; RestoreState refuses to pop it.
		/// </summary>
		private GraphicsStyle initialState;

		/// <summary>
		/// Snapshot handed to emitted commands while the current state is not Dirty, so consecutive
		/// commands with unchanged state share one GraphicsStyle instance.
		/// </summary>
		private GraphicsStyle lastEmittedState;

		/// <summary>
		/// The top entry is the current state. Every handler reads and changes it through
		/// CurrentState.
		/// </summary>
		private Stack<GraphicsStyle> stateStack;

		/// <summary>
		/// Output list. Nested form interpreters receive this same list, so their commands appear
		/// in place between the parent's commands.
		/// </summary>
		private List<OperatorParser> commands;

		/// <summary>
		/// The current point of path construction, as given by the operands. Lines, curves,
		/// rectangles and the empty-path clip start from it.
		/// </summary>
		private double currentX;

		private double currentY;

		/// <summary>
		/// The path being built. Paint operators pass it to a command and replace it with a new
		/// path; clip operators emit it but keep it, so the following paint or end-path operator
		/// consumes it.
		/// </summary>
		private GraphicsPath currentPath;

		private bool disposed;

		private byte[] content;

		private PDFDictionary resources;

		/// <summary>
		/// Shared across interpreters. Keys are a font object number as text, or a BaseFont,
		/// Subtype and Encoding key for simple Type1 fonts.
		/// </summary>
		private Hashtable fontCache;

		/// <summary>
		/// Fonts found for this run. Direct font dictionaries are stored under "F:" plus the
		/// resource name.
		/// </summary>
		private Hashtable localFontCache;

		private Hashtable extraCache;

		/// <summary>
		/// True when the constructor created localFontCache, so Run clears it when it finishes.
		/// </summary>
		private bool ownsLocalCache;

		/// <summary>
		/// Holds raw byte[] tokens. During an inline image it also holds the parsed PDFDictionary
		/// and then the image bytes.
		/// </summary>
		private Stack operands;

		/// <summary>
		/// Checked by Run's loop alongside StopRequested.
		/// </summary>
		private bool aborted;

		/// <summary>
		/// Invoked at the very end of Run, after the end marker and cache cleanup.
		/// </summary>
		private EventHandler<EventArgs> completedHandler;

		private EventHandler<PageRenderingErrorEventArgs> renderingErrorHandler;

		/// <summary>
		/// Passed to PdfFont.LoadWithFontFiles when a font is loaded from an indirect object.
		/// </summary>
		private Dictionary<string, string> fontFiles;

		/// <summary>
		/// Object numbers of the form XObjects being interpreted at the moment. It is shared with
		/// nested interpreters so that a form cannot run inside itself.
		/// </summary>
		private HashSet<long> activeForms;

		
		/// <summary>
		/// The initial state becomes the only entry of the state stack. When no local font cache is
		/// passed in, the interpreter creates one and owns it.
		/// </summary>
		internal ContentStreamInterpreter(byte[] content, bool emitEndMarker, PDFDictionary resources, Hashtable fontCache, Hashtable localFontCache, GraphicsStyle initialState, List<OperatorParser> commands)
		{
			this.emitEndMarker = emitEndMarker;
			this.resources = resources;
			this.content = content;
			this.fontCache = fontCache;
			// The capacity of 8 is only a starting size; the stack grows as needed.
			this.operands = new Stack(8);
			if (localFontCache == null)
			{
				this.ownsLocalCache = true;
				this.localFontCache = new Hashtable();
			}
			else
			{
				this.ownsLocalCache = false;
				this.localFontCache = localFontCache;
			}
			this.extraCache = new Hashtable();
			this.currentY = 0.0;
			this.currentX = 0.0;
			this.currentPath = new GraphicsPath();
			this.stateStack = new Stack<GraphicsStyle>();
			this.initialState = initialState;
			this.stateStack.Push(this.initialState);
			this.aborted = false;
			this.commands = commands;
			this.activeForms = new HashSet<long>();
		}
		
		/// <summary>
		/// Peeks the state stack. The stack is never empty here, because RestoreState refuses to
		/// pop its last entry.
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		internal GraphicsStyle CurrentState()
		{
			return this.stateStack.Peek();
		}
		
		/// <summary>
		/// A lock-free add. Delegate.Combine builds a new delegate, and CompareExchange installs it
		/// only if the field still holds the value that was read; if another thread changed the
		/// field in between, the loop retries with that thread's value.
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		internal void AddRenderingErrorHandler(EventHandler<PageRenderingErrorEventArgs> handler)
		{
			EventHandler<PageRenderingErrorEventArgs> current = this.renderingErrorHandler;
			EventHandler<PageRenderingErrorEventArgs> previous;
			do
			{
				previous = current;
				EventHandler<PageRenderingErrorEventArgs> value = (EventHandler<PageRenderingErrorEventArgs>) Delegate.Combine(previous, handler);
				current = Interlocked.CompareExchange<EventHandler<PageRenderingErrorEventArgs>>(ref this.renderingErrorHandler, value, previous);
			}
			while (current != previous);
		}
		
		/// <summary>
		/// The same compare-exchange retry loop as the add, but using Delegate.Remove. Removing a
		/// handler that is not registered leaves the delegate unchanged.
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		internal void RemoveRenderingErrorHandler(EventHandler<PageRenderingErrorEventArgs> handler)
		{
			EventHandler<PageRenderingErrorEventArgs> current = this.renderingErrorHandler;
			EventHandler<PageRenderingErrorEventArgs> previous;
			do
			{
				previous = current;
				EventHandler<PageRenderingErrorEventArgs> value = (EventHandler<PageRenderingErrorEventArgs>) Delegate.Remove(previous, handler);
				current = Interlocked.CompareExchange<EventHandler<PageRenderingErrorEventArgs>>(ref this.renderingErrorHandler, value, previous);
			}
			while (current != previous);
		}
		
		/// <summary>
		/// Does nothing when no handler is registered. Every error is reported with page index 0.
		/// </summary>
		internal void RaiseRenderingError(PDFPageRenderingError error, string message)
		{
			if (this.renderingErrorHandler != null)
			{
				this.renderingErrorHandler(this, new PageRenderingErrorEventArgs(0, error, message));
			}
		}
		
		/// <summary>
		/// The main loop. Operand tokens are stacked until an operator consumes them. Any exception
		/// ends interpretation and is reported as ContentStreamError. The end marker, cache cleanup
		/// and completion callback still run afterwards, so callers always get a terminated command
		/// list.
		/// </summary>
		internal void Run()
		{
			try
			{
				this.IsRunning = true;
				int position = 0;
				ContentTokenType tokenType = Tokenizer.ClassifyTokenAt(this.content, 0);
				while (!this.aborted && !this.StopRequested && ContentTokenType.EndOfData != tokenType)
				{
					// Returns the bytes of one object of the classified type and advances position
					// past it.
					byte[] token = Tokenizer.ReadTypedObject(tokenType, this.content, position, out position);
					if (tokenType == ContentTokenType.Operator)
					{
						CommandKind kind = OperatorParser.ParseOperator(token);
						// An operator token that is not recognised is kept as an operand, so it
						// sits on the stack below the operands of the next known operator, which
						// clears it.
						if (kind != CommandKind.Unknown)
						{
							this.ExecuteOperator(kind);
							// The raw image bytes that follow the ID keyword cannot be tokenized.
							// While the parsed dictionary is still on the stack, they are read
							// here by byte position and pushed as a second operand for
							// EndInlineImage.
							if (kind == CommandKind.BeginImageData)
							{
								PDFDictionary imageDictionary = (PDFDictionary)this.operands.Peek();
								this.ReadInlineImageData(imageDictionary, this.content, ref position);
							}
						}
						else
						{
							this.operands.Push(token);
						}
					}
					else if (tokenType != ContentTokenType.None)
					{
						this.operands.Push(token);
					}
					tokenType = Tokenizer.ClassifyTokenAt(this.content, position);
				}
			}
			catch (Exception ex)
			{
				this.RaiseRenderingError(PDFPageRenderingError.ContentStreamError, ex.Message);
			}
			// Added even after an exception, so a partial command list still ends with the marker.
			if (this.emitEndMarker)
			{
				OperatorParser endMarker = new OperatorParser(CommandKind.EndOfContent);
				this.commands.Add(endMarker);
			}
			this.IsRunning = false;
			// A cache passed in by a parent interpreter is left untouched here.
			if (this.ownsLocalCache)
			{
				this.localFontCache.Clear();
			}
			if (this.completedHandler != null)
			{
				this.completedHandler(this, new EventArgs());
			}
		}
		
		/// <summary>
		/// Handlers pop their operands from the top of the stack, so the last operand written in
		/// the stream is read first.
		/// </summary>
		private void ExecuteOperator(CommandKind kind)
		{
			switch (kind)
			{
			case CommandKind.EndPath:
				this.EndPath();
				break;
			case CommandKind.SaveState:
				this.SaveState();
				break;
			case CommandKind.RestoreState:
				this.RestoreState();
				break;
			case CommandKind.ConcatMatrix:
				this.ConcatMatrix();
				break;
			case CommandKind.SetExtGState:
				this.ApplyExtGState();
				break;
			case CommandKind.SetLineWidth:
				this.SetLineWidth();
				break;
			case CommandKind.SetMiterLimit:
				this.SetMiterLimit();
				break;
			case CommandKind.SetLineCap:
				this.SetLineCap();
				break;
			case CommandKind.SetLineJoin:
				this.SetLineJoin();
				break;
			case CommandKind.SetDash:
				this.SetDashPattern();
				break;
			case CommandKind.SetStrokeColorSpace:
				this.SetStrokeColorSpace();
				break;
			case CommandKind.SetFillColorSpace:
				this.SetFillColorSpace();
				break;
			// The shortcut operators push a color space name on top of the numeric operands. The
			// color space setter pops that name, and the color setter then takes the remaining
			// numbers. For example, "1 0 0 RG" leaves [1, 0, 0, /DeviceRGB]; the stroke space
			// becomes DeviceRGB and the stroke color is built from (1, 0, 0).
			case CommandKind.SetStrokeRgb:
				this.operands.Push(Encoding.ASCII.GetBytes("/DeviceRGB"));
				this.SetStrokeColorSpace();
				this.SetStrokeColor();
				break;
			case CommandKind.SetFillRgb:
				this.operands.Push(Encoding.ASCII.GetBytes("/DeviceRGB"));
				this.SetFillColorSpace();
				this.SetFillColor();
				break;
			case CommandKind.SetStrokeCmyk:
				this.operands.Push(Encoding.ASCII.GetBytes("/DeviceCMYK"));
				this.SetStrokeColorSpace();
				this.SetStrokeColor();
				break;
			case CommandKind.SetFillCmyk:
				this.operands.Push(Encoding.ASCII.GetBytes("/DeviceCMYK"));
				this.SetFillColorSpace();
				this.SetFillColor();
				break;
			case CommandKind.SetStrokeGray:
				this.operands.Push(Encoding.ASCII.GetBytes("/DeviceGray"));
				this.SetStrokeColorSpace();
				this.SetStrokeColor();
				break;
			case CommandKind.SetFillGray:
				this.operands.Push(Encoding.ASCII.GetBytes("/DeviceGray"));
				this.SetFillColorSpace();
				this.SetFillColor();
				break;
			case CommandKind.SetStrokeColor:
				this.SetStrokeColor();
				break;
			case CommandKind.SetStrokeColorN:
				this.SetStrokeColorN();
				break;
			case CommandKind.SetFillColor:
				this.SetFillColor();
				break;
			case CommandKind.SetFillColorN:
				this.SetFillColorN();
				break;
			case CommandKind.PaintShading:
				this.PaintShading();
				break;
			case CommandKind.MoveTo:
				this.MoveTo();
				break;
			case CommandKind.LineTo:
				this.LineTo();
				break;
			case CommandKind.CurveTo:
				this.CurveTo();
				break;
			case CommandKind.CurveToV:
				this.CurveToV();
				break;
			case CommandKind.CurveToY:
				this.CurveToY();
				break;
			case CommandKind.ClosePath:
				this.ClosePath();
				break;
			case CommandKind.Rectangle:
				this.AppendRectangle();
				break;
			case CommandKind.InvokeXObject:
				this.InvokeXObject();
				break;
			case CommandKind.Ignored:
				this.IgnoreOperator();
				break;
			case CommandKind.BeginImageData:
				this.BeginImageData();
				break;
			case CommandKind.EndInlineImage:
				this.EndInlineImage();
				break;
			case CommandKind.Stroke:
				this.Stroke();
				break;
			case CommandKind.CloseStroke:
				this.CloseAndStroke();
				break;
			case CommandKind.Fill:
				this.Fill();
				break;
			case CommandKind.FillEvenOdd:
				this.FillEvenOdd();
				break;
			case CommandKind.FillStroke:
				this.FillAndStroke();
				break;
			case CommandKind.CloseFillStroke:
				this.CloseFillAndStroke();
				break;
			case CommandKind.FillStrokeEvenOdd:
				this.FillAndStrokeEvenOdd();
				break;
			case CommandKind.CloseFillStrokeEvenOdd:
				this.CloseFillAndStrokeEvenOdd();
				break;
			case CommandKind.Clip:
				this.Clip();
				break;
			case CommandKind.ClipEvenOdd:
				this.ClipEvenOdd();
				break;
			case CommandKind.BeginText:
				this.BeginText();
				break;
			case CommandKind.EndText:
				this.EndText();
				break;
			case CommandKind.SetTextMatrix:
				this.SetTextMatrix();
				break;
			case CommandKind.SetCharSpacing:
				this.SetCharSpacing();
				break;
			case CommandKind.SetWordSpacing:
				this.SetWordSpacing();
				break;
			case CommandKind.SetHorizontalScaling:
				this.SetHorizontalScaling();
				break;
			case CommandKind.SetLeading:
				this.SetLeading();
				break;
			case CommandKind.SetRenderMode:
				this.SetRenderMode();
				break;
			case CommandKind.SetRise:
				this.SetRise();
				break;
			case CommandKind.SetFont:
				this.SetFont();
				break;
			case CommandKind.MoveText:
				this.MoveText();
				break;
			case CommandKind.MoveTextSetLeading:
				this.MoveTextSetLeading();
				break;
			case CommandKind.NextLine:
				this.NextLine();
				break;
			case CommandKind.ShowTextArray:
				this.ShowTextArray();
				break;
			case CommandKind.ShowText:
				this.ShowText();
				break;
			case CommandKind.NextLineShowText:
				this.NextLineShowText();
				break;
			case CommandKind.NextLineShowTextSpaced:
				this.NextLineShowTextSpaced();
				break;
			}
			// Clearing after each operator throws away any unused operands. BeginImageData is the
			// one exception, because its dictionary must stay on the stack until Run reads the
			// image bytes and EndInlineImage pops both.
			if (kind != CommandKind.BeginImageData)
			{
				this.operands.Clear();
			}
		}
		
		/// <summary>
		/// The pushed copy becomes the current state, so later changes do not reach the saved
		/// state. A SaveState command is also recorded so that the replayed list nests the same
		/// way.
		/// </summary>
		private void SaveState()
		{
			GraphicsStyle state = new GraphicsStyle(this.CurrentState());
			this.stateStack.Push(state);
			EmptyCommand command = new EmptyCommand(CommandKind.SaveState);
			this.commands.Add(command);
		}
		
		private void RestoreState()
		{
			// A count of 1 means only the initial state is left. The exception ends the run
			// through Run's catch handler.
			if (this.stateStack.Count == 1)
			{
				throw new PageRenderingException("Invalid graphic state restore operation.");
			}
			GraphicsStyle restored = this.stateStack.Pop();
			((IDisposable)restored).Dispose();
			// Marks the restored state Dirty so the next emitted command takes a fresh snapshot of
			// it instead of reusing the snapshot made from the popped state.
			this.CurrentState().Dirty = true;
			EmptyCommand command = new EmptyCommand(CommandKind.RestoreState);
			this.commands.Add(command);
		}
		
		/// <summary>
		/// "a b c d e f cm" leaves f on top, so the values are filled from index 5 down to 0 to
		/// restore source order. The result is multiplied into the current matrix in place.
		/// </summary>
		private void ConcatMatrix()
		{
			double[] values = new double[6];
			values[5] = PdfStringCodec.ParseNumber((byte[])this.operands.Pop());
			values[4] = PdfStringCodec.ParseNumber((byte[])this.operands.Pop());
			values[3] = PdfStringCodec.ParseNumber((byte[])this.operands.Pop());
			values[2] = PdfStringCodec.ParseNumber((byte[])this.operands.Pop());
			values[1] = PdfStringCodec.ParseNumber((byte[])this.operands.Pop());
			values[0] = PdfStringCodec.ParseNumber((byte[])this.operands.Pop());
			AffineMatrix matrix = new AffineMatrix(values);
			this.CurrentState().CurrentMatrix.Multiply(matrix);
			this.CurrentState().Dirty = true;
		}
		
		/// <summary>
		/// Reads only the CA, ca, BM and TR entries of the named ExtGState and ignores every other
		/// key. A missing resource dictionary, ExtGState dictionary or name makes the operator do
		/// nothing.
		/// </summary>
		private void ApplyExtGState()
		{
			string name = Encoding.ASCII.GetString((byte[])this.operands.Pop());
			if (this.resources != null)
			{
				PDFDictionary states = this.resources.GetDictionary("/ExtGState", null);
				if (states != null)
				{
					PDFDictionary extGState = states.GetDictionary(name, null);
					if (extGState != null)
					{
						GraphicsStyle state = this.CurrentState();
						if (extGState["/CA"] != null)
						{
							state.StrokeAlpha = extGState.GetNumber("/CA", 1.0);
						}
						if (extGState["/ca"] != null)
						{
							state.FillAlpha = extGState.GetNumber("/ca", 1.0);
						}
						if (extGState["/BM"] != null)
						{
							state.BlendModeName = extGState.GetName("/BM", "/Normal");
						}
						if (extGState["/TR"] != null)
						{
							// TR may be an array with one function per entry or a single function.
							// Each function that can be created is appended to Transforms, and
							// existing transforms are kept.
							PDFArray transfers = extGState["/TR"] as PDFArray;
							if (transfers != null)
							{
								for (int i = 0; i < transfers.GetCount(); i++)
								{
									PdfFunction function = PdfFunction.Create(transfers[i]);
									if (function != null)
									{
										state.Transforms.Add(function);
									}
								}
							}
							else
							{
								PdfFunction function = PdfFunction.Create(extGState["/TR"]);
								if (function != null)
								{
									state.Transforms.Add(function);
								}
							}
							// The colors are recomputed from the stored raw component values, so
							// the new transfer functions apply at once to colors that were set
							// earlier.
							double[] values = state.ApplyTransforms(state.StrokeColorValues);
							state.StrokeColor = state.StrokeColorSpace.ConvertToColor(values);
							values = state.ApplyTransforms(state.FillColorValues);
							state.FillColor = state.FillColorSpace.ConvertToColor(values);
						}
					}
				}
			}
		}
		
		/// <summary>
		/// The three device names create a DeviceColorSpace and reset StrokeColor to a default
		/// color of that kind. Any other name is looked up in the /ColorSpace resources; if that
		/// lookup finds nothing, StrokeColorSpace becomes null.
		/// </summary>
		private void SetStrokeColorSpace()
		{
			string name = Encoding.ASCII.GetString((byte[])this.operands.Pop());
			GraphicsStyle state = this.CurrentState();
			ColorSpace colorSpace = null;
			if (!(name == "/DeviceRGB") && !(name == "/DeviceCMYK") && !(name == "/DeviceGray"))
			{
				if (this.resources != null)
				{
					PDFDictionary colorSpaces = this.resources.GetDictionary("/ColorSpace", null);
					if (colorSpaces != null)
					{
						PDFObject definition = colorSpaces[name];
						if (definition != null)
						{
							colorSpace = ColorSpace.Create("", definition);
						}
					}
				}
			}
			else
			{
				colorSpace = new DeviceColorSpace(name);
				if (name == "/DeviceRGB")
				{
					state.StrokeColor = new RgbColor();
				}
				if (name == "/DeviceCMYK")
				{
					state.StrokeColor = new CmykColor();
				}
				if (name == "/DeviceGray")
				{
					state.StrokeColor = new GrayscaleColor();
				}
			}
			state.StrokeColorSpace = colorSpace;
		}
		
		private void SetFillColorSpace()
		{
			string name = Encoding.ASCII.GetString((byte[])this.operands.Pop());
			GraphicsStyle state = this.CurrentState();
			ColorSpace colorSpace = null;
			if (!(name == "/DeviceRGB") && !(name == "/DeviceCMYK") && !(name == "/DeviceGray"))
			{
				// A bare /Pattern name is not looked up. It is given a pattern space whose
				// underlying space is DeviceRGB.
				if (name == "/Pattern")
				{
					PDFArray definition = new PDFArray();
					definition.Add(new PDFName("/Pattern"));
					definition.Add(new PDFName("/DeviceRGB"));
					colorSpace = new PatternColorSpace("", definition);
				}
				else if (this.resources != null)
				{
					PDFDictionary colorSpaces = this.resources.GetDictionary("/ColorSpace", null);
					if (colorSpaces != null)
					{
						PDFObject definition = colorSpaces[name];
						if (definition != null)
						{
							colorSpace = ColorSpace.Create("", definition);
						}
					}
				}
			}
			else
			{
				colorSpace = new DeviceColorSpace(name);
				if (name == "/DeviceRGB")
				{
					state.FillColor = new RgbColor();
				}
				if (name == "/DeviceCMYK")
				{
					state.FillColor = new CmykColor();
				}
				if (name == "/DeviceGray")
				{
					state.FillColor = new GrayscaleColor();
				}
			}
			state.FillColorSpace = colorSpace;
		}
		
		/// <summary>
		/// Consumes every operand on the stack as a number. Insert(0) undoes the pop order: "0.2
		/// 0.4 0.6 SC" gives [0.2, 0.4, 0.6]. The raw values are stored before the transfers are
		/// applied, so ApplyExtGState can apply transfers to them again later.
		/// </summary>
		private void SetStrokeColor()
		{
			ArrayList values = new ArrayList();
			while (this.operands.Count != 0)
			{
				double value = PdfStringCodec.ParseNumber((byte[])this.operands.Peek());
				this.operands.Pop();
				values.Insert(0, value);
			}
			double[] components = (double[])values.ToArray(typeof(double));
			this.CurrentState().StrokeColorValues = components;
			components = this.CurrentState().ApplyTransforms(components);
			this.CurrentState().StrokeColor = this.CurrentState().StrokeColorSpace.ConvertToColor(components);
		}
		
		/// <summary>
		/// Operands that parse as numbers become components. The first operand that does not parse,
		/// counting from the top, is taken as the pattern name, and a second one stops the loop and
		/// stays on the stack. When a pattern name is present, the stroke color is left as it was.
		/// </summary>
		private void SetStrokeColorN()
		{
			ArrayList values = new ArrayList();
			string patternName = null;
			while (this.operands.Count != 0)
			{
				string operand = Encoding.ASCII.GetString((byte[])this.operands.Peek());
				double value;
				if (double.TryParse(operand, NumberStyles.Float, CultureInfo.InvariantCulture, out value))
				{
					this.operands.Pop();
					values.Insert(0, value);
				}
				else
				{
					if (patternName != null)
					{
						break;
					}
					this.operands.Pop();
					patternName = operand;
				}
			}
			double[] components = (double[])values.ToArray(typeof(double));
			if (patternName == null)
			{
				this.CurrentState().StrokeColorValues = components;
				components = this.CurrentState().ApplyTransforms(components);
				this.CurrentState().StrokeColor = this.CurrentState().StrokeColorSpace.ConvertToColor(components);
			}
		}
		
		/// <summary>
		/// For device spaces, negative components are made positive and components above 1 are
		/// divided by 255. For example, "255 128 0 rg" becomes (1.0, about 0.502, 0). Setting a
		/// plain color also clears PatternResource.
		/// </summary>
		private void SetFillColor()
		{
			ArrayList values = new ArrayList();
			while (this.operands.Count != 0)
			{
				double value = PdfStringCodec.ParseNumber((byte[])this.operands.Peek());
				this.operands.Pop();
				if (value < 0.0 && this.CurrentState().FillColorSpace is DeviceColorSpace)
				{
					value = -value;
				}
				values.Insert(0, value);
			}
			double[] components = (double[])values.ToArray(typeof(double));
			for (int i = 0; i < components.Length; i++)
			{
				if (components[i] > 1.0 && this.CurrentState().FillColorSpace is DeviceColorSpace)
				{
					components[i] = components[i] / 255.0;
				}
			}
			this.CurrentState().FillColorValues = components;
			this.CurrentState().PatternResource = "";
			components = this.CurrentState().ApplyTransforms(components);
			this.CurrentState().FillColor = this.CurrentState().FillColorSpace.ConvertToColor(components);
		}
		
		/// <summary>
		/// Operands are gathered in the same way as in SetStrokeColorN. Without a pattern name it
		/// sets the fill color like SetFillColor, but without the device range adjustments. With a
		/// name it records PatternResource and, for a pattern stream that has no /Shading entry,
		/// replaces the fill color with a rendered tile.
		/// </summary>
		private void SetFillColorN()
		{
			ArrayList values = new ArrayList();
			string patternName = null;
			while (this.operands.Count != 0)
			{
				string operand = Encoding.ASCII.GetString((byte[])this.operands.Peek());
				double value;
				if (double.TryParse(operand, NumberStyles.Float, CultureInfo.InvariantCulture, out value))
				{
					this.operands.Pop();
					values.Insert(0, value);
				}
				else
				{
					if (patternName != null)
					{
						break;
					}
					this.operands.Pop();
					patternName = operand;
				}
			}
			double[] components = (double[])values.ToArray(typeof(double));
			if (patternName == null)
			{
				this.CurrentState().FillColorValues = components;
				components = this.CurrentState().ApplyTransforms(components);
				this.CurrentState().FillColor = this.CurrentState().FillColorSpace.ConvertToColor(components);
				this.CurrentState().PatternResource = "";
				return;
			}
			this.CurrentState().PatternResource = patternName;
			if (this.resources != null)
			{
				PDFDictionary patterns = this.resources.GetDictionary("/Pattern", null);
				if (patterns != null)
				{
					PDFCosObject pattern = patterns[patternName] as PDFCosObject;
					if (pattern != null && pattern.GetDictionary()["/Shading"] == null)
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
						if (pattern.GetDictionary()["/Matrix"] != null)
						{
							matrixValues = (pattern.GetDictionary()["/Matrix"] as PDFArray).ToDoubleArray();
						}
						AffineMatrix patternMatrix = new AffineMatrix(matrixValues);
						// The pattern's /Matrix, or the identity values when it is absent, is
						// stored as FinalMatrix, and the state is marked Dirty.
						this.CurrentState().FinalMatrix = patternMatrix;
						this.CurrentState().Dirty = true;
						double[] bbox = (pattern.GetDictionary()["/BBox"] as PDFArray).ToDoubleArray();
						// The tile size comes from the BBox and is truncated after adding 0.5. For
						// example, [0 0 10.4 20.6] gives a width of 10 and a height of 21. Each
						// side is at least 1 pixel.
						int width = (int)Math.Abs(bbox[2] - bbox[0] + 0.5);
						if (width < 1)
						{
							width = 1;
						}
						int height = (int)Math.Abs(bbox[3] - bbox[1] + 0.5);
						if (height < 1)
						{
							height = 1;
						}
						Bitmap tile = new Bitmap(width, height);
						// A resolution of 72 dpi with point units makes one pattern space unit
						// match one pixel of the tile.
						tile.SetResolution(72f, 72f);
						Graphics graphics = Graphics.FromImage(tile);
						graphics.Clear(Color.Transparent);
						graphics.PageUnit = GraphicsUnit.Point;
						byte[] patternContent = StreamFilters.ApplyFilters(pattern.GetData(), pattern.GetDictionary().GetName("/Filter", ""));
						PDFDictionary patternResources = pattern.GetDictionary().GetDictionary("/Resources", null);
						// The pattern content is rendered with its own resources and the shared
						// font cache, straight onto the tile's Graphics.
						ContentStreamRenderer renderer = new ContentStreamRenderer(patternContent, patternResources, this.fontCache, graphics, 1.0, 0.0, true, false);
						renderer.Execute();
						MemoryStream stream = new MemoryStream();
						tile.Save(stream, ImageFormat.Png);
						tile.Dispose();
						graphics.Dispose();
						// The PNG bytes keep the tile after the bitmap and graphics objects are
						// disposed.
						byte[] png = stream.ToArray();
						stream.Dispose();
						this.CurrentState().FillColor = new PatternColor(png);
					}
				}
			}
		}
		
		/// <summary>
		/// Only removes the shading name; nothing is drawn for this operator.
		/// </summary>
		private void PaintShading()
		{
			this.operands.Pop();
		}
		
		private void SetLineWidth()
		{
			this.CurrentState().LineWidth = PdfStringCodec.ParseNumber((byte[])this.operands.Pop());
		}
		
		/// <summary>
		/// The parsed number is stored in BlendAlpha.
		/// </summary>
		private void SetMiterLimit()
		{
			double value = PdfStringCodec.ParseNumber((byte[])this.operands.Pop());
			this.CurrentState().BlendAlpha = value;
		}
		
		private void SetLineCap()
		{
			// The number is truncated to an int and cast to LayoutMode without checking its range.
			int value = (int)PdfStringCodec.ParseNumber((byte[])this.operands.Pop());
			this.CurrentState().CapStyle = (LayoutMode)value;
		}
		
		private void SetLineJoin()
		{
			// The number is truncated to an int and cast to TableAlignment without checking its
			// range.
			int value = (int)PdfStringCodec.ParseNumber((byte[])this.operands.Pop());
			this.CurrentState().JoinStyle = (TableAlignment)value;
		}
		
		/// <summary>
		/// The top operand is the phase and the one below it is the array token, parsed by
		/// Tokenizer.ReadDoubleArray.
		/// </summary>
		private void SetDashPattern()
		{
			double dashPhase = PdfStringCodec.ParseNumber((byte[])this.operands.Pop());
			byte[] array = (byte[])this.operands.Pop();
			double[] dashArray = Tokenizer.ReadDoubleArray(array);
			// A single-entry array is doubled into equal on and off lengths: "[3] 0 d" becomes [3,
			// 3].
			if (dashArray.Length == 1)
			{
				dashArray = new double[]
				{
					dashArray[0],
					dashArray[0]
				};
			}
			this.CurrentState().DashPhase = dashPhase;
			this.CurrentState().DashArray = dashArray;
		}
		
		/// <summary>
		/// Discards the path without emitting anything. This is how a clip is applied without also
		/// painting.
		/// </summary>
		private void EndPath()
		{
			this.currentPath = new GraphicsPath();
		}
		
		/// <summary>
		/// Each paint operator hands the current path to AddPathCommand and then starts a new path.
		/// An empty path produces no command.
		/// </summary>
		private void Stroke()
		{
			this.AddPathCommand(CommandKind.Stroke, this.currentPath);
			this.currentPath = new GraphicsPath();
		}
		
		private void CloseAndStroke()
		{
			this.currentPath.CloseFigure();
			this.AddPathCommand(CommandKind.CloseStroke, this.currentPath);
			this.currentPath = new GraphicsPath();
		}
		
		private void Fill()
		{
			// Nonzero-winding operators set FillMode.Winding, and the even-odd operators set
			// FillMode.Alternate before the path is emitted.
			this.currentPath.FillMode = FillMode.Winding;
			this.AddPathCommand(CommandKind.Fill, this.currentPath);
			this.currentPath = new GraphicsPath();
		}
		
		private void FillEvenOdd()
		{
			this.currentPath.FillMode = FillMode.Alternate;
			this.AddPathCommand(CommandKind.FillEvenOdd, this.currentPath);
			this.currentPath = new GraphicsPath();
		}
		
		private void FillAndStroke()
		{
			this.currentPath.FillMode = FillMode.Winding;
			this.AddPathCommand(CommandKind.FillStroke, this.currentPath);
			this.currentPath = new GraphicsPath();
		}
		
		private void FillAndStrokeEvenOdd()
		{
			this.currentPath.FillMode = FillMode.Alternate;
			this.AddPathCommand(CommandKind.FillStrokeEvenOdd, this.currentPath);
			this.currentPath = new GraphicsPath();
		}
		
		private void CloseFillAndStroke()
		{
			this.currentPath.CloseFigure();
			this.currentPath.FillMode = FillMode.Winding;
			this.AddPathCommand(CommandKind.CloseFillStroke, this.currentPath);
			this.currentPath = new GraphicsPath();
		}
		
		private void CloseFillAndStrokeEvenOdd()
		{
			this.currentPath.CloseFigure();
			this.currentPath.FillMode = FillMode.Alternate;
			this.AddPathCommand(CommandKind.CloseFillStrokeEvenOdd, this.currentPath);
			this.currentPath = new GraphicsPath();
		}
		
		private void Clip()
		{
			// An empty path is replaced by a tiny figure, about 0.1 units across, at the current
			// point, because AddPathCommand does not emit empty paths.
			if (this.currentPath.PointCount == 0)
			{
				float x = (float)this.currentX;
				float y = (float)this.currentY;
				this.currentPath.AddLine(x, y, x + 0.1f, y);
				this.currentPath.AddLine(x + 0.1f, y, x + 0.1f, y + 0.1f);
				this.currentPath.CloseFigure();
			}
			this.AddPathCommand(CommandKind.Clip, this.currentPath);
		}
		
		/// <summary>
		/// Unlike Clip, this has no substitute for an empty path, so an empty path emits no clip
		/// command.
		/// </summary>
		private void ClipEvenOdd()
		{
			this.currentPath.FillMode = FillMode.Alternate;
			this.AddPathCommand(CommandKind.ClipEvenOdd, this.currentPath);
		}
		
		/// <summary>
		/// Emits nothing for a path with no points. A Dirty state is copied, the copy is remembered
		/// as lastEmittedState and the flag is cleared; otherwise the previous snapshot is reused.
		/// DrawForm depends on this sharing when it scales alpha once per distinct state instance.
		/// </summary>
		private void AddPathCommand(CommandKind kind, GraphicsPath path)
		{
			if (path.PointCount > 0)
			{
				GraphicsStyle state = this.CurrentState();
				if (state.Dirty)
				{
					state = new GraphicsStyle(this.CurrentState());
					this.CurrentState().Dirty = false;
					this.lastEmittedState = state;
				}
				else
				{
					state = this.lastEmittedState;
				}
				PathCommand command = new PathCommand(kind, path, state);
				this.commands.Add(command);
			}
		}
		
		/// <summary>
		/// Operands are "x y m", so y is popped first. StartFigure begins a new subpath; no point
		/// is added until the next segment.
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
			// A segment shorter than 0.001 on both axes gets x moved by about 0.01, so it has a
			// nonzero length. For example, "10 10 m 10 10 l" adds a line from (10, 10) to about
			// (10.01, 10).
			if (dx < 0.001 && dy < 0.001)
			{
				x += 0.009999999776482582;
			}
			this.currentPath.AddLine((float)this.currentX, (float)this.currentY, (float)x, (float)y);
			this.currentX = x;
			this.currentY = y;
		}
		
		/// <summary>
		/// "x1 y1 x2 y2 x3 y3 c" draws a Bézier from the current point, and its end point becomes
		/// the new current point.
		/// </summary>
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
		/// In the v form, the first control point is the current point itself.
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
		/// In the y form, the second control point is the end point.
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
		
		private void ClosePath()
		{
			this.currentPath.CloseFigure();
		}
		
		/// <summary>
		/// "x y w h re" adds a closed four-corner figure. For example, "10 20 30 40 re" gives
		/// corners (10, 20), (40, 20), (40, 60) and (10, 60), and the current point becomes (10,
		/// 60).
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
		
		private void InvokeXObject()
		{
			string name = Encoding.ASCII.GetString((byte[])this.operands.Pop());
			// The #xx escapes in the name are decoded after the leading slash, so the name matches
			// the key in the XObject dictionary.
			name = "/" + StreamFilters.DecodeHexEscapes(name.Substring(1));
			if (this.resources != null)
			{
				PDFDictionary xObjects = this.resources.GetDictionary("/XObject", null);
				if (xObjects != null)
				{
					PDFCosObject xObject = xObjects[name] as PDFCosObject;
					if (xObject != null)
					{
						string subtype = xObject.GetDictionary().GetName("/Subtype", "");
						// Form XObjects are interpreted recursively. Any other subtype is passed
						// to DrawImage.
						if (subtype == "/Form")
						{
							this.DrawForm(xObject);
						}
						else
						{
							this.DrawImage(name, xObject);
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Runs a form's content inside the current state. The form /Matrix is multiplied into the
		/// current matrix, a /BBox becomes a clip wrapped in SaveState and RestoreState, and a
		/// nested interpreter appends to the shared command list. When the form has a /Group, the
		/// parent alpha is multiplied into the commands the form produced. The saved matrix is put
		/// back at the end.
		/// </summary>
		private void DrawForm(PDFCosObject form)
		{
			byte[] formContent = StreamFilters.ApplyFilters(form.GetData(), form.GetDictionary().GetName("/Filter", ""));
			// The form's own resources are merged with the parent's before the form is
			// interpreted.
			PDFDictionary formResources = ResourceMerger.Merge(form.GetDictionary().GetDictionary("/Resources", null), this.resources);
			AffineMatrix savedMatrix = new AffineMatrix(this.CurrentState().CurrentMatrix);
			double[] matrixValues = new double[]
			{
				1.0,
				0.0,
				0.0,
				1.0,
				0.0,
				0.0
			};
			PDFArray matrixArray = form.GetDictionary().GetArray("/Matrix", null);
			if (matrixArray != null)
			{
				matrixValues = matrixArray.GetNumbers();
			}
			AffineMatrix formMatrix = new AffineMatrix(matrixValues);
			this.CurrentState().CurrentMatrix.Multiply(formMatrix);
			this.CurrentState().SoftMaskTransform = new AffineMatrix(this.CurrentState().CurrentMatrix);
			this.CurrentState().Dirty = true;
			PDFArray bboxArray = form.GetDictionary().GetArray("/BBox", null);
			if (bboxArray != null)
			{
				// The BBox clip is emitted after a SaveState, so the RestoreState at the end
				// removes it again.
				this.SaveState();
				double[] bbox = bboxArray.GetNumbers();
				GraphicsPath clipPath = new GraphicsPath();
				// Four edges are traced from the lower-left corner back to the start, without
				// closing the figure explicitly.
				clipPath.AddLine((float)bbox[0], (float)bbox[1], (float)bbox[2], (float)bbox[1]);
				clipPath.AddLine((float)bbox[2], (float)bbox[1], (float)bbox[2], (float)bbox[3]);
				clipPath.AddLine((float)bbox[2], (float)bbox[3], (float)bbox[0], (float)bbox[3]);
				clipPath.AddLine((float)bbox[0], (float)bbox[3], (float)bbox[0], (float)bbox[1]);
				this.AddPathCommand(CommandKind.Clip, clipPath);
			}
			PDFDictionary group = form.GetDictionary()["/Group"] as PDFDictionary;
			if (group == null)
			{
				PDFCosObject groupObject = form.GetDictionary()["/Group"] as PDFCosObject;
				if (groupObject != null)
				{
					group = groupObject.GetDictionary();
				}
			}
			// The form runs on a copy of the state with fill and stroke alpha set to 1. The
			// parent's alphas are applied to the output afterwards, but only when the form has a
			// group.
			GraphicsStyle formState = new GraphicsStyle(this.CurrentState());
			double fillAlpha = formState.FillAlpha;
			double strokeAlpha = formState.StrokeAlpha;
			formState.FillAlpha = 1.0;
			formState.StrokeAlpha = 1.0;
			// Marks where the form's commands start in the shared list, so the group pass below
			// touches only those commands.
			int firstCommand = this.commands.Count;
			long formNumber = form.GetObjectNumber();
			// Object number 0 is always interpreted. For any other number, HashSet.Add returns
			// false while that form is already running, so a form that invokes itself, directly or
			// through other forms, is skipped at the second level. The number is removed
			// afterwards so that the same form can be drawn again elsewhere.
			if (formNumber == 0 || this.activeForms.Add(formNumber))
			{
				ContentStreamInterpreter formInterpreter = new ContentStreamInterpreter(formContent, false, formResources, this.fontCache, this.localFontCache, formState, this.commands);
				formInterpreter.activeForms = this.activeForms;
				formInterpreter.Run();
				((IDisposable)formInterpreter).Dispose();
				if (formNumber != 0)
				{
					this.activeForms.Remove(formNumber);
				}
			}
			if (group != null)
			{
				// Many commands can share one GraphicsStyle snapshot, so adjustedStates makes sure
				// each instance is scaled only once. For example, a parent fill alpha of 0.5 and a
				// form path alpha of 0.8 give 0.4. Only image commands and painted paths are
				// adjusted; clip and text commands are not.
				HashSet<object> adjustedStates = new HashSet<object>();
				for (int i = firstCommand; i < this.commands.Count; i++)
				{
					switch (this.commands[i].Operator)
					{
					case CommandKind.InvokeXObject:
					{
						PageRenderJob imageCommand = this.commands[i] as PageRenderJob;
						if (!adjustedStates.Add(imageCommand.GetRenderContext()))
						{
							break;
						}
						imageCommand.GetRenderContext().FillAlpha = imageCommand.GetRenderContext().FillAlpha * fillAlpha;
						imageCommand.GetRenderContext().StrokeAlpha = imageCommand.GetRenderContext().StrokeAlpha * strokeAlpha;
						break;
					}
					case CommandKind.Stroke:
					case CommandKind.CloseStroke:
					case CommandKind.Fill:
					case CommandKind.FillEvenOdd:
					case CommandKind.FillStroke:
					case CommandKind.CloseFillStroke:
					case CommandKind.FillStrokeEvenOdd:
					case CommandKind.CloseFillStrokeEvenOdd:
					{
						PathCommand pathCommand = this.commands[i] as PathCommand;
						if (!adjustedStates.Add(pathCommand.GetFeature()))
						{
							break;
						}
						pathCommand.GetFeature().FillAlpha = pathCommand.GetFeature().FillAlpha * fillAlpha;
						pathCommand.GetFeature().StrokeAlpha = pathCommand.GetFeature().StrokeAlpha * strokeAlpha;
						break;
					}
					}
				}
			}
			if (bboxArray != null)
			{
				this.RestoreState();
			}
			// After RestoreState, the current state is again the one whose matrix the form matrix
			// was multiplied into. Assigning the saved copy undoes that multiplication.
			this.CurrentState().CurrentMatrix = savedMatrix;
			this.CurrentState().Dirty = true;
		}
		
		/// <summary>
		/// Decodes the image to a bitmap and emits a PageRenderJob with the same snapshot rule as
		/// AddPathCommand. A null bitmap or a positive status emits nothing, and any bitmap that
		/// was created is disposed.
		/// </summary>
		private void DrawImage(string name, PDFCosObject image)
		{
			bool isMask;
			ImageDecoder decoder = new ImageDecoder(image);
			int status;
			Bitmap bitmap = decoder.CreateBitmap(out isMask, true, out status);
			if (bitmap != null && status <= 0)
			{
				bitmap.Tag = name;
				GraphicsStyle state = this.CurrentState();
				if (state.Dirty)
				{
					state = new GraphicsStyle(this.CurrentState());
					this.CurrentState().Dirty = false;
					this.lastEmittedState = state;
				}
				else
				{
					state = this.lastEmittedState;
				}
				PageRenderJob command = new PageRenderJob(image.GetDictionary(), bitmap, isMask, state);
				this.commands.Add(command);
				return;
			}
			if (bitmap != null)
			{
				bitmap.Dispose();
			}
		}
		
		private void IgnoreOperator()
		{
		}
		
		/// <summary>
		/// Rebuilds the inline image's key and value tokens into a dictionary literal and parses
		/// it. Four bytes cover the opening and closing delimiters, and each token adds its length
		/// plus one separating space. For example, the tokens /W 4 /H 2 give 4 + 3 + 2 + 3 + 2 = 14
		/// bytes. ToArray returns the top of the stack first, so the loops walk backwards to keep
		/// source order.
		/// </summary>
		private void BeginImageData()
		{
			object[] parts = this.operands.ToArray();
			int size = 4;
			for (int i = parts.Length - 1; i >= 0; i--)
			{
				byte[] part = (byte[])parts[i];
				size = size + part.Length + 1;
			}
			byte[] source = new byte[size];
			source[0] = 60;
			source[1] = 60;
			int offset = 2;
			for (int j = parts.Length - 1; j >= 0; j--)
			{
				byte[] part = (byte[])parts[j];
				Array.Copy(part, 0, source, offset, part.Length);
				offset += part.Length;
				source[offset] = 32;
				offset++;
			}
			source[offset] = 62;
			source[offset + 1] = 62;
			PdfDocument parser = new PdfDocument();
			PDFDictionary imageDictionary = (PDFDictionary)parser.ParseObjectBytes(source, 0L, 0L, true);
			this.operands.Clear();
			// The parsed dictionary is left as the only operand, which Run then peeks to read the
			// image bytes.
			this.operands.Push(imageDictionary);
		}
		
		/// <summary>
		/// Called with position just after the ID keyword. It sets position where tokenizing should
		/// resume and pushes the image bytes on top of the dictionary.
		/// </summary>
		private void ReadInlineImageData(PDFDictionary imageDictionary, byte[] data, ref int position)
		{
			string filter = imageDictionary.GetName("/Filter", "").ToLower();
			if (filter.Length == 0)
			{
				filter = imageDictionary.GetName("/F", "").ToLower();
			}
			// isAscii85 is set when the lowercased filter name contains either of the two
			// substrings checked. It decides how a space before EI is treated.
			bool isAscii85 = filter.IndexOf("/asciidecode85") != -1 || filter.IndexOf("/a85") != -1;
			// Skips the single whitespace byte after ID, and also the LF of a CRLF pair.
			position++;
			if (data[position] == 10 && data[position - 1] == 13)
			{
				position++;
			}
			int start = position;
			int end = position;
			int lastCandidate = position;
			int width = imageDictionary.GetInteger("/W", 0);
			int height = imageDictionary.GetInteger("/H", 0);
			int bitsPerComponent = imageDictionary.GetInteger("/BPC", 8);
			// With 1 bit per component, the length is computed from the dimensions instead of
			// scanning for EI. For example, W=10 and H=3 give (10+7)/8 = 2 bytes per row, times 3
			// = 6 bytes. The end is clamped to the buffer.
			if (bitsPerComponent == 1)
			{
				int length = (width + 7) / 8 * height;
				end = start + length;
				if (end > data.Length)
				{
					end = data.Length;
				}
				position = end;
			}
			else
			{
				// Scans for the bytes EI followed by a space, CR or LF. The data ends before the
				// line break or space in front of EI, so that separator is not part of the image.
				while (position < data.Length - 1)
				{
					if (data[position] == 69 && data[position + 1] == 73)
					{
						if (position + 2 < data.Length && (data[position + 2] == 32 || data[position + 2] == 13 || data[position + 2] == 10))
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
								// For ASCII85 data, a space before EI is accepted only when the
								// last non-whitespace byte before it is one of the two bytes
								// checked, which close ASCII85 data. This keeps binary that
								// happens to contain " EI " from ending the image early.
								if (!isAscii85)
								{
									end = position - 1;
									break;
								}
								int k = position - 2;
								while (Tokenizer.IsWhitespace(data[k]))
								{
									k--;
								}
								if (data[k] == 62 || data[k] == 126)
								{
									end = position - 1;
									break;
								}
							}
							else
							{
								// EI preceded by any other byte is remembered as a fallback
								// candidate, and the scan goes on.
								lastCandidate = position - 1;
							}
						}
						else if (position + 2 >= data.Length)
						{
							end = position;
							break;
						}
					}
					position++;
				}
				// When the scan reaches the end without finding an end, the last candidate is used
				// and tokenizing resumes just after it. Without a candidate, everything up to the
				// last byte is taken.
				if (position == data.Length - 1 && end - start == 0)
				{
					if (lastCandidate == start)
					{
						end = data.Length - 1;
					}
					else
					{
						end = lastCandidate;
						position = lastCandidate + 1;
					}
				}
			}
			int dataLength = end - start;
			byte[] imageData = new byte[dataLength];
			Array.Copy(data, start, imageData, 0, imageData.Length);
			// The operand stack is now the dictionary with the image bytes above it, the order
			// EndInlineImage expects.
			this.operands.Push(imageData);
		}
		
		private void EndInlineImage()
		{
			byte[] imageData = (byte[])this.operands.Pop();
			PDFDictionary imageDictionary = this.operands.Pop() as PDFDictionary;
			if (imageDictionary != null)
			{
				PDFCosObject image = this.CreateInlineImageObject(imageDictionary, imageData);
				this.DrawImage("EmbeddedImage", image);
			}
		}
		
		/// <summary>
		/// Builds a standalone image stream from the inline dictionary. Each abbreviated key is
		/// tried first and its full name is the fallback: BPC, CS, D, DP, F, H, IM and W. The short
		/// device names G, RGB and CMYK are expanded.
		/// </summary>
		private PDFCosObject CreateInlineImageObject(PDFDictionary inlineDictionary, byte[] imageData)
		{
			PDFDictionary dictionary = new PDFDictionary();
			int bitsPerComponent = inlineDictionary.GetInteger("/BPC", -1);
			if (bitsPerComponent == -1)
			{
				bitsPerComponent = inlineDictionary.GetInteger("/BitsPerComponent", -1);
			}
			if (bitsPerComponent != -1)
			{
				dictionary.SetInteger("/BitsPerComponent", bitsPerComponent);
			}
			string colorSpaceName = inlineDictionary.GetName("/CS", "");
			if (colorSpaceName == "")
			{
				colorSpaceName = inlineDictionary.GetName("/ColorSpace", "");
			}
			if (colorSpaceName != "")
			{
				bool isDeviceSpace = false;
				if (colorSpaceName == "/G")
				{
					colorSpaceName = "/DeviceGray";
					isDeviceSpace = true;
				}
				if (colorSpaceName == "/RGB")
				{
					colorSpaceName = "/DeviceRGB";
					isDeviceSpace = true;
				}
				if (colorSpaceName == "/CMYK")
				{
					colorSpaceName = "/DeviceCMYK";
					isDeviceSpace = true;
				}
				if (isDeviceSpace)
				{
					dictionary.SetName("/ColorSpace", colorSpaceName);
				}
				else
				{
					// A non-device name is looked up in the page's /ColorSpace resources. When
					// there is no such dictionary, the inline value is copied as it is, and inside
					// an array /I and /RGB are renamed in place.
					PDFDictionary colorSpaces = this.resources.GetDictionary("/ColorSpace", null);
					if (colorSpaces != null)
					{
						PDFObject definition = colorSpaces[colorSpaceName];
						if (definition != null)
						{
							dictionary["/ColorSpace"] = definition;
						}
					}
					else
					{
						dictionary["/ColorSpace"] = ((inlineDictionary["/CS"] != null) ? inlineDictionary["/CS"] : inlineDictionary["/ColorSpace"]);
						PDFArray definitionArray = dictionary["/ColorSpace"] as PDFArray;
						if (definitionArray != null)
						{
							for (int i = 0; i < definitionArray.GetCount(); i++)
							{
								PDFName entry = definitionArray[i] as PDFName;
								if (entry != null)
								{
									if (entry.GetValue() == "/I")
									{
										entry.SetValue("/Indexed");
									}
									if (entry.GetValue() == "/RGB")
									{
										entry.SetValue("/DeviceRGB");
									}
								}
							}
						}
					}
				}
			}
			PDFArray decode = inlineDictionary["/D"] as PDFArray;
			if (decode == null)
			{
				decode = (inlineDictionary["/Decode"] as PDFArray);
			}
			if (decode != null)
			{
				dictionary["/Decode"] = decode;
			}
			PDFObject decodeParms = inlineDictionary["/DP"];
			if (decodeParms == null)
			{
				decodeParms = inlineDictionary["/DecodeParms"];
			}
			if (decodeParms != null)
			{
				dictionary["/DecodeParms"] = decodeParms;
			}
			PDFObject filter = inlineDictionary["/F"];
			if (filter == null)
			{
				filter = inlineDictionary["/Filter"];
			}
			if (filter != null)
			{
				PDFName filterName = filter as PDFName;
				if (filterName != null)
				{
					// A single filter name is expanded. A name that ExpandFilterName does not know
					// gives null, and /Filter is then omitted.
					string fullName = this.ExpandFilterName(filterName.GetValue());
					if (fullName != null)
					{
						dictionary["/Filter"] = new PDFName(fullName);
					}
				}
				else
				{
					PDFArray filters = filter as PDFArray;
					if (filters != null)
					{
						// Each entry of a filter array is renamed in place through
						// ExpandFilterName, and the same array object is stored.
						for (int j = 0; j < filters.GetCount(); j++)
						{
							filterName = (filters[j] as PDFName);
							filterName.SetValue(this.ExpandFilterName(filterName.GetValue()));
						}
						dictionary["/Filter"] = filters;
					}
				}
			}
			int height = inlineDictionary.GetInteger("/H", -1);
			if (height == -1)
			{
				height = inlineDictionary.GetInteger("/Height", -1);
			}
			if (height != -1)
			{
				dictionary.SetInteger("/Height", height);
			}
			bool isImageMask = inlineDictionary.GetBoolean("/IM", false);
			if (!isImageMask)
			{
				isImageMask = inlineDictionary.GetBoolean("/ImageMask", false);
			}
			if (isImageMask)
			{
				dictionary.SetBoolean("/ImageMask", isImageMask);
			}
			int width = inlineDictionary.GetInteger("/W", -1);
			if (width == -1)
			{
				width = inlineDictionary.GetInteger("/Width", -1);
			}
			if (width != -1)
			{
				dictionary.SetInteger("/Width", width);
			}
			PDFCosObject image = new PDFCosObject(dictionary);
			image.SetData(imageData);
			// Gives the image a nonzero object number between 1000000 and 100999999.
			image.SetObjectNumber(1000000 + new Random().Next(100000000));
			return image;
		}
		
		/// <summary>
		/// Maps abbreviated or full filter names to the full name; for example, /Fl gives
		/// /FlateDecode. Each full name maps to itself, and any unknown name gives null.
		/// </summary>
		private string ExpandFilterName(string name)
		{
			string result = null;
			if (name == "/ASCIIHexDecode" || name == "/AHx")
			{
				result = "/ASCIIHexDecode";
			}
			if (name == "/ASCII85Decode" || name == "/A85")
			{
				result = "/ASCII85Decode";
			}
			if (name == "/LZWDecode" || name == "/LZW")
			{
				result = "/LZWDecode";
			}
			if (name == "/FlateDecode" || name == "/Fl")
			{
				result = "/FlateDecode";
			}
			if (name == "/RunLengthDecode" || name == "/RL")
			{
				result = "/RunLengthDecode";
			}
			if (name == "/CCITTFaxDecode" || name == "/CCF")
			{
				result = "/CCITTFaxDecode";
			}
			if (name == "/DCTDecode" || name == "/DCT")
			{
				result = "/DCTDecode";
			}
			return result;
		}
		
		/// <summary>
		/// Text position and line position are kept in SoftMaskTransform, which is reset here to a
		/// default AffineMatrix at each text object.
		/// </summary>
		private void BeginText()
		{
			this.CurrentState().SoftMaskTransform = new AffineMatrix();
		}
		
		private void EndText()
		{
		}
		
		/// <summary>
		/// Operands are popped in the same reverse order as in ConcatMatrix.
		/// </summary>
		private void SetTextMatrix()
		{
			double[] values = new double[6];
			values[5] = PdfStringCodec.ParseNumber((byte[])this.operands.Pop());
			values[4] = PdfStringCodec.ParseNumber((byte[])this.operands.Pop());
			values[3] = PdfStringCodec.ParseNumber((byte[])this.operands.Pop());
			values[2] = PdfStringCodec.ParseNumber((byte[])this.operands.Pop());
			values[1] = PdfStringCodec.ParseNumber((byte[])this.operands.Pop());
			values[0] = PdfStringCodec.ParseNumber((byte[])this.operands.Pop());
			// A zero in either diagonal entry is replaced by about 1e-5, so neither entry is
			// exactly zero.
			if (values[0] == 0.0)
			{
				values[0] = 9.999999747378752E-06;
			}
			if (values[3] == 0.0)
			{
				values[3] = 9.999999747378752E-06;
			}
			this.CurrentState().SoftMaskTransform = new AffineMatrix(values);
		}
		
		/// <summary>
		/// Character spacing is stored in RotationAngle, and ShowOutlineText and ShowType3Text add
		/// it to each glyph advance.
		/// </summary>
		private void SetCharSpacing()
		{
			double characterSpacing = PdfStringCodec.ParseNumber((byte[])this.operands.Pop());
			this.CurrentState().RotationAngle = characterSpacing;
		}
		
		/// <summary>
		/// Word spacing is stored in SkewAngle and added only to advances of byte 32.
		/// </summary>
		private void SetWordSpacing()
		{
			double wordSpacing = PdfStringCodec.ParseNumber((byte[])this.operands.Pop());
			this.CurrentState().SkewAngle = wordSpacing;
		}
		
		/// <summary>
		/// Horizontal scaling is stored as a percentage in OpacityPercent; ShowOutlineText divides
		/// it by 100.
		/// </summary>
		private void SetHorizontalScaling()
		{
			double scaling = PdfStringCodec.ParseNumber((byte[])this.operands.Pop());
			this.CurrentState().OpacityPercent = scaling;
		}
		
		/// <summary>
		/// Leading is stored in ScaleFactorY, which NextLine subtracts from the line position.
		/// </summary>
		private void SetLeading()
		{
			double leading = PdfStringCodec.ParseNumber((byte[])this.operands.Pop());
			this.CurrentState().ScaleFactorY = leading;
		}
		
		/// <summary>
		/// The number is cast directly to BlendMode and stored there.
		/// </summary>
		private void SetRenderMode()
		{
			double mode = PdfStringCodec.ParseNumber((byte[])this.operands.Pop());
			this.CurrentState().BlendMode = (BlendMode)mode;
		}
		
		/// <summary>
		/// Text rise is stored in ScaleFactorX, which ShowOutlineText adds to the vertical glyph
		/// offset.
		/// </summary>
		private void SetRise()
		{
			double rise = PdfStringCodec.ParseNumber((byte[])this.operands.Pop());
			this.CurrentState().ScaleFactorX = rise;
		}
		
		/// <summary>
		/// Finds the font through the local "F:" entry, then the shared cache by object number
		/// (never under key "0"), then a shared key for a Type1 WinAnsi font without a descriptor;
		/// for example, BaseFont /Helvetica gives "/Helvetica/Type1/WinAnsiEncoding". Otherwise it
		/// loads the font and caches it. Any exception is reported as InvalidFontData, and the
		/// state keeps its previous font.
		/// </summary>
		private void SetFont()
		{
			try
			{
				double size = PdfStringCodec.ParseNumber((byte[])this.operands.Pop());
				string fontName = Encoding.ASCII.GetString((byte[])this.operands.Pop());
				PdfFont font = null;
				if (this.localFontCache["F:" + fontName] != null)
				{
					font = (this.localFontCache["F:" + fontName] as PdfFont);
				}
				else
				{
					PDFDictionary fonts = this.resources.GetDictionary("/Font", null);
					if (fonts != null)
					{
						PDFCosObject fontObject = fonts[fontName] as PDFCosObject;
						if (fontObject != null)
						{
							long objectNumber = fontObject.GetObjectNumber();
							string cacheKey = objectNumber.ToString(CultureInfo.InvariantCulture);
							if (this.fontCache[cacheKey] != null && cacheKey != "0")
							{
								font = (this.fontCache[cacheKey] as PdfFont);
							}
							else
							{
								string standardKey = "";
								if (fontObject.GetDictionary()["/FontDescriptor"] == null)
								{
									string subtype = fontObject.GetDictionary().GetName("/Subtype", "");
									string baseFont = fontObject.GetDictionary().GetName("/BaseFont", "");
									string encodingName = fontObject.GetDictionary().GetName("/Encoding", "");
									if (subtype == "/Type1" && encodingName == "/WinAnsiEncoding")
									{
										standardKey = baseFont + subtype + encodingName;
									}
								}
								if (standardKey != "" && this.fontCache[standardKey] != null)
								{
									font = (this.fontCache[standardKey] as PdfFont);
								}
								else
								{
									font = PdfFont.LoadWithFontFiles(fontObject.GetDictionary(), true, this.fontFiles);
									this.fontCache[cacheKey] = font;
									this.localFontCache[cacheKey] = font;
									if (standardKey != "")
									{
										this.fontCache[standardKey] = font;
									}
								}
							}
						}
						else
						{
							// A direct font dictionary has no object number, so it is cached only
							// locally, under "F:" plus its resource name.
							PDFDictionary fontDictionary = fonts[fontName] as PDFDictionary;
							if (fontDictionary != null)
							{
								font = PdfFont.Load(fontDictionary);
								this.localFontCache["F:" + fontName] = font;
							}
						}
					}
				}
				// The font is stored in SoftMask, the size in StrokeOffset and the resource name
				// in PatternName. ShowString needs both a font and a nonzero size.
				this.CurrentState().SoftMask = font;
				this.CurrentState().StrokeOffset = size;
				this.CurrentState().PatternName = fontName;
			}
			catch (Exception ex)
			{
				this.RaiseRenderingError(PDFPageRenderingError.InvalidFontData, ex.Message);
			}
		}
		
		private void MoveText()
		{
			double ty = PdfStringCodec.ParseNumber((byte[])this.operands.Pop());
			double tx = PdfStringCodec.ParseNumber((byte[])this.operands.Pop());
			// Translates a copy and assigns it, rather than editing the stored matrix in place.
			AffineMatrix lineMatrix = new AffineMatrix(this.CurrentState().SoftMaskTransform);
			lineMatrix.Translate(tx, ty);
			this.CurrentState().SoftMaskTransform = lineMatrix;
		}
		
		private void NextLine()
		{
			AffineMatrix lineMatrix = new AffineMatrix(this.CurrentState().SoftMaskTransform);
			// Moves down by the stored leading: with a leading of 14, the line matrix is
			// translated by (0, -14).
			lineMatrix.Translate(0.0, -this.CurrentState().ScaleFactorY);
			this.CurrentState().SoftMaskTransform = lineMatrix;
		}
		
		private void MoveTextSetLeading()
		{
			double ty = PdfStringCodec.ParseNumber((byte[])this.operands.Pop());
			double tx = PdfStringCodec.ParseNumber((byte[])this.operands.Pop());
			AffineMatrix lineMatrix = new AffineMatrix(this.CurrentState().SoftMaskTransform);
			lineMatrix.Translate(tx, ty);
			this.CurrentState().SoftMaskTransform = lineMatrix;
			// The TD form also sets the leading to -ty, so "0 -14 TD" gives a leading of 14 for
			// later line moves.
			this.CurrentState().ScaleFactorY = -ty;
		}
		
		private void NextLineShowText()
		{
			byte[] text = (byte[])this.operands.Pop();
			this.NextLine();
			this.ShowString(text);
		}
		
		private void NextLineShowTextSpaced()
		{
			// The operands are "aw ac string", so the string is on top, then character spacing,
			// then word spacing.
			byte[] text = (byte[])this.operands.Pop();
			double charSpacing = PdfStringCodec.ParseNumber((byte[])this.operands.Pop());
			double wordSpacing = PdfStringCodec.ParseNumber((byte[])this.operands.Pop());
			this.CurrentState().SkewAngle = wordSpacing;
			this.CurrentState().RotationAngle = charSpacing;
			this.NextLine();
			this.ShowString(text);
		}
		
		/// <summary>
		/// A single operand is the whole array token. Several operands are joined in source order
		/// with spaces, with byte 41 written after the first part, and passed on as one token.
		/// </summary>
		private void ShowTextArray()
		{
			if (this.operands.Count > 0)
			{
				byte[] text;
				if (this.operands.Count == 1)
				{
					text = (byte[])this.operands.Pop();
				}
				else
				{
					MemoryStream stream = new MemoryStream();
					object[] parts = this.operands.ToArray();
					for (int i = parts.Length - 1; i >= 0; i--)
					{
						text = (byte[])parts[i];
						if (i == parts.Length - 1)
						{
							stream.Write(text, 0, text.Length);
							stream.WriteByte(41);
						}
						else
						{
							stream.WriteByte(32);
							stream.Write(text, 0, text.Length);
						}
					}
					text = stream.ToArray();
					stream.Dispose();
				}
				this.ShowString(text);
			}
		}
		
		private void ShowText()
		{
			byte[] text = (byte[])this.operands.Pop();
			this.ShowString(text);
		}
		
		/// <summary>
		/// Draws nothing without a font or when the size is 0. Type 3 fonts run glyph procedures;
		/// other fonts are drawn as outlines.
		/// </summary>
		private void ShowString(byte[] text)
		{
			GraphicsStyle state = this.CurrentState();
			PdfFont font = state.SoftMask;
			if (font != null && state.StrokeOffset != 0.0)
			{
				if (font.Program is Type3Font)
				{
					this.ShowType3Text(font, text);
				}
				else
				{
					this.ShowOutlineText(font, text);
				}
			}
		}
		
		/// <summary>
		/// Builds one path for the whole string in units where 1000 equals the font size, then
		/// scales it to text space and emits it as a ShowTextArray command. Array operands, which
		/// start with byte 91, are split into elements. Numbers are position adjustments subtracted
		/// from x, or from y for vertical text, and strings are drawn glyph by glyph. Each string
		/// carries a one-byte prefix, so the loops start at index 1.
		/// </summary>
		private void ShowOutlineText(PdfFont font, byte[] text)
		{
			if (font.Program == null)
			{
				return;
			}
			GraphicsStyle state = this.CurrentState();
			double unitsPerEm = 1000.0;
			bool vertical = font.Encoding == EncodingKind.IdentityV;
			ArrayList items = null;
			if (text[0] == 91)
			{
				items = Tokenizer.ReadArrayElements(text);
			}
			else
			{
				items = new ArrayList();
				items.Add(text);
			}
			double x = 0.0;
			double y = 0.0;
			double verticalAdvance = -1000.0;
			if (vertical)
			{
				// Vertical text starts at (-500, -880), and each glyph moves y by -1000 instead of
				// moving x.
				x = -500.0;
				y = -880.0;
			}
			double advance = 0.0;
			GraphicsPath textPath = new GraphicsPath();
			for (int i = 0; i < items.Count; i++)
			{
				text = (byte[])items[i];
				if (Tokenizer.GetTokenKind(text) == ContentTokenType.Number)
				{
					bool isAdjustment = true;
					try
					{
						double adjustment = Tokenizer.ReadDouble(text);
						if (vertical)
						{
							y -= adjustment;
						}
						else
						{
							x -= adjustment;
						}
					}
					catch
					{
						// A number that cannot be read is given the two-byte prefix and drawn as a
						// string instead of being used as an adjustment.
						byte[] wrapped = new byte[text.Length + 2];
						wrapped[0] = 35;
						wrapped[1] = 41;
						Array.Copy(text, 0, wrapped, 2, text.Length);
						text = wrapped;
						isAdjustment = false;
					}
					if (isAdjustment)
					{
						continue;
					}
				}
				EncodingKind encoding = font.Encoding;
				if (font.IsComposite)
				{
					// Shift-JIS bytes are decoded with code page 932 and re-encoded as UTF-16BE
					// behind a one-byte prefix, then handled as Unicode.
					if (encoding == EncodingKind.ShiftJis)
					{
						Encoding shiftJis = Encoding.GetEncoding(932);
						string decoded = shiftJis.GetString(text, 1, text.Length - 1);
						text = new byte[decoded.Length * 2 + 1];
						text[0] = 35;
						Encoding.BigEndianUnicode.GetBytes(decoded, 0, decoded.Length, text, 1);
						encoding = EncodingKind.Unicode;
					}
					int code = 0;
					string glyphKey = "";
					int step = font.IsOneByte ? 1 : 2;
					// Limits the loop so only whole codes are read. With 2-byte codes, a length of
					// 5 gives end 5 and codes at bytes 1-2 and 3-4; a length of 4 gives end 3, so
					// only bytes 1-2 are read and the last byte is left out. One-byte fonts add
					// one back, so a length of 4 reads bytes 1 to 3.
					int end = text.Length % step == 0 ? (text.Length - 1) : text.Length;
					if (font.IsOneByte)
					{
						end++;
					}
					for (int j = 1; j < end; j += step)
					{
						if (font.IsOneByte)
						{
							code = (int)text[j];
						}
						else
						{
							code = (int)text[j] * 256 + (int)text[j + 1];
						}
						if (font.CidToGidMap != null && font.CidToGidMap.Length != 0)
						{
							if (code * 2 < font.CidToGidMap.Length)
							{
								// The CID-to-GID map holds two big-endian bytes per CID; the glyph
								// id is map[2c]*256 + map[2c+1].
								int glyphId = (int)font.CidToGidMap[code * 2] * 256 + (int)font.CidToGidMap[code * 2 + 1];
								glyphKey = "CID2GID:" + glyphId.ToString(CultureInfo.InvariantCulture);
							}
						}
						else
						{
							glyphKey = "GID:" + code.ToString(CultureInfo.InvariantCulture);
						}
						// The width comes from CidWidths under "CID:" plus the code, then from the
						// font program, and DefaultWidth is used when the program gives 0 or there
						// is no width table. For Unicode text it is recomputed from the program's
						// width divided by Scale.
						advance = -1.0;
						if (font.CidWidths != null)
						{
							string key = "CID:" + code.ToString(CultureInfo.InvariantCulture);
							if (font.CidWidths[key] != null)
							{
								advance = (double)font.CidWidths[key];
							}
							else
							{
								advance = font.Program.GetWidth(code);
								if (advance == 0.0)
								{
									advance = font.DefaultWidth;
								}
							}
						}
						else
						{
							advance = font.DefaultWidth;
						}
						PathBuilder glyph = null;
						if (encoding != EncodingKind.Unicode)
						{
							glyph = font.Program.GetGlyph(glyphKey, code);
						}
						else
						{
							advance = font.Program.GetWidth((char)code) / font.Program.Scale();
							glyph = font.Program.GetGlyph((char)code);
						}
						// Character spacing is in text space units and is converted to thousandths
						// of the size: Tc 0.5 at size 10 adds 50.
						advance += state.RotationAngle * unitsPerEm / state.StrokeOffset;
						if (glyph != null)
						{
							// The offsets are divided by the program's ScaleX and ScaleY because
							// the final matrix multiplies by those factors again. The vertical
							// offset includes the rise, converted like the spacing.
							this.AppendGlyph(textPath, glyph, x / font.Program.ScaleX(), state.ScaleFactorX * unitsPerEm / state.StrokeOffset / font.Program.ScaleY() + y / font.Program.ScaleY());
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
					for (int k = 1; k < text.Length; k++)
					{
						// A stored width of -1 after division is treated as missing and replaced
						// by MissingWidth.
						advance = font.Widths[(int)text[k]] / font.Program.Scale();
						if (advance == -1.0)
						{
							advance = font.MissingWidth;
						}
						advance += state.RotationAngle * unitsPerEm / state.StrokeOffset;
						if (text[k] == 32)
						{
							advance += state.SkewAngle * unitsPerEm / state.StrokeOffset;
						}
						// With Standard encoding and no Differences, every byte is drawn.
						// Otherwise bytes whose glyph name is "space" add their advance but no
						// outline.
						if (font.Encoding == EncodingKind.Standard && !font.HasDifferences)
						{
							PathBuilder glyph = font.Program.GetGlyph(font.GlyphNames[(int)text[k]], text[k]);
							this.AppendGlyph(textPath, glyph, x / font.Program.ScaleX(), state.ScaleFactorX * unitsPerEm / state.StrokeOffset / font.Program.ScaleY() + y / font.Program.ScaleY());
						}
						else if (font.GlyphNames[(int)text[k]] != "space")
						{
							PathBuilder glyph = font.Program.GetGlyph(font.GlyphNames[(int)text[k]], text[k]);
							this.AppendGlyph(textPath, glyph, x / font.Program.ScaleX(), state.ScaleFactorX * unitsPerEm / state.StrokeOffset / font.Program.ScaleY() + y / font.Program.ScaleY());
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
			// Scales the whole string from 1000-unit space to text space. For example, size 12,
			// scaling 100 and ScaleX 1 give an x factor of 0.012, so a 500-unit advance becomes 6
			// units. Horizontal scaling is applied only on the x axis.
			Matrix matrix = new Matrix((float)(state.StrokeOffset / unitsPerEm * (state.OpacityPercent / 100.0) * font.Program.ScaleX()), 0f, 0f, (float)(state.StrokeOffset / unitsPerEm * font.Program.ScaleY()), 0f, 0f);
			textPath.Transform(matrix);
			matrix.Dispose();
			textPath.FillMode = FillMode.Winding;
			this.AddPathCommand(CommandKind.ShowTextArray, textPath);
			if (!vertical)
			{
				// Moves the text position by the total advance after horizontal text; for example,
				// x = 1000 at size 12 and scaling 100 moves it by 12. Vertical text does not move
				// the text position.
				state.SoftMaskCopy.Translate(x * (state.StrokeOffset / unitsPerEm) * (state.OpacityPercent / 100.0), 0.0);
				state.Dirty = true;
			}
		}
		
		/// <summary>
		/// Translates a copy of the glyph outline by the offset and appends it as a separate
		/// figure. An empty outline is skipped, and the temporary path is always disposed.
		/// </summary>
		private void AppendGlyph(GraphicsPath target, PathBuilder glyph, double offsetX, double offsetY)
		{
			if (glyph != null)
			{
				GraphicsPath glyphPath = glyph.ToGraphicsPath();
				if (glyphPath.PointCount != 0)
				{
					Matrix matrix = new Matrix(1f, 0f, 0f, 1f, (float)offsetX, (float)offsetY);
					glyphPath.Transform(matrix);
					matrix.Dispose();
					target.AddPath(glyphPath, false);
				}
				glyphPath.Dispose();
			}
		}
		
		/// <summary>
		/// Draws each glyph by running its CharProc as a form, under the current matrix multiplied
		/// by the text position and by the font matrix scaled by the size. SaveState and
		/// RestoreState around the loop discard these matrix changes. The local state still refers
		/// to the outer state, which gets the text advance after the restore.
		/// </summary>
		private void ShowType3Text(PdfFont font, byte[] text)
		{
			GraphicsStyle state = this.CurrentState();
			Type3Font type3 = font.Program as Type3Font;
			double unitsPerEm = 1000.0;
			ArrayList items = null;
			if (text[0] == 91)
			{
				items = Tokenizer.ReadArrayElements(text);
			}
			else
			{
				items = new ArrayList();
				items.Add(text);
			}
			double advance = 0.0;
			double totalAdvance = 0.0;
			this.SaveState();
			AffineMatrix fontMatrix = new AffineMatrix(type3.GetMatrix());
			// The x axis is scaled by the absolute size and the y axis by the signed size.
			fontMatrix.Scale(Math.Abs(state.StrokeOffset), state.StrokeOffset);
			this.CurrentState().CurrentMatrix.Multiply(this.CurrentState().SoftMaskCopy);
			this.CurrentState().CurrentMatrix.Multiply(fontMatrix);
			this.CurrentState().Dirty = true;
			for (int i = 0; i < items.Count; i++)
			{
				text = (byte[])items[i];
				if (Tokenizer.GetTokenKind(text) == ContentTokenType.Number)
				{
					bool isAdjustment = true;
					try
					{
						double adjustment = Tokenizer.ReadDouble(text);
						// A number in the array moves the pen by -adjustment/1000 divided by the
						// font matrix's first entry, and the same amount is added to the running
						// total.
						this.CurrentState().CurrentMatrix.Translate(-adjustment * 0.001 / type3.GetMatrix()[0], 0.0);
						totalAdvance += -adjustment * 0.001 / type3.GetMatrix()[0];
						this.CurrentState().Dirty = true;
					}
					catch
					{
						byte[] wrapped = new byte[text.Length + 2];
						wrapped[0] = 35;
						wrapped[1] = 41;
						Array.Copy(text, 0, wrapped, 2, text.Length);
						text = wrapped;
						isAdjustment = false;
					}
					if (isAdjustment)
					{
						continue;
					}
				}
				for (int j = 1; j < text.Length; j++)
				{
					advance = font.Widths[(int)text[j]] / font.Program.Scale();
					// Unlike ShowOutlineText, character spacing is added here without converting
					// by the font size.
					advance += state.RotationAngle;
					if (text[j] == 32)
					{
						advance += state.SkewAngle * unitsPerEm / state.StrokeOffset;
					}
					PDFCosObject charProc = type3.GetCharProc(font.GlyphNames[(int)text[j]]);
					if (charProc != null)
					{
						// The char proc's dictionary is given the font's /Resources before it is
						// drawn, so DrawForm merges those resources with the page's.
						charProc.GetDictionary()["/Resources"] = type3.GetResources();
						this.DrawForm(charProc);
					}
					this.CurrentState().CurrentMatrix.Translate(advance * type3.GetMatrix()[0], 0.0);
					totalAdvance += advance * type3.GetMatrix()[0];
					this.CurrentState().Dirty = true;
				}
			}
			this.RestoreState();
			// Moves the outer text position by the total advance multiplied by the first font
			// matrix entry and by the absolute size.
			state.SoftMaskCopy.Translate(totalAdvance * type3.GetMatrix()[0] * Math.Abs(state.StrokeOffset), 0.0);
			state.Dirty = true;
		}

		/// <summary>
		/// The disposed flag makes repeat calls do nothing. The first call clears the local font
		/// cache and drops references to the shared cache, content, resources and operand stack.
		/// </summary>
		void IDisposable.Dispose()
		{
			if (!this.disposed)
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
