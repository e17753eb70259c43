/*
 * Turns compact font charstrings into glyph outlines for PDF rendering. A base provider supplies
 * default answers for glyph paths, widths and scales. A derived provider interprets Type 2
 * charstring byte code that it gets from a CffFontReader. A lookup by character first maps the
 * code to a glyph name; the glyph lookup then checks a per-provider cache, fetches the charstring
 * bytes by name, and runs the interpreter, which pushes operands on a DoubleStack and turns path
 * operators into relative moves, lines and curves on a PdfPathBuilder. Subroutines, accented
 * composites and hint masks re-enter or steer that same interpreter, sharing the operand stack,
 * the hint count and the output path.
 */
using System;
using System.Collections;
using System.Drawing.Drawing2D;
using PdfOperandStacks;
using PdfRendering;

namespace PdfFonts
{
    /// <summary>
    /// Base for glyph providers. Every virtual member returns an empty answer: a null path or
    /// outline, zero width, a scale of 1.0, and no substitution. A subclass overrides only what its
    /// font format supports. Dispose releases cached GraphicsPath objects held in GlyphCache.
    /// </summary>
    internal class GlyphProviderBase : IDisposable
    {
        /// <summary>
        /// Cache keyed by glyph name. Dispose walks it, so a subclass must create it before Dispose
        /// is called. Only its GraphicsPath values are disposed.
        /// </summary>
        protected Hashtable GlyphCache;

        protected Hashtable PathCache;

        /// <summary>
        /// Set by Dispose(bool) after the cache is released, so a second Dispose does nothing.
        /// </summary>
        protected bool IsDisposed;

        private string fontName;

        protected PdfGraphicsState FontTransform;

        /// <summary>
        /// Returned by GetScale. Both this constructor and the Type1GlyphProvider constructor set
        /// it to 1.0.
        /// </summary>
        protected double Scale;

        /// <summary>
        /// Written through the Encoding setter. Type1GlyphProvider compares it with the default
        /// FontType value to decide whether a character code is turned into a glyph name through a
        /// name array.
        /// </summary>
        protected FontType encoding;

        /// <summary>
        /// Only the scale is set here. Both caches stay null until a subclass creates them.
        /// </summary>
        internal GlyphProviderBase()
        {
            this.Scale = 1.0;
        }

        internal virtual bool IsSubstituted()
        {
            return false;
        }

        /// <summary>
        /// A null result means no outline is available for the glyph. A subclass also returns null
        /// when a glyph cannot be built.
        /// </summary>
        internal virtual GraphicsPath GetGlyphPath(string glyphName, int glyphId)
        {
            return null;
        }

        internal virtual PdfPathBuilder GetGlyphOutline(string glyphName, int glyphId)
        {
            return null;
        }

        internal virtual double GetAdvanceWidth(int glyphId)
        {
            return 0.0;
        }

        internal virtual double GetCharWidth(char character)
        {
            return 0.0;
        }

        internal virtual GraphicsPath GetCharPath(char character)
        {
            return null;
        }

        internal virtual PdfPathBuilder GetCharOutline(char character)
        {
            return null;
        }

        internal string FontName
        {
            get { return this.fontName; }
        }

        internal void SetFontName(string name)
        {
            this.fontName = name;
        }

        internal void SetFontTransform(PdfGraphicsState state)
        {
            this.FontTransform = state;
        }

        internal double GetScale()
        {
            return this.Scale;
        }

        internal FontType Encoding
        {
            set { this.encoding = value; }
        }

        internal virtual double HorizontalScale()
        {
            return 1.0;
        }

        internal virtual double VerticalScale()
        {
            return 1.0;
        }

        /// <summary>
        /// Passes true to the virtual overload. The base overload does not read that flag.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
        }

        /// <summary>
        /// Disposes each GraphicsPath value in GlyphCache, then clears the table. Values of other
        /// types, such as PdfPathBuilder outlines, are removed without any disposal. The IsDisposed
        /// check makes this run at most once.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!this.IsDisposed)
            {
                foreach (DictionaryEntry entry in GlyphCache)
                {
                    GraphicsPath disposable = entry.Value as GraphicsPath;
                    if (null != disposable)
                    {
                        disposable.Dispose();
                    }
                }

                this.GlyphCache.Clear();

                this.IsDisposed = true;
            }
        }
    }
}

namespace PdfFonts
{
    /// <summary>
    /// Interprets Type 2 charstrings. GetCharPath and GetGlyphPath produce GraphicsPath results;
    /// GetCharOutline and GetGlyphOutline produce PdfPathBuilder results. Both pairs store into the
    /// same GlyphCache under the glyph name. An entry cached by one kind is therefore not found by
    /// the other, because the `as` cast yields null, and it is rebuilt and overwritten under the
    /// same key. All interpretation happens inside the lock on syncRoot.
    /// </summary>
    internal class Type1GlyphProvider : GlyphProviderBase
    {
        /// <summary>
        /// Lock taken by both glyph lookups. Because Execute is only reached from inside them, it
        /// also serializes use of subrDepth, inComposite and transientArray.
        /// </summary>
        private object syncRoot;

        /// <summary>
        /// Source of charstrings by glyph name (method_18), local subroutines (method_20), global
        /// subroutines (method_19), and the horizontal and vertical scales.
        /// </summary>
        private CffFontReader fontReader;

        /// <summary>
        /// Storage for the put and get operators, with 32 slots. It belongs to the instance, not to
        /// one glyph run, so values stored while one glyph is interpreted are still present for
        /// later glyphs.
        /// </summary>
        private double[] transientArray;

        /// <summary>
        /// Limit on nested subroutine calls. Local and global calls count against the same
        /// subrDepth.
        /// </summary>
        private const int MaxSubrDepth = 10;

        /// <summary>
        /// Current nesting of subroutine calls. It is raised and lowered inside try/finally, so an
        /// exception thrown from a subroutine still restores it.
        /// </summary>
        private int subrDepth;

        /// <summary>
        /// True while EndChar runs the base and accent parts of a composite. An endchar met inside
        /// those parts therefore cannot start a second, nested composite.
        /// </summary>
        private bool inComposite;

