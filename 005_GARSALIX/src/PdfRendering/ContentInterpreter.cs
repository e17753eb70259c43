/*
 * Interprets a PDF content stream held as raw bytes and paints it onto a System.Drawing Graphics.
 * ExecuteContent tokenises the bytes and pushes operand tokens onto a stack. It dispatches each
 * operator through ExecuteOperator to a handler that pops its operands in reverse order. A stack
 * of PdfGraphicsState objects mirrors q and Q alongside Graphics.Save and Restore, while path
 * operators build a GraphicsPath until a painting operator consumes it. Form XObjects are drawn by
 * a nested ContentStreamRenderer, images are decoded by ImageDecoder, and text runs are measured
 * from font widths and filled as rectangles; exceptions and decoder status reach the caller
 * through Notified, whose handlers can cancel the run.
 */
using App.Codec.State;
using App.Errors;
using App.GlyphData;
using App.Pdf;
using GARSALIX.Components.PDFEngine.PDFObjects;
using GARSALIX.Components.PDFRender4NET;
using GARSALIX.Components.PDFView4NET;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Text;

namespace PdfRendering
{
    /// <summary>
    /// Holds all interpreter state for one content stream. An instance is built with the bytes,
    /// resources and target Graphics, run through ExecuteContent and then disposed. The Graphics
    /// object is supplied by the caller and Dispose leaves it alone, so the caller keeps ownership
    /// of it.
    /// </summary>
    internal class ContentInterpreter : IDisposable
    {
        /// <summary>
        /// Chooses which optional-content usage entry DrawForm consults: /Print when true, /View
        /// when false. It is also handed on unchanged to nested form renderers.
        /// </summary>
        private bool printing;
        /// <summary>
        /// Graphics-state stack driven by q and Q. It starts with one state built in the
        /// constructor, and RestoreGraphicsState refuses to pop that last one, so
        /// CurrentGraphicState can always peek safely.
        /// </summary>
        private Stack stateStack;
        /// <summary>
        /// Snapshot of the full device transform at the start of the current text line. Td, TD and
        /// T* reset the Graphics transform to it before translating, so line moves add up from the
        /// line start rather than from where the previous text run left the transform.
        /// </summary>
        private PDFMatrix lineMatrix;
        private Graphics graphics;
        /// <summary>
        /// Current point in user space, set by m, l, the curve operators and re.
        /// GraphicsPath.AddLine and AddBezier need both endpoints, so this is the start point of
        /// the next segment.
        /// </summary>
        private double currentX;
        private double currentY;
        /// <summary>
        /// Path under construction. Every painting operator and n replace it with a fresh
        /// GraphicsPath after use, while W and W* leave it in place for the following painting
        /// operator or n.
        /// </summary>
        private GraphicsPath currentPath;
        private bool disposed;
        /// <summary>
        /// Raw content stream bytes; ExecuteContent tokenises them and ReadInlineImageData copies
        /// inline image data straight out of them.
        /// </summary>
        private byte[] content;
        /// <summary>
        /// Resource dictionary used to resolve names for gs, CS, cs, Do, Tf and inline image colour
        /// spaces; gs, CS, cs and Do skip their lookups when it is null.
        /// </summary>
        private PdfDictionary resources;
        /// <summary>
        /// Cache passed in by the caller and forwarded unchanged to every nested form renderer, so
        /// all nesting levels share one table.
        /// </summary>
        private Hashtable sharedCache;
        private Hashtable localCache;
        /// <summary>
        /// Operand tokens waiting for their operator, pushed in stream order so handlers pop the
        /// last operand first. ExecuteOperator clears whatever is left after each operator except
        /// ID.
        /// </summary>
        private Stack operands;
        /// <summary>
        /// Set from PageEventArgs.Cancel after each Notified call; ExecuteContent checks it before
        /// every token, and PaintImage skips drawing once it is set.
        /// </summary>
        private bool cancelled;
        /// <summary>
        /// Receives the positive decoder status from PaintImage and the message and stack trace of
        /// any exception that stops ExecuteContent; a handler sets Cancel to stop the interpreter.
        /// </summary>
        internal event EventHandler<PageEventArgs> Notified;
        internal Dictionary<string, string> SubstituteFonts {
            set {
                this.substituteFonts = value;
            }
        }

        /// <summary>
        /// The alpha given here becomes both the fill and the stroke alpha of the bottom graphics
        /// state, and the operand stack starts with room for eight tokens. No content is read until
        /// ExecuteContent runs.
        /// </summary>
        public ContentInterpreter(byte[] contentBytes, PdfDictionary resourceDictionary, Hashtable cache, Graphics targetGraphics, double alpha, double extraLineWidth, bool isPrinting)
        {
            this.resources = resourceDictionary;
            this.content = contentBytes;
            this.sharedCache = cache;
            this.printing = isPrinting;
            this.operands = new Stack(8);
            this.localCache = new Hashtable();
            this.currentX = (this.currentY = 0.0);
            this.currentPath = new GraphicsPath();
            this.graphics = targetGraphics;
            this.stateStack = new Stack();
            PdfGraphicsState state = new PdfGraphicsState();
            state.SetFillAlpha(alpha);
            state.SetStrokeAlpha(alpha);
            this.stateStack.Push(state);
            this.cancelled = false;
        }

        /// <summary>
        /// Returns the top of stateStack without removing it. Handlers fetch it each time instead
        /// of keeping a reference, because q and Q change the top between operators.
        /// </summary>
        public PdfGraphicsState CurrentGraphicState()
        {
            return (PdfGraphicsState)this.stateStack.Peek();
        }
        /// <summary>
        /// Sends a page event with page index -1, the given status and an empty message. Without a
        /// subscriber nothing happens and cancelled keeps its previous value.
        /// </summary>
        internal void RaiseRenderEvent(ZoomPreset status)
        {
            if (this.Notified != null)
            {
                PageEventArgs eventArgs = new PageEventArgs(-1, status, "");
                this.Notified(this, eventArgs);
                this.cancelled = eventArgs.Cancel;
            }
        }

