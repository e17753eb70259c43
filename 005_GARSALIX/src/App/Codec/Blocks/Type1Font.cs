/*
 * Turns compact-font charstring bytes into glyph outlines. A lookup maps a character or glyph name
 * to charstring bytes from the parser. Execute then decodes those bytes into operands on a
 * DoubleStack and dispatches operators that draw into a PathBuilder, and the built result is
 * cached per glyph name. Subroutine calls and accented composites re-enter Execute through
 * ExecuteNested with the same stack, hint count and path, bounded by a depth counter. Both public
 * entry points hold syncRoot for the whole build, which also guards callDepth and the transient
 * array shared by every glyph built on this instance.
 */
using System;
using System.Collections;
using System.Drawing.Drawing2D;
using System.Threading;
using NumericStacks;
using App.Names;
using App.FontFacade;
using Geometry;
using Tables;
using App.Errors;

namespace App.Codec.Blocks
{
	/// <summary>
	/// Glyph source whose outlines come from charstrings; advance widths are not computed here, and
	/// scale factors come from the parser.
	/// </summary>
	internal class Type1Font : FontBase
	{
		/// <summary>
		/// glyphCache must exist before any lookup or Dispose, because FontBase does not create it.
		/// transientArray gives the 32 slots reachable by put and get; it is created only here, so
		/// values stored while building one glyph remain visible to later glyphs.
		/// </summary>
		internal Type1Font(CompactFontParser fontParser)
		{
			this.parser = fontParser;
			this.glyphCache = new Hashtable();
			this.glyphMap = new Hashtable();
			this.scale = 1.0;
			this.transientArray = new double[32];
			this.syncRoot = new object();
		}

		internal override double ScaleX
		{
			get
			{
				return this.parser.GetScaleX();
			}
		}

		internal override double ScaleY
		{
			get
			{
				return this.parser.GetScaleY();
			}
		}

		/// <summary>
		/// Always 0: no width is derived from the charstring, even though the stem and move
		/// operators read and discard a leading width value.
		/// </summary>
		internal override double GetWidth(char ch)
		{
			return 0.0;
		}

		/// <summary>
		/// Under Standard encoding the character code indexes the encoding's glyph-name table.
		/// Codes past the table's end, and every code under other encodings, use the character
		/// itself as the name. The -1 index is not read by the name overload.
		/// </summary>
		internal override GraphicsPath GetGlyphPath(char ch)
		{
			string key = ch.ToString();
			if (this.encoding == EncodingKind.Standard)
			{
				string[] array = EncodingTables.GetGlyphNames(this.encoding);
				if ((int)ch < array.Length)
				{
					key = array[(int)ch];
				}
			}
			return this.GetGlyphPath(key, -1);
		}

		/// <summary>
		/// A cache hit returns the stored path and a miss builds it. glyphCache is shared with
		/// GetGlyph, which stores PathBuilder values, so an entry of that type reads as null here
		/// and is overwritten with a GraphicsPath. The name .notdef always yields null.
		/// </summary>
		internal override GraphicsPath GetGlyphPath(string glyphName, int index)
		{
			object obj;
			Monitor.Enter(obj = this.syncRoot);
			GraphicsPath result;
			try
			{
				GraphicsPath graphicsPath = this.glyphCache[glyphName] as GraphicsPath;
				if (graphicsPath == null && glyphName != ".notdef")
				{
					int fdIndex = -1;
					// An exception from GetCharString is outside the inner catch and propagates,
					// though the finally still releases the lock.
					byte[] array = this.parser.GetCharString(glyphName, out fdIndex);
					// Any exception while interpreting is swallowed, leaving null and caching
					// nothing, so the next request for this name parses again.
					try
					{
						PathBuilder builder = this.ParseCharString(array, fdIndex);
						if (builder != null)
						{
							graphicsPath = builder.ToGraphicsPath();
							this.glyphCache[glyphName] = graphicsPath;
						}
					}
					catch
					{
					}
				}
				result = graphicsPath;
			}
			finally
			{
				Monitor.Exit(obj);
			}
			return result;
		}

		/// <summary>
		/// Same character-to-name mapping as GetGlyphPath(char), returning the uncompiled
		/// PathBuilder instead.
		/// </summary>
		internal override PathBuilder GetGlyph(char ch)
		{
			string key = ch.ToString();
			if (this.encoding == EncodingKind.Standard)
			{
				string[] array = EncodingTables.GetGlyphNames(this.encoding);
				if ((int)ch < array.Length)
				{
					key = array[(int)ch];
				}
			}
			return this.GetGlyph(key, -1);
		}

