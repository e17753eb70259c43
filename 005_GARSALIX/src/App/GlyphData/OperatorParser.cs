/*
 * Maps the raw bytes of an operator token to a CommandKind, and wraps one such kind in a small
 * disposable holder. ParseOperator is static and needs no instance. It picks a group by token
 * length, then compares exact byte values and returns on the first match. Null or empty input
 * gives None, and tokens longer than three bytes give Unknown. A token of one to three bytes that
 * matches nothing gives EndPath. Instances only store a kind set through the constructor or
 * set_Operator, and disposing one calls the virtual OnDispose hook.
 */
using App.Transforms;
using System;

namespace App.GlyphData
{
    /// <summary>
    /// Disposal runs through the explicit IDisposable.Dispose, which does nothing but call
    /// OnDispose; a subclass would put its cleanup in an OnDispose override.
    /// </summary>
    internal class OperatorParser : IDisposable
    {
        /// <summary>
        /// Holds the enum's zero value when the parameterless constructor is used, until
        /// set_Operator changes it.
        /// </summary>
        private CommandKind operatorKind;

        internal OperatorParser()
        {
        }

        internal OperatorParser(CommandKind kind)
        {
            this.operatorKind = kind;
        }

		[System.Runtime.CompilerServices.SpecialName]
		internal CommandKind get_Operator() {
			return this.operatorKind;
		}

        /// <summary>
        /// Overwrites the stored kind without checks; ParseOperator is static and never reads this
        /// field.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        internal void set_Operator(CommandKind kind)
        {
            this.operatorKind = kind;
        }

        /// <summary>
        /// Empty by default, so disposing a plain OperatorParser has no effect.
        /// </summary>
        protected virtual void OnDispose()
        {
        }

