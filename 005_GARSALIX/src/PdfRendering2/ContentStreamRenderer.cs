/*
 * Interprets a content stream one token at a time, keeping an operand stack, a stack of graphics
 * states and the current GraphicsPath, and appends painting results to a shared output list
 * instead of drawing directly. Path-painting, clipping and text operators become PathContentItem
 * entries, images become PageBitmap entries, and save/restore become EmptyContentItem markers.
 * Emitted items carry a graphics state snapshot that is re-cloned only after something marks the
 * live state dirty. Form XObjects and Type3 glyph procedures are run by child renderers that share
 * the output list, font caches and recursion guard. Callers construct the renderer, run
 * ProcessContent directly or through StartAsync, then call Dispose.
 */
using GARSALIX.Components.PDFEngine.PDFObjects;
using GARSALIX.Components.PDFRender4NET.Exceptions;
using GARSALIX.Components.PDFView4NET;
using PdfFonts;
using App.Cmap;
using PdfRendering;
using App.GlyphData;
using App.Errors;
using App.Pdf;
using App.Codec.State;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;

namespace PdfRendering2
{
	internal class ContentStreamRenderer : IDisposable
	{
		/// <summary>
		/// When true, ProcessContent appends an OperatorParser built from Enum16.const_0 after the
		/// last item, even if an exception ended parsing early; child renderers for forms pass
		/// false.
		/// </summary>
		private bool addEndMarker;

		/// <summary>
		/// Polled before every token in ProcessContent, so another thread can stop parsing between
		/// tokens; the partial output and the end marker are still produced.
		/// </summary>
		internal volatile bool StopRequested;

		/// <summary>
		/// Set before the worker thread starts and cleared at the end of ProcessContent, so a
		/// caller polling it after StartAsync never sees a false value before work has begun.
		/// </summary>
		internal volatile bool IsRunning;

		private PdfGraphicsState initialState;

		/// <summary>
		/// Last cloned state handed to an emitted item; while the live state is not dirty, later
		/// items reuse this same object, so several items can share one snapshot.
		/// </summary>
		private PdfGraphicsState emittedState;

		/// <summary>
		/// Bottom entry is the state passed to the constructor; RestoreState refuses to pop it, so
		/// CurrentState always has a value.
		/// </summary>
		private Stack<PdfGraphicsState> stateStack;

		/// <summary>
		/// Output list supplied by the caller; child renderers for forms append to the same list,
		/// which is why RenderFormContent can find a form's items by their index range.
		/// </summary>
		private List<OperatorParser> items;

		/// <summary>
		/// Current point in user space, updated by MoveTo, LineTo, the curve operators and
		/// AppendRectangle; Clip uses it when the path is empty.
		/// </summary>
		private double currentX;

		private double currentY;

		/// <summary>
		/// Path under construction; every painting operator emits it and then replaces it with a
		/// fresh GraphicsPath, while the clip operators leave it in place.
		/// </summary>
		private GraphicsPath currentPath;

		private bool disposed;

		private byte[] content;

		private PdfDictionary resources;

		private Hashtable sharedFontCache;

		/// <summary>
		/// Fonts keyed either by the object key string or by "F:" plus the resource name; shared
		/// with child renderers so nested forms reuse fonts already built.
		/// </summary>
		private Hashtable localFontCache;

		private Hashtable auxiliaryCache;

		/// <summary>
		/// True only when the constructor created localFontCache itself; ProcessContent then clears
		/// it when parsing ends.
		/// </summary>
		private bool ownsLocalFontCache;

		/// <summary>
		/// Holds raw token bytes, and briefly a PdfDictionary and image data bytes while an inline
		/// image is read; ExecuteOperator clears it after each operator.
		/// </summary>
		private Stack operands;

		private bool aborted;

		private EventHandler<EventArgs> completed;

		private EventHandler<PageEventArgs> messageLogged;

		private Dictionary<string, string> fontSubstitutions;

		/// <summary>
		/// Form streams currently being rendered; RenderFormContent hands this same set to its
		/// child renderer so a form that draws itself, directly or through other forms, is skipped
		/// instead of recursing without end.
		/// </summary>
		private HashSet<PdfObject2> formsInProgress = new HashSet<PdfObject2>();

		/// <summary>
		/// Thread-safe subscription without a lock: each accessor retries a compare-and-swap until
		/// no other thread changed the delegate between the read and the write.
		/// </summary>
		internal event EventHandler<PageEventArgs> MessageLogged
		{
			add
			{
				EventHandler<PageEventArgs> eventHandler = messageLogged;
				EventHandler<PageEventArgs> eventHandler2;
				// Loop ends when CompareExchange returns the value read at the start of the pass,
				// which means this pass's combined delegate was stored.
				do
				{
					eventHandler2 = eventHandler;
					EventHandler<PageEventArgs> value2 = (EventHandler<PageEventArgs>)Delegate.Combine(eventHandler2, value);
					eventHandler = Interlocked.CompareExchange(ref messageLogged, value2, eventHandler2);
				}
				while (eventHandler != eventHandler2);
			}
			remove
			{
				EventHandler<PageEventArgs> eventHandler = messageLogged;
				EventHandler<PageEventArgs> eventHandler2;
				do
				{
					eventHandler2 = eventHandler;
					EventHandler<PageEventArgs> value2 = (EventHandler<PageEventArgs>)Delegate.Remove(eventHandler2, value);
					eventHandler = Interlocked.CompareExchange(ref messageLogged, value2, eventHandler2);
				}
				while (eventHandler != eventHandler2);
			}
		}

		/// <summary>
		/// Stores the inputs and pushes the given state as the stack's base; a null localCache
		/// makes this renderer create and own its cache, which ProcessContent clears at the end.
		/// </summary>
		internal ContentStreamRenderer(byte[] contentData, bool emitEndMarker, PdfDictionary resourceDictionary, Hashtable fontCache, Hashtable localCache, PdfGraphicsState state, List<OperatorParser> output)
		{
			addEndMarker = emitEndMarker;
			resources = resourceDictionary;
			content = contentData;
			sharedFontCache = fontCache;
			operands = new Stack(8);
			if (localCache == null)
			{
				ownsLocalFontCache = true;
				localFontCache = new Hashtable();
			}
			else
			{
				ownsLocalFontCache = false;
				localFontCache = localCache;
			}
			auxiliaryCache = new Hashtable();
			currentY = (currentX = 0f);
			currentPath = new GraphicsPath();
			stateStack = new Stack<PdfGraphicsState>();
			initialState = state;
			// The initial state object itself, not a copy, becomes the base entry, so changes made
			// at the outer level of the stream land on the caller's object.
			stateStack.Push(initialState);
			aborted = false;
			items = output;
		}

		/// <summary>
		/// Returns the top of the state stack without removing it; because the base state is never
		/// popped, this never finds an empty stack.
		/// </summary>
		[SpecialName]
		internal PdfGraphicsState CurrentState()
		{
			return stateStack.Peek();
		}

		/// <summary>
		/// Reports through MessageLogged with page index 0; with no subscribers the message is
		/// dropped.
		/// </summary>
		internal void RaiseMessage(ZoomPreset level, string message)
		{
			if (messageLogged != null)
			{
				messageLogged(this, new PageEventArgs(0, level, message));
			}
		}

		/// <summary>
		/// Runs ProcessContent on a new thread; completion is signalled by IsRunning turning false
		/// and by the completed handler.
		/// </summary>
		internal void StartAsync()
		{
			IsRunning = true;
			Thread thread = new Thread(ProcessContent);
			thread.Start();
		}

		/// <summary>
		/// Main loop: peeks the next token type, stops at const_1 or on a stop request, and
		/// otherwise reads the token and advances offset. Tokens of type const_9 are parsed as
		/// operators and executed; any other non-zero token type is pushed as an operand, and type
		/// 0 tokens are dropped. Any exception ends parsing, is reported as a message, and is
		/// followed by the normal end-of-run steps.
		/// </summary>
		internal void ProcessContent()
		{
			try
			{
				IsRunning = true;
				int offset = 0;
				TokenType tokenType = PdfTokenizer.PeekTokenType(content, 0);
				// The first peek uses offset 0; later peeks use the offset returned by
				// ReadTokenOfType, so the loop advances only as far as the tokenizer consumed.
				while (tokenType != TokenType.const_1)
				{
					if (aborted || StopRequested)
					{
						break;
					}
					byte[] token = PdfTokenizer.ReadTokenOfType(tokenType, content, offset, out offset);
					// Words that ParseOperator maps to const_2 are not executed; they are kept on
					// the operand stack so operators that read names or keywords can still see
					// them.
					if (tokenType == TokenType.const_9)
					{
						Enum16 code = OperatorParser.ParseOperator(token);
						if (code != Enum16.const_2)
						{
							ExecuteOperator(code);
							// After const_35 the operand stack holds only the dictionary built by
							// BuildInlineImageDictionary, and the raw image bytes that follow in
							// the stream are read here and pushed above it, moving offset past
							// them.
							if (code == Enum16.const_35)
							{
								PdfDictionary imageDictionary = (PdfDictionary)operands.Peek();
								ReadInlineImageData(imageDictionary, content, ref offset);
							}
						}
						else
						{
							operands.Push(token);
						}
					}
					else if (tokenType != 0)
					{
						// Numbers, names, strings and arrays all stay as raw byte arrays; each
						// operator handler parses the ones it pops.
						operands.Push(token);
					}
					tokenType = PdfTokenizer.PeekTokenType(content, offset);
				}
			}
			catch (Exception exception)
			{
				// An exception from any handler, such as a cast failing on an unexpected operand,
				// lands here, so one bad operator stops the rest of this stream but not the
				// caller.
				RaiseMessage(ZoomPreset.Unlimited, exception.Message);
			}
			// Runs after both normal completion and an exception, so consumers of items can rely
			// on the end marker whenever addEndMarker is set.
			if (addEndMarker)
			{
				OperatorParser item = new OperatorParser(Enum16.const_0);
				items.Add(item);
			}
			IsRunning = false;
			// A cache passed in by the caller is left untouched here so the caller and sibling
			// renderers keep its fonts.
			if (ownsLocalFontCache)
			{
				localFontCache.Clear();
			}
			if (completed != null)
			{
				completed(this, new EventArgs());
			}
		}

