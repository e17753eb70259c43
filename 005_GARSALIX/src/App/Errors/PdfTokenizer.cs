/*
 * Splits raw PDF bytes into tokens and extracts objects, arrays, dictionaries and stream data from
 * them. GetTokenTypeAt classifies the token at an offset, looking ahead across numbers so that "12
 * 0 R" and "12 0 obj" resolve as a reference or object start. The Read* methods each skip leading
 * white space, consume one construct and set end to the index just after it, so callers chain
 * calls by passing end back in as the next start. ParseDictionary, ParseObject, ReadArrayElements
 * and ExtractStreamData combine these readers. Malformed input is reported through
 * ThrowParseError, which raises AppException. All members are static and share no state.
 */
namespace App.Errors
{
    using System;
    using System.Collections;
    using System.Globalization;
    using System.Text;
    using App.Pdf;

    internal class PdfTokenizer
    {
        /// <summary>
        /// The protected constructor prevents direct instantiation while still allowing derived
        /// classes.
        /// </summary>
        protected PdfTokenizer()
        {
        }
    
        /// <summary>
        /// Returns true for any byte in the union of the IsWhiteSpace and IsDelimiter sets.
        /// ReadTokenOfType uses this single test to find where a plain token stops.
        /// </summary>
        public static bool IsWhiteSpaceOrDelimiter(byte value)
        {
            switch (value)
            {
                case 0:
                case 9:
                case 10:
                case 12:
                case 13:
                case 0x20:
                case 40:
                case 0x29:
                case 60:
                case 62:
                case 0x5b:
                case 0x5d:
                case 0x7b:
                case 0x7d:
                case 0x2f:
                    return true;
            }
            return (value == 0x2f);
        }
    
        /// <summary>
        /// Accepts the six PDF white-space bytes: NUL, tab, line feed, form feed, carriage return
        /// and space. Every reader calls this to skip leading padding before a token.
        /// </summary>
        public static bool IsWhiteSpace(byte value)
        {
            switch (value)
            {
                case 0:
                case 9:
                case 10:
                case 12:
                case 13:
                case 0x20:
                    return true;
            }
            return false;
        }
    
        /// <summary>
        /// Matches the PDF delimiters ( ) &lt; &gt; [ ] { } and /. The comment sign '%' is not in
        /// the set, so ReadToken has to cut numbers at '%' separately.
        /// </summary>
        public static bool IsDelimiter(byte value)
        {
            return ((((((((((value == 40) || (value == 0x29)) || (value == 60)) || (value == 62)) || (value == 0x5b)) || (value == 0x5d)) || (value == 0x7b)) || (value == 0x7d)) || (value == 0x2f)));
        }
    
        /// <summary>
        /// Because GetTokenType skips leading white space and looks ahead two tokens, this is true
        /// for input such as "5 0 R", but false for "5 R" or a lone "R".
        /// </summary>
        public static bool IsReference(byte[] data)
        {
            return (TokenType.Reference == GetTokenType(data));
        }
    
        /// <summary>
        /// Both outputs stay -1 for null input. Otherwise the second read starts where the first
        /// stopped, so "5 0" gives 5 and 0. Values are truncated toward zero, so "3.9 1" gives 3
        /// and 1.
        /// </summary>
        public static void ReadIntPair(byte[] data, out int first, out int second)
        {
            first = -1;
            second = -1;
            if (data != null)
            {
                int pos;
                first = ReadInt(data, out pos);
                second = ReadIntAt(data, pos, out pos);
            }
        }
    
        /// <summary>
        /// Returns each top-level element of an array token as its raw bytes. For "[1 0 R /A]" it
        /// returns two elements, "1 0 R" and "/A", because the reference look-ahead keeps the
        /// reference together. Non-array input yields an empty list.
        /// </summary>
        public static ArrayList ReadArrayElements(byte[] data)
        {
            ArrayList list = new ArrayList();
            if (TokenType.Array == GetTokenType(data))
            {
                // Starting at 1 steps past the opening bracket and assumes that bracket is at
                // index 0.
                int start = 1;
                while (TokenType.EndOfData != GetTokenTypeAt(data, start, 0))
                {
                    // The closing ']' is classified as Unknown, so this break is what ends the
                    // scan at the end of the array. It also stops the scan at any other
                    // unrecognised byte.
                    if (GetTokenTypeAt(data, start, 0) == TokenType.Unknown)
                    {
                        break;
                    }
                    byte[] buffer = ReadNextObject(data, start, out start);
                    if ((buffer != null) && (buffer.Length > 0))
                    {
                        list.Add(buffer);
                        continue;
                    }
                    // A null or empty read, such as a '{' that ReadNextObject does not consume,
                    // advances one byte so the loop always makes progress.
                    start++;
                }
            }
            return list;
        }
    
        /// <summary>
        /// Each element goes through ParseDouble. An element that is not numeric therefore raises
        /// AppException instead of being skipped.
        /// </summary>
        public static double[] ParseDoubleArray(byte[] data)
        {
            ArrayList list = ReadArrayElements(data);
            double[] values = new double[list.Count];
            for (int i = 0; i < list.Count; i++)
            {
                byte[] element = (byte[]) list[i];
                values[i] = ParseDouble(element);
            }
            return values;
        }
    
        /// <summary>
        /// Each element goes through ParseInt, which truncates fractions, so "[1.7 -2.2]" gives 1
        /// and -2.
        /// </summary>
        public static int[] ParseIntArray(byte[] data)
        {
            ArrayList list = ReadArrayElements(data);
            int[] values = new int[list.Count];
            for (int i = 0; i < list.Count; i++)
            {
                byte[] element = (byte[]) list[i];
                values[i] = ParseInt(element);
            }
            return values;
        }
    
        public static TokenType GetTokenType(byte[] data)
        {
            return GetTokenTypeAt(data, 0, 0);
        }
    