        /// <summary>
        /// Matching needs exact length and exact bytes, so one leading byte can mean different
        /// kinds. Example: {102} gives Fill, {102, 42} gives FillEvenOdd, and {102, 42, 0} matches
        /// no three-byte pattern and gives EndPath.
        /// </summary>
        internal static CommandKind ParseOperator(byte[] data)
        {
            // Null and zero-length input skip every test and return None at the end.
            if (data != null && data.Length != 0)
            {
                // Each single-byte value appears in only one test below, so reordering these
                // branches would not change any result.
                if (data.Length == 1)
                {
                    if (data[0] == 113)
                    {
                        return CommandKind.SaveState;
                    }
                    else if (data[0] == 81)
                    {
                        return CommandKind.RestoreState;
                    }
                    else if (data[0] == 119)
                    {
                        return CommandKind.LineWidth;
                    }
                    else if (data[0] == 77)
                    {
                        return CommandKind.MiterLimit;
                    }
                    else if (data[0] == 74)
                    {
                        return CommandKind.LineCap;
                    }
                    else if (data[0] == 106)
                    {
                        return CommandKind.LineJoin;
                    }
                    else if (data[0] == 100)
                    {
                        return CommandKind.DashPattern;
                    }
                    else if (data[0] == 75)
                    {
                        return CommandKind.StrokeCmyk;
                    }
                    else if (data[0] == 107)
                    {
                        return CommandKind.FillCmyk;
                    }
                    else if (data[0] == 71)
                    {
                        return CommandKind.StrokeGray;
                    }
                    else if (data[0] == 103)
                    {
                        return CommandKind.FillGray;
                    }
                    else if (data[0] == 83)
                    {
                        return CommandKind.Stroke;
                    }
                    else if (data[0] == 115)
                    {
                        return CommandKind.CloseStroke;
                    }
                    else if (data[0] == 102 || data[0] == 70)
                    {
                        return CommandKind.Fill;
                    }
                    else if (data[0] == 66)
                    {
                        return CommandKind.FillStroke;
                    }
                    else if (data[0] == 98)
                    {
                        return CommandKind.CloseFillStroke;
                    }
                    else if (data[0] == 87)
                    {
                        return CommandKind.Clip;
                    }
                    else if (data[0] == 110)
                    {
                        return CommandKind.EndPath;
                    }
                    else if (data[0] == 109)
                    {
                        return CommandKind.MoveTo;
                    }
                    else if (data[0] == 108)
                    {
                        return CommandKind.LineTo;
                    }
                    else if (data[0] == 99)
                    {
                        return CommandKind.CurveTo;
                    }
                    else if (data[0] == 118)
                    {
                        return CommandKind.CurveToV;
                    }
                    else if (data[0] == 121)
                    {
                        return CommandKind.CurveToY;
                    }
                    else if (data[0] == 104)
                    {
                        return CommandKind.ClosePath;
                    }
                    else if (data[0] == 39)
                    {
                        return CommandKind.NextLineShowText;
                    }
                    else if (data[0] == 34)
                    {
                        return CommandKind.NextLineShowTextSpaced;
                    }
                }
                // A one-byte token that matched nothing above also fails this length test and the
                // three-byte one, so it reaches the final length check and returns EndPath.
                if (data.Length == 2)
                {
                    // Each pair is tested on both bytes together; pairs that share a first byte,
                    // such as the many starting with 84, differ only by the second. No pair
                    // appears twice, so the order of the tests does not matter.
                    if (data[0] == 103 && data[1] == 115)
                    {
                        return CommandKind.ExtGState;
                    }
                    else if (data[0] == 102 && data[1] == 42)
                    {
                        return CommandKind.FillEvenOdd;
                    }
                    else if (data[0] == 66 && data[1] == 42)
                    {
                        return CommandKind.FillStrokeEvenOdd;
                    }
                    else if (data[0] == 98 && data[1] == 42)
                    {
                        return CommandKind.CloseFillStrokeEvenOdd;
                    }
                    else if (data[0] == 87 && data[1] == 42)
                    {
                        return CommandKind.ClipEvenOdd;
                    }
                    else if (data[0] == 99 && data[1] == 109)
                    {
                        return CommandKind.ConcatMatrix;
                    }
                    else if (data[0] == 83 && data[1] == 67)
                    {
                        return CommandKind.StrokeColor;
                    }
                    else if (data[0] == 115 && data[1] == 99)
                    {
                        return CommandKind.FillColor;
                    }
                    else if (data[0] == 115 && data[1] == 104)
                    {
                        return CommandKind.Shade;
                    }
                    else if (data[0] == 67 && data[1] == 83)
                    {
                        return CommandKind.StrokeColorSpace;
                    }
                    else if (data[0] == 99 && data[1] == 115)
                    {
                        return CommandKind.FillColorSpace;
                    }
                    else if (data[0] == 82 && data[1] == 71)
                    {
                        return CommandKind.StrokeRgb;
                    }
                    else if (data[0] == 114 && data[1] == 103)
                    {
                        return CommandKind.FillRgb;
                    }
                    else if (data[0] == 114 && data[1] == 101)
                    {
                        return CommandKind.Rectangle;
                    }
                    else if (data[0] == 68 && data[1] == 111)
                    {
                        return CommandKind.XObject;
                    }
                    else if (data[0] == 66 && data[1] == 73)
                    {
                        return CommandKind.BeginImage;
                    }
                    else if (data[0] == 73 && data[1] == 68)
                    {
                        return CommandKind.ImageData;
                    }
                    else if (data[0] == 69 && data[1] == 73)
                    {
                        return CommandKind.EndImage;
                    }
                    else if (data[0] == 66 && data[1] == 84)
                    {
                        return CommandKind.BeginText;
                    }
                    else if (data[0] == 69 && data[1] == 84)
                    {
                        return CommandKind.EndText;
                    }
                    else if (data[0] == 84 && data[1] == 109)
                    {
                        return CommandKind.TextMatrix;
                    }
                    else if (data[0] == 84 && data[1] == 99)
                    {
                        return CommandKind.CharSpacing;
                    }
                    else if (data[0] == 84 && data[1] == 119)
                    {
                        return CommandKind.WordSpacing;
                    }
                    else if (data[0] == 84 && data[1] == 122)
                    {
                        return CommandKind.HorizontalScale;
                    }
                    else if (data[0] == 84 && data[1] == 76)
                    {
                        return CommandKind.Leading;
                    }
                    else if (data[0] == 84 && data[1] == 114)
                    {
                        return CommandKind.RenderMode;
                    }
                    else if (data[0] == 84 && data[1] == 115)
                    {
                        return CommandKind.TextRise;
                    }
                    else if (data[0] == 84 && data[1] == 102)
                    {
                        return CommandKind.TextFont;
                    }
                    else if (data[0] == 84 && data[1] == 100)
                    {
                        return CommandKind.MoveText;
                    }
                    else if (data[0] == 84 && data[1] == 68)
                    {
                        return CommandKind.MoveTextSetLeading;
                    }
                    else if (data[0] == 84 && data[1] == 42)
                    {
                        return CommandKind.NextLine;
                    }
                    else if (data[0] == 84 && data[1] == 106)
                    {
                        return CommandKind.ShowText;
                    }
                    else if (data[0] == 84 && data[1] == 74)
                    {
                        return CommandKind.ShowTextArray;
                    }
                    else if (data[0] == 98 && data[1] == 121)
                    {
                        return CommandKind.Unknown;
                    }
                }
                if (data.Length == 3)
                {
                    // Only these two three-byte tokens are recognised. Their first two bytes match
                    // the two-byte FillColor and StrokeColor pairs, and the extra trailing byte
                    // gives the N kinds instead.
                    if (data[0] == 115 && data[1] == 99 && data[2] == 110)
                    {
                        return CommandKind.FillColorN;
                    }
                    else if (data[0] == 83 && data[1] == 67 && data[2] == 78)
                    {
                        return CommandKind.StrokeColorN;
                    }
                }
                // Reached by every token longer than three bytes and by each shorter token that
                // matched nothing. Example: {1, 2, 3, 4} gives Unknown, while {1} or {1, 2} gives
                // EndPath.
                if (data.Length > 3)
                {
                    return CommandKind.Unknown;
                }
                else
                {
                    return CommandKind.EndPath;
                }
            }
            // Reached only when data is null or empty, since each non-empty token returns inside
            // the block above.
            return CommandKind.None;
        }

        /// <summary>
        /// Explicit implementation, so it runs only through an IDisposable reference or a using
        /// statement; all of its work is left to OnDispose.
        /// </summary>
        void IDisposable.Dispose()
        {
            this.OnDispose();
        }
    }
}