		/// <summary>
		/// Maps each operator code to its handler; unmatched codes run no handler but still clear
		/// the operands. The color shorthand cases push a device color space name on top of the
		/// numeric operands, so SetStrokeColorSpace or SetFillColorSpace pops that name first and
		/// the color setter then finds only the numbers.
		/// </summary>
		private void ExecuteOperator(Enum16 code)
		{
			switch (code)
			{
			case Enum16.const_3:
				EndPath();
				break;
			case Enum16.const_4:
				SaveState();
				break;
			case Enum16.const_5:
				RestoreState();
				break;
			case Enum16.const_6:
				ConcatMatrix();
				break;
			case Enum16.const_7:
				ApplyExtGState();
				break;
			case Enum16.const_8:
				SetLineWidth();
				break;
			case Enum16.const_9:
				SetMiterLimit();
				break;
			case Enum16.const_10:
				SetLineCap();
				break;
			case Enum16.const_11:
				SetLineJoin();
				break;
			case Enum16.const_12:
				SetDash();
				break;
			case Enum16.const_13:
				SetStrokeColorSpace();
				break;
			case Enum16.const_14:
				SetFillColorSpace();
				break;
			// Pushing the name after the components matters: it must be on top of the stack to be
			// the value the color space setter pops.
			case Enum16.const_15:
				operands.Push(Encoding.ASCII.GetBytes("/DeviceRGB"));
				SetStrokeColorSpace();
				SetStrokeColor();
				break;
			case Enum16.const_16:
				operands.Push(Encoding.ASCII.GetBytes("/DeviceRGB"));
				SetFillColorSpace();
				SetFillColor();
				break;
			case Enum16.const_17:
				operands.Push(Encoding.ASCII.GetBytes("/DeviceCMYK"));
				SetStrokeColorSpace();
				SetStrokeColor();
				break;
			case Enum16.const_18:
				operands.Push(Encoding.ASCII.GetBytes("/DeviceCMYK"));
				SetFillColorSpace();
				SetFillColor();
				break;
			case Enum16.const_19:
				operands.Push(Encoding.ASCII.GetBytes("/DeviceGray"));
				SetStrokeColorSpace();
				SetStrokeColor();
				break;
			case Enum16.const_20:
				operands.Push(Encoding.ASCII.GetBytes("/DeviceGray"));
				SetFillColorSpace();
				SetFillColor();
				break;
			case Enum16.const_21:
				SetStrokeColor();
				break;
			case Enum16.const_22:
				SetStrokeColorN();
				break;
			case Enum16.const_23:
				SetFillColor();
				break;
			case Enum16.const_24:
				SetFillColorN();
				break;
			case Enum16.const_25:
				PaintShading();
				break;
			case Enum16.const_26:
				MoveTo();
				break;
			case Enum16.const_27:
				LineTo();
				break;
			case Enum16.const_28:
				CurveTo();
				break;
			case Enum16.const_29:
				CurveToV();
				break;
			case Enum16.const_30:
				CurveToY();
				break;
			case Enum16.const_31:
				ClosePath();
				break;
			case Enum16.const_32:
				AppendRectangle();
				break;
			case Enum16.Default2:
				PaintXObject();
				break;
			case Enum16.const_34:
				BeginInlineImage();
				break;
			case Enum16.const_35:
				BuildInlineImageDictionary();
				break;
			case Enum16.const_36:
				EndInlineImage();
				break;
			case Enum16.const_37:
				Stroke();
				break;
			case Enum16.const_38:
				CloseAndStroke();
				break;
			case Enum16.const_39:
				Fill();
				break;
			case Enum16.const_40:
				FillEvenOdd();
				break;
			case Enum16.const_41:
				FillAndStroke();
				break;
			case Enum16.const_42:
				CloseFillAndStroke();
				break;
			case Enum16.const_43:
				FillAndStrokeEvenOdd();
				break;
			case Enum16.const_44:
				CloseFillAndStrokeEvenOdd();
				break;
			case Enum16.const_45:
				Clip();
				break;
			case Enum16.const_46:
				ClipEvenOdd();
				break;
			case Enum16.const_47:
				BeginText();
				break;
			case Enum16.const_48:
				EndText();
				break;
			case Enum16.const_49:
				SetTextMatrix();
				break;
			case Enum16.const_50:
				SetCharacterSpacing();
				break;
			case Enum16.const_51:
				SetWordSpacing();
				break;
			case Enum16.const_52:
				SetHorizontalScaling();
				break;
			case Enum16.const_53:
				SetTextRise();
				break;
			case Enum16.const_54:
				SetRenderingIntent();
				break;
			case Enum16.const_55:
				SetTextLeading();
				break;
			case Enum16.const_56:
				SelectFont();
				break;
			case Enum16.const_57:
				MoveTextPosition();
				break;
			case Enum16.const_58:
				MoveTextPositionSetLeading();
				break;
			case Enum16.const_59:
				MoveToNextLine();
				break;
			case Enum16.const_60:
				ShowTextArray();
				break;
			case Enum16.const_61:
				ShowText();
				break;
			case Enum16.const_62:
				NextLineShowText();
				break;
			case Enum16.const_63:
				NextLineShowTextWithSpacing();
				break;
			}
			// Clearing after every operator drops leftover operands from malformed input; const_35
			// is excluded because its dictionary must survive until the image bytes are read and
			// until EndInlineImage pops both.
			if (code != Enum16.const_35)
			{
				operands.Clear();
			}
		}

		/// <summary>
		/// Pushes a copy of the current state, so later changes affect only the copy, and records a
		/// const_4 marker in the output so consumers can mirror the save.
		/// </summary>
		private void SaveState()
		{
			PdfGraphicsState state = new PdfGraphicsState(CurrentState());
			stateStack.Push(state);
			EmptyContentItem item = new EmptyContentItem(Enum16.const_4);
			items.Add(item);
		}

		/// <summary>
		/// Pops and disposes the top state and records a const_5 marker; the restored state is
		/// marked dirty because emittedState may still describe the popped one.
		/// </summary>
		private void RestoreState()
		{
			// A single entry means only the base state is left; popping it would leave
			// CurrentState with nothing, so the restore is rejected with an exception.
			if (stateStack.Count == 1)
			{
				throw new av("Invalid graphic state restore operation.");
			}
			PdfGraphicsState state = stateStack.Pop();
			state.Dispose();
			CurrentState().SetIsDirty(true);
			EmptyContentItem item = new EmptyContentItem(Enum16.const_5);
			items.Add(item);
		}

		/// <summary>
		/// Reads six numbers and multiplies them into the current state's matrix returned by
		/// GetClipMatrix, marking the state dirty so the next emitted item gets a new snapshot.
		/// </summary>
		private void ConcatMatrix()
		{
			double[] values = new double[6];
			// Operands come off the stack in reverse, so the last one pushed fills values[5]; for
			// "1 0 0 1 50 20" the array becomes [1, 0, 0, 1, 50, 20].
			values[5] = PdfValueConverter.ParseNumber((byte[])operands.Pop());
			values[4] = PdfValueConverter.ParseNumber((byte[])operands.Pop());
			values[3] = PdfValueConverter.ParseNumber((byte[])operands.Pop());
			values[2] = PdfValueConverter.ParseNumber((byte[])operands.Pop());
			values[1] = PdfValueConverter.ParseNumber((byte[])operands.Pop());
			values[0] = PdfValueConverter.ParseNumber((byte[])operands.Pop());
			PDFMatrix matrix = new PDFMatrix(values);
			CurrentState().GetClipMatrix().Multiply(matrix);
			CurrentState().SetIsDirty(true);
		}

		/// <summary>
		/// Looks up the named entry under /ExtGState in the resources and copies stroke alpha
		/// (/CA), fill alpha (/ca), blend mode (/BM) and transfer functions (/TR) into the current
		/// state; missing resources or entries leave the state unchanged.
		/// </summary>
		private void ApplyExtGState()
		{
			string name = Encoding.ASCII.GetString((byte[])operands.Pop());
			if (resources == null)
			{
				return;
			}
			PdfDictionary extGStates = resources.method_15("/ExtGState", null);
			if (extGStates != null)
			{
				PdfDictionary extGState = extGStates.method_15(name, null);
				if (extGState != null)
				{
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
					// Transfer functions are appended to the state's existing list, whether /TR is
					// an array or a single object; entries PdfFunction.Create returns null for are
					// skipped.
					if (extGState["/TR"] != null)
					{
						PdfArray transfers = extGState["/TR"] as PdfArray;
						if (transfers != null)
						{
							for (int i = 0; i < transfers.method_3(); i++)
							{
								PdfFunction function = PdfFunction.Create(transfers[i]);
								if (function != null)
								{
									state.GetTransferFunctions().Add(function);
								}
							}
						}
						else
						{
							PdfFunction singleFunction = PdfFunction.Create(extGState["/TR"]);
							if (singleFunction != null)
							{
								state.GetTransferFunctions().Add(singleFunction);
							}
						}
						// Current stroke and fill colors are rebuilt from their stored raw
						// components so the newly added transfer functions affect colors that were
						// set before this operator.
						double[] components = state.ApplyTransferFunctions(state.GetStrokeComponents());
						state.SetStrokeColor(state.GetStrokeColorSpace().ConvertComponents(components));
						components = state.ApplyTransferFunctions(state.GetFillComponents());
						state.SetFillColor(state.GetFillColorSpace().ConvertComponents(components));
					}
				}
			}
		}