        /// <summary>
        /// Classifies the token at start without consuming it. depth is the look-ahead level for
        /// the number case; external callers pass 0. Null data and white space running to the end
        /// both give EndOfData.
        /// </summary>
        public static TokenType GetTokenTypeAt(byte[] data, int start, int depth)
        {
            if (data == null)
            {
                return TokenType.EndOfData;
            }
            int i = start;
            while (i < data.Length)
            {
                if (!IsWhiteSpace(data[i]))
                {
                    break;
                }
                i++;
            }
            if (i >= data.Length)
            {
                return TokenType.EndOfData;
            }
            TokenType type = TokenType.EndOfData;
            switch (data[i])
            {
                // Uppercase first letters also reach this case, but only the lowercase spellings
                // "true", "false" and "trailer" match, so "True" gives Unknown. Each test checks
                // the bounds before reading the bytes.
                case 70:
                case 0x54:
                case 0x66:
                case 0x74:
                {
                    bool isTrue = ((((i + 3) < data.Length) && (data[i] == 0x74)) && (data[i + 1] == 0x72)) && ((data[i + 2] == 0x75) && (data[i + 3] == 0x65));
                    bool isFalse = (((((i + 4) < data.Length) && (data[i] == 0x66)) && (data[i + 1] == 0x61)) && ((data[i + 2] == 0x6c) && (data[i + 3] == 0x73))) && (data[i + 4] == 0x65);
                    bool isTrailer = ((i + 6) < data.Length) && (data[i] == 0x74) && (data[i + 1] == 0x72) && (data[i + 2] == 0x61) && (data[i + 3] == 0x69) && (data[i + 4] == 0x6c) && (data[i + 5] == 0x65) && (data[i + 6] == 0x72);
                    type = (isTrue || isFalse) ? TokenType.Boolean : (!isTrailer ? TokenType.Unknown : TokenType.Trailer);
                    break;
                }
                // "<<" opens a dictionary, and a single '<' opens a hex string. A '<' at the very
                // end cannot be decided and gives Unknown.
                case 60:
                    if ((i + 1) >= data.Length)
                    {
                        type = TokenType.Unknown;
                    }
                    else if (data[i + 1] == 60)
                    {
                        type = TokenType.Dictionary;
                    }
                    else
                    {
                        type = TokenType.String;
                    }
                    break;
                
                case 0x2f:
                    type = TokenType.Name;
                    break;
                    
                case 0x28:
                    type = TokenType.String;
                    break;
                
                case 0x25:
                    type = TokenType.Comment;
                    break;
                
                // A leading '#' is the marker that ReadStringLiteral puts on decoded strings, so
                // re-tokenising such output still sees a String.
                case 0x23:
                    type = TokenType.String;
                    break;

                // Only the full "endobj" qualifies; any other word starting with 'e' is Unknown.
                case 0x65:
                {
                    bool isEndObject = ((i + 5) < data.Length) && (data[i] == 0x65) && (data[i + 1] == 0x6e) && (data[i + 2] == 0x64) && (data[i + 3] == 0x6f) && (data[i + 4] == 0x62) && (data[i + 5] == 0x6a);
                    type = isEndObject ? TokenType.ObjectEnd : TokenType.Unknown;
                    break;
                }
                case 0x6e:
                {
                    bool isNull = ((((i + 3) < data.Length) && (data[i] == 0x6e)) && (data[i + 1] == 0x75)) && ((data[i + 2] == 0x6c) && (data[i + 3] == 0x6c));
                    type = !isNull ? TokenType.Unknown : TokenType.Null;
                    break;
                }
                
                case 0x5b:
                    type = TokenType.Array;
                    break;

                // Matches "obj" only as the first three bytes here. The number look-ahead below
                // reaches this case to recognise object headers.
                case 0x6f:
                {
                    if ((i + 2) >= data.Length)
                    {
                        type = TokenType.Unknown;
                    }
                    else
                    {
                        type = ((data[i] == 0x6f) && (data[i + 1] == 0x62)) && (data[i + 2] == 0x6a) ? TokenType.ObjectStart : TokenType.Unknown;
                    }
                    break;
                }
                case 0x7b:
                    type = TokenType.Procedure;
                    break;
                
                // A number is scanned to its end. If it is followed by a delimiter or the end of
                // data, it is a Number. If white space follows, the next token is classified one
                // level deeper. Trace for "12 0 R": '1' at depth 0 looks at '0' at depth 1, which
                // looks at 'R' at depth 2, giving Reference, which propagates back up. "12 0 obj"
                // propagates ObjectStart the same way. "12 /A" gives Name at depth 1, which falls
                // to the default and becomes Number.
                case 0x2d:
                case 0x2e:
                case 0x30:
                case 0x31:
                case 50:
                case 0x33:
                case 0x34:
                case 0x35:
                case 0x36:
                case 0x37:
                case 0x38:
                case 0x39:
                {
                    while (i < data.Length)
                    {
                        if (IsWhiteSpace(data[i]) || IsDelimiter(data[i]))
                        {
                            break;
                        }
                        i++;
                    }
                    if ((i == data.Length) || IsDelimiter(data[i]))
                    {
                        type = TokenType.Number;
                    }
                    else
                    {
                        // At depth 2 the look-ahead stops, so "1 2 3 R" stays a Number rather than
                        // recursing further.
                        if (depth >= 2)
                        {
                            type = TokenType.Number;
                            break;
                        }
                        type = GetTokenTypeAt(data, i, depth + 1);
                        switch (type)
                        {
                            case TokenType.Reference:
                            case TokenType.ObjectStart:
                            case TokenType.Number:
                                break;
                            
                            default:
                                type = TokenType.Number;
                                break;
                        }
                    }
                    break;
                }
                // An 'R' or 'r' counts as a reference only when it is reached as the third token
                // in the look-ahead. A bare "R" at depth 0, or "5 R" at depth 1, is Unknown.
                case 0x52:
                case 0x72:
                    type = (depth == 2) ? TokenType.Reference : TokenType.Unknown;
                    break;
                
                default:
                    type = TokenType.Unknown;
                    break;
            }
            return type;
        }
    
