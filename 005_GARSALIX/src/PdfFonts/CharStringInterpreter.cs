/*
 * Turns Type 1 charstrings supplied by a Type1FontParser into glyph outlines. GetGlyphPath and
 * GetGlyphOutline look the glyph name up in GlyphCache. On a miss they fetch the charstring bytes
 * and call CreateOutline, which resets the per-glyph state and runs ParseCharString.
 * ParseCharString decodes numbers onto an operand stack and hands each operator to a Parse method,
 * which pops its operands and adds relative moves, lines and curves to a PdfPathBuilder. callsubr
 * and seac re-enter ParseCharString with the same stacks. callothersubr and pop pass values
 * through a second stack and drive flex handling through instance fields, so every outline build
 * runs under a lock on syncRoot.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

using PdfRendering;
using PdfOperandStacks;
using GARSALIX.Components.PDFView4NET;

namespace PdfFonts
{
    /// <summary>
    /// Class responsible for derivering Type1 font.
    /// </summary>
    internal class CharStringInterpreter : GlyphProviderBase
    {
        #region Class variables

        /// <summary>
        /// Lock object shared by GetGlyphPath and GetGlyphOutline. The parse state fields below
        /// belong to the instance, so two glyphs built at the same time would overwrite each
        /// other's flex, depth and seac state without it.
        /// </summary>
        private object syncRoot;
        /// <summary>
        /// Source of charstrings, subroutines and the font scale; every glyph build reads from it.
        /// </summary>
        private Type1FontParser font;

        private double[] storage;
        /// <summary>
        /// True between callothersubr 1 and callothersubr 0. While it is set, the move operators
        /// record their deltas in flexPoints instead of moving the path.
        /// </summary>
        private bool inFlex;
        /// <summary>
        /// Holds the flex reference point and the six curve points as relative deltas, one slot for
        /// each index from 0 to 6.
        /// </summary>
        private PDFPoint[] flexPoints;
        /// <summary>
        /// Slot that the next flex move writes to. callothersubr 2 advances it, and an end of flex
        /// draws curves only when it has reached 7.
        /// </summary>
        private int flexPointIndex;

        /// <summary>
        /// Caps callsubr nesting at 10 levels, so a subroutine that calls itself stops after ten
        /// levels instead of recursing without end.
        /// </summary>
        private const int MaxSubrDepth = 10;
        /// <summary>
        /// Current callsubr nesting. It is raised and lowered around each subroutine call and reset
        /// to 0 for each glyph.
        /// </summary>
        private int subrDepth;
        /// <summary>
        /// Set while a seac composite is being drawn, so a seac met inside one of its component
        /// charstrings is ignored.
        /// </summary>
        private bool inSeac;

        /// <summary>
        /// Entries have the form |name*code|: each name sits between a '|' and a '*', and each code
        /// is followed by '|'. Type1FontParser splits this table to seed its default encoding.
        /// ReadSeacComponents searches it for "*code|" to turn a seac character code into a glyph
        /// name.
        /// </summary>
        internal static string glyphNameTable = "|space*32|exclam*33|quotedbl*34|numbersign*35|dollar*36|percent*37|ampersand*38|quoteright*39|parenleft*40|parenright*41|asterisk*42|plus*43|comma*44|hyphen*45|" +
                                            "period*46|slash*47|zero*48|one*49|two*50|three*51|four*52|five*53|six*54|seven*55|eight*56|nine*57|colon*58|" +
                                            "semicolon*59|less*60|equal*61|greater*62|question*63|at*64|A*65|B*66|C*67|D*68|E*69|F*70|G*71|H*72|I*73|J*74|" +
                                            "K*75|L*76|M*77|N*78|O*79|P*80|Q*81|R*82|S*83|T*84|U*85|V*86|W*87|X*88|Y*89|Z*90|bracketleft*91|backslash*92|" +
                                            "bracketright*93|asciicircum*94|underscore*95|quoteleft*96|a*97|b*98|c*99|d*100|e*101|f*102|g*103|h*104|i*105|" +
                                            "j*106|k*107|l*108|m*109|n*110|o*111|p*112|q*113|r*114|s*115|t*116|u*117|v*118|w*119|x*120|y*121|z*122|" +
                                            "braceleft*123|bar*124|braceright*125|asciitilde*126|exclamdown*161|cent*162|sterling*163|fraction*164|yen*165|" +
                                            "florin*166|section*167|currency1*168|quotesingle*169|quotedblleft*170|guillemotleft*171|guilsinglleft*172|" +
                                            "guilsinglright*173|fi*174|fl*175|endash*177|dagger*178|daggerdbl*179|periodcentered*180|paragraph*182|bullet*183|" +
                                            "quotesinglbase*184|quotedblbase*185|quotedblright*186|guillemotright*187|ellipsis*188|perthousand*189|" +
                                            "questiondown*191|grave*193|acute*194|circumflex*195|tilde*196|macron*197|breve*198|dotaccent*199|dieresis*200|" +
                                            "ring*202|cedilla*203|hungarumlaut*205|ogonek*206|caron*207|emdash*208|AE*225|ordfeminine*227|Lslash*232|" +
                                            "Oslash*233|OE*234|ordmasculine*235|ae*241|dotlessi*245|lslash*248|oslash*249|oe*250|germandbls*251|";
        #endregion

        #region ClassLifeCycle.

        /// <summary>
        /// Initializes a new instance of the <see cref="CharStringInterpreter"/> class.
        /// </summary>
        /// <param name="font">Font Program.</param>
        internal CharStringInterpreter(Type1FontParser font)
        {
            this.font = font;
            // Both caches are keyed by glyph name.
            GlyphCache = new Hashtable();
            PathCache = new Hashtable();

            // Seven slots: one reference point plus two curves of three points each, all read when
            // flex ends.
            flexPoints = new PDFPoint[7];

            Scale = 1;
            storage = new double[32];

            this.syncRoot = new object();
        }

        #endregion

        #region Properties.

        /// <summary>
        /// Both axes use the same factor from the font, 1000 times the first FontMatrix entry; a
        /// FontMatrix of [0.001 0 0 0.001 0 0] gives 1.0.
        /// </summary>
        internal override double HorizontalScale()
        {
            return font.GetFontScale();
        }

        internal override double VerticalScale()
        {
            return font.GetFontScale();
        }
        
        #endregion

        #region Methods.

        /// <summary>
        /// Reads Path from glyph with given name.
        /// </summary>
        /// <param name="charname">Char code.</param>
        /// <param name="face">The face, normalize non symbolic fonts is ignored.</param>
        /// <returns>Instance of <see cref=" System.Drawing.Drawing2D.GraphicsPath"/> class.</returns>
        internal override GraphicsPath GetGlyphPath(string charname, int face)
        {
            // Holding the lock across the cache lookup and the parse keeps the shared interpreter
            // state and the cache consistent when several threads request glyphs.
            lock (this.syncRoot)
            {
                // GlyphCache also holds PdfPathBuilder entries stored under the same name by
                // GetGlyphOutline. Such an entry casts to null here, so the glyph is rebuilt and
                // its GraphicsPath replaces that entry.
                GraphicsPath gp = GlyphCache[charname] as GraphicsPath;
                if (gp == null)
                {
                    // .notdef is never drawn; the method returns null for it and caches nothing.
                    if (charname != ".notdef")
                    {
                        byte[] data = font.GetCharString(charname);
                        PdfPathBuilder cp = CreateOutline(data, 0);

                        // A missing or empty charstring gives a null outline, which is not cached,
                        // so the name is looked up again on every call.
                        if (cp != null)
                        {
                            gp = cp.ToGraphicsPath();
                            GlyphCache[charname] = gp;
                        }
                    }
                }
                return gp;
            }
        }

        internal override PdfPathBuilder GetGlyphOutline(string charname, int face)
        {
            lock (this.syncRoot)
            {
                // Mirror of the lookup in GetGlyphPath: a GraphicsPath cached under this name
                // reads as null here, and the rebuilt PdfPathBuilder takes its place.
                PdfPathBuilder result = GlyphCache[charname] as PdfPathBuilder;

                if (result == null)
                {
                    result = BuildOutline(charname);
                    if (result != null)
                    {
                        GlyphCache[charname] = result;
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// Returns null for .notdef and for names whose charstring is absent or empty; otherwise it
        /// returns a fresh outline from CreateOutline.
        /// </summary>
        private PdfPathBuilder BuildOutline(string charname)
        {
            PdfPathBuilder result = null;

            if (charname != ".notdef")
            {
                byte[] data = font.GetCharString(charname);
                result = CreateOutline(data, 0);
            }

            return result;
        }


        /// <summary>
        /// Parses char string.
        /// </summary>
        /// <param name="data">Char String.</param>
        /// <param name="face">The face.</param>
        /// <returns><see cref="PdfPathBuilder"/> class instance.</returns>
        private PdfPathBuilder CreateOutline(byte[] data, int face)
        {
            // Null or empty data yields null rather than an empty outline, which is how callers
            // tell that a glyph has no charstring.
            if (((data != null) && (data.Length > 0)))
            {
                PdfPathBuilder result = new PdfPathBuilder();
                // The operand stack and a separate stack for values passed between callothersubr
                // and pop, each constructed with 0x800. Both are shared with every subroutine and
                // seac component that this glyph calls.
                DoubleStack s = new DoubleStack(0x800);
                DoubleStack ps = new DoubleStack(0x800);
                // Flex, subroutine depth and seac flags are reset for each glyph. Otherwise state
                // left by an earlier glyph, for example one that ended in the middle of a flex,
                // would carry into this one.
                this.inFlex = false;
                flexPointIndex = 0;
                subrDepth = 0;
                inSeac = false;
                ParseCharString(data, face, s, ps, result);
                return result;
            }
            return null;
        }

        /// <summary>
        /// Parses char string.
        /// </summary>
        /// <param name="data">Char String.</param>
        /// <param name="face">The face.</param>
        /// <param name="sp">Stack.</param>
        /// <param name="psp">Postscript stack.</param>
        /// <param name="gp">Graphics path to draw glyph on.</param>
        private void ParseCharString(byte[] data, int face, DoubleStack sp, DoubleStack psp, PdfPathBuilder gp)
        {
            // Passed by reference to the move parsers, which take it but never change it.
            bool back = true;
            int b0 = 0;
            double num = 0;
            // Runs to the end of the byte array. Apart from truncated operands there is no early
            // stop, not even at endchar or return, so a subroutine or seac component ends only
            // when its bytes run out.
            for (int i = 0; i < data.Length; i++)
            {
                b0 = data[i];
                // Single-byte numbers: b0 - 139 covers -107 to 107, so byte 139 pushes 0 and byte
                // 32 pushes -107.
                if ((b0 >= 32) && (b0 <= 246))
                {
                    num = b0 - 139;
                    sp.Push(num);
                }
                else
                {
                    // Two-byte positive numbers from 108 to 1131: bytes 247, 0 give 108, and bytes
                    // 250, 255 give 3*256+255+108 = 1131.
                    if ((b0 >= 247) && (b0 <= 250))
                    {
                        // A number cut off at the end of the data clears the stack and ends this
                        // charstring.
                        if (i + 1 >= data.Length)
                        {
                            sp.Clear();
                            return;
                        }
                        int b = data[i + 1];
                        num = (((b0 - 247) * 256) + b) + 108;
                        sp.Push(num);
                        i++;
                        continue;
                    }
                    // Two-byte negative numbers, mirroring the range above: bytes 251, 0 give
                    // -108, and bytes 254, 255 give -1131.
                    if ((b0 >= 251) && (b0 <= 254))
                    {
                        if (i + 1 >= data.Length)
                        {
                            sp.Clear();
                            return;
                        }
                        int b = data[i + 1];
                        num = ((-(b0 - 251) * 256) - b) - 108;
                        sp.Push(num);
                        i++;
                        continue;
                    }
                    switch (b0)
                    {
                        // The operator codes listed from here are skipped without touching the
                        // stack, so any operands pushed for them remain until the next operator
                        // that clears it.
                        case 2:
                            continue;

                        case 15:
                            continue;

                        case 0x10:
                            continue;

                        case 0x11:
                            continue;

                        case 0x13:
                            continue;

                        case 20:
                            continue;

                        case 0x17:
                            continue;

                        case 0x18:
                            continue;

                        case 0x19:
                            continue;

                        case 0x1a:
                            continue;

                        case 0x1b:
                            continue;

                        case 0x1d:
                            continue;

                        default:
                            {
                                // Other unlisted codes, such as 0, are skipped as well; only 255
                                // introduces a number here.
                                if (b0 != 0xff)
                                {
                                    continue;
                                }
                                // With fewer than four bytes left, the stack is cleared and the
                                // loop goes on through the remaining bytes.
                                if ((i + 4) >= data.Length)
                                {
                                    sp.Clear();
                                    break;
                                }
                                // Big-endian four-byte integer. Shifting the first byte into the
                                // top bits makes the result signed, so FF FF FF FE pushes -2.
                                num = ((((data[i + 1] << 0x18) + (data[i + 2] << 0x10)) + (data[i + 3] << 8)) + data[i + 4]);
                                sp.Push(num);
                                i += 4;
                                continue;
                            }
                        case 1:
                            ParseHStem(sp);
                            continue;

                        case 3:
                            ParseVStem(sp);
                            continue;

                        case 4:
                            ParseVMoveTo(sp, gp, ref back);
                            continue;

                        case 5:
                            ParseRLineTo(sp, gp);
                            continue;

                        case 6:
                            ParseHLineTo(sp, gp);
                            continue;
                        case 7:
                            ParseVLineTo(sp, gp);
                            continue;
                        case 8:
                            ParseRRCurveTo(sp, gp);
                            continue;

                        case 9:
                            ParseClosePath(sp, gp);
                            continue;

                        case 10:
                            ParseCallSubr(face, sp, psp, gp);
                            continue;

                        case 11:
                            ParseReturn();
                            continue;

                        // Escape: the next byte selects a two-byte operator, and the i++ below
                        // consumes that byte whether or not it is recognised.
                        case 12:
                            {
                                if (i + 1 >= data.Length)
                                {
                                    sp.Clear();
                                    return;
                                }
                                byte b = data[i + 1];
                                // Sub-operators that are not listed, such as 0, are ignored.
                                switch (b)
                                {
                                    case 12:
                                        ParseDiv(sp);
                                        break;

                                    case 1:
                                        ParseVStem3(sp);
                                        break;

                                    case 2:
                                        ParseHStem3(sp);
                                        break;

                                    case 6:
                                        ParseSeac(sp, psp, gp);
                                        break;

                                    case 7:
                                        ParseSbw(sp, gp);
                                        break;

                                    case 16:
                                        ParseCallOtherSubr(sp, psp, gp);
                                        break;

                                    case 17:
                                        ParsePop(sp, psp);
                                        break;

                                    case 33:
                                        ParseSetCurrentPoint(sp, gp);
                                        break;
                                }
                                i++;
                                continue;
                            }

                        case 13:
                            ParseHsbw(sp, gp);
                            continue;

                        case 14:
                            ParseEndChar(sp, gp);
                            continue;

                        // Code 18 takes the same pair of operands as hstem.
                        case 0x12:
                            ParseHStem(sp);
                            continue;

                        case 0x15:
                            ParseRMoveTo(sp, gp, ref back);
                            continue;

                        case 0x16:
                            ParseHMoveTo(sp, gp, ref back);
                            continue;

                        // Two-byte signed integer: the short cast makes 0xFF 0xFE push -2 and 0x01
                        // 0x00 push 256.
                        case 0x1c:
                            // Clears the stack and leaves the switch; the loop then continues with
                            // the next byte.
                            if ((i + 2) >= data.Length)
                            {
                                sp.Clear();
                                break;
                            }
                            num = (short)((data[i + 1] << 8) + data[i + 2]);
                            sp.Push(num);
                            i += 2;
                            continue;

                        case 30:
                            ParseVHCurveTo(sp, gp);
                            continue;

                        case 0x1f:
                            ParseHVCurveTo(sp, gp);
                            continue;
                    }
                }
            }
        }

        /// <summary>
        /// Parses hstem command.
        /// </summary>
        /// <param name="sp">Stack.</param>
        private void ParseHStem(DoubleStack sp)
        {
            // Hints do not change the outline: the two operands are dropped and the stack is
            // cleared for the next command.
            sp.Pop();
            sp.Pop();
            sp.Clear();
        }

        /// <summary>
        /// Parses hstem3 command.
        /// </summary>
        /// <param name="sp">Stack.</param>
        private void ParseHStem3(DoubleStack sp)
        {
            // All six hint operands are discarded, as in ParseHStem.
            sp.Pop();
            sp.Pop();
            sp.Pop();
            sp.Pop();
            sp.Pop();
            sp.Pop();
            sp.Clear();
        }

        /// <summary>
        /// Parses vstem command.
        /// </summary>
        /// <param name="sp">Stack.</param>
        private void ParseVStem(DoubleStack sp)
        {
            sp.Pop();
            sp.Pop();
            sp.Clear();
        }

        /// <summary>
        /// Parses vstem3 command.
        /// </summary>
        /// <param name="sp">Stack.</param>
        private void ParseVStem3(DoubleStack sp)
        {
            sp.Pop();
            sp.Pop();
            sp.Pop();
            sp.Pop();
            sp.Pop();
            sp.Pop();
            sp.Clear();
        }

        /// <summary>
        /// Parses setcurrentpoint command.
        /// </summary>
        /// <param name="sp">Stack.</param>
        private void ParseSetCurrentPoint(DoubleStack sp, PdfPathBuilder gp)
        {
            // The x and y, which may come from pop after the end of a flex, are discarded; the
            // path keeps its own current point.
            sp.Pop();
            sp.Pop();
            sp.Clear();
        }

        /// <summary>
        /// Parses hsbw command.
        /// </summary>
        /// <param name="sp">Stack.</param>
        /// <param name="gp">Graphics path to draw glyph on.</param>
        private void ParseHsbw(DoubleStack sp, PdfPathBuilder gp)
        {
            // The stack holds sbx wx. The width on top is dropped and the side bearing becomes the
            // starting point, so "50 600 hsbw" starts the glyph at (50, 0).
            sp.Pop();
            double x = sp.Pop();
            gp.SetCurrentPoint(x, 0);
            sp.Clear();
        }

        /// <summary>
        /// Parses sbw command.
        /// </summary>
        /// <param name="sp">Stack.</param>
        /// <param name="gp">Graphics path to draw glyph on.</param>
        private void ParseSbw(DoubleStack sp, PdfPathBuilder gp)
        {
            // The stack holds sbx sby wx wy. The two width values on top are dropped and (sbx,
            // sby) becomes the starting point.
            sp.Pop();
            sp.Pop();
            double y = sp.Pop();
            double x = sp.Pop();
            gp.SetCurrentPoint(x, y);
            sp.Clear();
        }

        /// <summary>
        /// Parses rmoveto command.
        /// </summary>
        /// <param name="sp">Stack.</param>
        /// <param name="gp">Graphics path to draw glyph on.</param>
        private void ParseRMoveTo(DoubleStack sp, PdfPathBuilder gp, ref bool back)
        {
            // The y delta is on top because the operands were pushed x first.
            double y = sp.Pop();
            double x = sp.Pop();
            // During flex the delta is stored in the current slot and the path stays unchanged
            // until flex ends. An index outside 0 to 6 falls through to an ordinary move.
            if (inFlex && flexPointIndex >= 0 && flexPointIndex < 7)
            {
                flexPoints[flexPointIndex] = new PDFPoint();
                flexPoints[flexPointIndex].X = x;
                flexPoints[flexPointIndex].Y = y;
            }
            else
            {
                gp.AddRelativeMove(x, y);
            }
            sp.Clear();
        }

        /// <summary>
        /// Parses hmoveto command.
        /// </summary>
        /// <param name="sp">Stack.</param>
        /// <param name="gp">Graphics path to draw glyph on.</param>
        private void ParseHMoveTo(DoubleStack sp, PdfPathBuilder gp, ref bool back)
        {
            // Horizontal delta only: during flex it is stored with Y = 0, otherwise the path moves
            // by (dy1, 0).
            double dy1 = sp.Pop();
            if (inFlex && flexPointIndex >= 0 && flexPointIndex < 7)
            {
                flexPoints[flexPointIndex] = new PDFPoint();
                flexPoints[flexPointIndex].X = dy1;
                flexPoints[flexPointIndex].Y = 0;
            }
            else
            {
                gp.AddRelativeMove(dy1, 0);
            }
            sp.Clear();            
        }

        /// <summary>
        /// Parses vmoveto command.
        /// </summary>
        /// <param name="sp">Stack.</param>
        /// <param name="gp">Graphics path to draw glyph on.</param>
        private void ParseVMoveTo(DoubleStack sp, PdfPathBuilder gp, ref bool back)
        {
            // Vertical counterpart of ParseHMoveTo: the stored or applied delta is (0, dy1).
            double dy1 = sp.Pop();
            if (inFlex && flexPointIndex >= 0 && flexPointIndex < 7)
            {
                flexPoints[flexPointIndex] = new PDFPoint();
                flexPoints[flexPointIndex].X = 0;
                flexPoints[flexPointIndex].Y = dy1;
            }
            else
            {
                gp.AddRelativeMove(0, dy1);
            }
            sp.Clear();
        }

        /// <summary>
        /// Parses rlineto command.
        /// </summary>
        /// <param name="sp">Stack.</param>
        /// <param name="gp">Graphics path to draw glyph on.</param>
        private void ParseRLineTo(DoubleStack sp, PdfPathBuilder gp)
        {
            // Relative line from the current point; dx was pushed before dy.
            double dy = sp.Pop();
            double dx = sp.Pop();
            gp.AddRelativeLine(dx, dy);
            sp.Clear();
        }

        /// <summary>
        /// Parses hlineto command.
        /// </summary>
        /// <param name="sp">Stack.</param>
        /// <param name="gp">Graphics path to draw glyph on.</param>
        private void ParseHLineTo(DoubleStack sp, PdfPathBuilder gp)
        {
            double dx = sp.Pop();
            gp.AddRelativeLine(dx, 0);
            sp.Clear();
        }

        /// <summary>
        /// Parses vlineto command.
        /// </summary>
        /// <param name="sp">Stack.</param>
        /// <param name="gp">Graphics path to draw glyph on.</param>
        private void ParseVLineTo(DoubleStack sp, PdfPathBuilder gp)
        {
            double dy = sp.Pop();
            gp.AddRelativeLine(0, dy);
        }

        /// <summary>
        /// Parses rrcurveto command.
        /// </summary>
        /// <param name="sp">Stack.</param>
        /// <param name="gp">Graphics path to draw glyph on.</param>
        private void ParseRRCurveTo(DoubleStack sp, PdfPathBuilder gp)
        {
            // Pops in the reverse of the push order dx1 dy1 dx2 dy2 dx3 dy3, and each pair goes to
            // AddRelativeCurve as a delta.
            double dy3 = sp.Pop();
            double dx3 = sp.Pop();
            double dy2 = sp.Pop();
            double dx2 = sp.Pop();
            double dy1 = sp.Pop();
            double dx1 = sp.Pop();
            gp.AddRelativeCurve(dx1, dy1, dx2, dy2, dx3, dy3);
            sp.Clear();
        }

        /// <summary>
        /// Parses vhcurveto command.
        /// </summary>
        /// <param name="sp">Stack.</param>
        /// <param name="gp">Graphics path to draw glyph on.</param>
        private void ParseVHCurveTo(DoubleStack sp, PdfPathBuilder gp)
        {
            // Operands were pushed dy1 dx2 dy2 dx3. The curve starts vertically and ends
            // horizontally, so the first control delta is (0, dy1) and the end delta is (dx3, 0).
            double dx3 = sp.Pop();
            double dy2 = sp.Pop();
            double dx2 = sp.Pop();
            double dy1 = sp.Pop();
            gp.AddRelativeCurve(0, dy1, dx2, dy2, dx3, 0);
            sp.Clear();
        }

        /// <summary>
        /// Parses hvcurveto command.
        /// </summary>
        /// <param name="sp">Stack.</param>
        /// <param name="gp">Graphics path to draw glyph on.</param>
        private void ParseHVCurveTo(DoubleStack sp, PdfPathBuilder gp)
        {
            // Operands dx1 dx2 dy2 dy3 give a horizontal start and a vertical end: control deltas
            // (dx1, 0) and (dx2, dy2), end delta (0, dy3).
            double dy3 = sp.Pop();
            double dy2 = sp.Pop();
            double dx2 = sp.Pop();
            double dx1 = sp.Pop();
            gp.AddRelativeCurve(dx1, 0, dx2, dy2, 0, dy3);
            sp.Clear();
        }

        /// <summary>
        /// Parses closepath command.
        /// </summary>
        /// <param name="sp">Stack.</param>
        /// <param name="gp">Graphics path to draw glyph on.</param>
        private void ParseClosePath(DoubleStack sp, PdfPathBuilder gp)
        {
            // Closes the current figure without popping anything, so operands left on the stack
            // stay there.
            gp.AddCloseFigure();
        }

        /// <summary>
        /// Parses endchar command.
        /// </summary>
        /// <param name="sp">Stack.</param>
        /// <param name="gp">Graphics path to draw glyph on.</param>
        private void ParseEndChar(DoubleStack sp, PdfPathBuilder gp)
        {
            // endchar also just closes the figure; ParseCharString keeps reading to the end of the
            // data after it.
            gp.AddCloseFigure();
        }

        /// <summary>
        /// Parses seac command.
        /// </summary>
        /// <param name="sp">Stack.</param>
        /// <param name="psp">Stack.</param>
        /// <param name="gp">Graphics path to draw glyph on.</param>
        private void ParseSeac(DoubleStack sp, DoubleStack psp, PdfPathBuilder gp)
        {
            byte[] baccchar;
            byte[] baseCharCode;
            double achar;
            double bchar;
            // The out values stay null when the stack is short or a code has no name in
            // glyphNameTable, and then nothing is drawn.
            ReadSeacComponents(sp, out baccchar, out baseCharCode, out achar, out bchar);

            // Both component charstrings must exist. The inSeac check stops a seac inside a
            // component from starting another composite.
            if ((baccchar != null) && (baseCharCode != null) && !inSeac)
            {
                inSeac = true;
                try
                {
                    // The base character is drawn first at the glyph's origin. A new figure is
                    // then started at the adx, ady offset, and the accent charstring is drawn on
                    // the same stacks and path.
                    this.ParseCharString(baseCharCode, 0, sp, psp, gp);
                    gp.StartNewFigure(achar, bchar);
                    this.ParseCharString(baccchar, 0, sp, psp, gp);
                }
                finally
                {
                    // Cleared in finally, so an exception thrown by a component does not leave
                    // later seac commands ignored.
                    inSeac = false;
                }

            }
        }

        /// <summary>
        /// Reads the operands of "asb adx ady bchar achar seac" and turns the two character codes
        /// into charstrings through glyphNameTable.
        /// </summary>
        private void ReadSeacComponents(DoubleStack sp, out byte[] accentCharString, out byte[] baseCharString, out double offsetX, out double offsetY)
        {
            int baseCharCode = 0;
            int bchar = 0;
            string bCharName = "";
            string aCharName = "";
            accentCharString = null;
            baseCharString = null;

            offsetY = offsetX = 0;

            //asb adx ady bchar achar seac
            if (sp.Count() >= 4)
            {
                // Trims extra leading operands, such as asb, until four are left for the offsets
                // and the two codes.
                while (sp.Count() >= 5)
                {
                    sp.Dequeue();
                }

                // Values are taken in push order: adx, then ady, then bchar into bchar, and achar
                // into baseCharCode.
                offsetX = sp.Dequeue();
                offsetY = sp.Dequeue();
                bchar = (int)(sp.Dequeue());
                baseCharCode = (int)(sp.Dequeue());
                // Searching for "*code|" pins down the whole code. For 65 it finds "*65|", the
                // preceding '|' marks where "A" starts, and the substring between them is A. A
                // search for "*5|" cannot match inside "*65|" because the '*' must come right
                // before the digits.
                int pos = CharStringInterpreter.glyphNameTable.IndexOf("*" + baseCharCode + "|");
                if (pos != -1)
                {
                    int startPos = CharStringInterpreter.glyphNameTable.LastIndexOf("|", pos);
                    bCharName = CharStringInterpreter.glyphNameTable.Substring(startPos + 1, pos - startPos - 1);
                }

                pos = CharStringInterpreter.glyphNameTable.IndexOf("*" + bchar + "|");
                if (pos != -1)
                {
                    int startPos = CharStringInterpreter.glyphNameTable.LastIndexOf("|", pos);
                    aCharName = CharStringInterpreter.glyphNameTable.Substring(startPos + 1, pos - startPos - 1);
                }

                // Both names must be found. The name from baseCharCode, which holds achar, fills
                // accentCharString, and the name from bchar fills baseCharString; if either lookup
                // fails, both outputs stay null.
                if ((bCharName.Length > 0) && (aCharName.Length > 0))
                {
                    accentCharString = font.GetCharString(bCharName);
                    baseCharString = font.GetCharString(aCharName);
                }
            }
        }

        /// <summary>
        /// Parses return command.
        /// </summary>
        private void ParseReturn()
        {
        }

        /// <summary>
        /// Parses callsubr command.
        /// </summary>
        /// <param name="sp">Stack.</param>
        /// <param name="psp">Stack.</param>
        /// <param name="gp">Graphics path to draw glyph on.</param>
        private void ParseCallSubr(int face, DoubleStack sp, DoubleStack psp, PdfPathBuilder gp)
        {
            // The subroutine number is the top operand; any arguments below it stay on the stack
            // for the subroutine to use.
            int subr_no = (int)sp.Pop();
            byte[] subr = font.GetSubr(subr_no);

            // A missing subroutine, or a depth of 10 already reached, makes the call do nothing
            // beyond popping the number.
            if (null != subr && subrDepth < MaxSubrDepth)
            {
                subrDepth++;
                try
                {
                    // The subroutine runs on the same stacks and path, so values it leaves on the
                    // stack reach the caller's next operator. An exception inside it is swallowed,
                    // and the caller continues with whatever the subroutine had added.
                    ParseCharString(subr, face, sp, psp, gp);
                }
                catch
                {
                }
                finally
                {
                    subrDepth--;
                }
            }
        }

        /// <summary>
        /// Parses callothersubr command.
        /// </summary>
        /// <param name="sp">Stack.</param>
        /// <param name="psp">Stack.</param>
        /// <param name="gp">Graphics path to draw glyph on.</param>
        private void ParseCallOtherSubr(DoubleStack sp, DoubleStack psp, PdfPathBuilder gp)
        {
            // Pops the othersubr number and then its argument count, which is not used; each case
            // reads its own arguments below.
            int no = (int)sp.Pop();
            sp.Pop();

            // Numbers other than 0 to 3 do nothing and leave their arguments on the operand stack.
            switch (no)
            {
                case 0: /* end flex */
                    {
                        // The end of flex takes "flexheight x y 3 0": y and x are popped, then the
                        // flex height is discarded.
                        int endY = (int)sp.Pop();
                        int endX = (int)sp.Pop();
                        sp.Pop();
                        // Seven recorded points are required: slot 0 is the reference point, and
                        // slots 1 to 6 hold the control and end points of two curves.
                        if (flexPointIndex == 7)
                        {
                            // The first curve's first delta is measured from the reference point,
                            // so the two deltas are added. A reference of (10, 0) and a first
                            // point of (5, 2) give (15, 2) from the current point.
                            double sx1 = flexPoints[0].X;
                            double sy1 = flexPoints[0].Y;
                            sx1 = sx1 + flexPoints[1].X;
                            sy1 = sy1 + flexPoints[1].Y;
                            double sx2 = flexPoints[2].X;
                            double sy2 = flexPoints[2].Y;
                            double sx3 = flexPoints[3].X;
                            double sy3 = flexPoints[3].Y;
                            gp.AddRelativeCurve(sx1, sy1, sx2, sy2, sx3, sy3);
                            // The second curve uses slots 4 to 6 as ordinary relative deltas from
                            // the end of the first curve.
                            sx1 = flexPoints[4].X;
                            sy1 = flexPoints[4].Y;
                            sx2 = flexPoints[5].X;
                            sy2 = flexPoints[5].Y;
                            sx3 = flexPoints[6].X;
                            sy3 = flexPoints[6].Y;
                            gp.AddRelativeCurve(sx1, sy1, sx2, sy2, sx3, sy3);
                        }

                        // Flex state is reset even when fewer than seven points arrived; no curve
                        // is drawn in that case.
                        inFlex = false;
                        flexPointIndex = 0;
                        // Pushed y first, then x, so the two pop commands that follow move x and
                        // then y onto the operand stack, the order setcurrentpoint expects.
                        psp.Push(endY);
                        psp.Push(endX);
                    }
                    break;

                case 1: /* start flex */
                    // Moves from here on are recorded, starting at slot 0.
                    inFlex = true;
                    flexPointIndex = 0;
                    break;

                case 2: /* next flex point */
                    // Sends the next flex move to the following slot. An index past 6 makes later
                    // moves act as ordinary moves.
                    flexPointIndex++;
                    break;

                case 3: /* Hint replacement */
                    // Pushes 3 so that the pop which follows hands 3 to the next callsubr.
                    psp.Push(3.0);
                    break;
            }
        }

        /// <summary>
        /// Parses pop command.
        /// </summary>
        /// <param name="sp">Stack.</param>
        /// <param name="psp">Stack.</param>
        private void ParsePop(DoubleStack sp, DoubleStack psp)
        {
            // Moves the top value of the othersubr result stack onto the operand stack. When that
            // stack is empty, 0 is pushed so the next operator still finds an operand.
            if (psp.Count() > 0)
            {
                double value = psp.Pop();
                sp.Push(value);
            }
            else
            {
                sp.Push(0);
            }
        }

        /// <summary>
        /// Parses div command.
        /// </summary>
        /// <param name="sp">Stack.</param>
        private void ParseDiv(DoubleStack sp)
        {
            // The divisor is on top: "600 3 div" pops 3, then 600, and pushes 200. A zero divisor
            // pushes 0 instead of dividing.
            double value1 = sp.Pop();
            double value2 = sp.Pop();
            if (value1 == 0)
            {
                sp.Push(0);
            }
            else
            {
                sp.Push(value2 / value1);
            }
        }

        #endregion
    }
}