		/// <summary>
		/// Shares glyphCache with GetGlyphPath: a GraphicsPath entry reads as null here and is
		/// replaced by a PathBuilder. A null build (.notdef, an empty charstring or a thrown parse)
		/// is not cached, so it is retried on the next call.
		/// </summary>
		internal override PathBuilder GetGlyph(string glyphName, int index)
		{
			object obj;
			Monitor.Enter(obj = this.syncRoot);
			PathBuilder result;
			try
			{
				PathBuilder builder = this.glyphCache[glyphName] as PathBuilder;
				if (builder == null)
				{
					builder = this.BuildGlyph(glyphName);
					if (builder != null)
					{
						this.glyphCache[glyphName] = builder;
					}
				}
				result = builder;
			}
			finally
			{
				Monitor.Exit(obj);
			}
			return result;
		}

		/// <summary>
		/// Returns null for .notdef or when interpretation throws; exceptions from GetCharString
		/// itself are not caught here.
		/// </summary>
		private PathBuilder BuildGlyph(string glyphName)
		{
			PathBuilder result = null;
			if (glyphName != ".notdef")
			{
				int fdIndex = -1;
				byte[] array = this.parser.GetCharString(glyphName, out fdIndex);
				try
				{
					result = this.ParseCharString(array, fdIndex);
				}
				catch
				{
				}
			}
			return result;
		}

		/// <summary>
		/// Null or empty data yields null rather than an empty path. Each glyph starts with a fresh
		/// 64-slot stack and a zero hint count, and both then flow into any nested subroutines.
		/// </summary>
		private PathBuilder ParseCharString(byte[] data, int fdIndex)
		{
			PathBuilder result;
			if (data == null || data.Length == 0)
			{
				result = null;
			}
			else
			{
				PathBuilder builder = new PathBuilder();
				DoubleStack stack = new DoubleStack(64);
				int hintCount = 0;
				this.Execute(data, fdIndex, stack, ref hintCount, builder);
				result = builder;
			}
			return result;
		}

		/// <summary>
		/// Bytes are read left to right: operand encodings push values, and every other byte is an
		/// operator that consumes the stack. widthPending is local, so every Execute call,
		/// including each nested subroutine or composite part, starts out expecting a width again.
		/// </summary>
		private void Execute(byte[] data, int fdIndex, DoubleStack stack, ref int hintCount, PathBuilder path)
		{
			bool widthPending = true;
			int num = 0;
			double value = 0.0;
			for (int i = 0; i < data.Length; i++)
			{
				num = (int)data[i];
				// Single-byte operand: the byte minus 139, so 32 gives -107, 139 gives 0 and 246
				// gives 107.
				if (num >= 32 && num <= 246)
				{
					value = (double)(num - 139);
					stack.Push(value);
				}
				else if (num >= 247 && num <= 250)
				{
					// Positive two-byte operand that also consumes the next byte:
					// (b0-247)*256+b1+108, so 247,0 gives 108 and 250,255 gives 3*256+255+108 =
					// 1131.
					int num2 = (int)data[i + 1];
					value = (double)((num - 247) * 256 + num2 + 108);
					stack.Push(value);
					i++;
				}
				else if (num >= 251 && num <= 254)
				{
					// Negative mirror of the previous form: 251,0 gives -108 and 254,255 gives
					// -1131.
					int num3 = (int)data[i + 1];
					value = (double)(-(double)(num - 251) * 256.0 - (double)num3 - 108.0);
					stack.Push(value);
					i++;
				}
				else
				{
					// Byte values with no case below, for example 0, 2 or 11, fall to the default
					// branch and are skipped with the stack untouched.
					int op = num;
					switch (op)
					{
					case 1:
						this.ReadHorizontalHints(stack, ref hintCount, ref widthPending);
						continue;
					case 3:
						this.ReadVerticalHints(stack, ref hintCount, ref widthPending);
						continue;
					case 4:
						this.VMoveTo(stack, path, ref widthPending);
						continue;
					case 5:
						this.RLineTo(stack, path);
						continue;
					case 6:
						this.HLineTo(stack, path);
						continue;
					case 7:
						this.VLineTo(stack, path);
						continue;
					case 8:
						this.RRCurveTo(stack, path);
						continue;
					case 10:
						this.CallSubr(fdIndex, stack, ref hintCount, path);
						continue;
					case 12:
					{
						// Escape operator: the second byte selects the operation, and the i++
						// below consumes it even when no case matches, so unknown escapes are
						// skipped without touching the stack.
						byte b = data[i + 1];
						switch (b)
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
							this.RandomValue(stack);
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
						i++;
						continue;
					}
					case 14:
						this.EndChar(fdIndex, stack, ref hintCount, path);
						continue;
					case 18:
						this.ReadHorizontalHints(stack, ref hintCount, ref widthPending);
						continue;
					case 19:
						// hintmask and cntrmask are followed by mask bytes; the returned byte
						// count is added to i so the loop resumes after them.
						i += this.HintMask(stack, ref hintCount, ref widthPending);
						continue;
					case 20:
						i += this.CounterMask(stack, ref hintCount, ref widthPending);
						continue;
					case 21:
						this.RMoveTo(stack, path, ref widthPending);
						continue;
					case 22:
						this.HMoveTo(stack, path, ref widthPending);
						continue;
					case 23:
						this.ReadVerticalHints(stack, ref hintCount, ref widthPending);
						continue;
					case 24:
						this.RCurveLine(stack, path);
						continue;
					case 25:
						this.RLineCurve(stack, path);
						continue;
					case 26:
						this.VVCurveTo(stack, path);
						continue;
					case 27:
						this.HHCurveTo(stack, path);
						continue;
					case 28:
						// Signed 16-bit operand from the next two bytes: 0xFF,0x38 gives
						// (short)0xFF00 = -256 plus 56 = -200.
						value = (double)((short)((int)data[i + 1] << 8) + (int)data[i + 2]);
						stack.Push(value);
						i += 2;
						continue;
					case 29:
						this.CallGSubr(fdIndex, stack, ref hintCount, path);
						continue;
					case 30:
						this.VHCurveTo(stack, path);
						continue;
					case 31:
						// Operator 31 breaks out of the switch instead of continuing, and so
						// reaches the HVCurveTo call after it.
						break;
					default:
						if (op != 255)
						{
							continue;
						}
						// Byte 255 carries a 16.16 fixed value: the signed high word plus the low
						// word over 65536. For example, 0x00,0x01,0x80,0x00 gives 1 + 32768/65536
						// = 1.5, computed in float.
						value = (double)((short)((int)data[i + 1] << 8) + (int)data[i + 2]);
						int num5 = ((int)data[i + 3] << 8) + (int)data[i + 4];
						value = (double)((float)value + (float)num5 / 65536f);
						stack.Push(value);
						i += 4;
						continue;
					}
					this.HVCurveTo(stack, path);
				}
			}
		}