        /// <summary>
        /// A shallower classifier for content-style data. It does no number look-ahead, so "1 0 R"
        /// is a Number. It accepts '+' as a number start and treats ')' and '&gt;' as Unknown.
        /// Anything else that is not "true" or "false", including "null", "obj", ']' and '{', comes
        /// back as Operator.
        /// </summary>
        public static TokenType PeekTokenType(byte[] data, int start)
        {
            if (data == null)
            {
                return TokenType.EndOfData;
            }
            int pos = start;
            while (pos < data.Length)
            {
                if (!IsWhiteSpace(data[pos]))
                {
                    break;
                }
                pos++;
            }
            if (pos >= data.Length)
            {
                return TokenType.EndOfData;
            }
            switch (data[pos])
            {
                case 0x29:
                    return TokenType.Unknown;

                case 0x28:
                    return TokenType.String;

                case 0x2b:
                case 0x2d:
                case 0x2e:
                case 0x30:
                case 0x31:
                case 50:
                case 0x33:
                case 0x34:
                case 0x35:
                case 0x36:
                case 0x37:
                case 0x38:
                case 0x39:
                    return TokenType.Number;

                case 0x2f:
                    return TokenType.Name;

                case 60:
                    if ((pos + 1) >= data.Length)
                    {
                        return TokenType.Unknown;
                    }
                    return ((data[pos + 1] == 60) ? TokenType.Dictionary : TokenType.String);
                
                case 0x3e:
                    return TokenType.Unknown;

                case 0x5b:
                    return TokenType.Array;

                case 0x25:
                    return TokenType.Comment;
            }

            // Only the boolean spellings get a second look here. Any other 't' or 'f' word breaks
            // out and falls through to Operator.
            switch (data[pos])
            {
                case 102:
                case 116:
                    if (data[pos] == 0x74)
                    {
                        if ((((((pos + 1) < data.Length) && (data[pos + 1] == 0x72)) && ((pos + 2) < data.Length)) && (data[pos + 2] == 0x75)) && (((pos + 3) < data.Length) && (data[pos + 3] == 0x65)))
                        {
                            return TokenType.Boolean;
                        }
                    }
                    else if (data[pos] == 0x66)
                    {
                        if (((((((pos + 1) < data.Length) && (data[pos + 1] == 0x61)) && ((pos + 2) < data.Length)) && (data[pos + 2] == 0x6c)) && ((((pos + 3) < data.Length) && (data[pos + 3] == 0x73)) && ((pos + 4) < data.Length))) && (data[pos + 4] == 0x65))
                        {
                            return TokenType.Boolean;
                        }
                    }
                    break;
            }
            return TokenType.Operator;
        }
    
        /// <summary>
        /// Reads from index 0 and discards the end position.
        /// </summary>
        public static int ParseInt(byte[] data)
        {
            int end;
            return ReadIntAt(data, 0, out end);
        }
    
        public static int ReadInt(byte[] data, out int end)
        {
            return ReadIntAt(data, 0, out end);
        }
    
        /// <summary>
        /// Converts the parsed double with a cast, which truncates toward zero: "-2.8" gives -2.
        /// Values outside the int range do not raise an error at this step.
        /// </summary>
        public static int ReadIntAt(byte[] data, int start, out int end)
        {
            return (int) ReadNumberAt(data, start, out end);
        }
    
        public static double ParseDouble(byte[] data)
        {
            int end;
            return ReadDoubleAt(data, 0, out end);
        }
    
        /// <summary>
        /// Takes the run of bytes from the first non-white-space byte up to the next white space or
        /// delimiter and parses it. end is left on the stopping byte. An empty run, such as at a
        /// delimiter or at the end of data, fails to parse and raises AppException.
        /// </summary>
        public static double ReadDoubleAt(byte[] data, int start, out int end)
        {
            int pos = start;
            while (pos < data.Length)
            {
                if (!IsWhiteSpace(data[pos]))
                {
                    break;
                }
                pos++;
            }
            end = pos;
            while (end < data.Length)
            {
                if (IsWhiteSpace(data[end]) || IsDelimiter(data[end]))
                {
                    break;
                }
                end++;
            }
            byte[] dst = new byte[end - pos];
            Array.Copy(data, pos, dst, 0, dst.Length);
            string s = Encoding.ASCII.GetString(dst);
            double result = 0.0;
            try
            {
                // The invariant culture makes "1.5" parse the same way regardless of the machine's
                // locale.
                result = double.Parse(s, CultureInfo.InvariantCulture);
            }
            catch
            {
                // The error reports the caller's start rather than the position after the skipped
                // white space.
                ThrowParseError("Can not parse numerical value.", data, start);
            }
            return result;
        }
    
        /// <summary>
        /// Follows the same steps as ReadDoubleAt. ReadIntAt and therefore every integer reader in
        /// this class build on this method.
        /// </summary>
        public static double ReadNumberAt(byte[] data, int start, out int end)
        {
            int pos = start;
            while (pos < data.Length)
            {
                if (!IsWhiteSpace(data[pos]))
                {
                    break;
                }
                pos++;
            }
            end = pos;
            while (end < data.Length)
            {
                if (IsWhiteSpace(data[end]) || IsDelimiter(data[end]))
                {
                    break;
                }
                end++;
            }
            byte[] dst = new byte[end - pos];
            Array.Copy(data, pos, dst, 0, dst.Length);
            string s = Encoding.ASCII.GetString(dst);
            double result = 0.0;
            try
            {
                result = double.Parse(s, CultureInfo.InvariantCulture);
            }
            catch
            {
                ThrowParseError("Can not parse numerical value.", data, start);
            }
            return result;
        }
    