        /// <summary>
        /// Unlike the base constructor, this one creates both caches, so Dispose can iterate
        /// GlyphCache.
        /// </summary>
        internal Type1GlyphProvider(CffFontReader reader)
        {
            this.fontReader = reader;
            this.GlyphCache = new Hashtable();
            this.PathCache = new Hashtable();
            this.Scale = 1.0;
            this.transientArray = new double[32];
            this.syncRoot = new object();
        }

        internal override double HorizontalScale()
        {
            return this.fontReader.method_0();
        }

        internal override double VerticalScale()
        {
            return this.fontReader.method_1();
        }

        /// <summary>
        /// Widths are not computed by this provider; callers always get 0.
        /// </summary>
        internal override double GetCharWidth(char character)
        {
            return 0.0;
        }

        /// <summary>
        /// The character's own one-character text is the default glyph name. Only when encoding
        /// holds the default FontType value is the code looked up in the array from
        /// FontFileLocator.smethod_6. Codes past the end of that array keep the one-character name.
        /// The id passed on is -1, and GetGlyphPath ignores it.
        /// </summary>
        internal override GraphicsPath GetCharPath(char character)
        {
            string glyphName = character.ToString();
            if (this.encoding == default(FontType))
            {
                string[] names = FontFileLocator.smethod_6(this.encoding);
                if (character < names.Length)
                {
                    glyphName = names[(int) character];
                }
            }

            return this.GetGlyphPath(glyphName, -1);
        }

