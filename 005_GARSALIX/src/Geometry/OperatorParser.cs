/*
 * Maps a raw operator token from a content stream to a PdfGraphicOperator value. It compares the
 * token bytes against fixed character codes, grouped by token length of one, two or three bytes.
 * The class is static and stateless. Within each length group, checks run in order and the first
 * match wins. Tokens that match nothing get a fallback based on their length.
 */
namespace Geometry
{
	internal class OperatorParser
	{
		/// <summary>
		/// Null or empty tokens return InvalidOp. Tokens longer than three bytes return UnknownOp.
		/// Any one- to three-byte token that matches no entry returns n.
		/// </summary>
		internal static GARSALIX.Components.PDFRender4NET.PdfGraphicOperator ParseOperator(byte[] token)
		{
			if (token != null && token.Length != 0)
			{
				// A one-byte token unmatched here skips the two- and three-byte groups, because
				// their length checks fail, and reaches the final return of n.
				if (token.Length == 1)
				{
					if (token[0] == 113)
					{
						return GARSALIX.Components.PDFRender4NET.PdfGraphicOperator.q;
					}
					if (token[0] == 81)
					{
						return GARSALIX.Components.PDFRender4NET.PdfGraphicOperator.Q;
					}
					if (token[0] == 119)
					{
						return GARSALIX.Components.PDFRender4NET.PdfGraphicOperator.w;
					}
					if (token[0] == 77)
					{
						return GARSALIX.Components.PDFRender4NET.PdfGraphicOperator.M;
					}
					if (token[0] == 74)
					{
						return GARSALIX.Components.PDFRender4NET.PdfGraphicOperator.J;
					}
					if (token[0] == 106)
					{
						return GARSALIX.Components.PDFRender4NET.PdfGraphicOperator.j;
					}
					if (token[0] == 100)
					{
						return GARSALIX.Components.PDFRender4NET.PdfGraphicOperator.d;
					}
					if (token[0] == 75)
					{
						return GARSALIX.Components.PDFRender4NET.PdfGraphicOperator.K;
					}
					if (token[0] == 107)
					{
						return GARSALIX.Components.PDFRender4NET.PdfGraphicOperator.k;
					}
					if (token[0] == 71)
					{
						return GARSALIX.Components.PDFRender4NET.PdfGraphicOperator.G;
					}
					if (token[0] == 103)
					{
						return GARSALIX.Components.PDFRender4NET.PdfGraphicOperator.g;
					}
					if (token[0] == 83)
					{
						return GARSALIX.Components.PDFRender4NET.PdfGraphicOperator.S;
					}
					if (token[0] == 115)
					{
						return GARSALIX.Components.PDFRender4NET.PdfGraphicOperator.s;
					}
					// Two distinct byte values both map to f.
					if (token[0] == 102 || token[0] == 70)
					{
						return GARSALIX.Components.PDFRender4NET.PdfGraphicOperator.f;
					}
					if (token[0] == 66)
					{
						return GARSALIX.Components.PDFRender4NET.PdfGraphicOperator.B;
					}
					if (token[0] == 98)
					{
						return GARSALIX.Components.PDFRender4NET.PdfGraphicOperator.b;
					}
					if (token[0] == 87)
					{
						return GARSALIX.Components.PDFRender4NET.PdfGraphicOperator.W;
					}
					if (token[0] == 110)
					{
						return GARSALIX.Components.PDFRender4NET.PdfGraphicOperator.n;
					}
					if (token[0] == 109)
					{
						return GARSALIX.Components.PDFRender4NET.PdfGraphicOperator.m;
					}
					if (token[0] == 108)
					{
						return GARSALIX.Components.PDFRender4NET.PdfGraphicOperator.l;
					}
					if (token[0] == 99)
					{
						return GARSALIX.Components.PDFRender4NET.PdfGraphicOperator.c;
					}
					if (token[0] == 118)
					{
						return GARSALIX.Components.PDFRender4NET.PdfGraphicOperator.v;
					}
					if (token[0] == 121)
					{
						return GARSALIX.Components.PDFRender4NET.PdfGraphicOperator.y;
					}
					if (token[0] == 104)
					{
						return GARSALIX.Components.PDFRender4NET.PdfGraphicOperator.h;
					}
					if (token[0] == 39)
					{
						return GARSALIX.Components.PDFRender4NET.PdfGraphicOperator.Tnl;
					}
					if (token[0] == 34)
					{
						return GARSALIX.Components.PDFRender4NET.PdfGraphicOperator.Tnls;
					}
				}
				// Each two-byte entry compares both positions, so order within the token matters.
				// For example, the pair for cs and the pair for sc are distinct entries.
				if (token.Length == 2)
				{
					if (token[0] == 103 && token[1] == 115)
					{
						return GARSALIX.Components.PDFRender4NET.PdfGraphicOperator.gs;
					}
					if (token[0] == 102 && token[1] == 42)
					{
						return GARSALIX.Components.PDFRender4NET.PdfGraphicOperator.fStar;
					}
					if (token[0] == 66 && token[1] == 42)
					{
						return GARSALIX.Components.PDFRender4NET.PdfGraphicOperator.BStar;
					}
					if (token[0] == 98 && token[1] == 42)
					{
						return GARSALIX.Components.PDFRender4NET.PdfGraphicOperator.bStar;
					}
					if (token[0] == 87 && token[1] == 42)
					{
						return GARSALIX.Components.PDFRender4NET.PdfGraphicOperator.WStar;
					}
					if (token[0] == 99 && token[1] == 109)
					{
						return GARSALIX.Components.PDFRender4NET.PdfGraphicOperator.cm;
					}
					if (token[0] == 83 && token[1] == 67)
					{
						return GARSALIX.Components.PDFRender4NET.PdfGraphicOperator.SC;
					}
					if (token[0] == 115 && token[1] == 99)
					{
						return GARSALIX.Components.PDFRender4NET.PdfGraphicOperator.sc;
					}
					if (token[0] == 115 && token[1] == 104)
					{
						return GARSALIX.Components.PDFRender4NET.PdfGraphicOperator.sh;
					}
					if (token[0] == 67 && token[1] == 83)
					{
						return GARSALIX.Components.PDFRender4NET.PdfGraphicOperator.CS;
					}
					if (token[0] == 99 && token[1] == 115)
					{
						return GARSALIX.Components.PDFRender4NET.PdfGraphicOperator.cs;
					}
					if (token[0] == 82 && token[1] == 71)
					{
						return GARSALIX.Components.PDFRender4NET.PdfGraphicOperator.RG;
					}
					if (token[0] == 114 && token[1] == 103)
					{
						return GARSALIX.Components.PDFRender4NET.PdfGraphicOperator.rg;
					}
					if (token[0] == 114 && token[1] == 101)
					{
						return GARSALIX.Components.PDFRender4NET.PdfGraphicOperator.re;
					}
					if (token[0] == 68 && token[1] == 111)
					{
						return GARSALIX.Components.PDFRender4NET.PdfGraphicOperator.Do;
					}
					if (token[0] == 66 && token[1] == 73)
					{
						return GARSALIX.Components.PDFRender4NET.PdfGraphicOperator.BI;
					}
					if (token[0] == 73 && token[1] == 68)
					{
						return GARSALIX.Components.PDFRender4NET.PdfGraphicOperator.ID;
					}
					if (token[0] == 69 && token[1] == 73)
					{
						return GARSALIX.Components.PDFRender4NET.PdfGraphicOperator.EI;
					}
					if (token[0] == 66 && token[1] == 84)
					{
						return GARSALIX.Components.PDFRender4NET.PdfGraphicOperator.BT;
					}
					if (token[0] == 69 && token[1] == 84)
					{
						return GARSALIX.Components.PDFRender4NET.PdfGraphicOperator.ET;
					}
					if (token[0] == 84 && token[1] == 109)
					{
						return GARSALIX.Components.PDFRender4NET.PdfGraphicOperator.Tm;
					}
					if (token[0] == 84 && token[1] == 99)
					{
						return GARSALIX.Components.PDFRender4NET.PdfGraphicOperator.Tc;
					}
					if (token[0] == 84 && token[1] == 119)
					{
						return GARSALIX.Components.PDFRender4NET.PdfGraphicOperator.Tw;
					}
					if (token[0] == 84 && token[1] == 122)
					{
						return GARSALIX.Components.PDFRender4NET.PdfGraphicOperator.Tz;
					}
					if (token[0] == 84 && token[1] == 76)
					{
						return GARSALIX.Components.PDFRender4NET.PdfGraphicOperator.TL;
					}
					if (token[0] == 84 && token[1] == 114)
					{
						return GARSALIX.Components.PDFRender4NET.PdfGraphicOperator.Tr;
					}
					if (token[0] == 84 && token[1] == 115)
					{
						return GARSALIX.Components.PDFRender4NET.PdfGraphicOperator.Ts;
					}
					if (token[0] == 84 && token[1] == 102)
					{
						return GARSALIX.Components.PDFRender4NET.PdfGraphicOperator.Tf;
					}
					if (token[0] == 84 && token[1] == 100)
					{
						return GARSALIX.Components.PDFRender4NET.PdfGraphicOperator.Td;
					}
					if (token[0] == 84 && token[1] == 68)
					{
						return GARSALIX.Components.PDFRender4NET.PdfGraphicOperator.TD;
					}
					if (token[0] == 84 && token[1] == 42)
					{
						return GARSALIX.Components.PDFRender4NET.PdfGraphicOperator.TStar;
					}
					if (token[0] == 84 && token[1] == 106)
					{
						return GARSALIX.Components.PDFRender4NET.PdfGraphicOperator.Tj;
					}
					if (token[0] == 84 && token[1] == 74)
					{
						return GARSALIX.Components.PDFRender4NET.PdfGraphicOperator.TJ;
					}
					// This pair is recognised explicitly but returns UnknownOp rather than a
					// dedicated operator.
					if (token[0] == 98 && token[1] == 121)
					{
						return GARSALIX.Components.PDFRender4NET.PdfGraphicOperator.UnknownOp;
					}
				}
				// The two three-byte entries are the only matches of that length. Any other
				// three-byte token falls through to n.
				if (token.Length == 3)
				{
					if (token[0] == 115 && token[1] == 99 && token[2] == 110)
					{
						return GARSALIX.Components.PDFRender4NET.PdfGraphicOperator.scn;
					}
					if (token[0] == 83 && token[1] == 67 && token[2] == 78)
					{
						return GARSALIX.Components.PDFRender4NET.PdfGraphicOperator.SCN;
					}
				}
				// Longer tokens are rejected without inspecting their bytes.
				if (token.Length > 3)
				{
					return GARSALIX.Components.PDFRender4NET.PdfGraphicOperator.UnknownOp;
				}
				// Reached by any one- to three-byte token that matched no entry above.
				return GARSALIX.Components.PDFRender4NET.PdfGraphicOperator.n;
			}
			// Reached only for a null or zero-length token.
			return GARSALIX.Components.PDFRender4NET.PdfGraphicOperator.InvalidOp;
		}
	}
}