		/// <summary>
		/// An odd count while widthPending means the bottom value is a width, which is discarded.
		/// Each remaining pair counts as one hint; the values themselves are dropped, because hints
		/// do not affect the outline here.
		/// </summary>
		private void ReadHorizontalHints(DoubleStack stack, ref int hintCount, ref bool widthPending)
		{
			if (widthPending && stack.GetCount() % 2 == 1)
			{
				stack.DequeueBottom();
				widthPending = false;
			}
			while (stack.GetCount() > 0)
			{
				hintCount++;
				stack.Pop();
				stack.Pop();
			}
		}

		/// <summary>
		/// Vertical stems count into the same hintCount as horizontal ones, and that total sizes
		/// later mask bytes.
		/// </summary>
		private void ReadVerticalHints(DoubleStack stack, ref int hintCount, ref bool widthPending)
		{
			if (widthPending && stack.GetCount() % 2 == 1)
			{
				stack.DequeueBottom();
				widthPending = false;
			}
			while (stack.GetCount() > 0)
			{
				hintCount++;
				stack.Pop();
				stack.Pop();
			}
		}

		/// <summary>
		/// Operands left before hintmask are implicit vertical stems and are counted first. The
		/// mask holds one bit per hint rounded up to whole bytes: 9 hints give (9-1)/8+1 = 2 bytes,
		/// and zero hints give 0.
		/// </summary>
		private int HintMask(DoubleStack stack, ref int hintCount, ref bool widthPending)
		{
			int result = 0;
			if (stack.GetCount() > 0)
			{
				this.ReadVerticalHints(stack, ref hintCount, ref widthPending);
			}
			if (hintCount > 0)
			{
				result = (hintCount - 1) / 8 + 1;
			}
			stack.Clear();
			return result;
		}

		/// <summary>
		/// Sized exactly like HintMask; the mask contents are skipped, not read.
		/// </summary>
		private int CounterMask(DoubleStack stack, ref int hintCount, ref bool widthPending)
		{
			int result = 0;
			if (stack.GetCount() > 0)
			{
				this.ReadVerticalHints(stack, ref hintCount, ref widthPending);
			}
			if (hintCount > 0)
			{
				result = (hintCount - 1) / 8 + 1;
			}
			stack.Clear();
			return result;
		}

		/// <summary>
		/// rmoveto takes two values, so an odd count while widthPending means a leading width, as
		/// in [w, dx, dy].
		/// </summary>
		private void RMoveTo(DoubleStack stack, PathBuilder path, ref bool widthPending)
		{
			if (widthPending && stack.GetCount() % 2 == 1)
			{
				stack.DequeueBottom();
				widthPending = false;
			}
			double dx = stack.DequeueBottom();
			double y = stack.DequeueBottom();
			path.RelativeMoveTo(dx, y);
			stack.Clear();
		}

		/// <summary>
		/// hmoveto takes one value, so here an even count signals the width: [w, dx] drops w.
		/// </summary>
		private void HMoveTo(DoubleStack stack, PathBuilder path, ref bool widthPending)
		{
			if (widthPending && stack.GetCount() % 2 == 0)
			{
				stack.DequeueBottom();
				widthPending = false;
			}
			double dx = stack.DequeueBottom();
			path.RelativeMoveTo(dx, 0.0);
			stack.Clear();
		}

