/*
 * Turns Type 1 font charstrings into glyph outlines. GetGlyph and GetGlyphPath fetch a glyph's
 * charstring bytes from the parser, and Interpret runs them through the Execute byte-code loop.
 * Each operator helper pops its arguments from a DoubleStack and draws into a PathBuilder.
 * Subroutine calls and accented-character composition re-enter Execute one level deeper, on the
 * same operand stack, the same second stack for othersubr results and the same path. Flex state
 * and the seac level live in instance fields, so both public entry points take one lock, and
 * Interpret resets the flex state before each glyph. Built outlines are cached by glyph name.
 */
using System;
using System.Drawing.Drawing2D;

using NumericStacks;
using Geometry;
using App.Cmap;
using App.FontFacade;
using App.Fonts.Type1;

namespace App.Errors
{
	internal class Type1GlyphSource : FontBase
	{
		/// <summary>
		/// Guards the glyph cache and the interpreter state kept in fields (inFlex, flexPoints,
		/// flexIndex, seacLevel), which every glyph build reuses.
		/// </summary>
		private object syncRoot;

		private Type1FontParser parser;

		private double[] operandBuffer;

		/// <summary>
		/// Set by othersubr 1 and cleared by othersubr 0; while it is set, the move operators
		/// record points into flexPoints instead of moving the pen.
		/// </summary>
		private bool inFlex;

		/// <summary>
		/// Seven slots: a reference point, then the control and end points of two curves. Moves
		/// fill the slot at flexIndex, and othersubr 2 advances flexIndex to the next slot.
		/// </summary>
		private PointD[] flexPoints;

		private int flexIndex;

		/// <summary>
		/// Execute returns at once when level exceeds this, which bounds recursion through callsubr
		/// and seac; a top-level glyph runs at level 0.
		/// </summary>
		private const int MaxSubrDepth = 10;

		/// <summary>
		/// Level of the Execute call that reached seac, stored just before Seac runs so the
		/// component charstrings run one level deeper.
		/// </summary>
		private int seacLevel;

		/// <summary>
		/// Both axes return the parser's unit scale, so outlines scale the same in x and y.
		/// </summary>
		internal override double ScaleX()
		{
			return this.parser.UnitScale();
		}

		internal override double ScaleY()
		{
			return this.parser.UnitScale();
		}

		internal Type1GlyphSource(Type1FontParser fontParser)
		{
			this.parser = fontParser;
			this.glyphCache = new System.Collections.Hashtable();
			this.glyphMap = new System.Collections.Hashtable();
			this.flexPoints = new PointD[7];
			this.scale = 1.0;
			this.operandBuffer = new double[32];
			this.syncRoot = new object();
		}

		/// <summary>
		/// Returns the cached GraphicsPath, or interprets the glyph's charstring, converts the
		/// result and caches it. .notdef and glyphs with a null or empty charstring return null and
		/// are not cached. GetGlyph stores PathBuilder objects under the same keys; such an entry
		/// casts to null here, so the glyph is rebuilt and the entry replaced.
		/// </summary>
		internal override GraphicsPath GetGlyphPath(string glyphName, int charCode)
		{
			// Uses the same lock as GetGlyph because both run the interpreter, which changes the
			// shared flex fields.
			lock (this.syncRoot)
			{
				GraphicsPath graphicsPath = this.glyphCache[glyphName] as GraphicsPath;
				if (graphicsPath == null && glyphName != ".notdef")
				{
					byte[] bytes = this.parser.GetCharStringData(glyphName);
					PathBuilder path = this.Interpret(bytes, 0);
					if (path != null)
					{
						graphicsPath = path.ToGraphicsPath();
						this.glyphCache[glyphName] = graphicsPath;
					}
				}
				return graphicsPath;
			}
		}

		/// <summary>
		/// PathBuilder counterpart of GetGlyphPath, using the same cache and lock. A GraphicsPath
		/// stored by GetGlyphPath casts to null here, so the glyph is rebuilt and that entry is
		/// overwritten.
		/// </summary>
		internal override PathBuilder GetGlyph(string glyphName, int charCode)
		{
			object lockObject;
			// The explicit Monitor pair releases the lock in finally, even if interpretation
			// throws.
			System.Threading.Monitor.Enter(lockObject = this.syncRoot);
			try
			{
				PathBuilder path = this.glyphCache[glyphName] as PathBuilder;
				if (path == null)
				{
					path = BuildGlyph(glyphName);
					if (path != null)
					{
						glyphCache[glyphName] = path;
					}
				}
				return path;
			}
			finally
			{
				System.Threading.Monitor.Exit(lockObject);
			}
		}

