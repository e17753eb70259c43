/*
 * Turns the raw bytes of one content-stream operator token into a ContentOperator value by
 * dispatching on token length and then comparing bytes directly against fixed values, without
 * building a string. Null or empty input yields InvalidOp, and tokens longer than three bytes
 * yield UnknownOp. Tokens of one to three bytes that match nothing yield n. Matching is exact byte
 * for byte and by length, so a token must arrive with no surrounding whitespace or trailing bytes.
 */
namespace PdfRendering
{
    using GARSALIX.Components.PDFRender4NET;

    internal class OperatorParser
    {
        /// <summary>
        /// The array is only read, never modified, and its length alone selects which group of
        /// comparisons runs.
        /// </summary>
        internal static ContentOperator ParseOperator(byte[] bytes)
        {
            // Null and empty are both treated as no operator at all, distinct from an unrecognised
            // one.
            if ((bytes == null) || (bytes.Length == 0))
            {
                return ContentOperator.InvalidOp;
            }
            // In the single-byte group, each case returns the operator named in it. The switch has
            // no default, so an unmatched byte falls to the return after it.
            if (bytes.Length == 1)
            {
                switch (bytes[0])
                {
                    case 0x71:
                        return ContentOperator.q;

                    case 0x51:
                        return ContentOperator.Q;

                    case 0x77:
                        return ContentOperator.w;

                    case 0x4d:
                        return ContentOperator.M;

                    case 0x4a:
                        return ContentOperator.J;

                    case 0x6a:
                        return ContentOperator.j;

                    case 100:
                        return ContentOperator.d;

                    case 0x4b:
                        return ContentOperator.K;

                    case 0x6b:
                        return ContentOperator.k;

                    case 0x47:
                        return ContentOperator.G;

                    case 0x67:
                        return ContentOperator.g;

                    case 0x53:
                        return ContentOperator.S;

                    case 0x73:
                        return ContentOperator.s;

                    // Two byte values share this case, so either one-byte token yields f.
                    case 0x66:
                    case 70:
                        return ContentOperator.f;

                    case 0x42:
                        return ContentOperator.B;

                    case 0x62:
                        return ContentOperator.b;

                    case 0x57:
                        return ContentOperator.W;

                    case 110:
                        return ContentOperator.n;

                    case 0x6d:
                        return ContentOperator.m;

                    case 0x6c:
                        return ContentOperator.l;

                    case 0x63:
                        return ContentOperator.c;

                    case 0x76:
                        return ContentOperator.v;

                    case 0x79:
                        return ContentOperator.y;

                    case 0x68:
                        return ContentOperator.h;

                    case 0x27:
                        return ContentOperator.Tnl;

                    case 0x22:
                        return ContentOperator.Tnls;
                }
                // An unrecognised single byte returns n rather than UnknownOp, so whatever
                // consumes the result handles it the same as the operator n.
                return ContentOperator.n;
            }
            // In the two-byte group, every test compares a distinct pair, so at most one can match
            // and their order does not change the result. Adding an operator needs only one more
            // test.
            if (bytes.Length == 2)
            {
                if ((bytes[0] == 0x67) && (bytes[1] == 0x73))
                {
                    return ContentOperator.gs;
                }
                if ((bytes[0] == 0x66) && (bytes[1] == 0x2a))
                {
                    // The starred forms share their first byte with single-byte operators. The
                    // length split above keeps them apart, so a one-byte token can never reach
                    // these tests.
                    return ContentOperator.fStar;
                }
                if ((bytes[0] == 0x42) && (bytes[1] == 0x2a))
                {
                    return ContentOperator.BStar;
                }
                if ((bytes[0] == 0x62) && (bytes[1] == 0x2a))
                {
                    return ContentOperator.bStar;
                }
                if ((bytes[0] == 0x57) && (bytes[1] == 0x2a))
                {
                    return ContentOperator.WStar;
                }
                if ((bytes[0] == 0x63) && (bytes[1] == 0x6d))
                {
                    return ContentOperator.cm;
                }
                if ((bytes[0] == 0x53) && (bytes[1] == 0x43))
                {
                    return ContentOperator.SC;
                }
                if ((bytes[0] == 0x73) && (bytes[1] == 0x63))
                {
                    return ContentOperator.sc;
                }
                if ((bytes[0] == 0x73) && (bytes[1] == 0x68))
                {
                    return ContentOperator.sh;
                }
                if ((bytes[0] == 0x43) && (bytes[1] == 0x53))
                {
                    return ContentOperator.CS;
                }
                if ((bytes[0] == 0x63) && (bytes[1] == 0x73))
                {
                    return ContentOperator.cs;
                }
                if ((bytes[0] == 0x52) && (bytes[1] == 0x47))
                {
                    return ContentOperator.RG;
                }
                if ((bytes[0] == 0x72) && (bytes[1] == 0x67))
                {
                    return ContentOperator.rg;
                }
                if ((bytes[0] == 0x72) && (bytes[1] == 0x65))
                {
                    return ContentOperator.re;
                }
                if ((bytes[0] == 0x44) && (bytes[1] == 0x6f))
                {
                    return ContentOperator.Do;
                }
                // BI, ID and EI are recognised only as tokens; this method looks at nothing beyond
                // the bytes it is given.
                if ((bytes[0] == 0x42) && (bytes[1] == 0x49))
                {
                    return ContentOperator.BI;
                }
                if ((bytes[0] == 0x49) && (bytes[1] == 0x44))
                {
                    return ContentOperator.ID;
                }
                if ((bytes[0] == 0x45) && (bytes[1] == 0x49))
                {
                    return ContentOperator.EI;
                }
                // This pair and the pairs that follow it with the same first byte are told apart
                // by the second byte alone.
                if ((bytes[0] == 0x42) && (bytes[1] == 0x54))
                {
                    return ContentOperator.BT;
                }
                if ((bytes[0] == 0x45) && (bytes[1] == 0x54))
                {
                    return ContentOperator.ET;
                }
                if ((bytes[0] == 0x54) && (bytes[1] == 0x6d))
                {
                    return ContentOperator.Tm;
                }
                if ((bytes[0] == 0x54) && (bytes[1] == 0x63))
                {
                    return ContentOperator.Tc;
                }
                if ((bytes[0] == 0x54) && (bytes[1] == 0x77))
                {
                    return ContentOperator.Tw;
                }
                if ((bytes[0] == 0x54) && (bytes[1] == 0x7a))
                {
                    return ContentOperator.Tz;
                }
                if ((bytes[0] == 0x54) && (bytes[1] == 0x4c))
                {
                    return ContentOperator.TL;
                }
                if ((bytes[0] == 0x54) && (bytes[1] == 0x72))
                {
                    return ContentOperator.Tr;
                }
                if ((bytes[0] == 0x54) && (bytes[1] == 0x73))
                {
                    return ContentOperator.Ts;
                }
                if ((bytes[0] == 0x54) && (bytes[1] == 0x66))
                {
                    return ContentOperator.Tf;
                }
                if ((bytes[0] == 0x54) && (bytes[1] == 100))
                {
                    return ContentOperator.Td;
                }
                if ((bytes[0] == 0x54) && (bytes[1] == 0x44))
                {
                    return ContentOperator.TD;
                }
                if ((bytes[0] == 0x54) && (bytes[1] == 0x2a))
                {
                    return ContentOperator.TStar;
                }
                if ((bytes[0] == 0x54) && (bytes[1] == 0x6a))
                {
                    return ContentOperator.Tj;
                }
                if ((bytes[0] == 0x54) && (bytes[1] == 0x4a))
                {
                    return ContentOperator.TJ;
                }
                if ((bytes[0] == 0x62) && (bytes[1] == 0x79))
                {
                    // This one pair returns UnknownOp. Any other unmatched two-byte token skips
                    // the three- and longer-token tests and ends at the final return of n.
                    return ContentOperator.UnknownOp;
                }
            }
            // In the three-byte group only these two sequences are recognised, and any other
            // three-byte token also ends at n.
            if (bytes.Length == 3)
            {
                if (((bytes[0] == 0x73) && (bytes[1] == 0x63)) && (bytes[2] == 0x6e))
                {
                    return ContentOperator.scn;
                }
                if (((bytes[0] == 0x53) && (bytes[1] == 0x43)) && (bytes[2] == 0x4e))
                {
                    return ContentOperator.SCN;
                }
            }
            // Every token of four or more bytes is UnknownOp, whatever its content, so no operator
            // longer than three bytes is ever recognised here.
            if (bytes.Length > 3)
            {
                return ContentOperator.UnknownOp;
            }
            // Reached only by two- and three-byte tokens that matched no test above.
            return ContentOperator.n;
        }
    }
}