		/// <summary>
		/// vmoveto mirrors hmoveto: with an even count the bottom value is the width.
		/// </summary>
		private void VMoveTo(DoubleStack stack, PathBuilder path, ref bool widthPending)
		{
			if (widthPending && stack.GetCount() % 2 == 0)
			{
				stack.DequeueBottom();
				widthPending = false;
			}
			double y = stack.DequeueBottom();
			path.RelativeMoveTo(0.0, y);
			stack.Clear();
		}

		/// <summary>
		/// Consumes dx,dy pairs from the bottom; an odd leftover value is cleared.
		/// </summary>
		private void RLineTo(DoubleStack stack, PathBuilder path)
		{
			while (stack.GetCount() >= 2)
			{
				double x = stack.DequeueBottom();
				double y = stack.DequeueBottom();
				path.RelativeLineTo(x, y);
			}
			stack.Clear();
		}

		/// <summary>
		/// Lines alternate horizontal and vertical, starting horizontal. An odd count draws one
		/// horizontal line, then vertical-horizontal pairs, so [10,20,30] gives right 10, up 20,
		/// right 30. An even count draws horizontal-vertical pairs.
		/// </summary>
		private void HLineTo(DoubleStack stack, PathBuilder path)
		{
			if (stack.GetCount() % 2 == 1)
			{
				double x = stack.DequeueBottom();
				path.RelativeLineTo(x, 0.0);
				while (stack.GetCount() > 0)
				{
					double y = stack.DequeueBottom();
					path.RelativeLineTo(0.0, y);
					x = stack.DequeueBottom();
					path.RelativeLineTo(x, 0.0);
				}
			}
			else
			{
				while (stack.GetCount() > 0)
				{
					double x = stack.DequeueBottom();
					path.RelativeLineTo(x, 0.0);
					double y2 = stack.DequeueBottom();
					path.RelativeLineTo(0.0, y2);
				}
			}
		}

		/// <summary>
		/// Mirror of HLineTo, starting with a vertical line.
		/// </summary>
		private void VLineTo(DoubleStack stack, PathBuilder path)
		{
			if (stack.GetCount() % 2 == 1)
			{
				double y = stack.DequeueBottom();
				path.RelativeLineTo(0.0, y);
				while (stack.GetCount() > 0)
				{
					double dx = stack.DequeueBottom();
					path.RelativeLineTo(dx, 0.0);
					y = stack.DequeueBottom();
					path.RelativeLineTo(0.0, y);
				}
			}
			else
			{
				while (stack.GetCount() > 0)
				{
					double x = stack.DequeueBottom();
					path.RelativeLineTo(0.0, x);
					double x2 = stack.DequeueBottom();
					path.RelativeLineTo(x2, 0.0);
				}
			}
		}

		/// <summary>
		/// Each group of six is one relative curve; fewer than six leftover values are cleared.
		/// </summary>
		private void RRCurveTo(DoubleStack stack, PathBuilder path)
		{
			while (stack.GetCount() >= 6)
			{
				double x = stack.DequeueBottom();
				double x2 = stack.DequeueBottom();
				double x3 = stack.DequeueBottom();
				double x4 = stack.DequeueBottom();
				double x5 = stack.DequeueBottom();
				double x6 = stack.DequeueBottom();
				path.CurveTo(x, x2, x3, x4, x5, x6);
			}
			stack.Clear();
		}

		/// <summary>
		/// Curves consume six values while at least eight remain, leaving two for the closing line:
		/// eight values give one curve and one line, and fourteen give two curves and one line.
		/// </summary>
		private void RCurveLine(DoubleStack stack, PathBuilder path)
		{
			while (stack.GetCount() >= 8)
			{
				double x = stack.DequeueBottom();
				double x2 = stack.DequeueBottom();
				double x3 = stack.DequeueBottom();
				double x4 = stack.DequeueBottom();
				double x5 = stack.DequeueBottom();
				double x6 = stack.DequeueBottom();
				path.CurveTo(x, x2, x3, x4, x5, x6);
			}
			double x7 = stack.DequeueBottom();
			double y = stack.DequeueBottom();
			path.RelativeLineTo(x7, y);
			stack.Clear();
		}

		/// <summary>
		/// Lines consume pairs while at least eight remain, leaving six for the closing curve: ten
		/// values give two lines, then one curve.
		/// </summary>
		private void RLineCurve(DoubleStack stack, PathBuilder path)
		{
			while (stack.GetCount() >= 8)
			{
				double x = stack.DequeueBottom();
				double y = stack.DequeueBottom();
				path.RelativeLineTo(x, y);
			}
			double x2 = stack.DequeueBottom();
			double x3 = stack.DequeueBottom();
			double x4 = stack.DequeueBottom();
			double x5 = stack.DequeueBottom();
			double x6 = stack.DequeueBottom();
			double y2 = stack.DequeueBottom();
			path.CurveTo(x2, x3, x4, x5, x6, y2);
			stack.Clear();
		}