		private PathBuilder BuildGlyph(string glyphName)
		{
			PathBuilder result = null;
			if (glyphName != ".notdef")
			{
				byte[] bytes = parser.GetCharStringData(glyphName);
				result = Interpret(bytes, 0);
			}
			return result;
		}

		/// <summary>
		/// A null or empty charstring gives null rather than an empty path. Each glyph gets fresh
		/// 2048-entry stacks, and the flex fields are reset because a previous glyph may have left
		/// them mid-flex.
		/// </summary>
		private PathBuilder Interpret(byte[] charString, int level)
		{
			if (charString != null && charString.Length != 0)
			{
				PathBuilder path = new PathBuilder();
				DoubleStack operands = new DoubleStack(2048);
				DoubleStack psStack = new DoubleStack(2048);
				this.inFlex = false;
				this.flexIndex = 0;
				Execute(charString, level, operands, psStack, path);
				return path;
			}
			return null;
		}

		/// <summary>
		/// Walks the charstring byte by byte. Bytes 32 to 254 are numbers pushed onto operands;
		/// bytes below 32 are operators dispatched in the switch, and 12 introduces a two-byte
		/// escape. Byte 255 and byte 28 read extra bytes as one number.
		/// </summary>
		private void Execute(byte[] charString, int level, DoubleStack operands, DoubleStack psStack, PathBuilder path)
		{
			// Past the depth limit the nested charstring is skipped, leaving the path as drawn so
			// far.
			if (level > MaxSubrDepth)
			{
				return;
			}
			bool firstMove = true;
			int code = 0;
			double value = 0.0;
			for (int i = 0; i < charString.Length; i++)
			{
				code = (int)charString[i];
				// One-byte number: byte 139 gives 0, byte 32 gives -107 and byte 246 gives 107.
				if (code >= 32 && code <= 246)
				{
					value = (double)(code - 139);
					operands.Push(value);
				}
				else if (code >= 247 && code <= 250)
				{
					// The two-byte forms need a following byte; if the charstring is cut short,
					// the operands are cleared and this level stops.
					if (i + 1 >= charString.Length)
					{
						operands.Clear();
						return;
					}
					int next = (int)charString[i + 1];
					// Positive two-byte number: 247 followed by 0 gives 108; 250 followed by 255
					// gives 3*256+255+108 = 1131.
					value = (double)((code - 247) * 256 + next + 108);
					operands.Push(value);
					i++;
				}
				else if (code >= 251 && code <= 254)
				{
					if (i + 1 >= charString.Length)
					{
						operands.Clear();
						return;
					}
					int next = (int)charString[i + 1];
					// Negative mirror of the form above: 251 followed by 0 gives -108; 254
					// followed by 255 gives -1131.
					value = (double)(-(double)(code - 251) * 256.0 - (double)next - 108.0);
					operands.Push(value);
					i++;
				}
				else
				{
					int op = code;
					switch (op)
					{
					// These operators are ignored and leave the operand stack untouched.
					case 2:
						break;
					case 15:
						break;
					case 16:
						break;
					case 17:
						break;
					case 19:
						break;
					case 20:
						break;
					case 23:
						break;
					case 24:
						break;
					case 25:
						break;
					case 26:
						break;
					case 27:
						break;
					case 29:
						break;
					default:
						// 255 introduces a four-byte big-endian integer, so bytes 0,0,1,0 push
						// 256. If fewer than four bytes follow, the operands are cleared but the
						// loop goes on.
						if (op == 255)
						{
							if (i + 4 < charString.Length)
							{
								value = (double)((int)(charString[i + 1] << 24) + (int)(charString[i + 2] << 16) + (int)charString[i + 3] * 256 + (int)charString[i + 4]);
								operands.Push(value);
								i += 4;
							}
							else
							{
								operands.Clear();
							}
						}
						break;
					case 1:
						HStem(operands);
						break;
					case 3:
						VStem(operands);
						break;
					case 4:
						VMoveTo(operands, path, ref firstMove);
						break;
					case 5:
						RLineTo(operands, path);
						break;
					case 6:
						HLineTo(operands, path);
						break;
					case 7:
						VLineTo(operands, path);
						break;
					case 8:
						RRCurveTo(operands, path);
						break;
					case 9:
						ClosePath(operands, path);
						break;
					case 10:
						// Pops the subroutine number and runs that subroutine at level+1 on the
						// same stacks and path.
						CallSubr(level, operands, psStack, path);
						break;
					case 11:
						// Does nothing; a subroutine's Execute call ends when its bytes run out.
						Return();
						break;
					case 12:
					{
						if (i + 1 >= charString.Length)
						{
							operands.Clear();
							return;
						}
						// The escape byte selects the operator. The i++ below skips it whichever
						// branch runs, including for unknown escapes.
						byte escape = charString[i + 1];
						if (escape <= 12)
						{
							switch (escape)
							{
							case 1:
								VStem3(operands);
								break;
							case 2:
								HStem3(operands);
								break;
							case 3:
							case 4:
							case 5:
								// Escapes 3, 4 and 5 do nothing and leave the operands in place.
								break;
							case 6:
								// Recorded before Seac so that its component charstrings run one
								// level below this one.
								this.seacLevel = level;
								Seac(operands, psStack, path);
								break;
							case 7:
								Sbw(operands, path);
								break;
							case 12:
								Div(operands);
								break;
							}
						}
						else
						{
							switch (escape)
							{
							case 33:
								SetCurrentPoint(operands, path);
								break;
							case 16:
								CallOtherSubr(operands, psStack, path);
								break;
							case 17:
								PopOtherSubrResult(operands, psStack);
								break;
							}
						}
						i++;
						break;
					}
					case 13:
						HSbw(operands, path);
						break;
					case 14:
						// Only closes the current subpath; any bytes after it are still
						// interpreted.
						EndChar(operands, path);
						break;
					case 18:
						HStem(operands);
						break;
					case 21:
						RMoveTo(operands, path, ref firstMove);
						break;
					case 22:
						HMoveTo(operands, path, ref firstMove);
						break;
					case 28:
						// Reads a signed 16-bit big-endian value, so bytes 255,254 push -2. If
						// fewer than two bytes follow, the operands are cleared.
						if (i + 2 < charString.Length)
						{
							value = (double)((short)((int)charString[i + 1] << 8 | (int)charString[i + 2]));
							operands.Push(value);
							i += 2;
						}
						else
						{
							operands.Clear();
						}
						break;
					case 30:
						VHCurveTo(operands, path);
						break;
					case 31:
						HVCurveTo(operands, path);
						break;
					}
				}
			}
		}