        /// <summary>
        /// Returns one token as ASCII text. Arrays, procedures, references, object headers and
        /// dictionaries are consumed whole by their dedicated readers and trimmed. Other tokens are
        /// read as a plain run of bytes. A token starting with a delimiter other than '/', such as
        /// '(', yields an empty string with end unchanged.
        /// </summary>
        public static string ReadToken(byte[] data, int start, out int end)
        {
            int pos = start;
            while (pos < data.Length)
            {
                if (!IsWhiteSpace(data[pos]))
                {
                    break;
                }
                pos++;
            }
            end = pos;
            TokenType type = GetTokenTypeAt(data, pos, 0);
            if (type == TokenType.Array)
            {
                return Encoding.ASCII.GetString(ReadArray(data, pos, out end)).Trim();
            }
            if (type == TokenType.Procedure)
            {
                return Encoding.ASCII.GetString(ReadProcedure(data, pos, out end)).Trim();
            }
            if (type == TokenType.Reference)
            {
                return Encoding.ASCII.GetString(ReadReferenceKeyword(data, pos, out end)).Trim();
            }
            if (type == TokenType.ObjectStart)
            {
                return Encoding.ASCII.GetString(ReadObjectKeyword(data, pos, out end)).Trim();
            }
            if (type == TokenType.Dictionary)
            {
                return Encoding.ASCII.GetString(ReadDictionary(data, pos, out end)).Trim();
            }
            // A single leading '/' is consumed so a name keeps its slash, for example "/Type".
            if ((end < data.Length) && (data[end] == 0x2f))
            {
                end++;
            }
            while (end < data.Length)
            {
                if (IsWhiteSpace(data[end]) || IsDelimiter(data[end]))
                {
                    break;
                }
                end++;
            }
            // '%' is not a delimiter, so "12%c" would otherwise be read whole. This second pass
            // cuts the number back to "12".
            if (type == TokenType.Number)
            {
                int numberEnd = pos;
                while (numberEnd < end)
                {
                    if (((data[numberEnd] == 0x25) || IsWhiteSpace(data[numberEnd])) || IsDelimiter(data[numberEnd]))
                    {
                        break;
                    }
                    numberEnd++;
                }
                end = numberEnd;
            }
            byte[] dst = new byte[end - pos];
            Array.Copy(data, pos, dst, 0, dst.Length);
            return Encoding.ASCII.GetString(dst);
        }
    
        /// <summary>
        /// Reads either a hex string up to its '&gt;' or a literal string up to its balancing ')'.
        /// The raw slice, including its brackets, is passed to PdfValueConverter.ParsePdfString,
        /// and the result is returned with a '#' byte prepended.
        /// </summary>
        public static byte[] ReadStringLiteral(byte[] data, int start, out int end)
        {
            int pos = start;
            while (pos < data.Length)
            {
                if (!IsWhiteSpace(data[pos]))
                {
                    break;
                }
                pos++;
            }
            end = pos;
            // A hex string ends at the first '>'. If no '>' exists, end stops at the data length.
            if ((end < data.Length) && (data[end] == 60))
            {
                while ((end < data.Length) && (data[end] != 0x3e))
                {
                    end++;
                }
            }
            else
            {
                bool closed = false;
                int depth = 0;
                while (end < data.Length)
                {
                    if (closed)
                    {
                        break;
                    }
                    // A parenthesis counts only if an even number of backslashes precedes it. In
                    // "(a\)b)" the inner ')' has one backslash and is ignored, so the string
                    // closes at the last ')'. Nested pairs such as "(a(b)c)" raise depth to 2 and
                    // close only when it returns to 0.
                    if (data[end] == 40)
                    {
                        int backslashes = 0;
                        for (int i = end - 1; i >= 0; i--)
                        {
                            if (data[i] != 0x5c)
                            {
                                break;
                            }
                            backslashes++;
                        }
                        if ((backslashes % 2) == 0)
                        {
                            depth++;
                        }
                    }
                    if (data[end] == 0x29)
                    {
                        int closingBackslashes = 0;
                        int index = end - 1;
                        while ((index >= 0) && (data[index] == 0x5c))
                        {
                            index--;
                            closingBackslashes++;
                        }
                        if ((closingBackslashes % 2) == 0)
                        {
                            depth--;
                        }
                        // When the closing ')' is found, end is left on it and the loop exits. The
                        // increment after the loop then includes that byte.
                        closed = depth == 0;
                    }
                    if (!closed)
                    {
                        end++;
                    }
                }
            }
            // The closing byte is included only if one was found. An unterminated string keeps end
            // at the data length.
            if (end < data.Length)
            {
                end++;
            }
            byte[] dst = new byte[end - pos];
            Array.Copy(data, pos, dst, 0, dst.Length);
            dst = PdfValueConverter.ParsePdfString(dst);
            byte[] a = new byte[dst.Length + 1];
            a[0] = 0x23;
            Array.Copy(dst, 0, a, 1, dst.Length);
            return a;
        }

        /// <summary>
        /// Scans forward to the first 'R' or 'r' and includes it. For "12 0 R /X" this returns "12
        /// 0 R" with end just after the R. Raises AppException when neither letter occurs.
        /// </summary>
        public static byte[] ReadReferenceKeyword(byte[] data, int start, out int end)
        {
            int pos = start;
            while (pos < data.Length)
            {
                if (!IsWhiteSpace(data[pos]))
                {
                    break;
                }
                pos++;
            }
            end = pos;
            while ((end < data.Length) && (data[end] != 0x52))
            {
                if (data[end] == 0x72)
                {
                    break;
                }
                end++;
            }
            if (end >= data.Length)
            {
                ThrowParseError("Invalid reference definition.", data, pos);
            }
            end++;
            byte[] dst = new byte[end - pos];
            Array.Copy(data, pos, dst, 0, dst.Length);
            return dst;
        }
    