		/// <summary>
		/// An odd count means a leading dx applied only to the first curve. Every curve starts and
		/// ends vertically, so each group of four fills the remaining coordinates, with the final
		/// dx fixed at 0.
		/// </summary>
		private void VVCurveTo(DoubleStack stack, PathBuilder path)
		{
			double num = 0.0;
			if (stack.GetCount() % 2 == 1)
			{
				num = stack.DequeueBottom();
			}
			while (stack.GetCount() >= 4)
			{
				double x = stack.DequeueBottom();
				double x2 = stack.DequeueBottom();
				double x3 = stack.DequeueBottom();
				double y = stack.DequeueBottom();
				path.CurveTo(num, x, x2, x3, 0.0, y);
				num = 0.0;
			}
			stack.Clear();
		}

		/// <summary>
		/// Mirror of VVCurveTo: an optional leading dy for the first curve, then groups of four,
		/// each ending with dy 0.
		/// </summary>
		private void HHCurveTo(DoubleStack stack, PathBuilder path)
		{
			double num = 0.0;
			if (stack.GetCount() % 2 == 1)
			{
				num = stack.DequeueBottom();
			}
			while (stack.GetCount() >= 4)
			{
				double x = stack.DequeueBottom();
				double x2 = stack.DequeueBottom();
				double x3 = stack.DequeueBottom();
				double x4 = stack.DequeueBottom();
				path.CurveTo(x, num, x2, x3, x4, 0.0);
				num = 0.0;
			}
			stack.Clear();
		}

		/// <summary>
		/// Curves alternate vertical-start and horizontal-start tangents, beginning vertical. A
		/// count of 4+8k or 5+8k ends on a vertical-start curve, while 8k or 8k+1 ends on a
		/// horizontal-start one. With 13 values the sequence is a vertical curve (4), a horizontal
		/// curve (4), and then 5 remain, so the top value is popped as the last curve's final y.
		/// Counts fitting neither pattern draw nothing.
		/// </summary>
		private void VHCurveTo(DoubleStack stack, PathBuilder path)
		{
			int num = stack.GetCount();
			if ((num - 4) % 8 == 0 || (num - 4) % 8 == 1)
			{
				double num2 = 0.0;
				if (num == 5)
				{
					num2 = stack.Pop();
				}
				path.CurveTo(0.0, stack.DequeueBottom(), stack.DequeueBottom(), stack.DequeueBottom(), stack.DequeueBottom(), num2);
				while (stack.GetCount() >= 8)
				{
					path.CurveTo(stack.DequeueBottom(), 0.0, stack.DequeueBottom(), stack.DequeueBottom(), 0.0, stack.DequeueBottom());
					num2 = ((stack.GetCount() == 5) ? stack.Pop() : 0.0);
					path.CurveTo(0.0, stack.DequeueBottom(), stack.DequeueBottom(), stack.DequeueBottom(), stack.DequeueBottom(), num2);
				}
			}
			else if (num % 8 == 0 || num % 8 == 1)
			{
				while (stack.GetCount() >= 8)
				{
					path.CurveTo(0.0, stack.DequeueBottom(), stack.DequeueBottom(), stack.DequeueBottom(), stack.DequeueBottom(), 0.0);
					double x = (stack.GetCount() == 5) ? stack.Pop() : 0.0;
					path.CurveTo(stack.DequeueBottom(), 0.0, stack.DequeueBottom(), stack.DequeueBottom(), x, stack.DequeueBottom());
				}
			}
			stack.Clear();
		}

		/// <summary>
		/// Mirror of VHCurveTo that begins with a horizontal-start curve; the optional extra value
		/// becomes the last curve's final x instead of its final y.
		/// </summary>
		private void HVCurveTo(DoubleStack stack, PathBuilder path)
		{
			int num = stack.GetCount();
			if ((num - 4) % 8 == 0 || (num - 4) % 8 == 1)
			{
				double num2 = 0.0;
				if (num == 5)
				{
					num2 = stack.Pop();
				}
				path.CurveTo(stack.DequeueBottom(), 0.0, stack.DequeueBottom(), stack.DequeueBottom(), num2, stack.DequeueBottom());
				while (stack.GetCount() >= 8)
				{
					path.CurveTo(0.0, stack.DequeueBottom(), stack.DequeueBottom(), stack.DequeueBottom(), stack.DequeueBottom(), 0.0);
					num2 = ((stack.GetCount() == 5) ? stack.Pop() : 0.0);
					path.CurveTo(stack.DequeueBottom(), 0.0, stack.DequeueBottom(), stack.DequeueBottom(), num2, stack.DequeueBottom());
				}
			}
			else if (num % 8 == 0 || num % 8 == 1)
			{
				while (stack.GetCount() >= 8)
				{
					path.CurveTo(stack.DequeueBottom(), 0.0, stack.DequeueBottom(), stack.DequeueBottom(), 0.0, stack.DequeueBottom());
					double x = (stack.GetCount() == 5) ? stack.Pop() : 0.0;
					path.CurveTo(0.0, stack.DequeueBottom(), stack.DequeueBottom(), stack.DequeueBottom(), stack.DequeueBottom(), x);
				}
			}
			stack.Clear();
		}