		/// <summary>
		/// Hints are not used: the two arguments, and anything left below them, are discarded.
		/// </summary>
		private void HStem(DoubleStack operands)
		{
			operands.Pop();
			operands.Pop();
			operands.Clear();
		}

		/// <summary>
		/// Discards the six arguments and whatever remains on the operand stack.
		/// </summary>
		private void HStem3(DoubleStack operands)
		{
			operands.Pop();
			operands.Pop();
			operands.Pop();
			operands.Pop();
			operands.Pop();
			operands.Pop();
			operands.Clear();
		}

		private void VStem(DoubleStack operands)
		{
			operands.Pop();
			operands.Pop();
			operands.Clear();
		}

		private void VStem3(DoubleStack operands)
		{
			operands.Pop();
			operands.Pop();
			operands.Pop();
			operands.Pop();
			operands.Pop();
			operands.Pop();
			operands.Clear();
		}

		/// <summary>
		/// Discards its two arguments without moving the pen.
		/// </summary>
		private void SetCurrentPoint(DoubleStack operands, PathBuilder path)
		{
			operands.Pop();
			operands.Pop();
			operands.Clear();
		}

		/// <summary>
		/// Pops two values: the top one is dropped, and the second becomes the pen's starting x,
		/// with y set to 0.
		/// </summary>
		private void HSbw(DoubleStack operands, PathBuilder path)
		{
			operands.Pop();
			double endY = operands.Pop();
			path.SetPenPosition(endY, 0.0);
			operands.Clear();
		}

		/// <summary>
		/// Pops four values: the first two are dropped, the fourth becomes the starting x and the
		/// third the starting y.
		/// </summary>
		private void Sbw(DoubleStack operands, PathBuilder path)
		{
			operands.Pop();
			operands.Pop();
			double nodeY = operands.Pop();
			double endY = operands.Pop();
			path.SetPenPosition(endY, nodeY);
			operands.Clear();
		}