		/// <summary>
		/// Pops a color space name. Device names get a NamedColorSpace and reset the stroke color
		/// to that space's default color object; other names are resolved through /ColorSpace in
		/// the resources, and an unresolved name sets a null color space.
		/// </summary>
		private void SetStrokeColorSpace()
		{
			string name = Encoding.ASCII.GetString((byte[])operands.Pop());
			PdfGraphicsState state = CurrentState();
			ColorSpace colorSpace = null;
			// Names outside the three device spaces need the resources; with no resources or no
			// matching entry, colorSpace stays null.
			if (name != "/DeviceRGB" && name != "/DeviceCMYK" && name != "/DeviceGray")
			{
				if (resources != null)
				{
					PdfDictionary colorSpaces = resources.method_15("/ColorSpace", null);
					if (colorSpaces != null)
					{
						PdfObject entry = colorSpaces[name];
						if (entry != null)
						{
							colorSpace = ColorSpace.Create("", entry);
						}
					}
				}
			}
			else
			{
				// The stroke color is reset as well as the space, so a space change never leaves a
				// color of the previous space's type in place.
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
		/// Same lookup as SetStrokeColorSpace for the fill side, with "/Pattern" also accepted
		/// directly.
		/// </summary>
		private void SetFillColorSpace()
		{
			string name = Encoding.ASCII.GetString((byte[])operands.Pop());
			PdfGraphicsState state = CurrentState();
			ColorSpace colorSpace = null;
			if (name != "/DeviceRGB" && name != "/DeviceCMYK" && name != "/DeviceGray")
			{
				// A bare "/Pattern" is turned into a pattern color space over DeviceRGB without
				// consulting the resources.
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
						PdfObject entry = colorSpaces[name];
						if (entry != null)
						{
							colorSpace = ColorSpace.Create("", entry);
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
		/// Drains the whole operand stack as numbers, stores them as raw components, passes them
		/// through the transfer functions, and converts them with the current stroke color space.
		/// </summary>
		private void SetStrokeColor()
		{
			ArrayList values = new ArrayList();
			while (operands.Count != 0)
			{
				double value = PdfValueConverter.ParseNumber((byte[])operands.Peek());
				operands.Pop();
				// Inserting at index 0 restores push order: "0.2 0.4 0.6" is popped as 0.6, 0.4,
				// 0.2 and ends up as [0.2, 0.4, 0.6].
				values.Insert(0, value);
			}
			double[] components = (double[])values.ToArray(typeof(double));
			CurrentState().SetStrokeComponents(components);
			// Raw components are stored before the transfer step so ApplyExtGState can later
			// recompute the color from them.
			components = CurrentState().ApplyTransferFunctions(components);
			CurrentState().SetStrokeColor(CurrentState().GetStrokeColorSpace().ConvertComponents(components));
		}

		/// <summary>
		/// Collects numeric operands and takes the first non-numeric token as a pattern name,
		/// stopping at a second one. A stroke color is set only when no pattern name was found;
		/// with a pattern name the stroke state is left as it was.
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
					continue;
				}
				// A second non-numeric token is left on the stack; ExecuteOperator clears it
				// afterwards.
				if (patternName != null)
				{
					break;
				}
				operands.Pop();
				patternName = token;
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
		/// Like SetStrokeColor but with extra normalisation for device spaces, and it clears any
		/// fill pattern name so a plain color replaces an earlier pattern fill.
		/// </summary>
		private void SetFillColor()
		{
			ArrayList values = new ArrayList();
			while (operands.Count != 0)
			{
				double value = PdfValueConverter.ParseNumber((byte[])operands.Peek());
				operands.Pop();
				// For NamedColorSpace fills a negative component is made positive, so -0.5 becomes
				// 0.5.
				if (value < 0.0 && CurrentState().GetFillColorSpace() is NamedColorSpace)
				{
					value = 0.0 - value;
				}
				values.Insert(0, value);
			}
			double[] components = (double[])values.ToArray(typeof(double));
			for (int i = 0; i < components.Length; i++)
			{
				// Device-space components above 1 are taken as 0 to 255 values: "255 0 128"
				// becomes [1, 0, about 0.502].
				if (components[i] > 1.0 && CurrentState().GetFillColorSpace() is NamedColorSpace)
				{
					components[i] /= 255.0;
				}
			}
			CurrentState().SetFillComponents(components);
			CurrentState().SetFillPatternName("");
			components = CurrentState().ApplyTransferFunctions(components);
			CurrentState().SetFillColor(CurrentState().GetFillColorSpace().ConvertComponents(components));
		}

		/// <summary>
		/// Numeric-only operands set a plain fill color and clear the pattern name. With a pattern
		/// name, the name is recorded, and a pattern stream without /Shading is rendered into a
		/// bitmap that becomes the fill color.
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
					continue;
				}
				if (patternName != null)
				{
					break;
				}
				operands.Pop();
				patternName = token;
			}
			double[] components = (double[])values.ToArray(typeof(double));
			if (patternName == null)
			{
				CurrentState().SetFillComponents(components);
				components = CurrentState().ApplyTransferFunctions(components);
				CurrentState().SetFillColor(CurrentState().GetFillColorSpace().ConvertComponents(components));
				CurrentState().SetFillPatternName("");
				return;
			}
			// The pattern name is stored even when the pattern cannot be found or rendered below.
			CurrentState().SetFillPatternName(patternName);
			if (resources == null)
			{
				return;
			}
			PdfDictionary patterns = resources.method_15("/Pattern", null);
			if (patterns != null)
			{
				PdfObject entry = patterns[patternName];
				PdfObject2 pattern = entry as PdfObject2;
				// Only stream patterns without a /Shading entry are rendered here; for other
				// entries only the pattern name set above changes.
				if (pattern != null && pattern.method_4()["/Shading"] == null)
				{
					double[] matrixValues = new double[6]
					{
						1.0,
						0.0,
						0.0,
						1.0,
						0.0,
						0.0
					};
					if (pattern.method_4()["/Matrix"] != null)
					{
						matrixValues = (pattern.method_4()["/Matrix"] as PdfArray).method_15();
					}
					PDFMatrix matrix = new PDFMatrix(matrixValues);
					CurrentState().SetPatternMatrix(matrix);
					CurrentState().SetIsDirty(true);
					matrixValues = (pattern.method_4()["/BBox"] as PdfArray).method_15();
					// The size comes from /BBox with 0.5 added before truncation: BBox [0 0 10.2
					// 5] gives |10.2 + 0.5| = 10.7, so 10 pixels wide, and 5.5, so 5 high; results
					// below 1 are raised to 1.
					int width = (int)Math.Abs(matrixValues[2] - matrixValues[0] + 0.5);
					if (width < 1)
					{
						width = 1;
					}
					int height = (int)Math.Abs(matrixValues[3] - matrixValues[1] + 0.5);
					if (height < 1)
					{
						height = 1;
					}
					// At 72 dpi with the page unit set to points, one point of pattern space maps
					// to one pixel.
					Bitmap bitmap = new Bitmap(width, height);
					bitmap.SetResolution(72f, 72f);
					Graphics graphics = Graphics.FromImage(bitmap);
					graphics.Clear(Color.Transparent);
					graphics.PageUnit = GraphicsUnit.Point;
					byte[] patternContent = StreamDecoder.smethod_17(pattern.method_12(), pattern.method_4().method_12("/Filter", ""));
					PdfDictionary patternResources = pattern.method_4().method_15("/Resources", null);
					// Uses the renderer class from the PdfRendering namespace, which draws
					// straight into the Graphics, and the shared font cache; Run completes before
					// the bitmap is saved.
					PdfRendering.ContentStreamRenderer renderer = new PdfRendering.ContentStreamRenderer(patternContent, patternResources, sharedFontCache, graphics, 1.0, 0.0, true, false);
					renderer.Run();
					MemoryStream memoryStream = new MemoryStream();
					bitmap.Save(memoryStream, ImageFormat.Png);
					bitmap.Dispose();
					bitmap = null;
					graphics.Dispose();
					graphics = null;
					byte[] pngData = memoryStream.ToArray();
					memoryStream.Dispose();
					patternContent = null;
					// The PNG bytes, not the bitmap, are kept in the color, since the bitmap and
					// Graphics are disposed above.
					CurrentState().SetFillColor(new PatternColor(pngData));
				}
			}
		}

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
				PdfObject entry = shadings[name];
				PdfObject2 shading = entry as PdfObject2;
			}
		}

		private void SetLineWidth()
		{
			CurrentState().LineWidth = PdfValueConverter.ParseNumber((byte[])operands.Pop());
		}

		private void SetMiterLimit()
		{
			double value = PdfValueConverter.ParseNumber((byte[])operands.Pop());
			CurrentState().SetMiterLimit(value);
		}

		private void SetLineCap()
		{
			int value = (int)PdfValueConverter.ParseNumber((byte[])operands.Pop());
			CurrentState().SetLineCapStyle((Orientation)value);
		}

		private void SetLineJoin()
		{
			int value = (int)PdfValueConverter.ParseNumber((byte[])operands.Pop());
			CurrentState().SetLineJoinStyle((Justification)value);
		}