		/// <summary>
		/// Two curves from twelve values; a thirteenth value, if present, is discarded by Clear.
		/// </summary>
		private void Flex(DoubleStack stack, PathBuilder path)
		{
			double x = stack.DequeueBottom();
			double x2 = stack.DequeueBottom();
			double x3 = stack.DequeueBottom();
			double x4 = stack.DequeueBottom();
			double x5 = stack.DequeueBottom();
			double x6 = stack.DequeueBottom();
			path.CurveTo(x, x2, x3, x4, x5, x6);
			x = stack.DequeueBottom();
			x2 = stack.DequeueBottom();
			x3 = stack.DequeueBottom();
			x4 = stack.DequeueBottom();
			x5 = stack.DequeueBottom();
			x6 = stack.DequeueBottom();
			path.CurveTo(x, x2, x3, x4, x5, x6);
			stack.Clear();
		}

		/// <summary>
		/// Takes seven values. The second curve uses -dy2, so the outline returns to its starting
		/// height.
		/// </summary>
		private void HFlex(DoubleStack stack, PathBuilder path)
		{
			double num = stack.DequeueBottom();
			double x = stack.DequeueBottom();
			double x2 = stack.DequeueBottom();
			double x3 = stack.DequeueBottom();
			double x4 = stack.DequeueBottom();
			double x5 = stack.DequeueBottom();
			double x6 = stack.DequeueBottom();
			path.CurveTo(num, 0.0, x, x2, x3, 0.0);
			path.CurveTo(x4, 0.0, x5, -x2, x6, 0.0);
			stack.Clear();
		}

		/// <summary>
		/// Takes five dx,dy pairs plus one final value, and the sums decide where that value goes.
		/// With a dx total of 100 and a dy total of 5, x dominates, so the value becomes the last
		/// dx and the last dy is -5, bringing y back to its start. Otherwise it becomes the last dy
		/// and x returns to its start.
		/// </summary>
		private void Flex1(DoubleStack stack, PathBuilder path)
		{
			double x = stack.DequeueBottom();
			double y = stack.DequeueBottom();
			double x2 = stack.DequeueBottom();
			double y2 = stack.DequeueBottom();
			double x3 = stack.DequeueBottom();
			double y3 = stack.DequeueBottom();
			double x4 = stack.DequeueBottom();
			double y4 = stack.DequeueBottom();
			double x5 = stack.DequeueBottom();
			double y5 = stack.DequeueBottom();
			double num = x + x2 + x3 + x4 + x5;
			double num2 = y + y2 + y3 + y4 + y5;
			double num3 = stack.DequeueBottom();
			double num4 = -num;
			double num5 = -num2;
			if (Math.Abs(num) > Math.Abs(num2))
			{
				num4 = num3;
			}
			else
			{
				num5 = num3;
			}
			path.CurveTo(x, y, x2, y2, x3, y3);
			path.CurveTo(x4, y4, x5, y5, num4, num5);
			stack.Clear();
		}

		/// <summary>
		/// Takes nine values. The first curve ends flat, and the second ends with dy
		/// -(dy1+dy2+dy5), returning to the starting height.
		/// </summary>
		private void HFlex1(DoubleStack stack, PathBuilder path)
		{
			double x = stack.DequeueBottom();
			double y = stack.DequeueBottom();
			double x2 = stack.DequeueBottom();
			double y2 = stack.DequeueBottom();
			double x3 = stack.DequeueBottom();
			double x4 = stack.DequeueBottom();
			double x5 = stack.DequeueBottom();
			double y3 = stack.DequeueBottom();
			double y4 = stack.DequeueBottom();
			path.CurveTo(x, y, x2, y2, x3, 0.0);
			path.CurveTo(x4, 0.0, x5, y3, y4, -(y + y2 + y3));
			stack.Clear();
		}