		/// <summary>
		/// Pops the y offset, then the x offset. During flex, if flexIndex is 0 to 6, the offset is
		/// stored in that slot instead of moving; otherwise the pen makes a relative move.
		/// </summary>
		private void RMoveTo(DoubleStack operands, PathBuilder path, ref bool firstMove)
		{
			double nodeY = operands.Pop();
			double endY = operands.Pop();
			if (this.inFlex && this.flexIndex >= 0 && this.flexIndex < 7)
			{
				this.flexPoints[this.flexIndex] = new PointD();
				this.flexPoints[this.flexIndex].SetX(endY);
				this.flexPoints[this.flexIndex].SetY(nodeY);
			}
			else
			{
				path.RelativeMoveTo(endY, nodeY);
			}
			operands.Clear();
		}

		/// <summary>
		/// Horizontal-only move: one operand with a y offset of 0, and the same flex capture rule.
		/// </summary>
		private void HMoveTo(DoubleStack operands, PathBuilder path, ref bool firstMove)
		{
			double endY = operands.Pop();
			if (this.inFlex && this.flexIndex >= 0 && this.flexIndex < 7)
			{
				this.flexPoints[this.flexIndex] = new PointD();
				this.flexPoints[this.flexIndex].SetX((float)endY);
				this.flexPoints[this.flexIndex].SetY(0.0);
			}
			else
			{
				path.RelativeMoveTo(endY, 0.0);
			}
			operands.Clear();
		}

		/// <summary>
		/// Vertical-only move: one operand with an x offset of 0, and the same flex capture rule.
		/// </summary>
		private void VMoveTo(DoubleStack operands, PathBuilder path, ref bool firstMove)
		{
			double nodeY = operands.Pop();
			if (this.inFlex && this.flexIndex >= 0 && this.flexIndex < 7)
			{
				this.flexPoints[this.flexIndex] = new PointD();
				this.flexPoints[this.flexIndex].SetX(0.0);
				this.flexPoints[this.flexIndex].SetY(nodeY);
			}
			else
			{
				path.RelativeMoveTo(0.0, nodeY);
			}
			operands.Clear();
		}

		private void RLineTo(DoubleStack operands, PathBuilder path)
		{
			double dy = operands.Pop();
			double dx = operands.Pop();
			path.RelativeLineTo(dx, dy);
			operands.Clear();
		}

		private void HLineTo(DoubleStack operands, PathBuilder path)
		{
			double x = operands.Pop();
			path.RelativeLineTo(x, 0.0);
			operands.Clear();
		}

		private void VLineTo(DoubleStack operands, PathBuilder path)
		{
			double y = operands.Pop();
			path.RelativeLineTo(0.0, y);
		}

		/// <summary>
		/// Pops the six deltas from the top down, so CurveTo receives them in the order they were
		/// pushed.
		/// </summary>
		private void RRCurveTo(DoubleStack operands, PathBuilder path)
		{
			double dy3 = operands.Pop();
			double dx3 = operands.Pop();
			double dy2 = operands.Pop();
			double dx2 = operands.Pop();
			double dy1 = operands.Pop();
			double dx1 = operands.Pop();
			path.CurveTo(dx1, dy1, dx2, dy2, dx3, dy3);
			operands.Clear();
		}

		/// <summary>
		/// Four operands: zeros fill the missing deltas, so the first control point moves only
		/// vertically and the end point only horizontally.
		/// </summary>
		private void VHCurveTo(DoubleStack operands, PathBuilder path)
		{
			double dx3 = operands.Pop();
			double dy2 = operands.Pop();
			double dx2 = operands.Pop();
			double dy1 = operands.Pop();
			path.CurveTo(0.0, dy1, dx2, dy2, dx3, 0.0);
			operands.Clear();
		}

		/// <summary>
		/// The mirror of VHCurveTo: the first control point moves only horizontally and the end
		/// point only vertically.
		/// </summary>
		private void HVCurveTo(DoubleStack operands, PathBuilder path)
		{
			double dy3 = operands.Pop();
			double dy2 = operands.Pop();
			double dx2 = operands.Pop();
			double dx1 = operands.Pop();
			path.CurveTo(dx1, 0.0, dx2, dy2, 0.0, dy3);
			operands.Clear();
		}

		private void ClosePath(DoubleStack operands, PathBuilder path)
		{
			path.CloseSubpath();
		}

