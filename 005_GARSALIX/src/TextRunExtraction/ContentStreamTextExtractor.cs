/*
 * Walks a PDF content stream token by token, keeps a stack of graphics states, and turns each
 * text-showing operator into a TextRun with per-glyph rectangles. Operand tokens are kept as raw
 * byte arrays on the operands stack until an operator token arrives, and ExecuteOperator then pops
 * what that operator needs and discards the rest. A Do that names a form XObject is handled by a
 * child extractor that shares the font cache and the set of forms being expanded, so a form that
 * is already being expanded further up the chain is skipped. Fonts are cached in the caller's
 * Hashtable by object number, and Dispose removes from that shared table the entries whose font
 * program is null.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using App.Errors;
using App.Pdf;
using GARSALIX.Components.PDFEngine.PDFObjects;
using GARSALIX.Components.PDFRender4NET;
using GARSALIX.Components.PDFRender4NET.Exceptions;
using GARSALIX.Components.PDFView4NET;
using PdfFonts;
using PdfRendering;

namespace TextRunExtraction
{
    internal class ContentStreamTextExtractor : IDisposable
    {
        /// <summary>
        /// The bottom entry is the state pushed by the constructor, and RestoreGraphicsState
        /// refuses to pop it.
        /// </summary>
        private Stack graphicsStates;
        private bool disposed;
        private Byte[] content;
        private PdfDictionary resources;
        /// <summary>
        /// The caller's table, stored as passed rather than copied; ApplyFont reads and fills it,
        /// child extractors receive the same instance, and Dispose prunes it.
        /// </summary>
        private Hashtable fontCache;
        private Hashtable localCache;
        /// <summary>
        /// Raw operand tokens since the last operator; they are popped in reverse order of their
        /// appearance in the stream.
        /// </summary>
        private Stack operands;
        /// <summary>
        /// Object numbers of forms whose extraction is in progress along the current Do chain;
        /// PaintXObject gives children this same set.
        /// </summary>
        private HashSet<string> activeForms;
        public ContentStreamTextExtractor(Byte[] contentData, PdfDictionary resourceDictionary, Hashtable fonts)
        {
            this.resources = resourceDictionary;
            this.content = contentData;
            this.fontCache = fonts;
            this.operands = new Stack(8);
            this.activeForms = new HashSet<string>();
            this.localCache = new Hashtable();
            this.graphicsStates = new Stack();
            // Starting with one state means CurrentState always has an entry to peek.
            PdfGraphicsState initialState = new PdfGraphicsState();
            this.graphicsStates.Push(initialState);
        }

        public PdfGraphicsState CurrentState()
        {
            return (PdfGraphicsState) this.graphicsStates.Peek();
        }

        /// <summary>
        /// Any exception ends extraction, and the runs collected so far are returned, so a bad
        /// stream gives a partial list rather than an error.
        /// </summary>
        internal List<TextRun> ExtractTextRuns()
        {
            List<TextRun> list = new List<TextRun>();
            try
            {
                int position = 0;
                TokenType tokenType = PdfTokenizer.PeekTokenType(this.content, 0);
                while (tokenType != TokenType.EndOfData)
                {
                    // ReadTokenOfType returns the token bytes and moves position past them through
                    // its out parameter, and the next PeekTokenType starts from there.
                    byte[] token = PdfTokenizer.ReadTokenOfType(tokenType, this.content, position, out position);
                    if (tokenType == TokenType.Operator)
                    {
                        PDFGraphicOperator graphicOperator = GraphicOperatorParser.Parse(token);
                        this.ExecuteOperator(graphicOperator, list);
                        // The data after an inline image ID operator is image data, not tokens, so
                        // it is skipped up to the EI marker.
                        if (graphicOperator == PDFGraphicOperator.ID)
                        {
                            this.SkipInlineImage(this.content, ref position);
                        }
                    }
                    else if (tokenType != TokenType.None)
                    {
                        this.operands.Push(token);
                    }
                    tokenType = PdfTokenizer.PeekTokenType(this.content, position);
                }
                return list;
            }
            catch
            {
                // This also catches the PDFRenderException from an extra restore, so an unbalanced
                // Q ends extraction early.
                return list;
            }
        }

        /// <summary>
        /// Operators without a case, such as color or path operators, do nothing, but their
        /// operands are still discarded below.
        /// </summary>
        private void ExecuteOperator(PDFGraphicOperator graphicOperator, List<TextRun> runs)
        {
            switch (graphicOperator)
            {
                case PDFGraphicOperator.Do:
                    this.PaintXObject(runs);
                    break;

                case PDFGraphicOperator.BT:
                    this.BeginText();
                    break;

                case PDFGraphicOperator.ET:
                    this.EndText();
                    break;

                case PDFGraphicOperator.Tm:
                    this.ApplyTextMatrix();
                    break;

                case PDFGraphicOperator.Tc:
                    this.ApplyCharSpacing();
                    break;

                case PDFGraphicOperator.Tw:
                    this.ApplyWordSpacing();
                    break;

                case PDFGraphicOperator.Tz:
                    this.ApplyHorizontalScaling();
                    break;

                case PDFGraphicOperator.TL:
                    this.ApplyLeading();
                    break;

                case PDFGraphicOperator.Ts:
                    this.ApplyTextRise();
                    break;

                case PDFGraphicOperator.Tf:
                    this.ApplyFont();
                    break;

                case PDFGraphicOperator.Td:
                    this.MoveTextPosition();
                    break;

                case PDFGraphicOperator.TD:
                    this.MoveTextPositionAndSetLeading();
                    break;

                case PDFGraphicOperator.TStar:
                    this.MoveToNextLine();
                    break;

                case PDFGraphicOperator.Tj:
                case PDFGraphicOperator.TJ:
                    this.ShowText(runs);
                    break;

                case PDFGraphicOperator.Tnl:
                    this.NextLineAndShowText(runs);
                    break;

                case PDFGraphicOperator.Tnls:
                    this.SetSpacingNextLineAndShowText(runs);
                    break;

                case PDFGraphicOperator.q:
                    this.SaveGraphicsState();
                    break;

                case PDFGraphicOperator.Q:
                    this.RestoreGraphicsState();
                    break;

                case PDFGraphicOperator.cm:
                    this.ConcatenateMatrix();
                    break;
            }
            // Clearing after every operator keeps leftover operands, for example from an unhandled
            // operator, from being popped by the next operator.
            this.operands.Clear();
        }

        /// <summary>
        /// Starts one byte past position and stops on an 'E','I' pair preceded by a line feed, a
        /// carriage return, or a space that follows '&gt;'; position is left on the 'E' so the next
        /// token read is EI. If no marker matches, position stops at the last byte.
        /// </summary>
        private void SkipInlineImage(byte[] data, ref int position)
        {
            position = position + 1;
            while (position < data.Length - 1)
            {
                if (data[position] == 'E' && data[(position + 1)] == 'I' && 
                    (
                    (data[(position - 1)] == 10) ||
                    (data[(position - 1)] == 13) || (data[(position - 1)] == 32 && data[(position - 2)] == '>')
                    ))
                    break;
                position++;
            }
        }
        private void SaveGraphicsState()
        {
            // The new top is the state that later operators change, and RestoreGraphicsState
            // discards it, giving back the state that was current before.
            PdfGraphicsState state = new PdfGraphicsState(this.CurrentState());
            this.graphicsStates.Push(state);
        }

        private void RestoreGraphicsState()
        {
            // A count of 1 means only the initial state is left; the throw ends ExtractTextRuns
            // through its catch.
            if (this.graphicsStates.Count == 1)
            {
                throw new PDFRenderException("Invalid graphic state restore operation.");
            }
            PdfGraphicsState state = (PdfGraphicsState) this.graphicsStates.Pop();
            state.Dispose();
        }

        private void ConcatenateMatrix()
        {
            double[] numArray = new double[6];
            // The six numbers are popped last to first, so the final number in the stream fills
            // index 5.
            numArray[5] = PdfValueConverter.ParseNumber(this.operands.Pop() as byte[]);
            numArray[4] = PdfValueConverter.ParseNumber(this.operands.Pop() as byte[]);
            numArray[3] = PdfValueConverter.ParseNumber(this.operands.Pop() as byte[]);
            numArray[2] = PdfValueConverter.ParseNumber(this.operands.Pop() as byte[]);
            numArray[1] = PdfValueConverter.ParseNumber(this.operands.Pop() as byte[]);
            numArray[0] = PdfValueConverter.ParseNumber(this.operands.Pop() as byte[]);
            PDFMatrix operandMatrix = new PDFMatrix(numArray[0], numArray[1], numArray[2], numArray[3], numArray[4], numArray[5]);
            PDFMatrix ctm = this.CurrentState().GetCtm();
            // The return value of Multiply is not stored, so the CTM change relies on Multiply
            // altering ctm itself.
            ctm.Multiply(operandMatrix);
            // Setting the text matrix from the CTM means a cm inside a text object restarts the
            // text position at the new CTM.
            this.CurrentState().SetTextMatrix(new PDFMatrix(this.CurrentState().GetCtm()));
        }

        private void PaintXObject(List<TextRun> runs)
        {
            // The operand is a name token such as /Fm1, kept with its slash and used as the key
            // into /XObject.
            string str = Encoding.ASCII.GetString(this.operands.Pop() as byte[]);
            if (this.resources != null)
            {
                PdfDictionary xObjects = this.resources.GetDictionary("/XObject", null);
                if (xObjects != null)
                {
                    PdfObject2 xObject = xObjects[str] as PdfObject2;
                    if (xObject != null)
                    {
                        string subtype = xObject.GetDictionary().GetName("/Subtype", "");
                        string formKey = xObject.GetObjectNumber().ToString(CultureInfo.InvariantCulture);
                        // Only /Form XObjects are read, so images and other subtypes add no text.
                        // A form whose object number is already in activeForms is skipped, so when
                        // form A draws form B and B draws A again, the inner A is not entered.
                        if (subtype == "/Form" && !this.activeForms.Contains(formKey))
                        {
                            Byte[] buffer = StreamDecoder.Decode(xObject.GetStreamData(), xObject.GetDictionary().GetName("/Filter", ""));
                            // The form's own /Resources is used when present; otherwise the
                            // parent's resources are used for its names.
                            ContentStreamTextExtractor formExtractor = new ContentStreamTextExtractor(buffer, xObject.GetDictionary().GetDictionary("/Resources", null) ?? this.resources, this.fontCache);
                            formExtractor.activeForms = this.activeForms;
                            // The child starts from the parent's current CTM, and the form's
                            // /Matrix, when present, is multiplied onto it.
                            formExtractor.CurrentState().SetCtm(new PDFMatrix(this.CurrentState().GetCtm()));
                            PdfArray matrixArray = xObject.GetDictionary()["/Matrix"] as PdfArray;
                            if (matrixArray != null)
                            {
                                // The array is read as a six-number matrix, with indexes 0 to 5.
                                double[] numArray = matrixArray.ToDoubleArray();
                                PDFMatrix formMatrix = new PDFMatrix(numArray[0], numArray[1], numArray[2], numArray[3], numArray[4], numArray[5]);
                                PDFMatrix formCtm = formExtractor.CurrentState().GetCtm();
                                formCtm.Multiply(formMatrix);
                            }
                            // The key is added only for the duration of this form's extraction and
                            // removed in finally, so the same form drawn twice in sequence is
                            // extracted both times.
                            this.activeForms.Add(formKey);
                            try
                            {
                                List<TextRun> formRuns = formExtractor.ExtractTextRuns();
                                runs.AddRange(formRuns);
                            }
                            finally
                            {
                                this.activeForms.Remove(formKey);
                            }
                            // The child's Dispose also prunes the shared fontCache, so fonts
                            // without a font program are looked up again after each form.
                            formExtractor.Dispose();
                        }
                    }
                }
            }
        }

        private void BeginText()
        {
            // Text positions here start from the CTM rather than an identity matrix, so the CTM is
            // part of every run's matrix and bounds.
            this.CurrentState().SetTextMatrix(new PDFMatrix(this.CurrentState().GetCtm()));
            this.CurrentState().SetTextLineMatrix(new PDFMatrix(this.CurrentState().GetCtm()));
        }

        private void EndText()
        {
            this.CurrentState().SetTextMatrix(new PDFMatrix(this.CurrentState().GetCtm()));
            this.CurrentState().SetTextLineMatrix(new PDFMatrix(this.CurrentState().GetCtm()));
        }

        /// <summary>
        /// The text matrix is reset to the CTM and then multiplied by the Tm operands; the line
        /// matrix then starts from the result.
        /// </summary>
        private void ApplyTextMatrix()
        {
            double[] numArray = new double[6];
            numArray[5] = PdfValueConverter.ParseNumber(this.operands.Pop() as byte[]);
            numArray[4] = PdfValueConverter.ParseNumber(this.operands.Pop() as byte[]);
            numArray[3] = PdfValueConverter.ParseNumber(this.operands.Pop() as byte[]);
            numArray[2] = PdfValueConverter.ParseNumber(this.operands.Pop() as byte[]);
            numArray[1] = PdfValueConverter.ParseNumber(this.operands.Pop() as byte[]);
            numArray[0] = PdfValueConverter.ParseNumber(this.operands.Pop() as byte[]);
            this.CurrentState().SetTextMatrix(new PDFMatrix(this.CurrentState().GetCtm()));
            PDFMatrix operandMatrix = new PDFMatrix(numArray[0], numArray[1], numArray[2], numArray[3], numArray[4], numArray[5]);
            PDFMatrix textMatrix = this.CurrentState().TextMatrix;
            textMatrix.Multiply(operandMatrix);
            this.CurrentState().SetTextLineMatrix(new PDFMatrix(this.CurrentState().TextMatrix));
        }

        /// <summary>
        /// This and the following single-number setters pop one operand and change only the current
        /// top state.
        /// </summary>
        private void ApplyCharSpacing()
        {
            double value = PdfValueConverter.ParseNumber(this.operands.Pop() as byte[]);
            this.CurrentState().SetCharSpacing(value);
        }

        private void ApplyWordSpacing()
        {
            double value = PdfValueConverter.ParseNumber(this.operands.Pop() as byte[]);
            this.CurrentState().SetWordSpacing(value);
        }

        private void ApplyHorizontalScaling()
        {
            double value = PdfValueConverter.ParseNumber(this.operands.Pop() as byte[]);
            this.CurrentState().SetHorizontalScaling(value);
        }

        private void ApplyTextRise()
        {
            double value = PdfValueConverter.ParseNumber(this.operands.Pop() as byte[]);
            this.CurrentState().SetTextRise(value);
        }

        private void ApplyLeading()
        {
            double value = PdfValueConverter.ParseNumber(this.operands.Pop() as byte[]);
            this.CurrentState().SetLeading(value);
        }

        private void ApplyFont()
        {
            // For "/F1 12 Tf" the size 12 is popped first and then the name /F1.
            double font_size = PdfValueConverter.ParseNumber(this.operands.Pop() as byte[]);
            string key = Encoding.ASCII.GetString(this.operands.Pop() as byte[]);
            PdfFontInfo font = null;
            PdfDictionary fontResources = (this.resources != null) ? this.resources.GetDictionary("/Font", null) : null;
            if (fontResources != null)
            {
                PdfObject2 fontObject = fontResources[key] as PdfObject2;
                if (fontObject != null)
                {
                    string key_str = fontObject.GetObjectNumber().ToString(CultureInfo.InvariantCulture);
                    // A cache entry whose value is null counts as missing, so a font for which
                    // TryCreate returns null is tried again at each Tf that names it.
                    if (this.fontCache[key_str] != null)
                    {
                        font = this.fontCache[key_str] as PdfFontInfo;
                    }
                    else
                    {
                        font = PdfFontInfo.TryCreate(fontObject.GetDictionary(), false);
                        this.fontCache[key_str] = font;
                    }
                }
            }
            // When the name cannot be resolved, the font becomes null, and ShowText then makes no
            // run until another Tf sets a font.
            this.CurrentState().SetFont(font);
            this.CurrentState().SetFontSize(font_size);
            this.CurrentState().SetFontName(key);
        }

        private void MoveTextPosition()
        {
            double offsetY = PdfValueConverter.ParseNumber(this.operands.Pop() as byte[]);
            double offsetX = PdfValueConverter.ParseNumber(this.operands.Pop() as byte[]);
            // Td moves the text matrix, which stays at the start of the line because ShowText
            // advances only the line matrix, and the line matrix is then reset to it.
            this.CurrentState().TextMatrix.Translate(offsetX, offsetY);
            this.CurrentState().SetTextLineMatrix(new PDFMatrix(this.CurrentState().TextMatrix));
        }

        private void MoveToNextLine()
        {
            // The move is downward by the leading: with a leading of 14 the translation is (0,
            // -14).
            this.CurrentState().TextMatrix.Translate(0.0, -this.CurrentState().GetLeading());
            this.CurrentState().SetTextLineMatrix(new PDFMatrix(this.CurrentState().TextMatrix));
        }

        private void MoveTextPositionAndSetLeading()
        {
            double offsetY = PdfValueConverter.ParseNumber(this.operands.Pop() as byte[]);
            double offsetX = PdfValueConverter.ParseNumber(this.operands.Pop() as byte[]);
            this.CurrentState().TextMatrix.Translate(offsetX, offsetY);
            // The leading becomes the negated y offset, so "0 -14 TD" sets a leading of 14 for
            // later line moves.
            this.CurrentState().SetLeading(-offsetY);
            this.CurrentState().SetTextLineMatrix(new PDFMatrix(this.CurrentState().TextMatrix));
        }

        private void NextLineAndShowText(List<TextRun> runs)
        {
            // MoveToNextLine pops nothing, so the string operand is still on the stack for
            // ShowText.
            this.MoveToNextLine();
            this.ShowText(runs);
        }

        private void SetSpacingNextLineAndShowText(List<TextRun> runs)
        {
            // The operands are popped string first, then character spacing, then word spacing; the
            // string is pushed back afterwards so ShowText finds it on top.
            byte[] buffer = this.operands.Pop() as byte[];
            double charSpacing = PdfValueConverter.ParseNumber(this.operands.Pop() as byte[]);
            double wordSpacing = PdfValueConverter.ParseNumber(this.operands.Pop() as byte[]);
            this.CurrentState().SetWordSpacing(wordSpacing);
            this.CurrentState().SetCharSpacing(charSpacing);
            this.operands.Push(buffer);
            this.MoveToNextLine();
            this.ShowText(runs);
        }

        private void ShowText(List<TextRun> runs)
        {
            // The token is either one string or, for TJ, a whole array token beginning with '[',
            // which CalculateGlyphBounds splits.
            byte[] buffer = this.operands.Pop() as byte[];
            TextRun item = new TextRun();
            List<int> insertPositions = new List<int>();
            if (this.CurrentState().GetFont() != null)
            {
                // DecodeText fills insertPositions, where zero-size rectangles are inserted below
                // so that the glyph list lines up with the decoded characters.
                item.Text = this.CurrentState().GetFont().DecodeText(buffer, insertPositions);
            }
            // A non-empty Text implies a font was set, so the GetFont calls below do not see null.
            if (!string.IsNullOrEmpty(item.Text))
            {
                item.SetFontName(this.CurrentState().GetFont().GetBaseName());
                item.SetFontSize((float) this.CurrentState().FontSize);
                item.SetTextMatrix(new PDFMatrix(this.CurrentState().GetTextLineMatrix()));
                List<PdfRect> glyphBounds = this.CalculateGlyphBounds(buffer);
                // Element 0 of the list is the rectangle of the whole run; the remaining elements
                // are one per glyph.
                item.SetBounds(glyphBounds[0]);
                glyphBounds.RemoveAt(0);
                // Advancing the line matrix by the run's width makes the next show operator on the
                // same line start where this run ended.
                this.CurrentState().GetTextLineMatrix().Translate(item.Bounds.Width, 0.0);
                for (int index = 0; index < insertPositions.Count; index++)
                {
                    // Positions beyond the current end of the list are skipped, so Insert never
                    // throws.
                    if (insertPositions[index] <= glyphBounds.Count)
                    {
                        glyphBounds.Insert(insertPositions[index], new PdfRect(0.0, 0.0, 0.0, 0.0));
                    }
                }
                item.SetGlyphBounds(glyphBounds.ToArray());
                // The rectangles so far are laid out along a horizontal baseline;
                // RecalculateBounds applies the matrix's angle and scale.
                item.RecalculateBounds();
                runs.Add(item);
            }
        }

        /// <summary>
        /// Returns the run rectangle at index 0 followed by one rectangle per glyph, placed from
        /// the line matrix origin by the running advance in glyph units times horizontalScale. A
        /// null font gives a single zero rectangle.
        /// </summary>
        private List<PdfRect> CalculateGlyphBounds(byte[] textBytes)
        {
            List<PdfRect> list = new List<PdfRect>();
            PdfGraphicsState state = this.CurrentState();
            PdfFontInfo font = state.GetFont();
            if (font == null)
            {
                list.Add(new PdfRect(0.0, 0.0, 0.0, 0.0));
                return list;
            }
            double unitsPerEm = 1000.0;
            double adjustmentScale = 1.0;
            if (font.GetFontMatrix() != null)
            {
                // A font matrix entry of 0.001 keeps 1000 units per em and an adjustment scale of
                // 1; an entry of 0.01 gives 100 units and 0.1, which converts TJ numbers, given in
                // thousandths, into glyph units.
                unitsPerEm = 1.0 / font.GetFontMatrix()[0];
                adjustmentScale = 0.001 / font.GetFontMatrix()[0];
            }
            ArrayList elements = null;
            if (textBytes[0] == '[')
            {
                elements = PdfTokenizer.ReadArrayElements(textBytes);
            }
            else
            {
                elements = new ArrayList();
                elements.Add(textBytes);
            }
            double advance = 0.0;
            double glyphWidth = 0.0;
            // At size 12, 1000 units and horizontal scaling 100, the factor is 0.012, so a
            // 500-unit glyph spans 6.
            double horizontalScale = state.FontSize / unitsPerEm * (state.GetHorizontalScaling() / 100.0);
            // The height always uses 1000 units whatever the font matrix, and the absolute value
            // keeps boxes pointing upward for a negative font size.
            double verticalScale = Math.Abs((double) (state.FontSize / 1000.0));
            // The ascent falls back to the cap height and then to 750 when the value is zero or
            // negative.
            double ascent = font.GetAscent();
            if (ascent <= 0.0)
            {
                ascent = font.GetCapHeight();
                if (ascent <= 0.0)
                {
                    ascent = 750.0;
                }
            }
            for (int i = 0; i < elements.Count; i++)
            {
                textBytes = (byte[]) elements[i];
                if (PdfTokenizer.GetTokenType(textBytes) == TokenType.Number)
                {
                    double adjustment = PdfTokenizer.ParseDouble(textBytes);
                    adjustment *= adjustmentScale;
                    // TJ numbers are subtracted, so -250 at the default scale moves the next glyph
                    // 250 units to the right.
                    advance -= adjustment;
                }
                else if (font.GetIsCid())
                {
                    int cid = 0;
                    // Codes are read as big-endian byte pairs from index 1, leaving out byte 0.
                    // For lengths 5 and 6 the pairs are (1,2) and (3,4), so j + 1 stays inside the
                    // array.
                    int limit = (textBytes.Length % 2 == 0) ? (textBytes.Length - 1) : textBytes.Length;
                    for (int j = 1; j < limit; j += 2)
                    {
                        glyphWidth = 0.0;
                        cid = (textBytes[j] * 0x100) + textBytes[j + 1];
                        if (font.GetCidWidths() != null)
                        {
                            string key = "CID:" + cid.ToString(CultureInfo.InvariantCulture);
                            if (font.GetCidWidths()[key] != null)
                            {
                                glyphWidth = (double) font.GetCidWidths()[key];
                            }
                        }
                        // The width comes from the font's "CID:" width table, then from the font
                        // program, and then from the default width, each tried only while the
                        // width is still zero.
                        if ((glyphWidth == 0.0) && (font.GetFontProgram() != null))
                        {
                            glyphWidth = font.GetFontProgram().GetGlyphWidth(cid);
                        }
                        if (glyphWidth == 0.0)
                        {
                            glyphWidth = font.GetDefaultWidth();
                        }
                        if (state.FontSize != 0.0)
                        {
                            // Character spacing is converted into glyph units: a spacing of 0.5 at
                            // size 10 with 1000 units adds 50. A font size of zero gives each
                            // glyph zero width.
                            glyphWidth += state.GetCharSpacing() * unitsPerEm / state.FontSize;
                        }
                        else
                        {
                            glyphWidth = 0.0;
                        }
                        advance += glyphWidth;
                        PdfRect item = new PdfRect(0.0, 0.0, 0.0, 0.0)
                        {
                            LLX = state.GetTextLineMatrix().TX + ((advance - glyphWidth) * horizontalScale),
                            LLY = state.GetTextLineMatrix().TY + state.GetTextRise(),
                            URX = state.GetTextLineMatrix().TX + (advance * horizontalScale)
                        };
                        item.URY = item.LLY + (ascent * verticalScale);
                        list.Add(item);
                    }
                }
                else
                {
                    // Simple fonts use one byte per glyph after byte 0, with the width read from
                    // the widths array by byte value.
                    for (int k = 1; k < textBytes.Length; k++)
                    {
                        if (state.FontSize != 0.0)
                        {
                            glyphWidth = font.GetWidths()[textBytes[k]] + (state.GetCharSpacing() * unitsPerEm / state.FontSize);
                        }
                        else
                        {
                            glyphWidth = 0.0;
                        }
                        // Word spacing is added only for byte 0x20 and only in this one-byte
                        // branch; the CID branch above never adds it.
                        if ((textBytes[k] == 0x20) && (state.FontSize != 0.0))
                        {
                            glyphWidth += state.GetWordSpacing() * unitsPerEm / state.FontSize;
                        }
                        advance += glyphWidth;
                        PdfRect item = new PdfRect(0.0, 0.0, 0.0, 0.0)
                        {
                            LLX = state.GetTextLineMatrix().TX + ((advance - glyphWidth) * horizontalScale),
                            LLY = state.GetTextLineMatrix().TY + state.GetTextRise(),
                            URX = state.GetTextLineMatrix().TX + (advance * horizontalScale)
                        };
                        item.URY = item.LLY + (ascent * verticalScale);
                        list.Add(item);
                    }
                }
            }
            PdfRect runBounds = new PdfRect(0.0, 0.0, 0.0, 0.0)
            {
                LLX = state.GetTextLineMatrix().TX,
                LLY = state.GetTextLineMatrix().TY + state.GetTextRise()
            };
            // The absolute value keeps the run width non-negative when TJ numbers make the net
            // advance negative.
            runBounds.URX = runBounds.LLX + Math.Abs((double) (advance * horizontalScale));
            runBounds.URY = runBounds.LLY + (ascent * verticalScale);
            list.Insert(0, runBounds);
            return list;
        }

        /// <summary>
        /// Repeated calls do nothing because of the disposed flag. The graphics states are not
        /// disposed here.
        /// </summary>
        public void Dispose()
        {
            if (!this.disposed)
            {
                this.localCache.Clear();
                this.localCache = null;
                List<string> list = new List<string>();
                // The keys are collected first and removed afterwards, because removing entries
                // while enumerating a Hashtable makes the enumerator throw. Entries that have a
                // font program stay in the caller's cache for reuse.
                foreach (DictionaryEntry entry in this.fontCache)
                {
                    PdfFontInfo font = entry.Value as PdfFontInfo;
                    if ((font != null) && (font.GetFontProgram() == null))
                    {
                        list.Add(entry.Key.ToString());
                    }
                }
                for (int i = 0; i < list.Count; i++)
                {
                    this.fontCache.Remove(list[i]);
                }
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