		/// <summary>
		/// Fewer than four operands, or names that do not resolve, draw nothing more. For an
		/// accented composite, the base charstring runs first. StartFigure is then given the
		/// offset, and hintCount is reset before the accent runs on the same stack and path.
		/// </summary>
		private void EndChar(int fdIndex, DoubleStack stack, ref int hintCount, PathBuilder path)
		{
			byte[] accentData;
			byte[] baseData;
			double offsetX;
			double offsetY;
			this.ReadAccentComponents(stack, out accentData, out baseData, out offsetX, out offsetY);
			if (accentData != null && baseData != null)
			{
				this.ExecuteNested(baseData, fdIndex, stack, ref hintCount, path);
				path.StartFigure(offsetX, offsetY);
				hintCount = 0;
				this.ExecuteNested(accentData, fdIndex, stack, ref hintCount, path);
			}
		}

		/// <summary>
		/// Caps nesting of subroutines and composite parts at ten levels; deeper calls return
		/// without drawing and without error. The finally keeps callDepth balanced when Execute
		/// throws.
		/// </summary>
		private void ExecuteNested(byte[] data, int fdIndex, DoubleStack stack, ref int hintCount, PathBuilder path)
		{
			if (this.callDepth >= MaxCallDepth)
			{
				return;
			}
			this.callDepth++;
			try
			{
				this.Execute(data, fdIndex, stack, ref hintCount, path);
			}
			finally
			{
				this.callDepth--;
			}
		}

		/// <summary>
		/// Uses the top four operands as offsetX, offsetY, base code and accent code, discarding
		/// any values below them, such as a width. Each code is searched in GlyphNameIndex as
		/// "*code|", and the name is the text between the preceding "|" and that "*". Both names
		/// must resolve, or both data arrays stay null.
		/// </summary>
		private void ReadAccentComponents(DoubleStack stack, out byte[] accentData, out byte[] baseData, out double offsetX, out double offsetY)
		{
			int accentCode = 0;
			int baseCode = 0;
			string accentName = "";
			string baseName = "";
			accentData = (baseData = null);
			offsetY = 0.0;
			offsetX = 0.0;
			if (stack.GetCount() >= 4)
			{
				while (stack.GetCount() >= 5)
				{
					stack.DequeueBottom();
				}
				offsetX = stack.DequeueBottom();
				offsetY = stack.DequeueBottom();
				baseCode = (int)stack.DequeueBottom();
				accentCode = (int)stack.DequeueBottom();
				int num3 = Type1GlyphSource.GlyphNameIndex.IndexOf("*" + accentCode.ToString() + "|");
				if (num3 != -1)
				{
					int num4 = Type1GlyphSource.GlyphNameIndex.LastIndexOf("|", num3);
					accentName = Type1GlyphSource.GlyphNameIndex.Substring(num4 + 1, num3 - num4 - 1);
				}
				num3 = Type1GlyphSource.GlyphNameIndex.IndexOf("*" + baseCode.ToString() + "|");
				if (num3 != -1)
				{
					int num5 = Type1GlyphSource.GlyphNameIndex.LastIndexOf("|", num3);
					baseName = Type1GlyphSource.GlyphNameIndex.Substring(num5 + 1, num3 - num5 - 1);
				}
				if (accentName.Length > 0 && baseName.Length > 0)
				{
					int num6 = 0;
					// The font-dict index returned here is ignored; both parts later run with the
					// caller's fdIndex.
					accentData = this.parser.GetCharString(accentName, out num6);
					baseData = this.parser.GetCharString(baseName, out num6);
				}
			}
		}

		/// <summary>
		/// The subroutine number is the top operand, passed to the parser as is. The rest of the
		/// stack is shared with the subroutine, and its results remain for the caller's later
		/// operators. A null lookup skips the call silently.
		/// </summary>
		private void CallSubr(int fdIndex, DoubleStack stack, ref int hintCount, PathBuilder path)
		{
			int n = (int)stack.Pop();
			byte[] array = this.parser.GetLocalSubroutine(fdIndex, n, true);
			if (array != null)
			{
				this.ExecuteNested(array, fdIndex, stack, ref hintCount, path);
			}
		}

		/// <summary>
		/// Same as CallSubr, but the number selects from the global set, which takes no font-dict
		/// index.
		/// </summary>
		private void CallGSubr(int fdIndex, DoubleStack stack, ref int hintCount, PathBuilder path)
		{
			int n = (int)stack.Pop();
			byte[] array = this.parser.GetGlobalSubroutine(n, true);
			if (array != null)
			{
				this.ExecuteNested(array, fdIndex, stack, ref hintCount, path);
			}
		}

		/// <summary>
		/// The logical operators treat any nonzero value as true and push 1 or 0.
		/// </summary>
		private void And(DoubleStack stack)
		{
			double a = stack.Pop();
			double num = stack.Pop();
			if (num != 0.0 && a != 0.0)
			{
				stack.Push(1.0);
				return;
			}
			stack.Push(0.0);
		}

		private void Or(DoubleStack stack)
		{
			double num = stack.Pop();
			double num2 = stack.Pop();
			if (num2 == 0.0 && num == 0.0)
			{
				stack.Push(0.0);
				return;
			}
			stack.Push(1.0);
		}