        /// <summary>
        /// Returns a cached GraphicsPath when one exists. Otherwise it reads the charstring for the
        /// name, interprets it and converts the outline. A successful result is cached under the
        /// name. ".notdef" is never interpreted and gives null. If parsing throws, the exception is
        /// swallowed and nothing is cached, so a later call tries again. glyphId plays no part.
        /// </summary>
        internal override GraphicsPath GetGlyphPath(string glyphName, int glyphId)
        {
            object lockObject = this.syncRoot;
            lock (lockObject)
            {
                GraphicsPath result = this.GlyphCache[glyphName] as GraphicsPath;
                if (null == result && glyphName != ".notdef")
                {
                    int fdIndex = -1;
                    byte[] charString = this.fontReader.method_18(glyphName, out fdIndex);
                    try
                    {
                        PdfPathBuilder outline = this.ParseCharString(charString, fdIndex);
                        if (null != outline)
                        {
                            result = outline.ToGraphicsPath();
                            // This write replaces any PdfPathBuilder that GetGlyphOutline stored
                            // under the same name.
                            this.GlyphCache[glyphName] = result;
                        }
                    }
                    catch
                    {
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// Uses the same name mapping as GetCharPath but returns the uninstantiated PdfPathBuilder
        /// outline instead of a GraphicsPath.
        /// </summary>
        internal override PdfPathBuilder GetCharOutline(char character)
        {
            string glyphName = character.ToString();
            if (this.encoding == default(FontType))
            {
                string[] names = FontFileLocator.smethod_6(this.encoding);
                if (character < names.Length)
                {
                    glyphName = names[(int) character];
                }
            }

            return this.GetGlyphOutline(glyphName, -1);
        }

        /// <summary>
        /// Only a PdfPathBuilder entry counts as a cache hit. A null result, from ".notdef", an
        /// empty charstring or a swallowed exception, is not cached, so the work is repeated on
        /// every call for that name.
        /// </summary>
        internal override PdfPathBuilder GetGlyphOutline(string glyphName, int glyphId)
        {
            object lockObject = this.syncRoot;
            lock (lockObject)
            {
                PdfPathBuilder result = this.GlyphCache[glyphName] as PdfPathBuilder;
                if (null == result)
                {
                    result = this.BuildGlyphOutline(glyphName);
                    if (null != result)
                    {
                        this.GlyphCache[glyphName] = result;
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// Performs the same read and parse as GetGlyphPath but skips conversion and caching. Any
        /// exception from reading or interpreting becomes a null result.
        /// </summary>
        private PdfPathBuilder BuildGlyphOutline(string glyphName)
        {
            PdfPathBuilder result = null;
            if (glyphName != ".notdef")
            {
                int fdIndex = -1;
                byte[] charString = this.fontReader.method_18(glyphName, out fdIndex);
                try
                {
                    result = this.ParseCharString(charString, fdIndex);
                }
                catch
                {
                }
            }

            return result;
        }

        /// <summary>
        /// A null or empty charstring gives null. Otherwise each glyph gets a fresh operand stack
        /// and a hint count of zero, so the only state carried between glyphs is transientArray.
        /// The returned path may contain no segments if the charstring draws nothing.
        /// </summary>
        private PdfPathBuilder ParseCharString(byte[] charString, int fdIndex)
        {
            if (null == charString || charString.Length == 0)
            {
                return null;
            }

            PdfPathBuilder path = new PdfPathBuilder();
            DoubleStack stack = new DoubleStack(64);
            int hintCount = 0;
            this.Execute(charString, fdIndex, stack, ref hintCount, path);
            return path;
        }

        /// <summary>
        /// Decodes the charstring one byte at a time. Operand bytes push numbers; operator bytes
        /// consume them. The stack, hintCount and path are shared with the caller, so a subroutine
        /// can use operands pushed before it was called and leave results behind. Each Execute
        /// call, including the calls made for subroutines and composite parts, starts with its own
        /// widthPending set to true. Operators not listed are skipped and leave their operands on
        /// the stack.
        /// </summary>
        private void Execute(byte[] charString, int fdIndex, DoubleStack stack, ref int hintCount,
            PdfPathBuilder path)
        {
            // In Type 2 the first stack-clearing operator may carry one extra leading value, the
            // advance width. The stem and move handlers drop that value and clear this flag; later
            // operators in this run are not checked again.
            bool widthPending = true;
            int op = 0;
            double operand = 0.0;
            for (int i = 0; i < charString.Length; i++)
            {
                op = (int) charString[i];
                // Single-byte integers: byte 139 pushes 0, byte 32 pushes -107, and byte 246
                // pushes 107.
                if (op >= 32 && op <= 246)
                {
                    operand = (double) (op - 139);
                    stack.Push(operand);
                }
                else if (op >= 247 && op <= 250)
                {
                    // Two-byte positive integers from 108 to 1131. Bytes 247,0 give 108, and bytes
                    // 250,255 give 3*256+255+108 = 1131. The extra byte is skipped by i++.
                    int nextByte = (int) charString[i + 1];
                    operand = (double) ((op - 247) * 256 + nextByte + 108);
                    stack.Push(operand);
                    i++;
                }
                else if (op >= 251 && op <= 254)
                {
                    // Two-byte negative integers mirror the positive range. Bytes 251,0 give -108,
                    // and bytes 254,255 give -3*256-255-108 = -1131.
                    int nextByte = (int) charString[i + 1];
                    operand = (double) (-(op - 251) * 256 - nextByte - 108);
                    stack.Push(operand);
                    i++;
                }
                else
                {
                    // Bytes 0 to 31 and 255 are operators, or in the case of 28 and 255, operand
                    // prefixes with their own length.
                    switch (op)
                    {
                        // Operators 1 and 18 handle horizontal stems, and 3 and 23 handle vertical
                        // stems. Each pair is routed to the same handler because only the stem
                        // count matters here.
                        case 1:
                            this.ProcessHStem(stack, ref hintCount, ref widthPending);
                            break;
                        case 3:
                            this.ProcessVStem(stack, ref hintCount, ref widthPending);
                            break;
                        case 4:
                            this.VMoveTo(stack, path, ref widthPending);
                            break;
                        case 5:
                            this.RLineTo(stack, path);
                            break;
                        case 6:
                            this.HLineTo(stack, path);
                            break;
                        case 7:
                            this.VLineTo(stack, path);
                            break;
                        case 8:
                            this.RRCurveTo(stack, path);
                            break;
                        case 10:
                            // The subroutine index is taken from the top of the shared stack
                            // inside CallSubr.
                            this.CallSubr(fdIndex, stack, ref hintCount, path);
                            break;
                        case 23:
                            this.ProcessVStem(stack, ref hintCount, ref widthPending);
                            break;
                        case 12:
                        {
                            // Byte 12 is an escape, and the following byte selects the two-byte
                            // operator. The i++ after the switch skips that byte even when the
                            // escape code is not handled.
                            byte escapeOp = charString[i + 1];
                            switch (escapeOp)
                            {
                                case 3:
                                    this.And(stack);
                                    break;
                                case 4:
                                    this.Or(stack);
                                    break;
                                case 5:
                                    this.Not(stack);
                                    break;
                                case 9:
                                    this.Abs(stack);
                                    break;
                                case 10:
                                    this.Add(stack);
                                    break;
                                case 11:
                                    this.Sub(stack);
                                    break;
                                case 12:
                                    this.Div(stack);
                                    break;
                                case 14:
                                    this.Neg(stack);
                                    break;
                                case 15:
                                    this.Eq(stack);
                                    break;
                                case 18:
                                    this.Drop(stack);
                                    break;
                                case 20:
                                    this.Put(stack);
                                    break;
                                case 21:
                                    this.Get(stack);
                                    break;
                                case 22:
                                    this.IfElse(stack);
                                    break;
                                case 23:
                                    this.PushRandom(stack);
                                    break;
                                case 24:
                                    this.Mul(stack);
                                    break;
                                case 26:
                                    this.Sqrt(stack);
                                    break;
                                case 27:
                                    this.Dup(stack);
                                    break;
                                case 28:
                                    this.Exch(stack);
                                    break;
                                case 29:
                                    this.Index(stack);
                                    break;
                                case 30:
                                    this.Roll(stack);
                                    break;
                                default:
                                    // Codes 34 to 37 are the flex operators, which draw two curves
                                    // each.
                                    switch (escapeOp)
                                    {
                                        case 34:
                                            this.HFlex(stack, path);
                                            break;
                                        case 35:
                                            this.Flex(stack, path);
                                            break;
                                        case 36:
                                            this.HFlex1(stack, path);
                                            break;
                                        case 37:
                                            this.Flex1(stack, path);
                                            break;
                                    }

                                    break;
                            }

                            i++;
                            break;
                        }
                        case 14:
                            // Draws an accented composite when the stack holds its four arguments.
                            // A plain endchar changes nothing here.
                            this.EndChar(fdIndex, stack, ref hintCount, path);
                            break;
                        case 18:
                            this.ProcessHStem(stack, ref hintCount, ref widthPending);
                            break;
                        case 19:
                            // Mask bytes follow the operator in the charstring. Adding the
                            // returned byte count to i skips them, and the loop's own i++ then
                            // moves past the last mask byte.
                            i += this.HintMask(stack, ref hintCount, ref widthPending);
                            break;
                        case 20:
                            i += this.CounterMask(stack, ref hintCount, ref widthPending);
                            break;
                        case 21:
                            this.RMoveTo(stack, path, ref widthPending);
                            break;
                        case 22:
                            this.HMoveTo(stack, path, ref widthPending);
                            break;
                        case 24:
                            this.RCurveLine(stack, path);
                            break;
                        case 25:
                            this.RLineCurve(stack, path);
                            break;
                        case 26:
                            this.VVCurveTo(stack, path);
                            break;
                        case 27:
                            this.HHCurveTo(stack, path);
                            break;
                        case 28:
                            // Big-endian signed 16-bit integer. Bytes 0xFF,0x38 form 0xFF38, which
                            // as a short is -200.
                            operand = (double) ((short) ((int) (charString[i + 1] << 8) + charString[i + 2]));
                            stack.Push(operand);
                            i += 2;
                            break;
                        case 29:
                            this.CallGlobalSubr(fdIndex, stack, ref hintCount, path);
                            break;
                        case 30:
                            this.VHCurveTo(stack, path);
                            break;
                        case 31:
                            this.HVCurveTo(stack, path);
                            break;
                        case 255:
                        {
                            // 16.16 fixed-point number: a signed integer part followed by a 16-bit
                            // fraction. Bytes 0x00,0x01,0x80,0x00 give 1 + 32768/65536 = 1.5. The
                            // fraction is divided in single precision.
                            int integerPart = (int) ((short) (((int) charString[i + 1] << 8) + (int) charString[i + 2]));
                            int fractionPart = ((int) charString[i + 3] << 8) + (int) charString[i + 4];
                            operand = integerPart + fractionPart / 65536f;
                            stack.Push(operand);
                            i += 4;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// An odd count means the bottom value is the width, which is dequeued. Each remaining pair
        /// counts as one hint, and the stem positions are discarded because only the count is used,
        /// to size hint masks. For example, [500, 10, 20] drops 500 and adds one hint.
        /// </summary>
        private void ProcessHStem(DoubleStack stack, ref int hintCount, ref bool widthPending)
        {
            if (widthPending && stack.Count() % 2 == 1)
            {
                stack.Dequeue();
                widthPending = false;
            }

            while (stack.Count() > 0)
            {
                hintCount++;
                stack.Pop();
                stack.Pop();
            }
        }

        /// <summary>
        /// Applies the same width rule and pair counting as ProcessHStem. It is also reached from
        /// HintMask and CounterMask when operands appear before a mask, because those operands are
        /// implicit vertical stems.
        /// </summary>
        private void ProcessVStem(DoubleStack stack, ref int hintCount, ref bool widthPending)
        {
            if (widthPending && stack.Count() % 2 == 1)
            {
                stack.Dequeue();
                widthPending = false;
            }

            while (stack.Count() > 0)
            {
                hintCount++;
                stack.Pop();
                stack.Pop();
            }
        }

        /// <summary>
        /// Returns the mask length in bytes, one bit per hint rounded up: 8 hints give (7/8)+1 = 1
        /// byte, 9 hints give (8/8)+1 = 2 bytes, and 0 hints give 0. Stems left on the stack are
        /// counted first so they are included in the length.
        /// </summary>
        private int HintMask(DoubleStack stack, ref int hintCount, ref bool widthPending)
        {
            int result = 0;
            if (stack.Count() > 0)
            {
                this.ProcessVStem(stack, ref hintCount, ref widthPending);
            }

            if (hintCount > 0)
            {
                result = (hintCount - 1) / 8 + 1;
            }

            stack.Clear();
            return result;
        }

        /// <summary>
        /// Sized exactly like HintMask, because a counter mask uses the same byte length. Its bits
        /// are skipped, not applied.
        /// </summary>
        private int CounterMask(DoubleStack stack, ref int hintCount, ref bool widthPending)
        {
            int result = 0;
            if (stack.Count() > 0)
            {
                this.ProcessVStem(stack, ref hintCount, ref widthPending);
            }

            if (hintCount > 0)
            {
                result = (hintCount - 1) / 8 + 1;
            }

            stack.Clear();
            return result;
        }

        /// <summary>
        /// rmoveto takes two values, so an odd count means a leading width. For example, [600, 10,
        /// 20] drops 600 and moves by (10, 20). Anything left over is cleared.
        /// </summary>
        private void RMoveTo(DoubleStack stack, PdfPathBuilder path, ref bool widthPending)
        {
            if (widthPending && stack.Count() % 2 == 1)
            {
                stack.Dequeue();
                widthPending = false;
            }

            double dx = stack.Dequeue();
            double dy = stack.Dequeue();
            path.AddRelativeMove(dx, dy);
            stack.Clear();
        }

        /// <summary>
        /// hmoveto takes one value, so an even count means a leading width. For example, [600, 10]
        /// drops 600 and moves 10 along x.
        /// </summary>
        private void HMoveTo(DoubleStack stack, PdfPathBuilder path, ref bool widthPending)
        {
            if (widthPending && stack.Count() % 2 == 0)
            {
                stack.Dequeue();
                widthPending = false;
            }

            double dx = stack.Dequeue();
            path.AddRelativeMove(dx, 0.0);
            stack.Clear();
        }

        /// <summary>
        /// Same rule as HMoveTo but along y. For example, [600, 10] drops 600 and moves 10 along y.
        /// </summary>
        private void VMoveTo(DoubleStack stack, PdfPathBuilder path, ref bool widthPending)
        {
            if (widthPending && stack.Count() % 2 == 0)
            {
                stack.Dequeue();
                widthPending = false;
            }

            double dy = stack.Dequeue();
            path.AddRelativeMove(0.0, dy);
            stack.Clear();
        }

        /// <summary>
        /// Each pair becomes one line from the current point. An odd value left at the end is
        /// discarded by Clear.
        /// </summary>
        private void RLineTo(DoubleStack stack, PdfPathBuilder path)
        {
            while (stack.Count() >= 2)
            {
                double dx = stack.Dequeue();
                double dy = stack.Dequeue();
                path.AddRelativeLine(dx, dy);
            }

            stack.Clear();
        }

        /// <summary>
        /// With an odd count the lines start horizontal and then alternate in pairs: [10, 20, 30]
        /// draws x+10, y+20, x+30. With an even count the pairs run horizontal then vertical: [10,
        /// 20] draws x+10, y+20.
        /// </summary>
        private void HLineTo(DoubleStack stack, PdfPathBuilder path)
        {
            if (stack.Count() % 2 == 1)
            {
                double dx = stack.Dequeue();
                path.AddRelativeLine(dx, 0.0);
                while (stack.Count() > 0)
                {
                    double dy = stack.Dequeue();
                    path.AddRelativeLine(0.0, dy);
                    dx = stack.Dequeue();
                    path.AddRelativeLine(dx, 0.0);
                }

                return;
            }

            while (stack.Count() > 0)
            {
                double dx = stack.Dequeue();
                path.AddRelativeLine(dx, 0.0);
                double dy = stack.Dequeue();
                path.AddRelativeLine(0.0, dy);
            }
        }

        /// <summary>
        /// Mirror of HLineTo, starting vertical: [10, 20, 30] draws y+10, x+20, y+30.
        /// </summary>
        private void VLineTo(DoubleStack stack, PdfPathBuilder path)
        {
            if (stack.Count() % 2 == 1)
            {
                double dy = stack.Dequeue();
                path.AddRelativeLine(0.0, dy);
                while (stack.Count() > 0)
                {
                    double dx = stack.Dequeue();
                    path.AddRelativeLine(dx, 0.0);
                    dy = stack.Dequeue();
                    path.AddRelativeLine(0.0, dy);
                }

                return;
            }

            while (stack.Count() > 0)
            {
                double dy = stack.Dequeue();
                path.AddRelativeLine(0.0, dy);
                double dx = stack.Dequeue();
                path.AddRelativeLine(dx, 0.0);
            }
        }

        /// <summary>
        /// Takes six values per curve. Fewer than six left at the end are discarded.
        /// </summary>
        private void RRCurveTo(DoubleStack stack, PdfPathBuilder path)
        {
            while (stack.Count() >= 6)
            {
                double dx1 = stack.Dequeue();
                double dy1 = stack.Dequeue();
                double dx2 = stack.Dequeue();
                double dy2 = stack.Dequeue();
                double dx3 = stack.Dequeue();
                double dy3 = stack.Dequeue();
                path.AddRelativeCurve(dx1, dy1, dx2, dy2, dx3, dy3);
            }

            stack.Clear();
        }

        /// <summary>
        /// Draws curves while at least eight values remain, which leaves the last two for the
        /// closing line. For example, 8 values give one curve and a line, and 14 give two curves
        /// and a line.
        /// </summary>
        private void RCurveLine(DoubleStack stack, PdfPathBuilder path)
        {
            while (stack.Count() >= 8)
            {
                double dx1 = stack.Dequeue();
                double dy1 = stack.Dequeue();
                double dx2 = stack.Dequeue();
                double dy2 = stack.Dequeue();
                double dx3 = stack.Dequeue();
                double dy3 = stack.Dequeue();
                path.AddRelativeCurve(dx1, dy1, dx2, dy2, dx3, dy3);
            }

            double lineDx = stack.Dequeue();
            double lineDy = stack.Dequeue();
            path.AddRelativeLine(lineDx, lineDy);
            stack.Clear();
        }

        /// <summary>
        /// Draws lines while at least eight values remain, which leaves six for the closing curve.
        /// For example, 10 values give two lines and then a curve.
        /// </summary>
        private void RLineCurve(DoubleStack stack, PdfPathBuilder path)
        {
            while (stack.Count() >= 8)
            {
                double dx = stack.Dequeue();
                double dy = stack.Dequeue();
                path.AddRelativeLine(dx, dy);
            }

            double dx1 = stack.Dequeue();
            double dy1 = stack.Dequeue();
            double dx2 = stack.Dequeue();
            double dy2 = stack.Dequeue();
            double dx3 = stack.Dequeue();
            double dy3 = stack.Dequeue();
            path.AddRelativeCurve(dx1, dy1, dx2, dy2, dx3, dy3);
            stack.Clear();
        }

        /// <summary>
        /// An odd count supplies dx1 for the first curve only; every other curve starts and ends
        /// vertically. For example, [5, 10, 20, 30, 40] gives the deltas (5,10), (20,30), (0,40).
        /// </summary>
        private void VVCurveTo(DoubleStack stack, PdfPathBuilder path)
        {
            double dx1 = 0.0;
            if (stack.Count() % 2 == 1)
            {
                dx1 = stack.Dequeue();
            }

            while (stack.Count() >= 4)
            {
                double dy1 = stack.Dequeue();
                double dx2 = stack.Dequeue();
                double dy2 = stack.Dequeue();
                double dy3 = stack.Dequeue();
                path.AddRelativeCurve(dx1, dy1, dx2, dy2, 0.0, dy3);
                dx1 = 0.0;
            }

            stack.Clear();
        }

        /// <summary>
        /// Mirror of VVCurveTo: an odd count supplies dy1 for the first curve only. For example,
        /// [5, 10, 20, 30, 40] gives the deltas (10,5), (20,30), (40,0).
        /// </summary>
        private void HHCurveTo(DoubleStack stack, PdfPathBuilder path)
        {
            double dy1 = 0.0;
            if (stack.Count() % 2 == 1)
            {
                dy1 = stack.Dequeue();
            }

            while (stack.Count() >= 4)
            {
                double dx1 = stack.Dequeue();
                double dx2 = stack.Dequeue();
                double dy2 = stack.Dequeue();
                double dx3 = stack.Dequeue();
                path.AddRelativeCurve(dx1, dy1, dx2, dy2, dx3, 0.0);
                dy1 = 0.0;
            }

            stack.Clear();
        }

        /// <summary>
        /// Counts of 4, 5, 12, 13 and so on start with a single vertical-to-horizontal curve,
        /// followed by pairs. Counts of 8, 9, 16, 17 and so on are made only of pairs. Curves
        /// alternate vertical and horizontal tangents. When exactly five values remain before a
        /// closing curve, the top value becomes that curve's otherwise-zero final delta. For
        /// example, 13 values draw one curve, leaving 9; then a horizontal-start curve, leaving 5;
        /// then the top value is popped and a last curve is drawn. Any other count draws nothing.
        /// </summary>
        private void VHCurveTo(DoubleStack stack, PdfPathBuilder path)
        {
            int count = stack.Count();
            if ((count - 4) % 8 == 0 || (count - 4) % 8 == 1)
            {
                double lastDelta = 0.0;
                if (count == 5)
                {
                    lastDelta = stack.Pop();
                }

                double dy1 = stack.Dequeue();
                double dx2 = stack.Dequeue();
                double dy2 = stack.Dequeue();
                double dx3 = stack.Dequeue();
                path.AddRelativeCurve(0.0, dy1, dx2, dy2, dx3, lastDelta);
                while (stack.Count() >= 8)
                {
                    double dxa = stack.Dequeue();
                    double dxb = stack.Dequeue();
                    double dyb = stack.Dequeue();
                    double dyc = stack.Dequeue();
                    path.AddRelativeCurve(dxa, 0.0, dxb, dyb, 0.0, dyc);
                    lastDelta = 0.0;
                    if (stack.Count() == 5)
                    {
                        lastDelta = stack.Pop();
                    }

                    dy1 = stack.Dequeue();
                    dx2 = stack.Dequeue();
                    dy2 = stack.Dequeue();
                    dx3 = stack.Dequeue();
                    path.AddRelativeCurve(0.0, dy1, dx2, dy2, dx3, lastDelta);
                }
            }
            else if (count % 8 == 0 || count % 8 == 1)
            {
                while (stack.Count() >= 8)
                {
                    double dya = stack.Dequeue();
                    double dxb = stack.Dequeue();
                    double dyb = stack.Dequeue();
                    double dxc = stack.Dequeue();
                    path.AddRelativeCurve(0.0, dya, dxb, dyb, dxc, 0.0);
                    double lastDelta = 0.0;
                    if (stack.Count() == 5)
                    {
                        lastDelta = stack.Pop();
                    }

                    double dxd = stack.Dequeue();
                    double dxe = stack.Dequeue();
                    double dye = stack.Dequeue();
                    double dyf = stack.Dequeue();
                    path.AddRelativeCurve(dxd, 0.0, dxe, dye, lastDelta, dyf);
                }
            }

            stack.Clear();
        }

        /// <summary>
        /// Mirror of VHCurveTo, where the lone first curve runs from horizontal to vertical. For
        /// example, [10, 20, 30, 40, 50] pops 50 as the final dx and draws deltas (10,0), (20,30),
        /// (50,40).
        /// </summary>
        private void HVCurveTo(DoubleStack stack, PdfPathBuilder path)
        {
            int count = stack.Count();
            if ((count - 4) % 8 == 0 || (count - 4) % 8 == 1)
            {
                double lastDelta = 0.0;
                if (count == 5)
                {
                    lastDelta = stack.Pop();
                }

                double dx1 = stack.Dequeue();
                double dx2 = stack.Dequeue();
                double dy2 = stack.Dequeue();
                double dy3 = stack.Dequeue();
                path.AddRelativeCurve(dx1, 0.0, dx2, dy2, lastDelta, dy3);
                while (stack.Count() >= 8)
                {
                    double dya = stack.Dequeue();
                    double dxb = stack.Dequeue();
                    double dyb = stack.Dequeue();
                    double dxc = stack.Dequeue();
                    path.AddRelativeCurve(0.0, dya, dxb, dyb, dxc, 0.0);
                    lastDelta = 0.0;
                    if (stack.Count() == 5)
                    {
                        lastDelta = stack.Pop();
                    }

                    dx1 = stack.Dequeue();
                    dx2 = stack.Dequeue();
                    dy2 = stack.Dequeue();
                    dy3 = stack.Dequeue();
                    path.AddRelativeCurve(dx1, 0.0, dx2, dy2, lastDelta, dy3);
                }
            }
            else if (count % 8 == 0 || count % 8 == 1)
            {
                while (stack.Count() >= 8)
                {
                    double dxa = stack.Dequeue();
                    double dxb = stack.Dequeue();
                    double dyb = stack.Dequeue();
                    double dyc = stack.Dequeue();
                    path.AddRelativeCurve(dxa, 0.0, dxb, dyb, 0.0, dyc);
                    double lastDelta = 0.0;
                    if (stack.Count() == 5)
                    {
                        lastDelta = stack.Pop();
                    }

                    double dyd = stack.Dequeue();
                    double dxe = stack.Dequeue();
                    double dye = stack.Dequeue();
                    double dxf = stack.Dequeue();
                    path.AddRelativeCurve(0.0, dyd, dxe, dye, dxf, lastDelta);
                }
            }

            stack.Clear();
        }

        /// <summary>
        /// Reads twelve values for two curves. A thirteenth value, or anything else left, is
        /// discarded by Clear, so the curves are always drawn as curves.
        /// </summary>
        private void Flex(DoubleStack stack, PdfPathBuilder path)
        {
            double dx1 = stack.Dequeue();
            double dy1 = stack.Dequeue();
            double dx2 = stack.Dequeue();
            double dy2 = stack.Dequeue();
            double dx3 = stack.Dequeue();
            double dy3 = stack.Dequeue();
            path.AddRelativeCurve(dx1, dy1, dx2, dy2, dx3, dy3);
            dx1 = stack.Dequeue();
            dy1 = stack.Dequeue();
            dx2 = stack.Dequeue();
            dy2 = stack.Dequeue();
            dx3 = stack.Dequeue();
            dy3 = stack.Dequeue();
            path.AddRelativeCurve(dx1, dy1, dx2, dy2, dx3, dy3);
            stack.Clear();
        }

        /// <summary>
        /// Reads seven values in the order dx1, dx2, dy2, dx3, dx4, dx5, dx6.
        /// </summary>
        private void HFlex(DoubleStack stack, PdfPathBuilder path)
        {
            double dx1 = stack.Dequeue();
            double dx2 = stack.Dequeue();
            double dy2 = stack.Dequeue();
            double dx3 = stack.Dequeue();
            double dx4 = stack.Dequeue();
            double dx5 = stack.Dequeue();
            double dx6 = stack.Dequeue();
            // In HFlex both curves stay at the starting height except for dy2. The second curve
            // moves by minus dy2, so the path returns to the original y.
            path.AddRelativeCurve(dx1, 0.0, dx2, dy2, dx3, 0.0);
            path.AddRelativeCurve(dx4, 0.0, dx5, -dy2, dx6, 0.0);
            stack.Clear();
        }

        /// <summary>
        /// The last value is the final delta along whichever axis moved farther. For example, if
        /// the x deltas sum to 50 and the y deltas sum to 10, it becomes dx6 and dy6 is -10, so the
        /// curve ends at the starting height. A tie picks the vertical case, which cancels x
        /// instead.
        /// </summary>
        private void Flex1(DoubleStack stack, PdfPathBuilder path)
        {
            double dx1 = stack.Dequeue();
            double dy1 = stack.Dequeue();
            double dx2 = stack.Dequeue();
            double dy2 = stack.Dequeue();
            double dx3 = stack.Dequeue();
            double dy3 = stack.Dequeue();
            double dx4 = stack.Dequeue();
            double dy4 = stack.Dequeue();
            double dx5 = stack.Dequeue();
            double dy5 = stack.Dequeue();
            double sumX = dx1 + dx2 + dx3 + dx4 + dx5;
            double sumY = dy1 + dy2 + dy3 + dy4 + dy5;
            double lastDelta = stack.Dequeue();
            double dx6 = 0.0;
            double dy6 = 0.0;
            if (Math.Abs(sumX) > Math.Abs(sumY))
            {
                dx6 = lastDelta;
                dy6 = -sumY;
            }
            else
            {
                dx6 = -sumX;
                dy6 = lastDelta;
            }

            path.AddRelativeCurve(dx1, dy1, dx2, dy2, dx3, dy3);
            path.AddRelativeCurve(dx4, dy4, dx5, dy5, dx6, dy6);
            stack.Clear();
        }

        /// <summary>
        /// Reads nine values. The y deltas appear only at the first two control points and the
        /// fifth point.
        /// </summary>
        private void HFlex1(DoubleStack stack, PdfPathBuilder path)
        {
            double dx1 = stack.Dequeue();
            double dy1 = stack.Dequeue();
            double dx2 = stack.Dequeue();
            double dy2 = stack.Dequeue();
            double dx3 = stack.Dequeue();
            double dx4 = stack.Dequeue();
            double dx5 = stack.Dequeue();
            double dy5 = stack.Dequeue();
            double dx6 = stack.Dequeue();
            // The second curve of HFlex1 ends at minus the sum of dy1, dy2 and dy5, so the flex
            // ends on the same line it started from.
            path.AddRelativeCurve(dx1, dy1, dx2, dy2, dx3, 0.0);
            path.AddRelativeCurve(dx4, 0.0, dx5, dy5, dx6, -(dy1 + dy2 + dy5));
            stack.Clear();
        }

        /// <summary>
        /// When ReadSeacComponents finds both component charstrings and no composite is already
        /// running, the base is drawn first into the same path. StartNewFigure then shifts to the
        /// accent offset, and the accent runs with its hint count reset to zero so its masks are
        /// sized by its own stems. The finally block clears inComposite even if a component throws.
        /// </summary>
        private void EndChar(int fdIndex, DoubleStack stack, ref int hintCount, PdfPathBuilder path)
        {
            this.ReadSeacComponents(stack, out var accentCharString, out var baseCharString, out double accentX,
                out double accentY);
            if (accentCharString != null && baseCharString != null && !this.inComposite)
            {
                this.inComposite = true;
                try
                {
                    this.Execute(baseCharString, fdIndex, stack, ref hintCount, path);
                    path.StartNewFigure(accentX, accentY);
                    hintCount = 0;
                    this.Execute(accentCharString, fdIndex, stack, ref hintCount, path);
                }
                finally
                {
                    this.inComposite = false;
                }
            }
        }

        /// <summary>
        /// Needs at least four values; otherwise it leaves the stack untouched and returns nulls.
        /// Extra values below the top four, such as a width, are dequeued. The rest are read as
        /// accent x, accent y, base code and accent code. Each code is found in glyphNameTable by
        /// searching for "*code|", and the name is the text between the preceding "|" and the "*":
        /// in a segment "|A*65|", code 65 yields "A". If either name is missing, both charstrings
        /// stay null.
        /// </summary>
        private void ReadSeacComponents(DoubleStack stack, out byte[] accentCharString, out byte[] baseCharString,
            out double accentX, out double accentY)
        {
            int accentCode = 0;
            int baseCode = 0;
            string accentName = "";
            string baseName = "";
            accentCharString = (baseCharString = null);
            accentY = 0.0;
            accentX = 0.0;
            if (stack.Count() >= 4)
            {
                while (stack.Count() >= 5)
                {
                    stack.Dequeue();
                }

                accentX = stack.Dequeue();
                accentY = stack.Dequeue();
                baseCode = (int) stack.Dequeue();
                accentCode = (int) stack.Dequeue();
                int marker = CharStringInterpreter.glyphNameTable.IndexOf("*" + accentCode.ToString() + "|");
                if (marker != -1)
                {
                    int start = CharStringInterpreter.glyphNameTable.LastIndexOf("|", marker);
                    accentName = CharStringInterpreter.glyphNameTable.Substring(start + 1, marker - start - 1);
                }

                marker = CharStringInterpreter.glyphNameTable.IndexOf("*" + baseCode.ToString() + "|");
                if (marker != -1)
                {
                    int start = CharStringInterpreter.glyphNameTable.LastIndexOf("|", marker);
                    baseName = CharStringInterpreter.glyphNameTable.Substring(start + 1, marker - start - 1);
                }

                if (accentName.Length > 0 && baseName.Length > 0)
                {
                    int fdIndex = 0;
                    accentCharString = this.fontReader.method_18(accentName, out fdIndex);
                    // The fdIndex from the reader is overwritten and not returned, so EndChar runs
                    // both parts with the caller's fdIndex.
                    baseCharString = this.fontReader.method_18(baseName, out fdIndex);
                }
            }
        }

        /// <summary>
        /// The index is popped before the depth check, so at the limit it is consumed and the call
        /// is skipped with the other operands left intact. The raw index, fdIndex and true go to
        /// method_20. A null result runs nothing.
        /// </summary>
        private void CallSubr(int fdIndex, DoubleStack stack, ref int hintCount, PdfPathBuilder path)
        {
            int subrIndex = (int) stack.Pop();
            if (this.subrDepth >= MaxSubrDepth)
            {
                return;
            }

            byte[] subr = this.fontReader.method_20(fdIndex, subrIndex, true);
            if (subr != null)
            {
                this.subrDepth++;
                try
                {
                    this.Execute(subr, fdIndex, stack, ref hintCount, path);
                }
                finally
                {
                    this.subrDepth--;
                }
            }
        }

        /// <summary>
        /// Works like CallSubr but fetches from method_19 without the fdIndex. It shares subrDepth,
        /// so mixed local and global nesting also stops at ten.
        /// </summary>
        private void CallGlobalSubr(int fdIndex, DoubleStack stack, ref int hintCount, PdfPathBuilder path)
        {
            int subrIndex = (int) stack.Pop();
            if (this.subrDepth >= MaxSubrDepth)
            {
                return;
            }

            byte[] subr = this.fontReader.method_19(subrIndex, true);
            if (subr != null)
            {
                this.subrDepth++;
                try
                {
                    this.Execute(subr, fdIndex, stack, ref hintCount, path);
                }
                finally
                {
                    this.subrDepth--;
                }
            }
        }

        /// <summary>
        /// Any nonzero value counts as true. Pushes 1 only when both operands are nonzero.
        /// </summary>
        private void And(DoubleStack stack)
        {
            double second = stack.Pop();
            double first = stack.Pop();
            if (first != 0.0 && second != 0.0)
            {
                stack.Push(1.0);
                return;
            }

            stack.Push(0.0);
        }

        /// <summary>
        /// Pushes 0 only when both operands are exactly zero, and 1 otherwise.
        /// </summary>
        private void Or(DoubleStack stack)
        {
            double second = stack.Pop();
            double first = stack.Pop();
            if (first == 0.0 && second == 0.0)
            {
                stack.Push(0.0);
                return;
            }

            stack.Push(1.0);
        }

        /// <summary>
        /// Pushes 1 for an exact zero and 0 for anything else.
        /// </summary>
        private void Not(DoubleStack stack)
        {
            double value = stack.Pop();
            if (value != 0.0)
            {
                stack.Push(0.0);
                return;
            }

            stack.Push(1.0);
        }

        /// <summary>
        /// Uses an exact double comparison, so values differing only by rounding give 0.
        /// </summary>
        private void Eq(DoubleStack stack)
        {
            double second = stack.Pop();
            double first = stack.Pop();
            if (first == second)
            {
                stack.Push(1.0);
                return;
            }

            stack.Push(0.0);
        }

        /// <summary>
        /// Operands were pushed as s1, s2, v1, v2. For example, s1=7, s2=9, v1=2, v2=3 pushes 7
        /// because 2 &lt;= 3. With v1=4 it pushes 9.
        /// </summary>
        private void IfElse(DoubleStack stack)
        {
            double v2 = stack.Pop();
            double v1 = stack.Pop();
            double s2 = stack.Pop();
            double s1 = stack.Pop();
            if (v1 <= v2)
            {
                stack.Push(s1);
                return;
            }

            stack.Push(s2);
        }

        /// <summary>
        /// The value lies below the index on the stack. Both are popped even when the index falls
        /// outside the 32 slots, in which case the value is simply lost.
        /// </summary>
        private void Put(DoubleStack stack)
        {
            int index = (int) stack.Pop();
            double value = stack.Pop();
            if (index >= 0 && index < this.transientArray.Length)
            {
                this.transientArray[index] = value;
            }
        }

        /// <summary>
        /// An out-of-range index is consumed and nothing is pushed. Slots never written read as 0
        /// on a new provider.
        /// </summary>
        private void Get(DoubleStack stack)
        {
            int index = (int) stack.Pop();
            if (index >= 0 && index < this.transientArray.Length)
            {
                stack.Push(this.transientArray[index]);
            }
        }

        private void Abs(DoubleStack stack)
        {
            double value = stack.Pop();
            stack.Push(Math.Abs(value));
        }

        private void Add(DoubleStack stack)
        {
            double right = stack.Pop();
            double left = stack.Pop();
            stack.Push(left + right);
        }

        private void Sub(DoubleStack stack)
        {
            double right = stack.Pop();
            double left = stack.Pop();
            stack.Push(left - right);
        }

        /// <summary>
        /// A zero divisor pushes 0 rather than an infinity or NaN.
        /// </summary>
        private void Div(DoubleStack stack)
        {
            double right = stack.Pop();
            double left = stack.Pop();
            if (right == 0.0)
            {
                stack.Push(0.0);
                return;
            }

            stack.Push(left / right);
        }

        private void Neg(DoubleStack stack)
        {
            double value = stack.Pop();
            stack.Push(-value);
        }

        /// <summary>
        /// NextDouble returns a value in [0, 1), which is narrowed to float. A zero is replaced by
        /// 1, so the pushed value lies in (0, 1]. A new Random is built on every call.
        /// </summary>
        private void PushRandom(DoubleStack stack)
        {
            Random random = new Random();
            double value = (float) random.NextDouble();
            if (value == 0.0)
            {
                value = 1.0;
            }

            stack.Push(value);
        }

        private void Mul(DoubleStack stack)
        {
            double right = stack.Pop();
            double left = stack.Pop();
            stack.Push(left * right);
        }

        /// <summary>
        /// A negative operand is clamped to 0 before the root is taken. The result is narrowed to
        /// float precision.
        /// </summary>
        private void Sqrt(DoubleStack stack)
        {
            double value = stack.Pop();
            if (value < 0.0)
            {
                value = 0.0;
            }

            stack.Push((float) Math.Sqrt(value));
        }

        private void Drop(DoubleStack stack)
        {
            stack.Pop();
        }

        private void Exch(DoubleStack stack)
        {
            double top = stack.Pop();
            double below = stack.Pop();
            stack.Push(top);
            stack.Push(below);
        }

        /// <summary>
        /// After the depth is popped, the value at position Count - depth - 1 is copied onto the
        /// top. With [a, b, c] left and a depth of 1, that is position 1, b. A negative depth or a
        /// depth beyond the stack is treated as 0, which duplicates the top value.
        /// </summary>
        private void Index(DoubleStack stack)
        {
            int depth = (int) stack.Pop();
            if (depth < 0 || depth >= stack.Count())
            {
                depth = 0;
            }

            stack.Push(stack[stack.Count() - depth - 1]);
        }

        /// <summary>
        /// The count lies below the shift on the stack. A count of zero or less consumes both
        /// values and changes nothing else. Otherwise Rotate rolls the top count values by shift.
        /// </summary>
        private void Roll(DoubleStack stack)
        {
            int shift = (int) stack.Pop();
            int count = (int) stack.Pop();
            if (count > 0)
            {
                stack.Rotate(count, shift);
            }
        }

        /// <summary>
        /// Copies the current top value without removing it.
        /// </summary>
        private void Dup(DoubleStack stack)
        {
            stack.Push(stack.Peek());
        }
    }
}