        /// <summary>
        /// Consumes one leading delimiter and then any run of regular bytes, so "&lt;&lt;" gives
        /// just "&lt;" and "]" gives "]". This guarantees at least one byte of progress whenever a
        /// non-white-space byte remains, which ParseDictionary relies on to skip tokens it cannot
        /// interpret.
        /// </summary>
        public static byte[] ReadRawToken(byte[] data, int start, out int end)
        {
            int pos = start;
            while (pos < data.Length)
            {
                if (!IsWhiteSpace(data[pos]))
                {
                    break;
                }
                pos++;
            }
            end = pos;
            if ((end < data.Length) && IsDelimiter(data[end]))
            {
                end++;
            }
            while (end < data.Length)
            {
                if (IsWhiteSpace(data[end]) || IsDelimiter(data[end]))
                {
                    break;
                }
                end++;
            }
            byte[] dst = new byte[end - pos];
            Array.Copy(data, pos, dst, 0, dst.Length);
            return dst;
        }
    
        /// <summary>
        /// Scans forward to the first "obj" and returns everything up to and including it, so "12 0
        /// obj &lt;&lt;" returns "12 0 obj". Raises AppException when "obj" is absent.
        /// </summary>
        public static byte[] ReadObjectKeyword(byte[] data, int start, out int end)
        {
            int pos = start;
            while (pos < data.Length)
            {
                if (!IsWhiteSpace(data[pos]))
                {
                    break;
                }
                pos++;
            }
            end = pos;
            while (((end + 2) < data.Length) && ((data[end] != 0x6f) || (((data[end + 1] != 0x62) || (data[end + 2] != 0x6a)))))
            {
                end++;
            }
            if ((end + 2) >= data.Length)
            {
                ThrowParseError("Invalid object definition.", data, pos);
            }
            end++;
            end++;
            end++;
            byte[] dst = new byte[end - pos];
            Array.Copy(data, pos, dst, 0, dst.Length);
            return dst;
        }
    
        /// <summary>
        /// Returns the comment from '%' up to, but not including, the next CR or LF. end is left on
        /// the line break, which the next classification skips as white space.
        /// </summary>
        public static byte[] ReadComment(byte[] data, int start, out int end)
        {
            int pos = start;
            while (pos < data.Length)
            {
                if (!IsWhiteSpace(data[pos]))
                {
                    break;
                }
                pos++;
            }
            end = pos;
            while (end < data.Length)
            {
                if (data[end] == 13)
                {
                    break;
                }
                if (data[end] == 10)
                {
                    break;
                }
                end++;
            }
            byte[] dst = new byte[end - pos];
            Array.Copy(data, pos, dst, 0, dst.Length);
            return dst;
        }
    
        /// <summary>
        /// Reads the next value as raw bytes, or returns null when only white space remains.
        /// Arrays, references, dictionaries and strings go to their dedicated readers. Anything
        /// else is read as a plain run, with a leading '/' kept.
        /// </summary>
        public static byte[] ReadNextObject(byte[] data, int start, out int end)
        {
            int pos = start;
            while (pos < data.Length)
            {
                if (!IsWhiteSpace(data[pos]))
                {
                    break;
                }
                pos++;
            }
            if (pos >= data.Length)
            {
                end = pos;
                return null;
            }
            end = pos;
            TokenType type = GetTokenTypeAt(data, pos, 0);
            if (type == TokenType.Array)
            {
                return ReadArray(data, pos, out end);
            }
            if (type == TokenType.Reference)
            {
                return ReadReferenceKeyword(data, pos, out end);
            }
            if (type == TokenType.Dictionary)
            {
                return ReadDictionary(data, pos, out end);
            }
            if (type == TokenType.String)
            {
                return ReadStringLiteral(data, pos, out end);
            }
            // pos is known to be inside the data here, so reading data[end] is in bounds.
            if (data[end] == 0x2f)
            {
                end++;
            }
            while ((end < data.Length) && ((!IsWhiteSpace(data[end]) && !IsDelimiter(data[end])) && (data[end] != 40) && (data[end] != 0x29)))
            {
                end++;
            }
            byte[] dst = new byte[end - pos];
            Array.Copy(data, pos, dst, 0, dst.Length);
            return dst;
        }
    
        /// <summary>
        /// Reads a token whose type the caller has already determined. Unknown returns null and
        /// sets end one past start so the caller still advances.
        /// </summary>
        public static byte[] ReadTokenOfType(TokenType type, byte[] data, int start, out int end)
        {
            if (type == TokenType.Unknown)
            {
                end = start + 1;
                return null;
            }
            int pos = start;
            while (pos < data.Length)
            {
                if (!IsWhiteSpace(data[pos]))
                {
                    break;
                }
                pos++;
            }
            end = pos;
            byte[] dst = null;
            switch (type)
            {
                case TokenType.String:
                    dst = ReadStringLiteral(data, pos, out end);
                    break;

                case TokenType.Array:
                    dst = ReadArray(data, pos, out end);
                    break;

                case TokenType.Dictionary:
                    dst = ReadDictionary(data, pos, out end);
                    break;

                case TokenType.Reference:
                    dst = ReadReferenceKeyword(data, pos, out end);
                    break;

                default:
                    if ((end < data.Length) && (data[end] == 0x2f))
                    {
                        end++;
                    }
                    while (end < data.Length)
                    {
                        if (IsWhiteSpaceOrDelimiter(data[end]))
                        {
                            break;
                        }
                        end++;
                    }
                    // When the scan consumed nothing, for example at ']' or '{', one byte is taken
                    // so the caller makes progress.
                    if (end == pos)
                    {
                        end++;
                    }
                    dst = new byte[end - pos];
                    Array.Copy(data, pos, dst, 0, dst.Length);
                    break;
            }
            return dst;
        }
    