		private void Not(DoubleStack stack)
		{
			double num = stack.Pop();
			if (num != 0.0)
			{
				stack.Push(0.0);
				return;
			}
			stack.Push(1.0);
		}

		private void Eq(DoubleStack stack)
		{
			double a = stack.Pop();
			double num = stack.Pop();
			if (num == a)
			{
				stack.Push(1.0);
				return;
			}
			stack.Push(0.0);
		}

		/// <summary>
		/// Pops v2, v1, s2, s1, top first, and pushes s1 when v1 &lt;= v2, otherwise s2. With s1=5,
		/// s2=7, v1=2 and v2=3 the result is 5.
		/// </summary>
		private void IfElse(DoubleStack stack)
		{
			double a = stack.Pop();
			double a2 = stack.Pop();
			double d = stack.Pop();
			double d2 = stack.Pop();
			if (a2 <= a)
			{
				stack.Push(d2);
				return;
			}
			stack.Push(d);
		}

		/// <summary>
		/// Pops the index and then the value; an index outside 0..31 drops the value without
		/// storing it.
		/// </summary>
		private void Put(DoubleStack stack)
		{
			int num = (int)stack.Pop();
			double value = stack.Pop();
			if (num >= 0 && num < this.transientArray.Length)
			{
				this.transientArray[num] = value;
			}
		}

		/// <summary>
		/// An out-of-range index pushes nothing, so the stack shrinks by one.
		/// </summary>
		private void Get(DoubleStack stack)
		{
			int num = (int)stack.Pop();
			if (num >= 0 && num < this.transientArray.Length)
			{
				stack.Push(this.transientArray[num]);
			}
		}

		private void Abs(DoubleStack stack)
		{
			double value = stack.Pop();
			stack.Push(Math.Abs(value));
		}

		private void Add(DoubleStack stack)
		{
			double value = stack.Pop();
			double value2 = stack.Pop();
			stack.Push(value2 + value);
		}

		private void Sub(DoubleStack stack)
		{
			double value = stack.Pop();
			double value2 = stack.Pop();
			stack.Push(value2 - value);
		}

		/// <summary>
		/// Division by zero pushes 0.
		/// </summary>
		private void Div(DoubleStack stack)
		{
			double a = stack.Pop();
			double value = stack.Pop();
			if (a == 0.0)
			{
				stack.Push(0.0);
				return;
			}
			stack.Push(value / a);
		}

		private void Neg(DoubleStack stack)
		{
			double value = stack.Pop();
			stack.Push(-value);
		}

		/// <summary>
		/// Creates a new Random on each call. The float-rounded value lies in [0,1), and 0 is
		/// replaced by 1.
		/// </summary>
		private void RandomValue(DoubleStack stack)
		{
			Random random = new Random();
			double num = (double)((float)random.NextDouble());
			if (num == 0.0)
			{
				num = 1.0;
			}
			stack.Push(num);
		}

		private void Mul(DoubleStack stack)
		{
			double a = stack.Pop();
			double value = stack.Pop();
			stack.Push(value * a);
		}

		/// <summary>
		/// Negative operands are clamped to 0 before the root is taken, and the root is rounded to
		/// float.
		/// </summary>
		private void Sqrt(DoubleStack stack)
		{
			double a = stack.Pop();
			if (a < 0.0)
			{
				a = 0.0;
			}
			stack.Push((double)((float)Math.Sqrt(a)));
		}

		private void Drop(DoubleStack stack)
		{
			stack.Pop();
		}

		private void Exch(DoubleStack stack)
		{
			double value = stack.Pop();
			double value2 = stack.Pop();
			stack.Push(value);
			stack.Push(value2);
		}

		/// <summary>
		/// After popping n, pushes the element at position count-n-1 of the indexer; a negative or
		/// too-large n is treated as 0.
		/// </summary>
		private void Index(DoubleStack stack)
		{
			int num = (int)stack.Pop();
			if (num < 0 || num >= stack.GetCount())
			{
				num = 0;
			}
			stack.Push(stack[stack.GetCount() - num - 1]);
		}

		/// <summary>
		/// Pops J and then N; the stack is rotated only when N is greater than 0.
		/// </summary>
		private void Roll(DoubleStack stack)
		{
			int n = (int)stack.Pop();
			int num = (int)stack.Pop();
			if (num > 0)
			{
				stack.Rotate(num, n);
			}
		}

		private void Dup(DoubleStack stack)
		{
			stack.Push(stack.Peek());
		}

		/// <summary>
		/// Limit that ExecuteNested applies to subroutine and composite nesting.
		/// </summary>
		private const int MaxCallDepth = 10;

		private int callDepth;

		/// <summary>
		/// Held by both public glyph builders for the whole lookup and build, which serializes use
		/// of callDepth, transientArray and glyphCache.
		/// </summary>
		private object syncRoot;

		private CompactFontParser parser;

		private double[] transientArray;
	}
}