		/// <summary>
		/// Pops the phase, then the dash array token, and stores both in the current state.
		/// </summary>
		private void SetDash()
		{
			double phase = PdfValueConverter.ParseNumber((byte[])operands.Pop());
			byte[] buffer = (byte[])operands.Pop();
			double[] dashes = PdfTokenizer.ParseDoubleArray(buffer);
			// A one-element dash array is doubled so the dash and gap are equal: [3] becomes [3,
			// 3].
			if (dashes.Length == 1)
			{
				dashes = new double[2]
				{
					dashes[0],
					dashes[0]
				};
			}
			CurrentState().SetDashPhase(phase);
			CurrentState().SetDashArray(dashes);
		}

		/// <summary>
		/// Discards the current path without emitting it; any clip emitted just before has already
		/// taken its own reference to the old path.
		/// </summary>
		private void EndPath()
		{
			currentPath = new GraphicsPath();
		}

		private void Stroke()
		{
			EmitPath(Enum16.const_37, currentPath);
			currentPath = new GraphicsPath();
		}

		private void CloseAndStroke()
		{
			currentPath.CloseFigure();
			EmitPath(Enum16.const_38, currentPath);
			currentPath = new GraphicsPath();
		}

		/// <summary>
		/// Winding mode in GDI+ is the nonzero winding rule; the FillEvenOdd variants use
		/// Alternate, the even-odd rule.
		/// </summary>
		private void Fill()
		{
			currentPath.FillMode = FillMode.Winding;
			EmitPath(Enum16.const_39, currentPath);
			currentPath = new GraphicsPath();
		}

		/// <summary>
		/// Each painting variant sets the fill mode on the path before EmitPath, because the
		/// emitted item holds this same GraphicsPath object.
		/// </summary>
		private void FillEvenOdd()
		{
			currentPath.FillMode = FillMode.Alternate;
			EmitPath(Enum16.const_40, currentPath);
			currentPath = new GraphicsPath();
		}

		private void FillAndStroke()
		{
			currentPath.FillMode = FillMode.Winding;
			EmitPath(Enum16.const_41, currentPath);
			currentPath = new GraphicsPath();
		}

		private void FillAndStrokeEvenOdd()
		{
			currentPath.FillMode = FillMode.Alternate;
			EmitPath(Enum16.const_43, currentPath);
			currentPath = new GraphicsPath();
		}

		private void CloseFillAndStroke()
		{
			currentPath.CloseFigure();
			currentPath.FillMode = FillMode.Winding;
			EmitPath(Enum16.const_42, currentPath);
			currentPath = new GraphicsPath();
		}

		private void CloseFillAndStrokeEvenOdd()
		{
			currentPath.CloseFigure();
			currentPath.FillMode = FillMode.Alternate;
			EmitPath(Enum16.const_44, currentPath);
			currentPath = new GraphicsPath();
		}

		/// <summary>
		/// Emits the current path as a clip without resetting it, so a following painting or
		/// end-path operator still sees the same path.
		/// </summary>
		private void Clip()
		{
			// With no points, EmitPath would emit nothing; a 0.1-unit triangle at the current
			// point is added instead so the clip still reaches the output and covers almost
			// nothing.
			if (currentPath.PointCount == 0)
			{
				float x = (float)currentX;
				float y = (float)currentY;
				currentPath.AddLine(x, y, x + 0.1f, y);
				currentPath.AddLine(x + 0.1f, y, x + 0.1f, y + 0.1f);
				currentPath.CloseFigure();
			}
			EmitPath(Enum16.const_45, currentPath);
		}

		/// <summary>
		/// Unlike Clip, an empty path here leads EmitPath to emit nothing.
		/// </summary>
		private void ClipEvenOdd()
		{
			currentPath.FillMode = FillMode.Alternate;
			EmitPath(Enum16.const_46, currentPath);
		}

		/// <summary>
		/// Appends a PathContentItem for a non-empty path together with a state snapshot. A dirty
		/// current state is cloned, the clone is remembered in emittedState and the dirty flag
		/// cleared; otherwise the previous clone is reused.
		/// </summary>
		private void EmitPath(Enum16 code, GraphicsPath path)
		{
			// Empty paths produce no item, so painting with nothing drawn leaves the output
			// unchanged.
			if (path.PointCount <= 0)
			{
				return;
			}
			PdfGraphicsState state = CurrentState();
			// A change to the live state becomes visible in the output only if something set the
			// dirty flag; the matrix, restore, form and text code here set it explicitly after
			// their changes.
			if (state.GetIsDirty())
			{
				state = new PdfGraphicsState(CurrentState());
				CurrentState().SetIsDirty(false);
				emittedState = state;
			}
			else
			{
				state = emittedState;
			}
			PathContentItem item = new PathContentItem(code, path, state);
			items.Add(item);
		}

		/// <summary>
		/// Pops y then x, the reverse of push order, and starts a new figure so the next segment is
		/// not joined to the previous one.
		/// </summary>
		private void MoveTo()
		{
			currentY = PdfValueConverter.ParseNumber((byte[])operands.Pop());
			currentX = PdfValueConverter.ParseNumber((byte[])operands.Pop());
			currentPath.StartFigure();
		}