		private void EndChar(DoubleStack operands, PathBuilder path)
		{
			path.CloseSubpath();
		}

		/// <summary>
		/// Composes an accented glyph. The base character's charstring runs first, then a new
		/// figure starts at the accent offset and the accent charstring runs, both on the shared
		/// stacks and path. Nothing is drawn if either name can't be resolved.
		/// </summary>
		private void Seac(DoubleStack operands, DoubleStack psStack, PathBuilder path)
		{
			byte[] accentData;
			byte[] baseData;
			double accentX;
			double accentY;
			int level = this.seacLevel + 1;
			this.ReadSeacArguments(operands, out accentData, out baseData, out accentX, out accentY);
			if (accentData != null && baseData != null)
			{
				this.Execute(baseData, level, operands, psStack, path);
				path.StartFigure(accentX, accentY);
				this.Execute(accentData, level, operands, psStack, path);
			}
		}

		/// <summary>
		/// Needs at least four operands. Extra values are removed from the bottom until four
		/// remain, and those are read bottom-up as accent x, accent y, base code and accent code.
		/// Codes become glyph names through GlyphNameIndex; if either code has no entry, both data
		/// outputs stay null.
		/// </summary>
		private void ReadSeacArguments(DoubleStack operands, out byte[] accentData, out byte[] baseData, out double accentX, out double accentY)
		{
			int accentCode = 0;
			int baseCode = 0;
			string accentName = "";
			string baseName = "";
			accentData = (baseData = null);
			accentX = (accentY = 0.0);
			if (operands.GetCount() >= 4)
			{
				while (operands.GetCount() >= 5)
				{
					operands.DequeueBottom();
				}
				accentX = operands.DequeueBottom();
				accentY = operands.DequeueBottom();
				baseCode = (int)operands.DequeueBottom();
				accentCode = (int)operands.DequeueBottom();
				// Entries look like "|A*65|": finding "*65|" and then the "|" before it isolates
				// "A". The leading "*" stops code 65 from matching inside "*165|".
				int position = GlyphNameIndex.IndexOf("*" + accentCode.ToString() + "|");
				if (position != -1)
				{
					int start = GlyphNameIndex.LastIndexOf("|", position);
					accentName = GlyphNameIndex.Substring(start + 1, position - start - 1);
				}
				position = GlyphNameIndex.IndexOf("*" + baseCode.ToString() + "|");
				if (position != -1)
				{
					int start = GlyphNameIndex.LastIndexOf("|", position);
					baseName = GlyphNameIndex.Substring(start + 1, position - start - 1);
				}
				if (accentName.Length > 0 && baseName.Length > 0)
				{
					accentData = this.parser.GetCharStringData(accentName);
					baseData = this.parser.GetCharStringData(baseName);
				}
			}
		}

		private void Return()
		{
		}

		/// <summary>
		/// Pops the subroutine number, and a subroutine the parser doesn't return is skipped. An
		/// exception thrown while the subroutine runs is caught and discarded, so drawing continues
		/// with whatever it produced before failing.
		/// </summary>
		private void CallSubr(int level, DoubleStack operands, DoubleStack psStack, PathBuilder path)
		{
			int subrIndex = (int)operands.Pop();
			byte[] subrData = this.parser.GetSubrData(subrIndex);
			if (subrData != null)
			{
				try
				{
					this.Execute(subrData, level + 1, operands, psStack, path);
				}
				catch
				{
				}
			}
		}