        /// <summary>
        /// Returns the array from its opening '[' through the matching ']'. Brackets inside
        /// parenthesised strings are ignored, so "[1 [2] (a]b)]" is read whole: depth goes 1, 2, 1,
        /// and then 0 at the last ']'. Raises AppException when the array never closes.
        /// </summary>
        public static byte[] ReadArray(byte[] data, int start, out int end)
        {
            int pos = start;
            while (pos < data.Length)
            {
                if (!IsWhiteSpace(data[pos]))
                {
                    break;
                }
                pos++;
            }
            end = pos;
            int depth = 0;
            bool inString = false;
            while (end < data.Length)
            {
                if ((data[end] == 0x5d) && !inString)
                {
                    depth--;
                    if (depth == 0)
                    {
                        break;
                    }
                }
                // A '(' starts a string unless a single backslash precedes it.
                if (((data[end] == 40) && (data[end - 1] != 0x5c)) && !inString)
                {
                    inString = true;
                }
                if (data[end] == 0x29)
                {
                    if (inString)
                    {
                        // A ')' ends the string only when an even number of backslashes precede
                        // it, the same rule ReadStringLiteral uses.
                        int backslashes = 0;
                        int index = end - 1;
                        while (data[index] == 0x5c)
                        {
                            index--;
                            backslashes++;
                        }
                        inString = (backslashes % 2) != 0;
                    }
                }
                else if (data[end] == 0x5b)
                {
                    if (!inString)
                    {
                        depth++;
                    }
                }
                end++;
            }
            if (end == data.Length)
            {
                ThrowParseError("Invalid array definition.", data, pos);
            }
            end++;
            byte[] dst = new byte[end - pos];
            Array.Copy(data, pos, dst, 0, dst.Length);
            return dst;
        }
    
        /// <summary>
        /// Reads a brace-delimited block the same way ReadArray reads brackets, including the same
        /// string handling, and raises AppException when the braces never balance.
        /// </summary>
        public static byte[] ReadProcedure(byte[] data, int start, out int end)
        {
            int pos = start;
            while (pos < data.Length)
            {
                if (!IsWhiteSpace(data[pos]))
                {
                    break;
                }
                pos++;
            }
            end = pos;
            int depth = 0;
            bool inString = false;
            while (end < data.Length)
            {
                if ((data[end] == 0x7d) && !inString)
                {
                    depth--;
                    if (depth == 0)
                    {
                        break;
                    }
                }
                if (((data[end] == 40) && (data[end - 1] != 0x5c)) && !inString)
                {
                    inString = true;
                }
                if (data[end] == 0x29)
                {
                    if (inString)
                    {
                        int backslashes = 0;
                        int index = end - 1;
                        while (data[index] == 0x5c)
                        {
                            index--;
                            backslashes++;
                        }
                        inString = (backslashes % 2) != 0;
                    }
                }
                else if (data[end] == 0x7b)
                {
                    if (!inString)
                    {
                        depth++;
                    }
                }
                end++;
            }
            if (end == data.Length)
            {
                ThrowParseError("Invalid PostScript function definition.", data, pos);
            }
            end++;
            byte[] dst = new byte[end - pos];
            Array.Copy(data, pos, dst, 0, dst.Length);
            return dst;
        }
    
        /// <summary>
        /// Returns a "&lt;&lt; ... &gt;&gt;" dictionary including both closing '&gt;' bytes, or
        /// null when the closing pair is not found. Nesting is tracked with "&lt;&lt;" and
        /// "&gt;&gt;", and both parentheses strings and single-'&lt;' hex strings are skipped.
        /// </summary>
        public static byte[] ReadDictionary(byte[] data, int start, out int end)
        {
            // The buffer is copied with one extra zero byte so the data[end + 1] look-aheads below
            // stay in bounds at the last real byte. Indices still match the caller's array.
            byte[] a = new byte[data.Length + 1];
            Array.Copy(data, 0, a, 0, data.Length);
            data = a;
            int pos = start;
            while (pos < data.Length)
            {
                if (!IsWhiteSpace(data[pos]))
                {
                    break;
                }
                pos++;
            }
            end = pos;
            int depth = 0;
            bool inString = false;
            bool inHex = false;
            bool closedNested = false;

            while (end < data.Length)
            {
                // While a hex string is open, a '>' is not treated as a dictionary close. A '>'
                // that reaches the later branch instead ends the hex string.
                if (((data[end] == 0x3e) && (data[end + 1] == 0x3e) && !inString && !inHex))
                {
                    depth--;
                    if (depth == 0)
                    {
                        break;
                    }
                    closedNested = true;
                }
                if (((data[end] == 40) && (data[end - 1] != 0x5c)) && !inString)
                {
                    inString = true;
                }
                if (data[end] == 0x29)
                {
                    if (inString)
                    {
                        int backslashes = 0;
                        int index = end - 1;
                        while (data[index] == 0x5c)
                        {
                            index--;
                            backslashes++;
                        }
                        inString = (backslashes % 2) != 0;
                    }
                }
                else if (data[end] == 60 && !inString)
                {
                    // For "<<" the second '<' is skipped immediately; otherwise it would be taken
                    // as the start of a hex string.
                    if (data[end + 1] == 60)
                    {
                        depth++;
                        end++;
                    }
                    else
                    {
                        inHex = true;
                    }
                }
                else if (data[end] == 0x3e)
                {
                    inHex = false;
                }
                end++;

                // After a nested ">>", one extra byte is skipped so the second '>' is not paired
                // with the next one. In "<</A<</B 1>>>>" this makes the outer close match at the
                // third and fourth '>' rather than stopping one byte short.
                if (closedNested)
                {
                    end++;
                    closedNested = false;
                }

                if (end >= data.Length) break;
            }
            if (end >= data.Length)
            {
                return null;
            }
            // end sits on the first '>' of the closing pair, so two increments include both bytes.
            end++;
            end++;
            byte[] dst = new byte[end - pos];
            Array.Copy(data, pos, dst, 0, dst.Length);
            return dst;
        }
    