        /// <summary>
        /// Main loop: peeks the type of the next token, reads it, and either dispatches it as an
        /// operator or pushes it as an operand. It stops when the tokenizer reports
        /// TokenType.const_1 or when a handler has set cancelled. Any exception ends the whole run;
        /// it is reported through Notified and otherwise swallowed, so callers never see it thrown.
        /// </summary>
        internal void ExecuteContent()
        {
            try
            {
                int position = 0;
                // Peeking does not move position; ReadTokenOfType advances it through its out
                // parameter.
                TokenType tokenType = PdfTokenizer.PeekTokenType(this.content, 0);
                while (tokenType != TokenType.const_1 && !this.cancelled)
                {
                    byte[] token = PdfTokenizer.ReadTokenOfType(tokenType, this.content, position, out position);
                    // Only TokenType.const_9 tokens are candidates for operators. A const_9 token
                    // that OperatorParser.smethod_0 does not recognise is kept as an operand
                    // instead, so its bytes still reach the handler of the next operator.
                    if (tokenType == TokenType.const_9)
                    {
                        GARSALIX.Components.PDFRender4NET.ax graphicOperator = OperatorParser.smethod_0(token);
                        if (graphicOperator != GARSALIX.Components.PDFRender4NET.ax.UnknownOp)
                        {
                            this.ExecuteOperator(graphicOperator);
                            // After ID the stack still holds the parsed image dictionary, since
                            // ExecuteOperator does not clear it for ID. The raw image bytes that
                            // follow cannot be tokenised, so they are copied out directly and
                            // position is moved up to the EI that ends them.
                            if (graphicOperator == GARSALIX.Components.PDFRender4NET.ax.ID)
                            {
                                PdfDictionary imageDictionary = (PdfDictionary)this.operands.Peek();
                                this.ReadInlineImageData(imageDictionary, this.content, ref position);
                            }
                        }
                        else
                        {
                            this.operands.Push(token);
                        }
                    }
                    else if (tokenType != TokenType.const_0)
                    {
                        this.operands.Push(token);
                    }
                    tokenType = PdfTokenizer.PeekTokenType(this.content, position);
                }
            }
            catch (Exception ex)
            {
                // The event carries ZoomPreset.Unlimited as its status and the exception message
                // plus stack trace as its text. The loop has already been left here, so Cancel
                // only updates the cancelled field.
                if (this.Notified != null)
                {
                    PageEventArgs eventArgs = new PageEventArgs(-1, ZoomPreset.Unlimited, ex.Message + "\r\n" + ex.StackTrace);
                    this.Notified(this, eventArgs);
                    this.cancelled = eventArgs.Cancel;
                }
            }
        }
        /// <summary>
        /// Maps each recognised operator value to its handler. Each handler pops the operands it
        /// needs from the top of the stack in reverse order, and anything it leaves is discarded by
        /// the Clear at the end. Operator values without a case are accepted silently and only
        /// clear the stack.
        /// </summary>
        private void ExecuteOperator(GARSALIX.Components.PDFRender4NET.ax graphicOperator)
        {
            switch (graphicOperator)
            {
                case GARSALIX.Components.PDFRender4NET.ax.n:
                    this.EndPath();
                    break;
                case GARSALIX.Components.PDFRender4NET.ax.q:
                    this.SaveGraphicsState();
                    break;
                case GARSALIX.Components.PDFRender4NET.ax.Q:
                    this.RestoreGraphicsState();
                    break;
                case GARSALIX.Components.PDFRender4NET.ax.cm:
                    this.ConcatMatrix();
                    break;
                case GARSALIX.Components.PDFRender4NET.ax.gs:
                    this.ApplyExtGState();
                    break;
                case GARSALIX.Components.PDFRender4NET.ax.w:
                    this.SetLineWidth();
                    break;
                case GARSALIX.Components.PDFRender4NET.ax.M:
                    this.SetMiterLimit();
                    break;
                case GARSALIX.Components.PDFRender4NET.ax.J:
                    this.SetLineCap();
                    break;
                case GARSALIX.Components.PDFRender4NET.ax.j:
                    this.SetLineJoin();
                    break;
                case GARSALIX.Components.PDFRender4NET.ax.d:
                    this.SetDash();
                    break;
                case GARSALIX.Components.PDFRender4NET.ax.CS:
                    this.SelectStrokeColorSpace();
                    break;
                case GARSALIX.Components.PDFRender4NET.ax.cs:
                    this.SelectFillColorSpace();
                    break;
                case GARSALIX.Components.PDFRender4NET.ax.RG:
                    // The device colour operators reuse the colour-space handlers. The space name
                    // is pushed on top of the numeric operands so SelectStrokeColorSpace pops it,
                    // leaving only the numbers for SetStrokeColorValues. For example 1 0 0 RG
                    // pushes /DeviceRGB, selects an RGB stroke space, then reads the components 1,
                    // 0, 0.
                    this.operands.Push(Encoding.ASCII.GetBytes("/DeviceRGB"));
                    this.SelectStrokeColorSpace();
                    this.SetStrokeColorValues();
                    break;
                case GARSALIX.Components.PDFRender4NET.ax.rg:
                    // Fill-side version of the same sequence; k and g below follow it too, with
                    // /DeviceCMYK and /DeviceGray.
                    this.operands.Push(Encoding.ASCII.GetBytes("/DeviceRGB"));
                    this.SelectFillColorSpace();
                    this.SetFillColorValues();
                    break;
                case GARSALIX.Components.PDFRender4NET.ax.K:
                    this.operands.Push(Encoding.ASCII.GetBytes("/DeviceCMYK"));
                    this.SelectStrokeColorSpace();
                    this.SetStrokeColorValues();
                    break;
                case GARSALIX.Components.PDFRender4NET.ax.k:
                    this.operands.Push(Encoding.ASCII.GetBytes("/DeviceCMYK"));
                    this.SelectFillColorSpace();
                    this.SetFillColorValues();
                    break;
                case GARSALIX.Components.PDFRender4NET.ax.G:
                    this.operands.Push(Encoding.ASCII.GetBytes("/DeviceGray"));
                    this.SelectStrokeColorSpace();
                    this.SetStrokeColorValues();
                    break;
                case GARSALIX.Components.PDFRender4NET.ax.g:
                    this.operands.Push(Encoding.ASCII.GetBytes("/DeviceGray"));
                    this.SelectFillColorSpace();
                    this.SetFillColorValues();
                    break;
                case GARSALIX.Components.PDFRender4NET.ax.SC:
                    this.SetStrokeColorValues();
                    break;
                case GARSALIX.Components.PDFRender4NET.ax.SCN:
                    this.SetStrokeColorValuesN();
                    break;
                case GARSALIX.Components.PDFRender4NET.ax.sc:
                    this.SetFillColorValues();
                    break;
                case GARSALIX.Components.PDFRender4NET.ax.scn:
                    this.SetFillColorValuesN();
                    break;
                case GARSALIX.Components.PDFRender4NET.ax.m:
                    this.MoveTo();
                    break;
                case GARSALIX.Components.PDFRender4NET.ax.l:
                    this.LineTo();
                    break;
                case GARSALIX.Components.PDFRender4NET.ax.c:
                    this.CurveTo();
                    break;
                case GARSALIX.Components.PDFRender4NET.ax.v:
                    this.CurveToV();
                    break;
                case GARSALIX.Components.PDFRender4NET.ax.y:
                    this.CurveToY();
                    break;
                case GARSALIX.Components.PDFRender4NET.ax.h:
                    this.ClosePath();
                    break;
                case GARSALIX.Components.PDFRender4NET.ax.re:
                    this.AppendRectangle();
                    break;
                case GARSALIX.Components.PDFRender4NET.ax.Do:
                    this.PaintXObject();
                    break;
                case GARSALIX.Components.PDFRender4NET.ax.BI:
                    this.BeginInlineImage();
                    break;
                case GARSALIX.Components.PDFRender4NET.ax.ID:
                    this.BuildInlineImageDictionary();
                    break;
                case GARSALIX.Components.PDFRender4NET.ax.EI:
                    this.EndInlineImage();
                    break;
                case GARSALIX.Components.PDFRender4NET.ax.S:
                    this.Stroke();
                    break;
                case GARSALIX.Components.PDFRender4NET.ax.s:
                    this.CloseAndStroke();
                    break;
                case GARSALIX.Components.PDFRender4NET.ax.f:
                    this.FillNonZero();
                    break;
                case GARSALIX.Components.PDFRender4NET.ax.fStar:
                    this.FillEvenOdd();
                    break;
                case GARSALIX.Components.PDFRender4NET.ax.B:
                    this.FillStrokeNonZero();
                    break;
                case GARSALIX.Components.PDFRender4NET.ax.b:
                    this.CloseFillStrokeNonZero();
                    break;
                case GARSALIX.Components.PDFRender4NET.ax.BStar:
                    this.FillStrokeEvenOdd();
                    break;
                case GARSALIX.Components.PDFRender4NET.ax.bStar:
                    this.CloseFillStrokeEvenOdd();
                    break;
                case GARSALIX.Components.PDFRender4NET.ax.W:
                    this.ClipNonZero();
                    break;
                case GARSALIX.Components.PDFRender4NET.ax.WStar:
                    this.ClipEvenOdd();
                    break;
                case GARSALIX.Components.PDFRender4NET.ax.BT:
                    this.BeginText();
                    break;
                case GARSALIX.Components.PDFRender4NET.ax.ET:
                    this.EndText();
                    break;
                case GARSALIX.Components.PDFRender4NET.ax.Tm:
                    this.SetTextMatrix();
                    break;
                case GARSALIX.Components.PDFRender4NET.ax.Tc:
                    this.SetCharSpacing();
                    break;
                case GARSALIX.Components.PDFRender4NET.ax.Tw:
                    this.SetWordSpacing();
                    break;
                case GARSALIX.Components.PDFRender4NET.ax.Tz:
                    this.SetHorizontalScaling();
                    break;
                case GARSALIX.Components.PDFRender4NET.ax.TL:
                    this.SetLeading();
                    break;
                case GARSALIX.Components.PDFRender4NET.ax.Tr:
                    this.SetTextRenderMode();
                    break;
                case GARSALIX.Components.PDFRender4NET.ax.Ts:
                    this.SetTextRise();
                    break;
                case GARSALIX.Components.PDFRender4NET.ax.Tf:
                    this.SelectFont();
                    break;
                case GARSALIX.Components.PDFRender4NET.ax.Td:
                    this.MoveTextPosition();
                    break;
                case GARSALIX.Components.PDFRender4NET.ax.TD:
                    this.MoveTextPositionSetLeading();
                    break;
                case GARSALIX.Components.PDFRender4NET.ax.TStar:
                    this.MoveToNextLine();
                    break;
                case GARSALIX.Components.PDFRender4NET.ax.Tj:
                    this.ShowText();
                    break;
                case GARSALIX.Components.PDFRender4NET.ax.TJ:
                    this.ShowTextArray();
                    break;
                case GARSALIX.Components.PDFRender4NET.ax.Tnl:
                    this.NextLineShowText();
                    break;
                case GARSALIX.Components.PDFRender4NET.ax.Tnls:
                    this.NextLineShowTextWithSpacing();
                    break;
            }
            // ID is exempt because the inline image dictionary it pushes must survive until
            // ExecuteContent reads the image data and EI pops both.
            if (graphicOperator != GARSALIX.Components.PDFRender4NET.ax.ID)
            {
                this.operands.Clear();
            }
        }
        /// <summary>
        /// The GDI+ state handle is stored on the state being left, not on the new copy, so after Q
        /// pops the copy the handle is found on the new top. The pushed state is a copy of the
        /// current one, so colours, fonts and line settings carry over into the q block.
        /// </summary>
        private void SaveGraphicsState()
        {
            this.CurrentGraphicState().SetSavedGraphicsState(this.graphics.Save());
            PdfGraphicsState item = new PdfGraphicsState(this.CurrentGraphicState());
            this.stateStack.Push(item);
        }
        /// <summary>
        /// An unmatched Q with only the bottom state left throws the av exception, which
        /// ExecuteContent catches and reports, ending the run. Otherwise the popped state is
        /// disposed and the Graphics transform and clip return to what they were at the matching q.
        /// </summary>
        private void RestoreGraphicsState()
        {
            if (this.stateStack.Count == 1)
            {
                throw new GARSALIX.Components.PDFRender4NET.Exceptions.av("Invalid graphic state restore operation.");
            }
            PdfGraphicsState state = (PdfGraphicsState)this.stateStack.Pop();
            state.Dispose();
            this.graphics.Restore(this.CurrentGraphicState().GetSavedGraphicsState());
        }
        private void ConcatMatrix()
        {
            // Operands a b c d e f are popped in reverse, so values[5] receives f first.
            // Prepending applies the new matrix in the current user space before the existing
            // transform: 2 0 0 2 10 20 cm doubles sizes and moves the origin by (10, 20) in the
            // old user space.
            double[] values = new double[6];
            values[5] = PdfValueConverter.ParseNumber((byte[])this.operands.Pop());
            values[4] = PdfValueConverter.ParseNumber((byte[])this.operands.Pop());
            values[3] = PdfValueConverter.ParseNumber((byte[])this.operands.Pop());
            values[2] = PdfValueConverter.ParseNumber((byte[])this.operands.Pop());
            values[1] = PdfValueConverter.ParseNumber((byte[])this.operands.Pop());
            values[0] = PdfValueConverter.ParseNumber((byte[])this.operands.Pop());
            Matrix matrix = new Matrix((float)values[0], (float)values[1], (float)values[2], (float)values[3], (float)values[4], (float)values[5]);
            this.graphics.MultiplyTransform(matrix, MatrixOrder.Prepend);
            matrix.Dispose();
            // Graphics.Transform returns a new Matrix; it is disposed once the full transform has
            // been copied into lineMatrix.
            matrix = this.graphics.Transform;
            this.lineMatrix = new PDFMatrix(matrix);
            matrix.Dispose();
        }
        /// <summary>
        /// Handles gs: looks the name up in the /ExtGState resource dictionary and copies stroke
        /// alpha (/CA), fill alpha (/ca), the blend mode name (/BM) and transfer functions (/TR)
        /// into the current state. A missing resource dictionary, /ExtGState entry or named entry
        /// makes it a no-op beyond popping the name. Absent keys leave earlier values untouched.
        /// </summary>
        private void ApplyExtGState()
        {
            string name = Encoding.ASCII.GetString((byte[])this.operands.Pop());
            if (this.resources != null)
            {
                PdfDictionary extGStates = this.resources.method_15("/ExtGState", null);
                if (extGStates != null)
                {
                    PdfDictionary extGState = extGStates.method_15(name, null);
                    if (extGState != null)
                    {
                        PdfGraphicsState state = this.CurrentGraphicState();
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
                        if (extGState["/TR"] != null)
                        {
                            // /TR may be an array of functions or a single one. Each entry that
                            // PdfFunction.Create turns into a function is appended to the state's
                            // list, and entries for which it returns null are skipped.
                            PdfArray transferArray = (extGState["/TR"] as PdfArray);
                            if (transferArray != null)
                            {
                                for (int i = 0; i < transferArray.method_3(); i++)
                                {
                                    App.Cmap.PdfFunction function = App.Cmap.PdfFunction.Create(transferArray[i]);
                                    if (function != null)
                                    {
                                        state.GetTransferFunctions().Add(function);
                                    }
                                }
                            }
                            else
                            {
                                App.Cmap.PdfFunction function = App.Cmap.PdfFunction.Create(extGState["/TR"]);
                                if (function != null)
                                {
                                    state.GetTransferFunctions().Add(function);
                                }
                            }
                            // Colours already chosen were converted before these functions were
                            // added, so the stored raw components are passed through the transfer
                            // list again and reconverted by each colour space. This is why the
                            // colour-value handlers keep the untransformed components.
                            double[] components = this.CurrentGraphicState().ApplyTransferFunctions(this.CurrentGraphicState().GetStrokeComponents());
                            this.CurrentGraphicState().SetStrokeColor(this.CurrentGraphicState().GetStrokeColorSpace().ConvertComponents(components));
                            components = this.CurrentGraphicState().ApplyTransferFunctions(this.CurrentGraphicState().GetFillComponents());
                            this.CurrentGraphicState().SetFillColor(this.CurrentGraphicState().GetFillColorSpace().ConvertComponents(components));
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Handles CS. The three device names create a NamedColorSpace and reset the stroke colour
        /// to that space's default colour object. Any other name is looked up in the /ColorSpace
        /// resource and built with ColorSpace.Create; when it is not found, or there are no
        /// resources, the stroke colour space is set to null.
        /// </summary>
        private void SelectStrokeColorSpace()
        {
            string name = Encoding.ASCII.GetString((byte[])this.operands.Pop());
            PdfGraphicsState state = this.CurrentGraphicState();
            ColorSpace colorSpace = null;
            if (name == "/DeviceRGB" || name == "/DeviceCMYK" || name == "/DeviceGray")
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
            else if (this.resources != null)
            {
                PdfDictionary colorSpaces = this.resources.method_15("/ColorSpace", null);
                if (colorSpaces != null)
                {
                    PdfObject colorSpaceObject = colorSpaces[name];
                    if (colorSpaceObject != null)
                    {
                        colorSpace = ColorSpace.Create("", colorSpaceObject);
                    }
                }
            }
            state.SetStrokeColorSpace(colorSpace);
        }
        /// <summary>
        /// Handles cs with the same rules as SelectStrokeColorSpace, plus the bare /Pattern name.
        /// That name becomes a pattern space over DeviceRGB, built from an in-memory [/Pattern
        /// /DeviceRGB] array. For /Pattern and resource spaces the fill colour is not reset, so the
        /// previous one stays until sc or scn sets another.
        /// </summary>
        private void SelectFillColorSpace()
        {
            string name = Encoding.ASCII.GetString((byte[])this.operands.Pop());
            PdfGraphicsState state = this.CurrentGraphicState();
            ColorSpace colorSpace = null;
            if (name == "/DeviceRGB" || name == "/DeviceCMYK" || name == "/DeviceGray")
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
            else if (name == "/Pattern")
            {
                PdfArray patternArray = new PdfArray();
                patternArray.Add(new PdfName("/Pattern"));
                patternArray.Add(new PdfName("/DeviceRGB"));
                colorSpace = new PatternColorSpace("", patternArray);
            }
            else if (this.resources != null)
            {
                PdfDictionary colorSpaces = this.resources.method_15("/ColorSpace", null);
                if (colorSpaces != null)
                {
                    PdfObject colorSpaceObject = colorSpaces[name];
                    if (colorSpaceObject != null)
                    {
                        colorSpace = ColorSpace.Create("", colorSpaceObject);
                    }
                }
            }
            state.SetFillColorSpace(colorSpace);
        }
        /// <summary>
        /// Handles SC and the tail of RG, K and G. It drains the whole operand stack, inserting
        /// each value at the front so the list ends up in stream order: 0.2 0.4 0.6 SC pops 0.6,
        /// 0.4, 0.2 and yields [0.2, 0.4, 0.6]. The raw components are stored first so later
        /// transfer functions can be re-applied, then they are transferred and converted through
        /// the current stroke colour space.
        /// </summary>
        private void SetStrokeColorValues()
        {
            ArrayList arrayList = new ArrayList();
            while (this.operands.Count != 0)
            {
                double value = PdfValueConverter.ParseNumber((byte[])this.operands.Peek());
                this.operands.Pop();
                arrayList.Insert(0, value);
            }
            double[] components = (double[])arrayList.ToArray(typeof(double));
            this.CurrentGraphicState().SetStrokeComponents(components);
            components = this.CurrentGraphicState().ApplyTransferFunctions(components);
            this.CurrentGraphicState().SetStrokeColor(this.CurrentGraphicState().GetStrokeColorSpace().ConvertComponents(components));
        }
        /// <summary>
        /// Handles SCN. Numbers are collected as in SetStrokeColorValues. The first non-numeric
        /// token, a pattern name, is popped and remembered, and a second one stops the scan. If a
        /// name was seen the stroke colour is left unchanged, so both /P1 SCN and 0.5 /P1 SCN alter
        /// nothing; with numbers only it behaves like SC.
        /// </summary>
        private void SetStrokeColorValuesN()
        {
            ArrayList arrayList = new ArrayList();
            string patternName = null;
            while (this.operands.Count != 0)
            {
                string text = Encoding.ASCII.GetString((byte[])this.operands.Peek());
                double item;
                // TryParse with NumberStyles.Float and the invariant culture accepts forms such as
                // -0.5 and 1e-3 whatever the machine's locale.
                if (double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out item))
                {
                    this.operands.Pop();
                    arrayList.Insert(0, item);
                }
                else
                {
                    if (patternName != null)
                    {
                        break;
                    }
                    this.operands.Pop();
                    patternName = text;
                }
            }
            double[] components = (double[])arrayList.ToArray(typeof(double));
            if (patternName == null)
            {
                this.CurrentGraphicState().SetStrokeComponents(components);
                components = this.CurrentGraphicState().ApplyTransferFunctions(components);
                this.CurrentGraphicState().SetStrokeColor(this.CurrentGraphicState().GetStrokeColorSpace().ConvertComponents(components));
            }
        }
        /// <summary>
        /// Fill-side twin of SetStrokeColorValues, used by sc and the tail of rg, k and g. It
        /// drains every remaining operand, so any extra numeric tokens are read as components too.
        /// </summary>
        private void SetFillColorValues()
        {
            ArrayList arrayList = new ArrayList();
            while (this.operands.Count != 0)
            {
                double value = PdfValueConverter.ParseNumber((byte[])this.operands.Peek());
                this.operands.Pop();
                arrayList.Insert(0, value);
            }
            double[] components = (double[])arrayList.ToArray(typeof(double));
            this.CurrentGraphicState().SetFillComponents(components);
            components = this.CurrentGraphicState().ApplyTransferFunctions(components);
            this.CurrentGraphicState().SetFillColor(this.CurrentGraphicState().GetFillColorSpace().ConvertComponents(components));
        }
        /// <summary>
        /// Fill-side twin of SetStrokeColorValuesN for scn. When a pattern name is present, the
        /// fill colour and the stored fill components stay as they were.
        /// </summary>
        private void SetFillColorValuesN()
        {
            ArrayList arrayList = new ArrayList();
            string patternName = null;
            while (this.operands.Count != 0)
            {
                string text = Encoding.ASCII.GetString((byte[])this.operands.Peek());
                double item;
                if (double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out item))
                {
                    this.operands.Pop();
                    arrayList.Insert(0, item);
                }
                else
                {
                    if (patternName != null)
                    {
                        break;
                    }
                    this.operands.Pop();
                    patternName = text;
                }
            }
            double[] components = (double[])arrayList.ToArray(typeof(double));
            if (patternName == null)
            {
                this.CurrentGraphicState().SetFillComponents(components);
                components = this.CurrentGraphicState().ApplyTransferFunctions(components);
                this.CurrentGraphicState().SetFillColor(this.CurrentGraphicState().GetFillColorSpace().ConvertComponents(components));
            }
        }

        private void SetLineWidth()
        {
            this.CurrentGraphicState().LineWidth = PdfValueConverter.ParseNumber((byte[])this.operands.Pop());
        }
        private void SetMiterLimit()
        {
            PdfValueConverter.ParseNumber((byte[])this.operands.Pop());
        }

        /// <summary>
        /// Maps the J operand 0, 1, 2 to GDI+ flat, round and square caps. The operand is truncated
        /// to int first, so 1.7 selects round, and any other value leaves the previous cap in
        /// place.
        /// </summary>
        private void SetLineCap()
        {
            int lineCap = (int)PdfValueConverter.ParseNumber((byte[])this.operands.Pop());
            switch (lineCap)
            {
                case 0:
                    this.CurrentGraphicState().SetLineCap(System.Drawing.Drawing2D.LineCap.Flat);
                    return;
                case 1:
                    this.CurrentGraphicState().SetLineCap(System.Drawing.Drawing2D.LineCap.Round);
                    return;
                case 2:
                    this.CurrentGraphicState().SetLineCap(System.Drawing.Drawing2D.LineCap.Square);
                    return;
                default:
                    return;
            }
        }
        /// <summary>
        /// Maps the j operand 0, 1, 2 to miter, round and bevel joins after truncation; other
        /// values leave the previous join unchanged.
        /// </summary>
        private void SetLineJoin()
        {
            int lineJoin = (int)PdfValueConverter.ParseNumber((byte[])this.operands.Pop());
            switch (lineJoin)
            {
                case 0:
                    this.CurrentGraphicState().SetLineJoin(System.Drawing.Drawing2D.LineJoin.Miter);
                    return;
                case 1:
                    this.CurrentGraphicState().SetLineJoin(System.Drawing.Drawing2D.LineJoin.Round);
                    return;
                case 2:
                    this.CurrentGraphicState().SetLineJoin(System.Drawing.Drawing2D.LineJoin.Bevel);
                    return;
                default:
                    return;
            }
        }
        /// <summary>
        /// Handles d with operands [array] phase. The phase is on top, so it is popped before the
        /// array token, which ParseDoubleArray reads from its raw bytes. A one-element array such
        /// as [3] is expanded to [3 3], giving equal dashes and gaps.
        /// </summary>
        private void SetDash()
        {
            double phase = PdfValueConverter.ParseNumber((byte[])this.operands.Pop());
            byte[] bytes = (byte[])this.operands.Pop();
            double[] pattern = PdfTokenizer.ParseDoubleArray(bytes);
            if (pattern.Length == 1)
            {
                pattern = new double[]
				{
					pattern[0],
					pattern[0]
				};
            }
            this.CurrentGraphicState().SetDashPhase(phase);
            this.CurrentGraphicState().SetDashArray(pattern);
        }
        /// <summary>
        /// Two-argument form used by every painting operator here; it passes false, so the pen
        /// width is never adjusted on this path.
        /// </summary>
        private void StrokePath(PdfGraphicsState state, Graphics target, GraphicsPath path)
        {
            this.StrokePath(state, target, path, false);
        }
        /// <summary>
        /// With adjustWidth set, the pen width is corrected by the absolute horizontal scale of the
        /// target transform: above 1 it divides the width, below 1 it multiplies it. With scale 4 a
        /// width of 2 becomes 0.5, and with scale 0.5 it becomes 1. A zero scale leaves the width
        /// as is. The pen is disposed after drawing.
        /// </summary>
        private void StrokePath(PdfGraphicsState state, Graphics target, GraphicsPath path, bool adjustWidth)
        {
            Pen pen = state.CreateStrokePen();
            if (adjustWidth)
            {
                float[] elements = target.Transform.Elements;
                double scale = (double)Math.Abs(elements[0]);
                if (scale > 0.0)
                {
                    if (scale > 1.0)
                    {
                        pen.Width = (float)((double)pen.Width / scale);
                    }
                    else
                    {
                        pen.Width = (float)((double)pen.Width * scale);
                    }
                }
            }
            target.DrawPath(pen, path);
            pen.Dispose();
        }
        /// <summary>
        /// Solid fills use the state's fill brush. A path with two points or fewer encloses no
        /// area, so it is drawn with a zero-width pen instead, which GDI+ renders as a one-pixel
        /// line. For a PatternColor the pattern's image bytes are decoded into a bitmap and tiled
        /// over the path; a pattern with no data draws nothing.
        /// </summary>
        private void FillPath(PdfGraphicsState state, Graphics target, GraphicsPath path)
        {
            PatternColor pattern = state.GetFillColor() as PatternColor;
            if (pattern == null)
            {
                if (path.PointCount > 2)
                {
                    Brush brush = state.GetFillBrush();
                    target.FillPath(brush, path);
                    return;
                }
                Brush outlineBrush = state.GetFillBrush();
                Pen pen = new Pen(outlineBrush, 0f);
                target.DrawPath(pen, path);
                pen.Dispose();
                return;
            }
            else if (pattern.PatternData() != null)
            {
                MemoryStream stream = new MemoryStream(pattern.PatternData());
                Bitmap bitmap = new Bitmap(stream);
                TextureBrush textureBrush = new TextureBrush(bitmap, WrapMode.Tile);
                target.FillPath(textureBrush, path);
                textureBrush.Dispose();
                bitmap.Dispose();
                stream.Dispose();
            }
        }

        /// <summary>
        /// n: discards the current path without painting; after W or W* this is the operator that
        /// ends the clipping sequence.
        /// </summary>
        private void EndPath()
        {
            this.currentPath = new GraphicsPath();
        }

        /// <summary>
        /// S: strokes the path as it stands, leaving open figures open, then starts a new path.
        /// </summary>
        private void Stroke()
        {
            this.StrokePath(this.CurrentGraphicState(), this.graphics, this.currentPath);
            this.currentPath = new GraphicsPath();
        }

        /// <summary>
        /// s: closes the last figure first, so the stroke includes the segment back to its start
        /// point.
        /// </summary>
        private void CloseAndStroke()
        {
            this.currentPath.CloseFigure();
            this.StrokePath(this.CurrentGraphicState(), this.graphics, this.currentPath);
            this.currentPath = new GraphicsPath();
        }

        /// <summary>
        /// f uses FillMode.Winding (nonzero). The mode is set on the path just before filling
        /// because in GDI+ it is a property of GraphicsPath, not of the brush.
        /// </summary>
        private void FillNonZero()
        {
            this.currentPath.FillMode = FillMode.Winding;
            this.FillPath(this.CurrentGraphicState(), this.graphics, this.currentPath);
            this.currentPath = new GraphicsPath();
        }

        /// <summary>
        /// f*: even-odd filling through FillMode.Alternate.
        /// </summary>
        private void FillEvenOdd()
        {
            this.currentPath.FillMode = FillMode.Alternate;
            this.FillPath(this.CurrentGraphicState(), this.graphics, this.currentPath);
            this.currentPath = new GraphicsPath();
        }

        /// <summary>
        /// B and B* fill first and then stroke the same path, so the stroke lies on top of the
        /// fill.
        /// </summary>
        private void FillStrokeNonZero()
        {
            this.currentPath.FillMode = FillMode.Winding;
            this.FillPath(this.CurrentGraphicState(), this.graphics, this.currentPath);
            this.StrokePath(this.CurrentGraphicState(), this.graphics, this.currentPath);
            this.currentPath = new GraphicsPath();
        }

        private void FillStrokeEvenOdd()
        {
            this.currentPath.FillMode = FillMode.Alternate;
            this.FillPath(this.CurrentGraphicState(), this.graphics, this.currentPath);
            this.StrokePath(this.CurrentGraphicState(), this.graphics, this.currentPath);
            this.currentPath = new GraphicsPath();
        }

        /// <summary>
        /// b and b* close the last figure before filling and stroking, so the stroke includes the
        /// closing segment.
        /// </summary>
        private void CloseFillStrokeNonZero()
        {
            this.currentPath.CloseFigure();
            this.currentPath.FillMode = FillMode.Winding;
            this.FillPath(this.CurrentGraphicState(), this.graphics, this.currentPath);
            this.StrokePath(this.CurrentGraphicState(), this.graphics, this.currentPath);
            this.currentPath = new GraphicsPath();
        }

        private void CloseFillStrokeEvenOdd()
        {
            this.currentPath.CloseFigure();
            this.currentPath.FillMode = FillMode.Alternate;
            this.FillPath(this.CurrentGraphicState(), this.graphics, this.currentPath);
            this.StrokePath(this.CurrentGraphicState(), this.graphics, this.currentPath);
            this.currentPath = new GraphicsPath();
        }

        /// <summary>
        /// W intersects the clip with the current path using nonzero winding. If the resulting clip
        /// bounds have zero width or height, the clip is undone by restoring the state saved just
        /// before it. A non-empty clip stays in force until an earlier saved state is restored, for
        /// example by Q or ET.
        /// </summary>
        private void ClipNonZero()
        {
            this.currentPath.FillMode = FillMode.Winding;
            GraphicsState savedState = this.graphics.Save();
            this.graphics.SetClip(this.currentPath, CombineMode.Intersect);
            RectangleF clipBounds = this.graphics.ClipBounds;
            if (clipBounds.Width == 0f || this.graphics.ClipBounds.Height == 0f)
            {
                this.graphics.Restore(savedState);
            }
        }

        /// <summary>
        /// W*: intersects the clip with the current path using even-odd filling; the path itself
        /// stays for the following painting operator or n.
        /// </summary>
        private void ClipEvenOdd()
        {
            this.currentPath.FillMode = FillMode.Alternate;
            this.graphics.SetClip(this.currentPath, CombineMode.Intersect);
        }

        /// <summary>
        /// m: y is on top of the stack, so it is popped before x. StartFigure makes the next
        /// segment begin a new subpath; nothing is added to the path until a segment operator uses
        /// the stored point.
        /// </summary>
        private void MoveTo()
        {
            this.currentY = PdfValueConverter.ParseNumber((byte[])this.operands.Pop());
            this.currentX = PdfValueConverter.ParseNumber((byte[])this.operands.Pop());
            this.currentPath.StartFigure();
        }

        /// <summary>
        /// l: adds a segment from the current point. When both coordinate differences are under
        /// 0.001, x is moved about 0.01 further so the segment is never zero-length: from (10, 10),
        /// the operator 10 10 l draws to roughly (10.01, 10). The end point becomes the new current
        /// point.
        /// </summary>
        private void LineTo()
        {
            double y = PdfValueConverter.ParseNumber((byte[])this.operands.Pop());
            double x = PdfValueConverter.ParseNumber((byte[])this.operands.Pop());
            double deltaX = Math.Abs(x - this.currentX);
            double deltaY = Math.Abs(y - this.currentY);
            if (deltaX < 0.001 && deltaY < 0.001)
            {
                x += 0.009999999776482582;
            }
            this.currentPath.AddLine((float)this.currentX, (float)this.currentY, (float)x, (float)y);
            this.currentX = x;
            this.currentY = y;
        }
        /// <summary>
        /// c: operands x1 y1 x2 y2 x3 y3 are popped from the last. The Bézier starts at the current
        /// point, and its end point becomes the new current point.
        /// </summary>
        private void CurveTo()
        {
            double y3 = PdfValueConverter.ParseNumber((byte[])this.operands.Pop());
            double x3 = PdfValueConverter.ParseNumber((byte[])this.operands.Pop());
            double y2 = PdfValueConverter.ParseNumber((byte[])this.operands.Pop());
            double x2 = PdfValueConverter.ParseNumber((byte[])this.operands.Pop());
            double y1 = PdfValueConverter.ParseNumber((byte[])this.operands.Pop());
            double x1 = PdfValueConverter.ParseNumber((byte[])this.operands.Pop());
            this.currentPath.AddBezier((float)this.currentX, (float)this.currentY, (float)x1, (float)y1, (float)x2, (float)y2, (float)x3, (float)y3);
            this.currentX = x3;
            this.currentY = y3;
        }

        /// <summary>
        /// v: the first control point is the current point itself, so only the second control point
        /// and the end point are read.
        /// </summary>
        private void CurveToV()
        {
            double y3 = PdfValueConverter.ParseNumber((byte[])this.operands.Pop());
            double x3 = PdfValueConverter.ParseNumber((byte[])this.operands.Pop());
            double y2 = PdfValueConverter.ParseNumber((byte[])this.operands.Pop());
            double x2 = PdfValueConverter.ParseNumber((byte[])this.operands.Pop());
            this.currentPath.AddBezier((float)this.currentX, (float)this.currentY, (float)this.currentX, (float)this.currentY, (float)x2, (float)y2, (float)x3, (float)y3);
            this.currentX = x3;
            this.currentY = y3;
        }

        /// <summary>
        /// y: the second control point coincides with the end point, so x3 y3 is passed to
        /// AddBezier twice.
        /// </summary>
        private void CurveToY()
        {
            double y3 = PdfValueConverter.ParseNumber((byte[])this.operands.Pop());
            double x3 = PdfValueConverter.ParseNumber((byte[])this.operands.Pop());
            double y1 = PdfValueConverter.ParseNumber((byte[])this.operands.Pop());
            double x1 = PdfValueConverter.ParseNumber((byte[])this.operands.Pop());
            this.currentPath.AddBezier((float)this.currentX, (float)this.currentY, (float)x1, (float)y1, (float)x3, (float)y3, (float)x3, (float)y3);
            this.currentX = x3;
            this.currentY = y3;
        }
        /// <summary>
        /// h: closes the current figure; currentX and currentY are not changed.
        /// </summary>
        private void ClosePath()
        {
            this.currentPath.CloseFigure();
        }

        /// <summary>
        /// re: x y width height builds a closed four-sided figure. For 10 20 30 40 re the corners
        /// are (10, 20), (40, 20), (40, 60) and (10, 60), and the current point becomes (10, 60),
        /// the fourth corner. A negative width or height gives the same corners in the other
        /// direction.
        /// </summary>
        private void AppendRectangle()
        {
            double height = PdfValueConverter.ParseNumber((byte[])this.operands.Pop());
            double width = PdfValueConverter.ParseNumber((byte[])this.operands.Pop());
            double y = PdfValueConverter.ParseNumber((byte[])this.operands.Pop());
            double x = PdfValueConverter.ParseNumber((byte[])this.operands.Pop());
            this.currentPath.StartFigure();
            this.currentPath.AddLine((float)x, (float)y, (float)(x + width), (float)y);
            this.currentPath.AddLine((float)(x + width), (float)y, (float)(x + width), (float)(y + height));
            this.currentPath.AddLine((float)(x + width), (float)(y + height), (float)x, (float)(y + height));
            this.currentPath.CloseFigure();
            this.currentX = x;
            this.currentY = y + height;
        }
        /// <summary>
        /// Do: resolves the name in the /XObject resource dictionary. Only entries that are
        /// PdfObject2 are painted. A /Form subtype goes to DrawForm, and every other subtype,
        /// including a missing one, goes to PaintImage.
        /// </summary>
        private void PaintXObject()
        {
            string name = Encoding.ASCII.GetString((byte[])this.operands.Pop());
            if (this.resources != null)
            {
                PdfDictionary xObjects = this.resources.method_15("/XObject", null);
                if (xObjects != null)
                {
                    PdfObject2 xObject = (xObjects[name] as PdfObject2);
                    if (xObject != null)
                    {
                        string subtype = xObject.method_4().method_12("/Subtype", "");
                        if (subtype == "/Form")
                        {
                            this.DrawForm(xObject);
                        }
                        else
                        {
                            this.PaintImage(xObject);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Optional content (/OC) is checked first. For an /OCG the dictionary itself supplies the
        /// /Usage entry; for an /OCMD it is the first group in its /OCGs array, or a single /OCGs
        /// dictionary. An /Off print state skips the form when printing and an /Off view state
        /// skips it on screen; ToLower makes both checks case-insensitive.
        /// </summary>
        private void DrawForm(PdfObject2 form)
        {
            PdfDictionary optionalContent = form.method_4().method_15("/OC", null);
            if (optionalContent != null)
            {
                string type = optionalContent.method_12("/Type", "");
                PdfDictionary group = null;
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
                            if (printState.ToLower() == "/off" && this.printing)
                            {
                                return;
                            }
                        }
                        PdfDictionary view = usage.method_15("/View", null);
                        if (view != null)
                        {
                            string viewState = view.method_12("/ViewState", "");
                            if (viewState.ToLower() == "/off" && !this.printing)
                            {
                                return;
                            }
                        }
                    }
                }
            }
            // /Matrix defaults to identity when absent. The stream bytes are decoded with the
            // /Filter name, and the form's /Resources are combined with the current resources by
            // ResourceMerger.MergeResources before being handed to the nested renderer.
            double[] bbox = (form.method_4()["/BBox"] as PdfArray).method_15();
            double[] formMatrix = new double[]
			{
				1.0,
				0.0,
				0.0,
				1.0,
				0.0,
				0.0
			};
            PdfArray matrixArray = form.method_4()["/Matrix"] as PdfArray;
            if (matrixArray != null)
            {
                formMatrix = matrixArray.method_15();
            }
            byte[] formContent = StreamDecoder.smethod_17(form.method_12(), form.method_4().method_12("/Filter", ""));
            PdfDictionary formResources = ResourceMerger.MergeResources(form.method_4().method_15("/Resources", null), this.resources);
            // The Graphics state is saved before the form matrix is prepended and the clip
            // narrowed, and restored afterwards, so neither leaks into the rest of the page. The
            // clip comes from /BBox as [x0 y0 x1 y1] in form space, because the matrix is applied
            // first: [0 0 100 50] gives a 100 by 50 rectangle at the form origin.
            GraphicsState savedState = this.graphics.Save();
            Matrix matrix = new Matrix((float)formMatrix[0], (float)formMatrix[1], (float)formMatrix[2], (float)formMatrix[3], (float)formMatrix[4], (float)formMatrix[5]);
            this.graphics.MultiplyTransform(matrix, MatrixOrder.Prepend);
            RectangleF rect = new RectangleF((float)bbox[0], (float)bbox[1], (float)(bbox[2] - bbox[0]), (float)(bbox[3] - bbox[1]));
            this.graphics.SetClip(rect, CombineMode.Intersect);
            // The nested renderer starts with alpha 0.5 when the current blend mode name is
            // /Multiply and 1.0 otherwise; it also receives the shared cache and the print flag.
            double alpha = 1.0;
            if (this.CurrentGraphicState().GetBlendModeName() == "/Multiply")
            {
                alpha = 0.5;
            }
            ContentStreamRenderer renderer = new ContentStreamRenderer(formContent, formResources, this.sharedCache, this.graphics, alpha, this.CurrentGraphicState().GetExtraLineWidth(), true, this.printing);
            renderer.Run();
            this.graphics.ResetClip();
            this.graphics.Restore(savedState);
        }
        /// <summary>
        /// Draws an image into the unit square of the current user space. The decoder returns the
        /// bitmap, whether it is a stencil mask, and a status. A positive status is forwarded
        /// through RaiseRenderEvent; if a handler cancels, or no bitmap came back, nothing is
        /// drawn. The decoder is disposed at the end in every case that does not throw.
        /// </summary>
        private void PaintImage(PdfObject2 image)
        {
            // /Width and /Height default to 1 when absent. They are the declared sizes, which can
            // differ from the decoded bitmap's Width and Height used below.
            int imageWidth = image.method_4().method_10("/Width", 1);
            int imageHeight = image.method_4().method_10("/Height", 1);
            bool isMask = false;
            ImageDecoder decoder = new ImageDecoder(image);
            int status = -1;
            Bitmap bitmap = decoder.ExtractBitmap(out isMask, true, out status);
            if (status > 0)
            {
                this.RaiseRenderEvent((ZoomPreset)status);
            }
            if (bitmap != null && !this.cancelled)
            {
                string interpolate = image.method_4().method_12("/Interpolate", "");
                int width = bitmap.Width;
                int height = bitmap.Height;
                // Mapping (0,0) and (1,1) through the current transform gives the device size of
                // the unit square, and so of the drawn image. The effective resolution is 72 times
                // the pixel count over that size: a 300-pixel-wide image drawn 100 device units
                // wide gives 72 * 300 / 100 = 216.
                PointF[] points = new PointF[2];
                points[0] = new PointF(0f, 0f);
                points[1] = new PointF(1f, 1f);
                this.graphics.Transform.TransformPoints(points);
                double scaleX = Math.Abs(points[1].X - points[0].X);
                double scaleY = Math.Abs(points[1].Y - points[0].Y);
                double resolutionX = Math.Abs(72 * imageWidth / scaleX);
                double resolutionY = Math.Abs(72 * imageHeight / scaleY);
                // Stencil masks are recoloured with the current fill colour. In indexed bitmaps,
                // each of the first two palette entries whose red value is 0 is replaced by the
                // fill colour. The palette is assigned back because Bitmap.Palette hands out a
                // copy.
                if (isMask)
                {
                    if (bitmap.PixelFormat == PixelFormat.Format1bppIndexed || bitmap.PixelFormat == PixelFormat.Format4bppIndexed || bitmap.PixelFormat == PixelFormat.Format8bppIndexed)
                    {
                        ColorPalette palette = bitmap.Palette;
                        if (palette.Entries.Length > 1)
                        {
                            if (palette.Entries[0].R == 0)
                            {
                                palette.Entries[0] = this.CurrentGraphicState().GetFillColor().ToGdiColor();
                            }
                            if (palette.Entries[1].R == 0)
                            {
                                palette.Entries[1] = this.CurrentGraphicState().GetFillColor().ToGdiColor();
                            }
                        }
                        bitmap.Palette = palette;
                    }
                    else if (bitmap.PixelFormat == PixelFormat.Format32bppArgb)
                    {
                        // 32-bit masks are edited in place through LockBits. Bytes are in B, G, R,
                        // A order and rows are Stride bytes apart, so pixel (j, i) starts at i *
                        // Stride + 4 * j. A pixel whose blue byte is 0 becomes the opaque fill
                        // colour; every other pixel gets alpha 0 and so becomes fully transparent.
                        Rectangle rect = new Rectangle(0, 0, width, height);
                        BitmapData bitmapData = bitmap.LockBits(rect, ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);
                        byte[] pixels = new byte[bitmapData.Stride * height];
                        System.Runtime.InteropServices.Marshal.Copy(bitmapData.Scan0, pixels, 0, pixels.Length);
                        Color gdiColor = this.CurrentGraphicState().GetFillColor().ToGdiColor();
                        for (int i = 0; i < height; i++)
                        {
                            for (int j = 0; j < width; j++)
                            {
                                if (pixels[i * bitmapData.Stride + 4 * j] == 0)
                                {
                                    pixels[i * bitmapData.Stride + 4 * j] = gdiColor.B;
                                    pixels[i * bitmapData.Stride + 4 * j + 1] = gdiColor.G;
                                    pixels[i * bitmapData.Stride + 4 * j + 2] = gdiColor.R;
                                    pixels[i * bitmapData.Stride + 4 * j + 3] = 255;
                                }
                                else
                                {
                                    pixels[i * bitmapData.Stride + 4 * j + 3] = 0;
                                }
                            }
                        }
                        System.Runtime.InteropServices.Marshal.Copy(pixels, 0, bitmapData.Scan0, pixels.Length);
                        bitmap.UnlockBits(bitmapData);
                    }
                }
                // The interpolation mode is chosen in order, later rules overriding earlier ones.
                // High-quality bicubic is the default, bilinear applies when /Interpolate reads
                // false, and nearest neighbour applies when both resolutions are under 96. The
                // original mode is saved here and restored after drawing.
                InterpolationMode interpolationMode = this.graphics.InterpolationMode;
                this.graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                if (interpolate == "false")
                {
                    this.graphics.InterpolationMode = InterpolationMode.Bilinear;
                }
                if (resolutionX < 96.0 && resolutionY < 96.0)
                {
                    this.graphics.InterpolationMode = InterpolationMode.NearestNeighbor;
                }
                // Dense images are scaled down before drawing when either resolution exceeds twice
                // the device DPI and the declared size is over 2000 pixels in either direction.
                // The bitmap is redrawn at twice the device pixel count: with width 4000, DpiX 96
                // and resolution 960, 4000 * 96 / 960 = 400, rounded and doubled to 800. Each side
                // is at least 1, and the original bitmap is disposed and replaced.
                if (resolutionX > 2f * this.graphics.DpiX || resolutionY > 2f * this.graphics.DpiY)
                {
                    if (imageWidth > 2000 || imageHeight > 2000)
                    {
                        int scaledWidth = (int)((double)width * (double)this.graphics.DpiX / resolutionX + 0.5) * 2;
                        if (scaledWidth < 1)
                        {
                            scaledWidth = 1;
                        }
                        int scaledHeight = (int)((double)height * (double)this.graphics.DpiY / resolutionY + 0.5) * 2;
                        if (scaledHeight < 1)
                        {
                            scaledHeight = 1;
                        }
                        Bitmap scaledBitmap = new Bitmap(scaledWidth, scaledHeight, PixelFormat.Format32bppArgb);
                        Graphics scaledGraphics = Graphics.FromImage(scaledBitmap);
                        scaledGraphics.InterpolationMode = InterpolationMode.Bicubic;
                        scaledGraphics.DrawImage(bitmap, 0, 0, scaledWidth, scaledHeight);
                        scaledGraphics.Dispose();
                        bitmap.Dispose();
                        bitmap = scaledBitmap;
                        width = scaledWidth;
                        height = scaledHeight;
                    }
                }
                // The source rectangle covers the whole bitmap, rescaled or not. The destination
                // (0, 1, 1, -1) has negative height, so the first bitmap row lands at y = 1 and
                // the image is flipped vertically inside the unit square.
                RectangleF sourceRect = new RectangleF(0f, 0f, (float)width, (float)height);
                RectangleF destRect = new RectangleF(0f, 1f, 1f, -1f);
                // Images one pixel wide or high use the parallelogram overload instead. Its points
                // give the upper-left (0, 1), upper-right (1, 1) and lower-left (0, 0) corners,
                // producing the same flip, and the image attributes set a TileFlipXY wrap mode.
                if (imageHeight == 1 || imageWidth == 1)
                {
                    PointF[] destPoints = new PointF[]
					{
						new PointF(0f, 1f),
						new PointF(1f, 1f),
						new PointF(0f, 0f)
					};
                    ImageAttributes attr = new ImageAttributes();
                    attr.SetWrapMode(WrapMode.TileFlipXY);
                    this.graphics.DrawImage(bitmap, destPoints, sourceRect, GraphicsUnit.Pixel, attr);
                    attr.Dispose();
                }
                else
                {
                    this.graphics.DrawImage(bitmap, destRect, sourceRect, GraphicsUnit.Pixel);
                }
                this.graphics.InterpolationMode = interpolationMode;
                bitmap.Dispose();
            }
            decoder.Dispose();
        }
        /// <summary>
        /// BI needs no work of its own. ExecuteOperator clears the stack after it, so the stack
        /// then collects only the key and value tokens up to ID.
        /// </summary>
        private void BeginInlineImage()
        {
        }
        /// <summary>
        /// ID: rebuilds the key and value tokens into dictionary source text and parses it.
        /// Stack.ToArray lists the top first, so both loops walk backwards to restore stream order.
        /// The buffer gets 4 bytes for the ASCII &lt;&lt; and &gt;&gt; delimiters, plus each token
        /// and one space: /W 4 /H 2 gives &lt;&lt;/W 4 /H 2 &gt;&gt;, 14 bytes. Afterwards the
        /// stack holds only the parsed dictionary.
        /// </summary>
        private void BuildInlineImageDictionary()
        {
            object[] items = this.operands.ToArray();
            int length = 4;
            for (int i = items.Length - 1; i >= 0; i--)
            {
                byte[] item = (byte[])items[i];
                length += item.Length + 1;
            }
            byte[] buffer = new byte[length];
            buffer[0] = 60;
            buffer[1] = 60;
            int offset = 2;
            for (int i = items.Length - 1; i >= 0; i--)
            {
                byte[] item = (byte[])items[i];
                Array.Copy(item, 0, buffer, offset, item.Length);
                offset += item.Length;
                buffer[offset] = 32;
                offset++;
            }
            buffer[offset] = 62;
            buffer[offset + 1] = 62;
            ObjectParser parser = new ObjectParser();
            PdfDictionary value = (PdfDictionary)parser.method_20(buffer, 0L, 0L, true);
            this.operands.Clear();
            this.operands.Push(value);
        }
        private void ReadInlineImageData(PdfDictionary imageDictionary, byte[] data, ref int position)
        {
            // The filter name is lowercased, and the abbreviation /F is tried when /Filter is
            // empty, so /A85 and /ASCII85Decode are both recognised regardless of letter case.
            string filter = imageDictionary.method_12("/Filter", "").ToLower();
            if (filter.Length == 0)
            {
                filter = imageDictionary.method_12("/F", "").ToLower();
            }
            bool isAscii85 = filter == "/ascii85decode" || filter == "/a85";
            int start = ++position;
            long end = (long)position;
            while (position < data.Length - 1)
            {
                if (data[position] == 69 && data[position + 1] == 73)
                {
                    if (data[position - 1] == 10)
                    {
                        if (data[position - 2] == 13)
                        {
                            end = (long)(position - 2);
                        }
                        else
                        {
                            end = (long)(position - 1);
                        }
                        break;
                    }
                    else
                    {
                        if (data[position - 1] == 13)
                        {
                            end = (long)(position - 1);
                            break;
                        }
                        if (data[position - 1] == 32 && isAscii85)
                        {
                            if (data[position - 2] == 62)
                            {
                                end = (long)(position - 1);
                                break;
                            }
                        }
                    }
                }
                position++;
            }
            byte[] item = new byte[end - (long)start];
            Array.Copy(data, start, item, 0, item.Length);
            this.operands.Push(item);
        }
        /// <summary>
        /// EI: the data pushed by ReadInlineImageData lies on top of the dictionary, so it is
        /// popped first. Both are wrapped into a stream object and painted like an image XObject.
        /// </summary>
        private void EndInlineImage()
        {
            byte[] imageBytes = (byte[])this.operands.Pop();
            PdfDictionary imageDictionary = (PdfDictionary)this.operands.Pop();
            PdfObject2 imageStream = this.CreateInlineImageStream(imageDictionary, imageBytes);
            this.PaintImage(imageStream);
        }

        /// <summary>
        /// Translates an inline image dictionary into a regular image stream dictionary. For each
        /// entry the abbreviated key (/BPC, /CS, /D, /DP, /F, /H, /IM, /W) is read first and the
        /// full key is the fallback. Only entries that are found are written, under their full
        /// names; absent integers are detected by the -1 default.
        /// </summary>
        private PdfObject2 CreateInlineImageStream(PdfDictionary inlineDictionary, byte[] imageBytes)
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
            string colorSpaceName = inlineDictionary.method_12("/CS", "");
            if (colorSpaceName == "")
            {
                colorSpaceName = inlineDictionary.method_12("/ColorSpace", "");
            }
            // /G, /RGB and /CMYK become the device space names. Any other name is resolved through
            // the /ColorSpace resource dictionary and copied only if found there.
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
                    dictionary.method_21("/ColorSpace", colorSpaceName);
                }
                else
                {
                    PdfDictionary colorSpaces = this.resources.method_15("/ColorSpace", null);
                    if (colorSpaces != null)
                    {
                        PdfObject colorSpaceObject = colorSpaces[colorSpaceName];
                        if (colorSpaceObject != null)
                        {
                            dictionary["/ColorSpace"] = colorSpaceObject;
                        }
                    }
                }
            }
            PdfArray decode = (inlineDictionary["/D"] as PdfArray);
            if (decode == null)
            {
                decode = (inlineDictionary["/Decode"] as PdfArray);
            }
            if (decode != null)
            {
                dictionary["/Decode"] = decode;
            }
            PdfDictionary decodeParms = inlineDictionary["/DP"] as PdfDictionary;
            if (decodeParms == null)
            {
                decodeParms = (inlineDictionary["/DecodeParms"] as PdfDictionary);
            }
            if (decodeParms != null)
            {
                dictionary["/DecodeParms"] = decodeParms;
            }
            // A single filter name is replaced by its full name, and it is not written when
            // ExpandFilterName does not know it. In an array each name is expanded in place and
            // the array itself is stored.
            PdfObject filterObject = inlineDictionary["/F"];
            if (filterObject == null)
            {
                filterObject = inlineDictionary["/Filter"];
            }
            if (filterObject != null)
            {
                PdfName filterName = filterObject as PdfName;
                if (filterName != null)
                {
                    string fullName = this.ExpandFilterName(filterName.Value);
                    if (fullName != null)
                    {
                        dictionary["/Filter"] = new PdfName(fullName);
                    }
                }
                else
                {
                    PdfArray filterArray = filterObject as PdfArray;
                    if (filterArray != null)
                    {
                        for (int i = 0; i < filterArray.method_3(); i++)
                        {
                            filterName = (filterArray[i] as PdfName);
                            filterName.Value = this.ExpandFilterName(filterName.Value);
                        }
                        dictionary["/Filter"] = filterArray;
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
            // /IM or /ImageMask is written only when true.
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
            // The dictionary and bytes become a new PdfObject2 through method_13, and method_7
            // receives 1000000 plus a random number below 100000000.
            PdfObject2 imageStream = new PdfObject2(dictionary);
            imageStream.method_13(imageBytes);
            imageStream.method_7(1000000 + new Random().Next(100000000));
            return imageStream;
        }

        /// <summary>
        /// Maps both the full and the abbreviated name of seven filters to the full name: /Fl and
        /// /FlateDecode both give /FlateDecode. Any other name returns null. The checks are
        /// independent ifs, but at most one can match a given string.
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
        /// BT: saves the GDI+ state on the current graphics state and records the current transform
        /// both as the state's CTM and as the line matrix. The text operators can then overwrite
        /// the Graphics transform, since EndText restores from these.
        /// </summary>
        private void BeginText()
        {
            this.CurrentGraphicState().SetSavedGraphicsState(this.graphics.Save());
            Matrix matrix = this.graphics.Transform;
            this.CurrentGraphicState().SetCtm(new PDFMatrix(matrix));
            this.lineMatrix = new PDFMatrix(matrix);
            matrix.Dispose();
        }

        /// <summary>
        /// ET: restores the GDI+ state saved by BT, sets the transform back to the recorded CTM,
        /// and clears the saved handle on the current state.
        /// </summary>
        private void EndText()
        {
            this.graphics.Restore(this.CurrentGraphicState().GetSavedGraphicsState());
            Matrix matrix = this.CurrentGraphicState().GetCtm().ToSystemMatrix();
            this.graphics.Transform = matrix;
            matrix.Dispose();
            this.CurrentGraphicState().SetSavedGraphicsState(null);
        }

        /// <summary>
        /// Tm replaces the text matrix rather than multiplying it. The transform is reset to the
        /// CTM recorded by BT and the new text matrix is prepended, so 1 0 0 1 72 700 Tm starts
        /// text at (72, 700) in the user space of BT. The result is stored as the new line matrix.
        /// </summary>
        private void SetTextMatrix()
        {
            double[] values = new double[6];
            values[5] = PdfValueConverter.ParseNumber((byte[])this.operands.Pop());
            values[4] = PdfValueConverter.ParseNumber((byte[])this.operands.Pop());
            values[3] = PdfValueConverter.ParseNumber((byte[])this.operands.Pop());
            values[2] = PdfValueConverter.ParseNumber((byte[])this.operands.Pop());
            values[1] = PdfValueConverter.ParseNumber((byte[])this.operands.Pop());
            values[0] = PdfValueConverter.ParseNumber((byte[])this.operands.Pop());
            this.CurrentGraphicState().SetTextMatrix(new PDFMatrix(values[0], values[1], values[2], values[3], values[4], values[5]));
            Matrix matrix = this.CurrentGraphicState().GetCtm().ToSystemMatrix();
            this.graphics.Transform = matrix;
            matrix.Dispose();
            matrix = this.CurrentGraphicState().TextMatrix.ToSystemMatrix();
            this.graphics.MultiplyTransform(matrix, MatrixOrder.Prepend);
            matrix.Dispose();
            matrix = this.graphics.Transform;
            this.lineMatrix = new PDFMatrix(matrix);
            matrix.Dispose();
        }

        /// <summary>
        /// Tc, Tw, Tz, TL and Ts each pop one number into the current state; PaintTextRun reads the
        /// spacing and horizontal scaling values when measuring runs.
        /// </summary>
        private void SetCharSpacing()
        {
            double value = PdfValueConverter.ParseNumber((byte[])this.operands.Pop());
            this.CurrentGraphicState().SetCharSpacing(value);
        }

        private void SetWordSpacing()
        {
            double value = PdfValueConverter.ParseNumber((byte[])this.operands.Pop());
            this.CurrentGraphicState().SetWordSpacing(value);
        }

        private void SetHorizontalScaling()
        {
            double value = PdfValueConverter.ParseNumber((byte[])this.operands.Pop());
            this.CurrentGraphicState().SetHorizontalScaling(value);
        }

        private void SetLeading()
        {
            double value = PdfValueConverter.ParseNumber((byte[])this.operands.Pop());
            this.CurrentGraphicState().SetLeading(value);
        }

        /// <summary>
        /// Tr: the mode number is truncated and stored through SetBlendMode as a BlendMode value;
        /// PaintTextRun reads it back to decide whether to fill.
        /// </summary>
        private void SetTextRenderMode()
        {
            double mode = PdfValueConverter.ParseNumber((byte[])this.operands.Pop());
            this.CurrentGraphicState().SetBlendMode((BlendMode)(int)mode);
        }

        private void SetTextRise()
        {
            double value = PdfValueConverter.ParseNumber((byte[])this.operands.Pop());
            this.CurrentGraphicState().SetTextRise(value);
        }

        /// <summary>
        /// Tf: pops the size, then the name. The font comes from the /Font resource entry through
        /// PdfFontInfo.TryCreate. When the entry is missing, or that call gives null, the font
        /// stays null and PaintTextRun draws nothing, but the size and name are still stored.
        /// </summary>
        private void SelectFont()
        {
            double fontSize = PdfValueConverter.ParseNumber((byte[])this.operands.Pop());
            string fontName = Encoding.ASCII.GetString((byte[])this.operands.Pop());
            PdfFonts.PdfFontInfo font = null;
            PdfDictionary fonts = this.resources.method_15("/Font", null);
            if (fonts != null)
            {
                PdfDictionary fontDictionary = fonts.method_15(fontName, null);
                if (fontDictionary != null)
                {
                    font = PdfFonts.PdfFontInfo.TryCreate(fontDictionary, false);
                }
            }
            this.CurrentGraphicState().SetFont(font);
            this.CurrentGraphicState().SetFontSize(fontSize);
            this.CurrentGraphicState().SetFontName(fontName);
        }

        /// <summary>
        /// Td: the transform is first reset to the line matrix, so the offset is measured from the
        /// start of the current line and not from where the last run advanced to. The offset is
        /// then applied to the text matrix, the Graphics transform and the line matrix alike,
        /// keeping the three in step.
        /// </summary>
        private void MoveTextPosition()
        {
            double ty = PdfValueConverter.ParseNumber((byte[])this.operands.Pop());
            double tx = PdfValueConverter.ParseNumber((byte[])this.operands.Pop());
            Matrix matrix = this.lineMatrix.ToSystemMatrix();
            this.graphics.Transform = matrix;
            matrix.Dispose();
            this.CurrentGraphicState().TextMatrix.Translate(tx, ty);
            this.graphics.TranslateTransform((float)tx, (float)ty, MatrixOrder.Prepend);
            this.lineMatrix.Translate(tx, ty);
        }

        /// <summary>
        /// T*: same as Td with offset (0, -leading); with leading 14, each T* moves 14 units down.
        /// </summary>
        private void MoveToNextLine()
        {
            Matrix matrix = this.lineMatrix.ToSystemMatrix();
            this.graphics.Transform = matrix;
            matrix.Dispose();
            this.CurrentGraphicState().TextMatrix.Translate(0.0, -this.CurrentGraphicState().GetLeading());
            this.graphics.TranslateTransform(0f, (float)(-this.CurrentGraphicState().GetLeading()), MatrixOrder.Prepend);
            this.lineMatrix.Translate(0.0, -this.CurrentGraphicState().GetLeading());
        }

        /// <summary>
        /// TD: Td plus setting the leading to -ty, so 0 -14 TD moves down 14 and later T* lines use
        /// leading 14.
        /// </summary>
        private void MoveTextPositionSetLeading()
        {
            double ty = PdfValueConverter.ParseNumber((byte[])this.operands.Pop());
            double tx = PdfValueConverter.ParseNumber((byte[])this.operands.Pop());
            Matrix matrix = this.lineMatrix.ToSystemMatrix();
            this.graphics.Transform = matrix;
            matrix.Dispose();
            this.CurrentGraphicState().TextMatrix.Translate(tx, ty);
            this.graphics.TranslateTransform((float)tx, (float)ty, MatrixOrder.Prepend);
            this.CurrentGraphicState().SetLeading(-ty);
            this.lineMatrix.Translate(tx, ty);
        }

        /// <summary>
        /// ': pops the string, moves to the next line, then paints the run.
        /// </summary>
        private void NextLineShowText()
        {
            byte[] text = (byte[])this.operands.Pop();
            this.MoveToNextLine();
            this.PaintTextRun(text);
        }

        /// <summary>
        /// ": operands are word spacing, character spacing and string, so they are popped in
        /// reverse. Both spacings are stored before the line move, so they already apply to this
        /// run.
        /// </summary>
        private void NextLineShowTextWithSpacing()
        {
            byte[] text = (byte[])this.operands.Pop();
            double charSpacing = PdfValueConverter.ParseNumber((byte[])this.operands.Pop());
            double wordSpacing = PdfValueConverter.ParseNumber((byte[])this.operands.Pop());
            this.CurrentGraphicState().SetWordSpacing(wordSpacing);
            this.CurrentGraphicState().SetCharSpacing(charSpacing);
            this.MoveToNextLine();
            this.PaintTextRun(text);
        }

        /// <summary>
        /// Tj: normally the stack holds one string token. When the string arrived as several
        /// tokens, they are joined in stream order into one buffer: the first (bottom) token, then
        /// the byte 41, an ASCII ), then each later token preceded by a space. With an empty stack
        /// nothing happens.
        /// </summary>
        private void ShowText()
        {
            if (this.operands.Count > 0)
            {
                byte[] text = null;
                if (this.operands.Count == 1)
                {
                    text = (byte[])this.operands.Pop();
                }
                else
                {
                    MemoryStream memoryStream = new MemoryStream();
                    object[] parts = this.operands.ToArray();
                    for (int i = parts.Length - 1; i >= 0; i--)
                    {
                        text = (byte[])parts[i];
                        if (i == parts.Length - 1)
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
                this.PaintTextRun(text);
            }
        }

        /// <summary>
        /// TJ: the whole array token is passed on; PaintTextRun recognises it by its leading [ and
        /// splits it.
        /// </summary>
        private void ShowTextArray()
        {
            byte[] text = (byte[])this.operands.Pop();
            this.PaintTextRun(text);
        }
        /// <summary>
        /// Measures a run rather than drawing glyphs. It sums glyph advances in thousandths of an
        /// em, fills a rectangle of that width with the fill brush, and moves the transform past
        /// it. Nothing happens without a font or with font size 0. Fonts whose encoding kind is
        /// FontType.const_7 are treated as vertical: glyph widths are not added and the advance
        /// starts at -500.
        /// </summary>
        private void PaintTextRun(byte[] text)
        {
            PdfGraphicsState state = this.CurrentGraphicState();
            PdfFonts.PdfFontInfo font = state.GetFont();
            if (font != null && state.FontSize != 0.0)
            {
                double unitsPerEm = 1000.0;
                bool vertical = font.GetEncodingKind() == PdfFonts.FontType.const_7;
                ArrayList segments = null;
                // A token starting with [ (byte 91) is a TJ array and is split into its elements;
                // any other token is a single string segment.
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
                if (vertical)
                {
                    advance = -500.0;
                }
                double glyphWidth = 0.0;
                for (int i = 0; i < segments.Count; i++)
                {
                    text = (byte[])segments[i];
                    // Number elements of a TJ array (TokenType.const_4) are adjustments in
                    // thousandths of an em and are subtracted: -250 widens the run by 250 units,
                    // which is 3 units at size 12.
                    if (PdfTokenizer.GetTokenType(text) == TokenType.const_4)
                    {
                        double adjustment = PdfTokenizer.ParseDouble(text);
                        advance -= adjustment;
                    }
                    else
                    {
                        // For CID fonts, codes are two bytes, high byte first, starting after the
                        // first byte of the token. For a 6-byte token end is 5, so codes come from
                        // bytes 1-2 and 3-4; for an odd length the bound is the length itself.
                        // Widths come from GetCidWidths under the key CID:n, defaulting to 1000
                        // when absent.
                        if (font.GetIsCid())
                        {
                            int end = (text.Length % 2 == 0) ? (text.Length - 1) : text.Length;
                            for (int j = 1; j < end; j += 2)
                            {
                                int cid = (int)(text[j] * 256) + (int)text[j + 1];
                                string key = "CID:" + cid.ToString(CultureInfo.InvariantCulture);
                                glyphWidth = ((font.GetCidWidths() != null && font.GetCidWidths()[key] != null) ? ((double)font.GetCidWidths()[key]) : unitsPerEm);
                                // Character spacing is in unscaled text units, so it is converted
                                // to thousandths of an em by multiplying by 1000 and dividing by
                                // the font size: Tc 0.5 at size 10 adds 50.
                                glyphWidth += state.GetCharSpacing() * unitsPerEm / state.FontSize;
                                if (!vertical)
                                {
                                    advance += glyphWidth;
                                }
                            }
                        }
                        else
                        {
                            // Simple fonts use one byte per code, starting after the first byte of
                            // the token, with the width read from GetWidths by code. A byte 32, a
                            // space, also adds word spacing, converted the same way as character
                            // spacing.
                            for (int k = 1; k < text.Length; k++)
                            {
                                glyphWidth = font.GetWidths()[(int)text[k]];
                                glyphWidth += state.GetCharSpacing() * unitsPerEm / state.FontSize;
                                if (text[k] == 32)
                                {
                                    glyphWidth += state.GetWordSpacing() * unitsPerEm / state.FontSize;
                                }
                                if (!vertical)
                                {
                                    advance += glyphWidth;
                                }
                            }
                        }
                    }
                }
                // The advance is converted back to text space by size/1000 and by the horizontal
                // scaling percentage: advance 2500 at size 12 and Tz 100 gives a width of 30. The
                // rectangle height is 400 thousandths of the font size, 4.8 at size 12.
                RectangleF rect = new RectangleF(0f, 0f, (float)(advance * (state.FontSize / unitsPerEm) * (state.GetHorizontalScaling() / 100.0)), (float)(400.0 * (state.FontSize / unitsPerEm)));
                // No rectangle is filled when the value stored by Tr is 3 or 7; the advance below
                // still applies.
                if ((int)state.GetBlendMode() != 3 && (int)state.GetBlendMode() != 7)
                {
                    this.graphics.FillRectangle(state.GetFillBrush(), rect);
                }
                // The translation is prepended, which moves along the text baseline, so the next
                // run on the same line starts where this one ended; vertical fonts do not advance.
                if (!vertical)
                {
                    this.graphics.TranslateTransform((float)(advance * (state.FontSize / unitsPerEm) * (state.GetHorizontalScaling() / 100.0)), 0f, MatrixOrder.Prepend);
                }
            }
        }

        private Dictionary<string, string> substituteFonts;
        /// <summary>
        /// Clears the local cache and drops the references to content, resources, the shared cache
        /// and operands; the disposed flag makes a second call a no-op. The shared cache is only
        /// dereferenced, not cleared, so the table handed to nested renderers keeps its contents,
        /// and the Graphics target is left to its owner.
        /// </summary>
        public void Dispose()
        {
            if (!this.disposed)
            {
                this.localCache.Clear();
                this.localCache = null;
                this.sharedCache = null;
                this.content = null;
                this.resources = null;
                this.operands.Clear();
                this.operands = null;
                this.disposed = true;
            }
        }
    }
}