		/// <summary>
		/// Pops the othersubr number and discards the value below it. 0 ends flex, 1 starts it, 2
		/// advances to the next point, and 3 pushes 3 for a following pop to return; any other
		/// number does nothing more.
		/// </summary>
		private void CallOtherSubr(DoubleStack operands, DoubleStack psStack, PathBuilder path)
		{
			int otherSubr = (int)operands.Pop();
			operands.Pop();
			switch (otherSubr)
			{
			case 0:
			{
				// Ending flex pops three more values: the end y, the end x, and one that is
				// discarded.
				int endY = (int)operands.Pop();
				int endX = (int)operands.Pop();
				operands.Pop();
				// Only a full set of seven points draws anything. The reference point in slot 0 is
				// added to the first curve's first control point, and slots 4 to 6 form the second
				// curve.
				if (this.flexIndex == 7)
				{
					double x = this.flexPoints[0].GetX();
					double y = this.flexPoints[0].GetY();
					double dx1 = x + this.flexPoints[1].GetX();
					double dy1 = y + this.flexPoints[1].GetY();
					double dx2 = this.flexPoints[2].GetX();
					double dy2 = this.flexPoints[2].GetY();
					double dx3 = this.flexPoints[3].GetX();
					double dy3 = this.flexPoints[3].GetY();
					path.CurveTo(dx1, dy1, dx2, dy2, dx3, dy3);
					dx1 = this.flexPoints[4].GetX();
					dy1 = this.flexPoints[4].GetY();
					dx2 = this.flexPoints[5].GetX();
					dy2 = this.flexPoints[5].GetY();
					dx3 = this.flexPoints[6].GetX();
					dy3 = this.flexPoints[6].GetY();
					path.CurveTo(dx1, dy1, dx2, dy2, dx3, dy3);
				}
				this.inFlex = false;
				this.flexIndex = 0;
				// Pushed y then x, so the next two pops (escape 17) return x first, then y.
				psStack.Push((double)endY);
				psStack.Push((double)endX);
				break;
			}
			case 1:
				this.inFlex = true;
				this.flexIndex = 0;
				break;
			case 2:
				this.flexIndex++;
				break;
			case 3:
				psStack.Push(3.0);
				break;
			}
		}

		/// <summary>
		/// Moves the latest othersubr result onto the operand stack; if none is left, pushes 0 so
		/// the charstring still has a value to consume.
		/// </summary>
		private void PopOtherSubrResult(DoubleStack operands, DoubleStack psStack)
		{
			if (psStack.GetCount() > 0)
			{
				double result = psStack.Pop();
				operands.Push(result);
				return;
			}
			operands.Push(0.0);
		}

		/// <summary>
		/// The divisor is the top value and the dividend the one beneath it, so operands 10 4 push
		/// 2.5. A zero divisor pushes 0.
		/// </summary>
		private void Div(DoubleStack operands)
		{
			double divisor = operands.Pop();
			double dividend = operands.Pop();
			if (divisor == 0.0)
			{
				operands.Push(0.0);
				return;
			}
			operands.Push(dividend / divisor);
		}

		/// <summary>
		/// Glyph names paired with character codes in the form "|name*code|"; ReadSeacArguments
		/// searches it to turn seac's base and accent codes into names.
		/// </summary>
		internal static string GlyphNameIndex = "|space*32|exclam*33|quotedbl*34|numbersign*35|dollar*36|percent*37|ampersand*38|quoteright*39|parenleft*40|parenright*41|asterisk*42|plus*43|comma*44|hyphen*45|period*46|slash*47|zero*48|one*49|two*50|three*51|four*52|five*53|six*54|seven*55|eight*56|nine*57|colon*58|semicolon*59|less*60|equal*61|greater*62|question*63|at*64|A*65|B*66|C*67|D*68|E*69|F*70|G*71|H*72|I*73|J*74|K*75|L*76|M*77|N*78|O*79|P*80|Q*81|R*82|S*83|T*84|U*85|V*86|W*87|X*88|Y*89|Z*90|bracketleft*91|backslash*92|bracketright*93|asciicircum*94|underscore*95|quoteleft*96|a*97|b*98|c*99|d*100|e*101|f*102|g*103|h*104|i*105|j*106|k*107|l*108|m*109|n*110|o*111|p*112|q*113|r*114|s*115|t*116|u*117|v*118|w*119|x*120|y*121|z*122|braceleft*123|bar*124|braceright*125|asciitilde*126|exclamdown*161|cent*162|sterling*163|fraction*164|yen*165|florin*166|section*167|currency1*168|quotesingle*169|quotedblleft*170|guillemotleft*171|guilsinglleft*172|guilsinglright*173|fi*174|fl*175|endash*177|dagger*178|daggerdbl*179|periodcentered*180|paragraph*182|bullet*183|quotesinglbase*184|quotedblbase*185|quotedblright*186|guillemotright*187|ellipsis*188|perthousand*189|questiondown*191|grave*193|acute*194|circumflex*195|tilde*196|macron*197|breve*198|dotaccent*199|dieresis*200|ring*202|cedilla*203|hungarumlaut*205|ogonek*206|caron*207|emdash*208|AE*225|ordfeminine*227|Lslash*232|Oslash*233|OE*234|ordmasculine*235|ae*241|dotlessi*245|lslash*248|oslash*249|oe*250|germandbls*251|";
	}
}