        /// <summary>
        /// Builds a PdfDictionary whose keys are name strings with their slash, such as "/Type",
        /// and whose values are raw token bytes. For example, "&lt;&lt; /Type /Page /Count 3
        /// &gt;&gt;" gives "/Type" mapped to "/Page" and "/Count" mapped to "3". String values keep
        /// the '#' prefix from ReadStringLiteral. Null data gives an empty dictionary.
        /// </summary>
        public static PdfDictionary ParseDictionary(byte[] data, Hashtable nestedKeys)
        {
            PdfDictionary dictionary = new PdfDictionary();
            int pos = 0;
            int next = 0;
            string key = "";
            byte[] objectValue = null;
            if (data == null)
            {
                return dictionary;
            }
            while (pos < data.Length)
            {
                if (!IsWhiteSpace(data[pos]))
                {
                    break;
                }
                pos++;
            }
            // Skips the opening "<<" without checking it, so the data must begin with a
            // dictionary.
            pos += 2;
            for (TokenType type = GetTokenTypeAt(data, pos, 0); type != TokenType.EndOfData; type = GetTokenTypeAt(data, pos, 0))
            {
                // A name read while no key is pending becomes the key, and the next token supplies
                // its value.
                if ((type == TokenType.Name) && (key == ""))
                {
                    key = ReadToken(data, pos, out next);
                    pos = next;
                }
                else
                {
                    switch (type)
                    {
                        // A null value clears the key, so the entry is not stored at all.
                        case TokenType.Null:
                            ReadToken(data, pos, out next);
                            pos = next;
                            key = "";
                            break;

                        case TokenType.Name:
                        {
                            string name = ReadToken(data, pos, out next);
                            // A name listed in nestedKeys with a non-null value is taken as a new
                            // key rather than as a value. The previously pending key is dropped
                            // without an entry.
                            if ((nestedKeys != null) && (nestedKeys[name] != null))
                            {
                                key = name;
                                pos = next;
                                type = GetTokenTypeAt(data, pos, 0);
                                continue;
                            }
                            objectValue = Encoding.ASCII.GetBytes(name);
                            pos = next;
                            break;
                        }
                        case TokenType.Number:
                            objectValue = Encoding.ASCII.GetBytes(ReadToken(data, pos, out next));
                            pos = next;
                            break;

                        case TokenType.String:
                            objectValue = ReadStringLiteral(data, pos, out next);
                            pos = next;
                            break;

                        case TokenType.Boolean:
                            objectValue = Encoding.ASCII.GetBytes(ReadToken(data, pos, out next));
                            pos = next;
                            break;

                        case TokenType.Array:
                            objectValue = ReadArray(data, pos, out next);
                            pos = next;
                            break;

                        // A dictionary with no pending key only has its "<<" skipped. Its entries
                        // are then parsed into this same dictionary, and its ">>" is later
                        // consumed as two Unknown tokens.
                        case TokenType.Dictionary:
                            if (key != "")
                            {
                                objectValue = ReadDictionary(data, pos, out next);
                                pos = next;
                                break;
                            }
                            else
                            {
                                pos += 2;
                                break;
                            }

                        case TokenType.Reference:
                            objectValue = ReadReferenceKeyword(data, pos, out next);
                            pos = next;
                            break;

                        // Comments are skipped without touching the pending key, so a comment
                        // between a key and its value does not break the pair.
                        case TokenType.Comment:
                            ReadComment(data, pos, out next);
                            pos = next;
                            type = GetTokenTypeAt(data, pos, 0);
                            continue;
                        
                        // These tokens are consumed a piece at a time through ReadRawToken and
                        // clear any pending key. The final ">>" of the dictionary also ends up
                        // here, one '>' at a time.
                        case TokenType.Unknown:
                        case TokenType.ObjectStart:
                        case TokenType.ObjectEnd:
                        case TokenType.Procedure:
                            ReadRawToken(data, pos, out next);
                            pos = next;
                            key = "";
                            break;
                    }
                    // Only a key with a value is stored. A duplicate key overwrites the earlier
                    // value.
                    if (key != "")
                    {
                        dictionary[key] = objectValue;
                        key = "";
                        objectValue = null;
                    }
                }
            }
            return dictionary;
        }
    
        /// <summary>
        /// Skips an object header and returns the type of the first non-comment token after it,
        /// with end set to that token's position. For "12 0 obj", the look-ahead already classifies
        /// the leading number as ObjectStart, so the final branch consumes through "obj" in a
        /// single ReadToken call. The Number branches check each position and raise AppException on
        /// anything unexpected.
        /// </summary>
        public static TokenType SkipOperands(byte[] data, int start, out int end)
        {
            int pos = start;
            int next = start;
            TokenType type = GetTokenTypeAt(data, pos, 0);
            if (((type != TokenType.Number) && (type != TokenType.ObjectStart)))
            {
                ThrowParseError("Unexpected token found on first position.", data, pos);
            }

            if (type == TokenType.Number)
            {
                ReadToken(data, pos, out next);
                pos = next;
                type = GetTokenTypeAt(data, pos, 0);
                if ((type != TokenType.Number) && (type != TokenType.ObjectStart))
                {
                    ThrowParseError("Unexpected token found on second position.", data, pos);
                }

                if (type == TokenType.Number)
                {
                    ReadToken(data, pos, out next);
                    pos = next;
                    type = GetTokenTypeAt(data, pos, 0);
                    
                    if (type != TokenType.ObjectStart)
                    {
                        ThrowParseError("Unexpected token found on third position.", data, pos);
                    }

                    ReadToken(data, pos, out end);
                    for (type = GetTokenTypeAt(data, end, 0); type == TokenType.Comment; type = GetTokenTypeAt(data, end, 0))
                    {
                        ReadComment(data, end, out end);
                    }
                    return GetTokenTypeAt(data, end, 0);
                }
                ReadToken(data, pos, out end);
                for (type = GetTokenTypeAt(data, end, 0); type == TokenType.Comment; type = GetTokenTypeAt(data, end, 0))
                {
                    ReadComment(data, end, out end);
                }
                return type;
            }
            // ReadToken on an ObjectStart goes through ReadObjectKeyword, which consumes through
            // "obj".
            ReadToken(data, pos, out end);
            for (type = GetTokenTypeAt(data, end, 0); type == TokenType.Comment; type = GetTokenTypeAt(data, end, 0))
            {
                ReadComment(data, end, out end);
            }
            return type;
        }
    