		/// <summary>
		/// Adds a segment from the current point to (x, y) and makes (x, y) the new current point.
		/// </summary>
		private void LineTo()
		{
			double y = PdfValueConverter.ParseNumber((byte[])operands.Pop());
			double x = PdfValueConverter.ParseNumber((byte[])operands.Pop());
			double dx = Math.Abs(x - currentX);
			double dy = Math.Abs(y - currentY);
			// When the target lies within 0.001 of the current point on both axes, x is moved by
			// about 0.01 so the segment is not degenerate; a move from (5, 5) to (5, 5) ends at
			// (5.01, 5).
			if (dx < 0.001 && dy < 0.001)
			{
				x += 0.00999999977648258;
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
		/// Four operands: the first control point is the current point itself, and the popped pair
		/// gives the second control point and the end point.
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

		/// <summary>
		/// Four operands: the popped pair gives the first control point, and the end point is
		/// repeated as the second control point.
		/// </summary>
		private void CurveToY()
		{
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
		/// Pops height, width, y, x and adds the rectangle as its own closed figure using three
		/// explicit sides; CloseFigure supplies the fourth.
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
			// The current point ends at the top-left corner in these coordinates: "10 20 30 40 re"
			// leaves it at (10, 60).
			currentX = x;
			currentY = y + height;
		}

		/// <summary>
		/// Pops a name, passes the part after its leading slash through StreamDecoder.smethod_5,
		/// and resolves the result under /XObject; forms are rendered recursively and every other
		/// stream subtype is handed to EmitImage.
		/// </summary>
		private void PaintXObject()
		{
			string name = Encoding.ASCII.GetString((byte[])operands.Pop());
			// The lookup key is rebuilt as "/" plus the converted text, so resource keys must
			// match that converted form.
			name = "/" + StreamDecoder.smethod_5(name.Substring(1));
			if (resources == null)
			{
				return;
			}
			PdfDictionary xObjects = resources.method_15("/XObject", null);
			if (xObjects != null)
			{
				PdfObject entry = xObjects[name];
				PdfObject2 xObject = entry as PdfObject2;
				if (xObject != null)
				{
					string subtype = xObject.method_4().method_12("/Subtype", "");
					if (subtype == "/Form")
					{
						RenderForm(xObject);
					}
					else
					{
						EmitImage(name, xObject);
					}
				}
			}
		}

		/// <summary>
		/// Guards RenderFormContent with formsInProgress: a form already being rendered higher up
		/// is skipped, and the finally block removes the form again even after an exception so it
		/// can be drawn later.
		/// </summary>
		private void RenderForm(PdfObject2 form)
		{
			// HashSet.Add returns false when the form is already present, which is how a
			// self-referencing form is caught.
			if (!formsInProgress.Add(form))
			{
				return;
			}
			try
			{
				RenderFormContent(form);
			}
			finally
			{
				formsInProgress.Remove(form);
			}
		}

		/// <summary>
		/// Decodes the form stream, merges its resources with the current ones, concatenates
		/// /Matrix onto the current matrix, clips to /BBox inside a save/restore pair, and runs a
		/// child renderer over the content that appends to the same items list. Afterwards a
		/// transparency group scales the alpha of the states emitted by the form, and the saved
		/// matrix is put back.
		/// </summary>
		private void RenderFormContent(PdfObject2 form)
		{
			byte[] formContent = StreamDecoder.smethod_17(form.method_12(), form.method_4().method_12("/Filter", ""));
			// Merging lets a form that names resources only in the enclosing dictionary still find
			// them.
			PdfDictionary formResources = ResourceMerger.MergeResources(form.method_4().method_15("/Resources", null), resources);
			// A copy of the matrix is kept because the form matrix is multiplied into the current
			// state before SaveState below, so RestoreState alone would not undo it.
			PDFMatrix savedMatrix = new PDFMatrix(CurrentState().GetClipMatrix());
			double[] matrixValues = new double[6]
			{
				1.0,
				0.0,
				0.0,
				1.0,
				0.0,
				0.0
			};
			// A form without /Matrix uses the identity [1 0 0 1 0 0].
			PdfArray matrixArray = form.method_4().method_7("/Matrix", null);
			if (matrixArray != null)
			{
				matrixValues = matrixArray.method_16();
			}
			PDFMatrix formMatrix = new PDFMatrix(matrixValues);
			CurrentState().GetClipMatrix().Multiply(formMatrix);
			// The text matrix is reset to a copy of the combined matrix so text in the form starts
			// from the form's origin.
			CurrentState().SetTextMatrix(new PDFMatrix(CurrentState().GetClipMatrix()));
			CurrentState().SetIsDirty(true);
			PdfArray bboxArray = form.method_4().method_7("/BBox", null);
			// The bbox becomes a closed rectangle path emitted with the Clip code const_45; the
			// SaveState before it, paired with RestoreState after the content, limits that clip to
			// the form.
			if (bboxArray != null)
			{
				SaveState();
				double[] bbox = bboxArray.method_16();
				GraphicsPath clipPath = new GraphicsPath();
				clipPath.AddLine((float)bbox[0], (float)bbox[1], (float)bbox[2], (float)bbox[1]);
				clipPath.AddLine((float)bbox[2], (float)bbox[1], (float)bbox[2], (float)bbox[3]);
				clipPath.AddLine((float)bbox[2], (float)bbox[3], (float)bbox[0], (float)bbox[3]);
				clipPath.AddLine((float)bbox[0], (float)bbox[3], (float)bbox[0], (float)bbox[1]);
				EmitPath(Enum16.const_45, clipPath);
			}
			// /Group may be a direct dictionary or a stream, so both shapes are checked.
			PdfDictionary group = form.method_4()["/Group"] as PdfDictionary;
			if (group == null)
			{
				PdfObject2 groupStream = form.method_4()["/Group"] as PdfObject2;
				if (groupStream != null)
				{
					group = groupStream.method_4();
				}
			}
			// The child works on a copy of the current state with both alphas set to 1, so the
			// form's content starts opaque.
			PdfGraphicsState formState = new PdfGraphicsState(CurrentState());
			double fillAlpha = formState.GetFillAlpha();
			double strokeAlpha = formState.GetStrokeAlpha();
			// The outer alphas saved just above are applied to the emitted states only in the
			// group branch below.
			formState.SetFillAlpha(1.0);
			formState.SetStrokeAlpha(1.0);
			int firstItem = items.Count;
			// Passing localFontCache makes the child a non-owner of that cache, so ProcessContent
			// does not clear it at the end; false suppresses the end marker inside the shared
			// output.
			ContentStreamRenderer renderer = new ContentStreamRenderer(formContent, false, formResources, sharedFontCache, localFontCache, formState, items);
			// Sharing the set makes the recursion guard see every form being rendered across all
			// nesting levels.
			renderer.formsInProgress = formsInProgress;
			renderer.ProcessContent();
			renderer.Dispose();
			// Walks only the items the form added, from firstItem on, and multiplies each
			// referenced state's alphas by the outer ones; with outer fill alpha 0.5 and an item
			// alpha of 0.8, the result is 0.4.
			if (group != null)
			{
				HashSet<object> adjustedStates = new HashSet<object>();
				for (int i = firstItem; i < items.Count; i++)
				{
					switch (items[i].GetOperatorCode())
					{
					case Enum16.Default2:
					{
						PageBitmap bitmapItem = items[i] as PageBitmap;
						// Several items can share one snapshot through emittedState, so each state
						// object is adjusted once; without this, a shared state would be
						// multiplied repeatedly.
						if (!adjustedStates.Add(bitmapItem.GetContext()))
						{
							break;
						}
						bitmapItem.GetContext().SetFillAlpha(bitmapItem.GetContext().GetFillAlpha() * fillAlpha);
						bitmapItem.GetContext().SetStrokeAlpha(bitmapItem.GetContext().GetStrokeAlpha() * strokeAlpha);
						break;
					}
					case Enum16.const_37:
					case Enum16.const_38:
					case Enum16.const_39:
					case Enum16.const_40:
					case Enum16.const_41:
					case Enum16.const_42:
					case Enum16.const_43:
					case Enum16.const_44:
					{
						PathContentItem pathItem = items[i] as PathContentItem;
						if (!adjustedStates.Add(pathItem.State()))
						{
							break;
						}
						pathItem.State().SetFillAlpha(pathItem.State().GetFillAlpha() * fillAlpha);
						pathItem.State().SetStrokeAlpha(pathItem.State().GetStrokeAlpha() * strokeAlpha);
						break;
					}
					}
				}
			}
			// Pops the state pushed for the bbox clip and writes a const_5 marker that matches the
			// earlier const_4.
			if (bboxArray != null)
			{
				RestoreState();
			}
			// Puts back the matrix copied before the form matrix was applied and marks the state
			// dirty so following items get a snapshot with it.
			CurrentState().SetClipMatrix(savedMatrix);
			CurrentState().SetIsDirty(true);
		}

		/// <summary>
		/// Decodes the stream into a Bitmap and, when decoding gives a bitmap with a status of 0 or
		/// less, appends a PageBitmap that carries the stream dictionary, the mask flag and a state
		/// snapshot taken the same way as in EmitPath.
		/// </summary>
		private void EmitImage(string name, PdfObject2 image)
		{
			bool isMask = false;
			ImageDecoder decoder = new ImageDecoder(image);
			int status = -1;
			Bitmap bitmap = null;
			bitmap = decoder.ExtractBitmap(out isMask, true, out status);
			// A bitmap returned with a positive status is disposed instead of emitted; a null
			// bitmap needs nothing.
			if (bitmap != null && status <= 0)
			{
				bitmap.Tag = name;
				PdfGraphicsState state = CurrentState();
				// Same dirty-flag snapshot rule as EmitPath, so images and paths emitted without
				// intervening state changes share one state object.
				if (state.GetIsDirty())
				{
					state = new PdfGraphicsState(CurrentState());
					CurrentState().SetIsDirty(false);
					emittedState = state;
				}
				else
				{
					state = emittedState;
				}
				PageBitmap item = new PageBitmap(image.method_4(), bitmap, isMask, state);
				items.Add(item);
			}
			else if (bitmap != null)
			{
				bitmap.Dispose();
			}
		}

		private void BeginInlineImage()
		{
		}

		/// <summary>
		/// Rebuilds dictionary source text from the operands collected since the inline image
		/// began, wrapping them in "&lt;&lt;" and "&gt;&gt;" with a space after each token, parses
		/// it, and leaves the parsed dictionary as the only operand.
		/// </summary>
		private void BuildInlineImageDictionary()
		{
			object[] tokens = operands.ToArray();
			// Four bytes for the delimiters plus each token and its space: tokens "/W" and "8"
			// give 4 + 3 + 2 = 9 bytes, "<</W 8 >>".
			int length = 4;
			for (int i = tokens.Length - 1; i >= 0; i--)
			{
				byte[] token = (byte[])tokens[i];
				length = length + token.Length + 1;
			}
			byte[] buffer = new byte[length];
			buffer[0] = 60;
			buffer[1] = 60;
			int position = 2;
			for (int j = tokens.Length - 1; j >= 0; j--)
			{
				byte[] token = (byte[])tokens[j];
				Array.Copy(token, 0, buffer, position, token.Length);
				position += token.Length;
				buffer[position] = 32;
				position++;
			}
			buffer[position] = 62;
			buffer[position + 1] = 62;
			ObjectParser parser = new ObjectParser();
			PdfDictionary dictionary = (PdfDictionary)parser.method_20(buffer, 0L, 0L, true);
			// ExecuteOperator does not clear operands for const_35, so this dictionary is what
			// ProcessContent peeks at when it reads the image bytes.
			operands.Clear();
			operands.Push(dictionary);
		}

		/// <summary>
		/// Finds the extent of the raw inline image bytes starting one byte past position, pushes a
		/// copy of them, and leaves position at the end of the data so tokenizing resumes there.
		/// Unfiltered 1-bit images are measured from /W and /H; other images are scanned for the
		/// bytes "EI" followed by whitespace.
		/// </summary>
		private void ReadInlineImageData(PdfDictionary imageDictionary, byte[] data, ref int position)
		{
			string filter = imageDictionary.method_12("/Filter", "").ToLower();
			if (filter.Length == 0)
			{
				filter = imageDictionary.method_12("/F", "").ToLower();
			}
			// ASCII85 data can contain "EI" with a space before it, so that case gets the extra
			// check further down.
			bool isAscii85 = filter.IndexOf("/ascii85decode") != -1 || !(filter.IndexOf("/a85") == -1);
			// Skips the single byte after the keyword, and a CR LF pair counts as one separator.
			position++;
			if (data[position] == 10 && data[position - 1] == 13)
			{
				position++;
			}
			int start = position;
			int end = position;
			int fallbackEnd = position;
			int width = imageDictionary.method_10("/W", 0);
			int height = imageDictionary.method_10("/H", 0);
			int bitsPerComponent = imageDictionary.method_10("/BPC", 8);
			// Only an unfiltered 1-bit image has a size known from its dimensions.
			if (bitsPerComponent == 1 && filter == "")
			{
				// Rows are padded to whole bytes: width 10 and height 3 give (10 + 7) / 8 = 2
				// bytes per row, so 6 bytes; the end is capped at the data length.
				int byteCount = (width + 7) / 8 * height;
				end = start + byteCount;
				if (end > data.Length)
				{
					end = data.Length;
				}
				position = end;
			}
			else
			{
				// Scans for 69 and 73, the ASCII codes of "EI", that are followed by a space, CR
				// or LF; the byte before "EI" decides whether it closes the data.
				while (position < data.Length - 1)
				{
					// "EI" as the last two bytes of the stream closes the data at that point.
					if (data[position] == 69 && data[position + 1] == 73)
					{
						if (position + 2 >= data.Length)
						{
							end = position;
							break;
						}
						if (data[position + 2] == 32 || data[position + 2] == 13 || data[position + 2] == 10)
						{
							// A preceding LF, or CR LF, is a separator and is not part of the
							// image data.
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
							// After a space, non-ASCII85 data ends here; ASCII85 data ends only if
							// the last non-whitespace byte before it is 62 or 126, the ASCII codes
							// of ">" and "~".
							if (data[position - 1] == 32)
							{
								if (!isAscii85)
								{
									end = position - 1;
									break;
								}
								// The walk goes backwards over whitespace to find that byte.
								int back = position - 2;
								while (PdfTokenizer.IsWhiteSpace(data[back]))
								{
									back--;
								}
								if (data[back] == 62 || data[back] == 126)
								{
									end = position - 1;
									break;
								}
							}
							else
							{
								// An "EI" preceded by a byte other than LF, CR or space is only
								// remembered as a candidate and scanning continues.
								fallbackEnd = position - 1;
							}
						}
					}
					position++;
				}
				// If the scan reached the end without fixing an end, the last candidate is used,
				// or the rest of the stream when there was none.
				if (position == data.Length - 1 && end - start == 0)
				{
					if (fallbackEnd == start)
					{
						end = data.Length - 1;
					}
					else
					{
						end = fallbackEnd;
						position = fallbackEnd + 1;
					}
				}
			}
			// The pushed byte array holds the data between start and end, excluding the separator
			// before "EI".
			int count = end - start;
			byte[] imageData = new byte[count];
			Array.Copy(data, start, imageData, 0, imageData.Length);
			operands.Push(imageData);
		}

		/// <summary>
		/// Expects the image bytes on top of the operand stack with the inline dictionary below
		/// them; with fewer than two operands nothing is emitted.
		/// </summary>
		private void EndInlineImage()
		{
			// An inline image whose dictionary or data never reached the stack leaves at most one
			// operand here.
			if (operands.Count <= 1)
			{
				return;
			}
			byte[] imageData = (byte[])operands.Pop();
			PdfDictionary imageDictionary = operands.Pop() as PdfDictionary;
			if (imageDictionary != null)
			{
				imageDictionary.method_10("/W", 0);
				PdfObject2 image = CreateInlineImageStream(imageDictionary, imageData);
				EmitImage("EmbeddedImage", image);
			}
		}

		/// <summary>
		/// Builds an image stream dictionary from an inline one, accepting both abbreviated keys
		/// (/BPC, /CS, /D, /DP, /F, /H, /IM, /W) and full ones, and attaches the data bytes. Keys
		/// absent in both forms are left out of the new dictionary.
		/// </summary>
		private PdfObject2 CreateInlineImageStream(PdfDictionary inlineDictionary, byte[] imageData)
		{
			PdfDictionary dictionary = new PdfDictionary();
			int bitsPerComponent = inlineDictionary.method_10("/BPC", -1);
			if (bitsPerComponent == -1)
			{
				bitsPerComponent = inlineDictionary.method_10("/BitsPerComponent", -1);
			}
			if (bitsPerComponent != -1)
			{
				dictionary.method_20("/BitsPerComponent", bitsPerComponent);
			}
			// A color space given by name is checked for the /G, /RGB and /CMYK shorthands first.
			string colorSpaceName = inlineDictionary.method_12("/CS", "");
			if (colorSpaceName == "")
			{
				colorSpaceName = inlineDictionary.method_12("/ColorSpace", "");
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
				// Expanded device names are stored directly; any other name is looked up in the
				// page's /ColorSpace resources.
				if (isDeviceSpace)
				{
					dictionary.method_21("/ColorSpace", colorSpaceName);
				}
				else
				{
					// When /ColorSpace exists in the resources but lacks the name, no color space
					// is set.
					PdfDictionary colorSpaces = resources.method_15("/ColorSpace", null);
					if (colorSpaces != null)
					{
						PdfObject entry = colorSpaces[colorSpaceName];
						if (entry != null)
						{
							dictionary["/ColorSpace"] = entry;
						}
					}
					else
					{
						// Without a /ColorSpace resource dictionary the inline value is copied as
						// is, and names inside an array are rewritten below.
						dictionary["/ColorSpace"] = ((inlineDictionary["/CS"] != null) ? inlineDictionary["/CS"] : inlineDictionary["/ColorSpace"]);
						PdfArray colorSpaceArray = dictionary["/ColorSpace"] as PdfArray;
						if (colorSpaceArray != null)
						{
							for (int i = 0; i < colorSpaceArray.method_3(); i++)
							{
								PdfName element = colorSpaceArray[i] as PdfName;
								if (element != null)
								{
									// The array entries are renamed in place, so the inline
									// dictionary sees the change too: /I becomes /Indexed and /RGB
									// becomes /DeviceRGB.
									if (element.Value == "/I")
									{
										element.Value = "/Indexed";
									}
									if (element.Value == "/RGB")
									{
										element.Value = "/DeviceRGB";
									}
								}
							}
						}
					}
				}
			}
			PdfArray decode = inlineDictionary["/D"] as PdfArray;
			if (decode == null)
			{
				decode = inlineDictionary["/Decode"] as PdfArray;
			}
			if (decode != null)
			{
				dictionary["/Decode"] = decode;
			}
			PdfObject decodeParms = inlineDictionary["/DP"];
			if (decodeParms == null)
			{
				decodeParms = inlineDictionary["/DecodeParms"];
			}
			if (decodeParms != null)
			{
				dictionary["/DecodeParms"] = decodeParms;
			}
			PdfObject filter = inlineDictionary["/F"];
			if (filter == null)
			{
				filter = inlineDictionary["/Filter"];
			}
			if (filter != null)
			{
				// A single filter name is expanded; an unknown name gets null from
				// ExpandFilterName and no /Filter is set.
				PdfName filterName = filter as PdfName;
				if (filterName != null)
				{
					string fullName = ExpandFilterName(filterName.Value);
					if (fullName != null)
					{
						dictionary["/Filter"] = new PdfName(fullName);
					}
				}
				else
				{
					// Array entries are expanded in place and the same array object is stored.
					PdfArray filters = filter as PdfArray;
					if (filters != null)
					{
						for (int j = 0; j < filters.method_3(); j++)
						{
							filterName = (filters[j] as PdfName);
							filterName.Value = ExpandFilterName(filterName.Value);
						}
						dictionary["/Filter"] = filters;
					}
				}
			}
			int height = inlineDictionary.method_10("/H", -1);
			if (height == -1)
			{
				height = inlineDictionary.method_10("/Height", -1);
			}
			if (height != -1)
			{
				dictionary.method_20("/Height", height);
			}
			// The mask flag is written only when true, under either spelling.
			bool imageMask = inlineDictionary.method_14("/IM", false);
			if (!imageMask)
			{
				imageMask = inlineDictionary.method_14("/ImageMask", false);
			}
			if (imageMask)
			{
				dictionary.method_25("/ImageMask", imageMask);
			}
			int width = inlineDictionary.method_10("/W", -1);
			if (width == -1)
			{
				width = inlineDictionary.method_10("/Width", -1);
			}
			if (width != -1)
			{
				dictionary.method_20("/Width", width);
			}
			PdfObject2 stream = new PdfObject2(dictionary);
			stream.method_13(imageData);
			// Gives the synthesized stream a random value from 1,000,000 to 100,999,999 through
			// method_7.
			stream.method_7(1000000 + new Random().Next(100000000));
			return stream;
		}

		/// <summary>
		/// Maps a filter name or its abbreviation to the full filter name, such as "/Fl" to
		/// "/FlateDecode"; any other input returns null.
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

		private void BeginText()
		{
			OperatorParser marker = new OperatorParser(Enum16.const_47);
			CurrentState().SetTextMatrix(new PDFMatrix());
		}

		private void EndText()
		{
			OperatorParser marker = new OperatorParser(Enum16.const_48);
		}

		/// <summary>
		/// Replaces the text matrix with six popped operands in push order.
		/// </summary>
		private void SetTextMatrix()
		{
			double[] values = new double[6];
			values[5] = PdfValueConverter.ParseNumber((byte[])operands.Pop());
			values[4] = PdfValueConverter.ParseNumber((byte[])operands.Pop());
			values[3] = PdfValueConverter.ParseNumber((byte[])operands.Pop());
			values[2] = PdfValueConverter.ParseNumber((byte[])operands.Pop());
			values[1] = PdfValueConverter.ParseNumber((byte[])operands.Pop());
			values[0] = PdfValueConverter.ParseNumber((byte[])operands.Pop());
			// Zero diagonal entries are replaced by about 0.00001, so neither entry is ever stored
			// as exactly zero.
			if (values[0] == 0.0)
			{
				values[0] = 9.99999974737875E-06;
			}
			if (values[3] == 0.0)
			{
				values[3] = 9.99999974737875E-06;
			}
			CurrentState().SetTextMatrix(new PDFMatrix(values));
		}

		private void SetCharacterSpacing()
		{
			double value = PdfValueConverter.ParseNumber((byte[])operands.Pop());
			CurrentState().SetCharacterSpacing(value);
		}

		private void SetWordSpacing()
		{
			double value = PdfValueConverter.ParseNumber((byte[])operands.Pop());
			CurrentState().SetWordSpacing(value);
		}

		private void SetHorizontalScaling()
		{
			double value = PdfValueConverter.ParseNumber((byte[])operands.Pop());
			CurrentState().SetHorizontalScaling(value);
		}

		private void SetTextRise()
		{
			double value = PdfValueConverter.ParseNumber((byte[])operands.Pop());
			CurrentState().SetTextRise(value);
		}

		private void SetRenderingIntent()
		{
			double value = PdfValueConverter.ParseNumber((byte[])operands.Pop());
			CurrentState().SetRenderingIntent((BlendMode)value);
		}

		private void SetTextLeading()
		{
			double value = PdfValueConverter.ParseNumber((byte[])operands.Pop());
			CurrentState().SetTextLeading(value);
		}

		/// <summary>
		/// Pops the size and resource name and resolves a PdfFontInfo through the caches before
		/// building a new one; any exception is reported as a message and leaves the current font
		/// settings untouched.
		/// </summary>
		private void SelectFont()
		{
			try
			{
				double fontSize = PdfValueConverter.ParseNumber((byte[])operands.Pop());
				string fontName = Encoding.ASCII.GetString((byte[])operands.Pop());
				PdfFontInfo font = null;
				// The "F:" entries exist only for fonts given as direct dictionaries, which are
				// cached per renderer under their resource name.
				if (localFontCache["F:" + fontName] != null)
				{
					font = (localFontCache["F:" + fontName] as PdfFontInfo);
				}
				else
				{
					PdfDictionary fonts = resources.method_15("/Font", null);
					if (fonts != null)
					{
						PdfObject entry = fonts[fontName];
						PdfObject2 fontStream = entry as PdfObject2;
						if (fontStream != null)
						{
							// Stream fonts are cached under method_6 rendered as an invariant
							// string; a key of "0" is never read from the shared cache.
							string objectKey = fontStream.method_6().ToString(CultureInfo.InvariantCulture);
							if (sharedFontCache[objectKey] != null && objectKey != "0")
							{
								font = (sharedFontCache[objectKey] as PdfFontInfo);
							}
							else
							{
								string standardKey = "";
								// A font with no /FontDescriptor, subtype /Type1 and
								// /WinAnsiEncoding gets a second key from base font, subtype and
								// encoding, so identical standard fonts in different objects share
								// one built font.
								if (fontStream.method_4()["/FontDescriptor"] == null)
								{
									string subtype = fontStream.method_4().method_12("/Subtype", "");
									string baseFont = fontStream.method_4().method_12("/BaseFont", "");
									string encodingName = fontStream.method_4().method_12("/Encoding", "");
									if (subtype == "/Type1" && encodingName == "/WinAnsiEncoding")
									{
										standardKey = baseFont + subtype + encodingName;
									}
								}
								// When neither key hits, the font is built once and stored under
								// the object key in both caches and under the standard key when
								// there is one.
								if (standardKey != "" && sharedFontCache[standardKey] != null)
								{
									font = (sharedFontCache[standardKey] as PdfFontInfo);
								}
								else
								{
									font = PdfFontInfo.CreateFont(fontStream.method_4(), true, fontSubstitutions);
									sharedFontCache[objectKey] = font;
									localFontCache[objectKey] = font;
									if (standardKey != "")
									{
										sharedFontCache[standardKey] = font;
									}
								}
							}
						}
						else
						{
							// A direct dictionary goes through PdfFontInfo.Create instead of
							// CreateFont, and only the local cache keeps it.
							PdfDictionary fontDictionary = entry as PdfDictionary;
							if (fontDictionary != null)
							{
								font = PdfFontInfo.Create(fontDictionary);
								localFontCache["F:" + fontName] = font;
							}
						}
					}
				}
				CurrentState().SetFont(font);
				CurrentState().SetFontSize(fontSize);
				CurrentState().SetFontName(fontName);
			}
			catch (Exception exception)
			{
				// A font that could not be built leaves the previous font, size and name in place.
				RaiseMessage(ZoomPreset.Step4, exception.Message);
			}
		}

		/// <summary>
		/// Pops ty then tx, and replaces the text matrix with a translated copy so the old matrix
		/// object is not changed.
		/// </summary>
		private void MoveTextPosition()
		{
			double ty = PdfValueConverter.ParseNumber((byte[])operands.Pop());
			double tx = PdfValueConverter.ParseNumber((byte[])operands.Pop());
			PDFMatrix matrix = new PDFMatrix(CurrentState().TextMatrix);
			matrix.Translate(tx, ty);
			CurrentState().SetTextMatrix(matrix);
		}

		/// <summary>
		/// Translates a copy of the text matrix vertically by the negated GetTextRise value;
		/// MoveTextPositionSetLeading stores -ty there, so after a move with ty = -14 this moves by
		/// -14.
		/// </summary>
		private void MoveToNextLine()
		{
			PDFMatrix matrix = new PDFMatrix(CurrentState().TextMatrix);
			matrix.Translate(0.0, 0.0 - CurrentState().GetTextRise());
			CurrentState().SetTextMatrix(matrix);
		}

		/// <summary>
		/// Same translation as MoveTextPosition, then stores -ty through SetTextRise for use by
		/// MoveToNextLine.
		/// </summary>
		private void MoveTextPositionSetLeading()
		{
			double ty = PdfValueConverter.ParseNumber((byte[])operands.Pop());
			double tx = PdfValueConverter.ParseNumber((byte[])operands.Pop());
			PDFMatrix matrix = new PDFMatrix(CurrentState().TextMatrix);
			matrix.Translate(tx, ty);
			CurrentState().SetTextMatrix(matrix);
			CurrentState().SetTextRise(0.0 - ty);
		}

		private void NextLineShowText()
		{
			byte[] text = (byte[])operands.Pop();
			MoveToNextLine();
			DrawText(text);
		}

		/// <summary>
		/// Pops the string, then character spacing, then word spacing, the reverse of push order,
		/// and applies both spacings before moving to the next line and drawing.
		/// </summary>
		private void NextLineShowTextWithSpacing()
		{
			byte[] text = (byte[])operands.Pop();
			double charSpacing = PdfValueConverter.ParseNumber((byte[])operands.Pop());
			double wordSpacing = PdfValueConverter.ParseNumber((byte[])operands.Pop());
			CurrentState().SetWordSpacing(wordSpacing);
			CurrentState().SetCharacterSpacing(charSpacing);
			MoveToNextLine();
			DrawText(text);
		}

		/// <summary>
		/// A single operand is drawn as is. With several, they are joined in push order: the first
		/// is written followed by byte 41, and each later one follows a space byte.
		/// </summary>
		private void ShowTextArray()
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
				// ToArray lists the stack top first, so walking from the end visits operands in
				// the order they were pushed.
				MemoryStream memoryStream = new MemoryStream();
				object[] tokens = operands.ToArray();
				for (int i = tokens.Length - 1; i >= 0; i--)
				{
					text = (byte[])tokens[i];
					if (i == tokens.Length - 1)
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

		private void ShowText()
		{
			byte[] text = (byte[])operands.Pop();
			DrawText(text);
		}

		/// <summary>
		/// Draws nothing when no font is set or the size is zero; otherwise a Type3GlyphBitmaps
		/// font program goes to DrawType3Text and any other to DrawOutlineText.
		/// </summary>
		private void DrawText(byte[] text)
		{
			PdfGraphicsState state = CurrentState();
			PdfFontInfo font = state.GetFont();
			if (font == null)
			{
				return;
			}
			if (state.FontSize != 0.0)
			{
				if (font.GetFontProgram() is Type3GlyphBitmaps)
				{
					DrawType3Text(font, text);
				}
				else
				{
					DrawOutlineText(font, text);
				}
			}
		}

		/// <summary>
		/// Builds one GraphicsPath from the glyph outlines of all segments, scales it from
		/// 1000-unit glyph space to the font size, emits it with code const_60, and for horizontal
		/// text advances the text line matrix by the total width. Glyph positions are tracked in
		/// thousandths of the font size, including numeric adjustments from an array.
		/// </summary>
		private void DrawOutlineText(PdfFontInfo font, byte[] text)
		{
			if (font.GetFontProgram() == null)
			{
				return;
			}
			PdfGraphicsState state = CurrentState();
			double unitsPerEm = 1000.0;
			bool isVertical = font.GetEncodingKind() == FontType.const_7;
			ArrayList segments = null;
			// A segment starting with byte 91, "[", is split into its elements; anything else is a
			// single segment whose byte 0 is skipped when glyph codes are read.
			if (text[0] == 91)
			{
				segments = PdfTokenizer.ReadArrayElements(text);
			}
			else
			{
				segments = new ArrayList();
				segments.Add(text);
			}
			double x = 0.0;
			double y = 0.0;
			double verticalAdvance = -1000.0;
			// Vertical text starts at (-500, -880) and moves down 1000 units per glyph, ignoring
			// glyph widths.
			if (isVertical)
			{
				x = -500.0;
				y = -880.0;
			}
			double advance = 0.0;
			GraphicsPath glyphs = new GraphicsPath();
			for (int i = 0; i < segments.Count; i++)
			{
				text = (byte[])segments[i];
				// Numbers in an array shift the pen against the writing direction: an adjustment
				// of 250 moves x back 250 units, a quarter of the font size.
				if (PdfTokenizer.GetTokenType(text) == TokenType.const_4)
				{
					try
					{
						double adjustment = PdfTokenizer.ParseDouble(text);
						if (isVertical)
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
						// A token typed as a number that fails to parse is not dropped; it is
						// prefixed with two bytes and drawn as glyph codes.
						byte[] wrapped = new byte[text.Length + 2];
						wrapped[0] = 35;
						wrapped[1] = 41;
						Array.Copy(text, 0, wrapped, 2, text.Length);
						text = wrapped;
					}
				}
				FontType encodingKind = font.GetEncodingKind();
				// CID fonts read one byte per code with identity encoding and two big-endian bytes
				// otherwise.
				if (font.GetIsCid())
				{
					// For const_13 the bytes after the lead byte are decoded as code page 932 and
					// re-encoded as big-endian UTF-16 behind byte 35, and the kind switches to
					// const_11 so glyphs are then looked up by character.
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
					string glyphName = "";
					// With step 2, a 5-byte string reads codes from bytes 1-2 and 3-4, while a
					// 4-byte one reads only bytes 1-2 and drops the unpaired last byte; with step
					// 1 the end becomes the full length, so every byte after the lead byte is a
					// code.
					int step = (font.GetIsIdentityEncoding() ? 1 : 2);
					int end = ((text.Length % step == 0) ? (text.Length - 1) : text.Length);
					if (font.GetIsIdentityEncoding())
					{
						end++;
					}
					for (int j = 1; j < end; j += step)
					{
						code = ((!font.GetIsIdentityEncoding()) ? (text[j] * 256 + text[j + 1]) : text[j]);
						// The CIDToGIDMap holds two big-endian bytes per code: code 5 reads bytes
						// 10 and 11. A code beyond the map leaves glyphName as it was.
						if (font.GetCidToGidMap() != null && font.GetCidToGidMap().Length != 0)
						{
							if (code * 2 < font.GetCidToGidMap().Length)
							{
								int gid = font.GetCidToGidMap()[code * 2] * 256 + font.GetCidToGidMap()[code * 2 + 1];
								glyphName = "CID2GID:" + gid.ToString(CultureInfo.InvariantCulture);
							}
						}
						else
						{
							glyphName = "GID:" + code.ToString(CultureInfo.InvariantCulture);
						}
						// Width comes from the CID width table by "CID:" key, else from the font
						// program, with a zero replaced by the default width; without a table the
						// default width is used.
						advance = -1.0;
						if (font.GetCidWidths() != null)
						{
							string key = "CID:" + code.ToString(CultureInfo.InvariantCulture);
							if (font.GetCidWidths()[key] != null)
							{
								advance = (double)font.GetCidWidths()[key];
							}
							else
							{
								advance = font.GetFontProgram().GetAdvanceWidth(code);
								if (advance == 0.0)
								{
									advance = font.GetDefaultWidth();
								}
							}
						}
						else
						{
							advance = font.GetDefaultWidth();
						}
						PdfPathBuilder glyph = null;
						// Kind const_11 looks glyphs up by character and takes the width from the
						// character width divided by the program's scale, replacing the width
						// found above.
						if (encodingKind != FontType.const_11)
						{
							glyph = font.GetFontProgram().GetGlyphOutline(glyphName, code);
						}
						else
						{
							advance = (double)font.GetFontProgram().GetCharWidth((char)code) / font.GetFontProgram().GetScale();
							glyph = font.GetFontProgram().GetCharOutline((char)code);
						}
						// Character spacing is in text units, so it is converted to glyph units:
						// spacing 0.5 at size 10 adds 50.
						advance += state.GetCharacterSpacing() * unitsPerEm / state.FontSize;
						if (glyph != null)
						{
							AppendGlyphPath(glyphs, glyph, x / font.GetFontProgram().HorizontalScale(), state.GetTextLeading() * unitsPerEm / state.FontSize / font.GetFontProgram().VerticalScale() + y / font.GetFontProgram().VerticalScale());
						}
						if (isVertical)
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
					// Simple fonts map each byte after the lead byte to a width and an encoding
					// glyph name.
					for (int k = 1; k < text.Length; k++)
					{
						// A width of -1 after scaling is replaced by the font's missing width.
						advance = (double)font.GetWidths()[text[k]] / font.GetFontProgram().GetScale();
						if (advance == -1.0)
						{
							advance = font.GetMissingWidth();
						}
						advance += state.GetCharacterSpacing() * unitsPerEm / state.FontSize;
						// Byte 32 also receives word spacing, converted to glyph units as
						// character spacing is.
						if (text[k] == 32)
						{
							advance += state.GetWordSpacing() * unitsPerEm / state.FontSize;
						}
						// For const_0 fonts without differences every byte is drawn; otherwise
						// glyphs named "space" are skipped, though their width still advances the
						// pen.
						if (font.GetEncodingKind() == FontType.const_0 && !font.GetHasDifferences())
						{
							PdfPathBuilder glyph = font.GetFontProgram().GetGlyphOutline(font.Encoding[text[k]], text[k]);
							AppendGlyphPath(glyphs, glyph, x / font.GetFontProgram().HorizontalScale(), state.GetTextLeading() * unitsPerEm / state.FontSize / font.GetFontProgram().VerticalScale() + y / font.GetFontProgram().VerticalScale());
						}
						else if (font.Encoding[text[k]] != "space")
						{
							PdfPathBuilder glyph = font.GetFontProgram().GetGlyphOutline(font.Encoding[text[k]], text[k]);
							AppendGlyphPath(glyphs, glyph, x / font.GetFontProgram().HorizontalScale(), state.GetTextLeading() * unitsPerEm / state.FontSize / font.GetFontProgram().VerticalScale() + y / font.GetFontProgram().VerticalScale());
						}
						if (isVertical)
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
			// Converts glyph units to text space: size 12, horizontal scaling 100 and program
			// scale 1 give 12 / 1000 = 0.012 on x; the y factor omits horizontal scaling.
			System.Drawing.Drawing2D.Matrix matrix = new System.Drawing.Drawing2D.Matrix((float)(state.FontSize / unitsPerEm * (state.GetHorizontalScaling() / 100.0) * font.GetFontProgram().HorizontalScale()), 0f, 0f, (float)(state.FontSize / unitsPerEm * font.GetFontProgram().VerticalScale()), 0f, 0f);
			glyphs.Transform(matrix);
			matrix.Dispose();
			glyphs.FillMode = FillMode.Winding;
			EmitPath(Enum16.const_60, glyphs);
			// The pen width is converted the same way before moving the text line matrix: 2500
			// units at size 10 and scaling 100 move it by 25.
			if (!isVertical)
			{
				state.GetTextLineMatrix().Translate(x * (state.FontSize / unitsPerEm) * (state.GetHorizontalScaling() / 100.0), 0.0);
				state.SetIsDirty(true);
			}
		}

		/// <summary>
		/// Copies a glyph outline, shifts it by the offset, and adds it to target as a separate
		/// figure; empty outlines add nothing and the temporary path is disposed in both cases.
		/// </summary>
		private void AppendGlyphPath(GraphicsPath target, PdfPathBuilder glyph, double offsetX, double offsetY)
		{
			if (glyph != null)
			{
				GraphicsPath glyphPath = glyph.ToGraphicsPath();
				if (glyphPath.PointCount != 0)
				{
					System.Drawing.Drawing2D.Matrix matrix = new System.Drawing.Drawing2D.Matrix(1f, 0f, 0f, 1f, (float)offsetX, (float)offsetY);
					glyphPath.Transform(matrix);
					matrix.Dispose();
					target.AddPath(glyphPath, connect: false);
				}
				glyphPath.Dispose();
			}
		}

		/// <summary>
		/// Draws Type3 glyphs by running each character's procedure as a form inside a saved state
		/// whose matrix combines the text line matrix and the font matrix scaled by the font size,
		/// then advances the text line matrix of the original state by the total width.
		/// </summary>
		private void DrawType3Text(PdfFontInfo font, byte[] text)
		{
			PdfGraphicsState state = CurrentState();
			Type3GlyphBitmaps type3Font = font.GetFontProgram() as Type3GlyphBitmaps;
			double unitsPerEm = 1000.0;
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
			double x = 0.0;
			double advance = 0.0;
			// SaveState emits a const_4 marker; the RestoreState at the end emits the matching
			// const_5 and drops the glyph matrix changes.
			SaveState();
			PDFMatrix glyphMatrix = new PDFMatrix(type3Font.GetMatrix());
			glyphMatrix.Scale(Math.Abs(state.FontSize), state.FontSize);
			CurrentState().GetClipMatrix().Multiply(CurrentState().GetTextLineMatrix());
			CurrentState().GetClipMatrix().Multiply(glyphMatrix);
			CurrentState().SetIsDirty(true);
			for (int i = 0; i < segments.Count; i++)
			{
				text = (byte[])segments[i];
				if (PdfTokenizer.GetTokenType(text) == TokenType.const_4)
				{
					try
					{
						double adjustment = PdfTokenizer.ParseDouble(text);
						// Adjustments are in thousandths and divided by the font matrix's first
						// entry before moving the glyph origin, so pen and matrix stay in glyph
						// space.
						x -= adjustment * 0.001 / type3Font.GetMatrix()[0];
						CurrentState().GetClipMatrix().Translate((0.0 - adjustment) * 0.001 * 1.0 / type3Font.GetMatrix()[0], 0.0);
						CurrentState().SetIsDirty(true);
						continue;
					}
					catch
					{
						byte[] wrapped = new byte[text.Length + 2];
						wrapped[0] = 35;
						wrapped[1] = 41;
						Array.Copy(text, 0, wrapped, 2, text.Length);
						text = wrapped;
					}
				}
				font.GetEncodingKind();
				for (int j = 1; j < text.Length; j++)
				{
					advance = (double)font.GetWidths()[text[j]] / font.GetFontProgram().GetScale();
					advance += state.GetCharacterSpacing();
					if (text[j] == 32)
					{
						advance += state.GetWordSpacing() * unitsPerEm / state.FontSize;
					}
					// A character without a procedure draws nothing but still advances.
					PdfObject2 charProc = type3Font.GetCharProc(font.Encoding[text[j]]);
					if (charProc != null)
					{
						// The font's resources are written into the procedure's dictionary so the
						// form renderer finds them when it merges resources.
						charProc.method_4()["/Resources"] = type3Font.GetResources();
						RenderForm(charProc);
					}
					// Each advance is scaled by the font matrix's first entry before moving the
					// matrix.
					CurrentState().GetClipMatrix().Translate(advance * type3Font.GetMatrix()[0], 0.0);
					CurrentState().SetIsDirty(true);
					x += advance * type3Font.GetMatrix()[0];
				}
			}
			// The glyph matrix is removed before the outer state's text line matrix is advanced.
			RestoreState();
			state.GetTextLineMatrix().Translate(x * type3Font.GetMatrix()[0] * Math.Abs(state.FontSize), 0.0);
			state.SetIsDirty(true);
		}

		/// <summary>
		/// Releases the content, resources, caches and operand stack, and sets a flag so a second
		/// call does nothing; the instance is unusable afterwards.
		/// </summary>
		public void Dispose()
		{
			if (!disposed)
			{
				localFontCache.Clear();
				localFontCache = null;
				sharedFontCache = null;
				content = null;
				resources = null;
				operands.Clear();
				operands = null;
				disposed = true;
			}
		}
	}
}