        /// <summary>
        /// Returns the value inside an indirect object, or returns data unchanged when it does not
        /// start with an object header once leading comments are skipped. For "1 0 obj 42 endobj"
        /// the value classifies as Number, because "endobj" after it falls to the default in the
        /// look-ahead, and "42" is returned. Value types with no branch below, such as Procedure,
        /// give null.
        /// </summary>
        public static byte[] ParseObject(byte[] data)
        {
            if (data == null)
            {
                return null;
            }
            int pos = 0;
            byte[] dst = null;
            for (TokenType type = GetTokenType(data); type == TokenType.Comment; type = GetTokenTypeAt(data, pos, 0))
            {
                ReadComment(data, pos, out pos);
            }
            if (GetTokenTypeAt(data, pos, 0) != TokenType.ObjectStart)
            {
                return data;
            }
            TokenType valueType = SkipOperands(data, pos, out pos);
            if (valueType == TokenType.Array)
            {
                dst = ReadArray(data, pos, out pos);
            }
            if (valueType == TokenType.Dictionary)
            {
                dst = ReadDictionary(data, pos, out pos);
            }
            if (valueType == TokenType.Reference)
            {
                dst = ReadReferenceKeyword(data, pos, out pos);
            }
            if (valueType == TokenType.String)
            {
                dst = ReadStringLiteral(data, pos, out pos);
            }
            // These simple values come back as their ASCII text. Names keep their slash.
            if (((((valueType == TokenType.Boolean) || (valueType == TokenType.Name)) || (valueType == TokenType.Null)) || (valueType == TokenType.Number)))
            {
                string s = ReadToken(data, pos, out pos);
                dst = Encoding.ASCII.GetBytes(s);
            }
            return dst;
        }

        /// <summary>
        /// Returns the bytes between the "stream" line and "endstream" in an object's data. A
        /// declared length is used when it fits; otherwise the data ends at the last "endstream".
        /// Returns null when the layout cannot be followed.
        /// </summary>
        public static byte[] ExtractStreamData(byte[] data, int streamLength)
        {
            byte[] dst = null;

            if (data == null)
            {
                return dst;
            }

            // With a declared length of zero, a single space is returned only when "stream" first
            // occurs before "endstream". Input that contains only "endstream" finds "stream" three
            // bytes after it, so it gives null.
            if (streamLength == 0)
            {
                string text = Encoding.ASCII.GetString(data);
                if (text.IndexOf("stream") < text.IndexOf("endstream"))
                {
                    dst = new byte[] { 0x20 };
                }
                return dst;
            }

            int pos = 0;
            while ((pos < data.Length) && (data[pos] != 60))
            {
                pos++;
            }
            if (pos >= data.Length)
            {
                return null;
            }
            // The stream dictionary is skipped to position pos after its closing ">>". Its
            // contents are not used here.
            ReadDictionary(data, pos, out pos);

            while (pos < data.Length)
            {
                if (!IsWhiteSpace(data[pos]))
                {
                    break;
                }
                pos++;
            }
            if (pos >= data.Length)
            {
                return null;
            }
            // These scans move past the stream keyword and the rest of its line. The data then
            // starts after a CRLF, a lone CR or a lone LF.
            while (pos < data.Length)
            {
                if (IsWhiteSpace(data[pos]))
                {
                    break;
                }
                pos++;
            }
            if (pos >= data.Length)
            {
                return null;
            }
            while (pos < data.Length)
            {
                if ((data[pos] == 13) || (data[pos] == 10))
                {
                    break;
                }
                pos++;
            }
            if (pos >= data.Length)
            {
                return null;
            }
            if (data[pos] == 13)
            {
                pos++;
                if ((pos < data.Length) && (data[pos] == 10))
                {
                    pos++;
                }
            }
            else if (data[pos] == 10)
            {
                pos++;
            }
            int remaining = data.Length - pos;
            // The declared length is trusted only when it is positive, shorter than what remains,
            // and leaves fewer than 24 bytes after it.
            if ((streamLength > 0) && (streamLength < remaining) && ((remaining - streamLength) < 0x18))
            {
                dst = new byte[streamLength];
                Array.Copy(data, pos, dst, 0, dst.Length);
                return dst;
            }
            // Searches backward from the last position where "endstream" fits, stopping at index 0
            // when it is absent.
            int endPos = data.Length - "endstream".Length;
            if (endPos <= 0)
            {
                return null;
            }
            while (((((data[endPos] != 0x65) || (data[endPos + 1] != 110)) || ((data[endPos + 2] != 100) || (data[endPos + 3] != 0x73))) || ((((data[endPos + 4] != 0x74) || (data[endPos + 5] != 0x72)) || ((data[endPos + 6] != 0x65) || (data[endPos + 7] != 0x61)))) || (data[endPos + 8] != 0x6d)))
            {
                if (endPos <= 0)
                {
                    break;
                }
                endPos--;
            }
            if (endPos == 0)
            {
                return null;
            }
            // Steps onto the byte before "endstream", and one more if it is the LF of a CRLF, so
            // the line break is excluded. With "abc\r\nendstream" the result is "abc".
            endPos--;
            if ((endPos > 0) && (data[endPos] == 10) && (data[endPos - 1] == 13))
            {
                endPos--;
            }
            if (endPos < pos)
            {
                return null;
            }
            dst = new byte[endPos - pos];
            Array.Copy(data, pos, dst, 0, dst.Length);
            return dst;
        }
    
        /// <summary>
        /// Always throws, so callers' code after this call does not run. The message carries the
        /// whole buffer in Base64 and the start offset.
        /// </summary>
        public static void ThrowParseError(string message, byte[] data, int start)
        {
            string text = Convert.ToBase64String(data);
            throw new AppException(string.Format("\r\n{0}\r\nData: {1}\r\nStart: {2}", message, text, start));
        }
    }
}
