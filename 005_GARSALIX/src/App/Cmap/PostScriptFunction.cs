/*
 * Evaluates a PDF type 4 (PostScript calculator) function. Create4 decodes the stream into program
 * bytes. Evaluate pushes the inputs onto a stack of doubles, skips leading whitespace and one
 * opening brace, and runs the rest through Execute. Execute reads tokens from ReadToken and
 * applies each operator to the shared stack. It saves brace-delimited procedures as text, and if
 * or ifelse turns that text back into ASCII bytes and runs it recursively on the same stack. The
 * outputs are popped off the stack at the end.
 */
using App.Errors;
using App.Pdf;
using PdfOperandStacks;
using GARSALIX.Components.PDFEngine.PDFObjects;
using System;
using System.Collections.Specialized;
using System.Globalization;
using System.Text;
namespace App.Cmap
{
	internal class PostScriptFunction : PdfFunction
	{
		private byte[] code;
		/// <summary>
		/// Holds the decoded program bytes, which are reread from the start on every Evaluate call.
		/// </summary>
		public PostScriptFunction(byte[] code)
		{
			this.code = code;
		}
		public static PdfFunction Create4(PdfObject pdfObject)
		{
			PdfObject2 stream = pdfObject as PdfObject2;
			// The stream bytes are decoded with the filter named in /Filter; an empty string is
			// passed when the key is absent.
			byte[] data = StreamDecoder.smethod_17(stream.method_12(), stream.method_4().method_12("/Filter", ""));
			return new PostScriptFunction(data);
		}
		internal override double[] Evaluate(double[] input)
		{
			// The output count comes from /Range, so this relies on the range having been set by
			// PdfFunction.Create.
			int outputCount = base.GetRange().Length / 2;
			DoubleStack stack = new DoubleStack(128, true);
			double[] result = new double[outputCount];
			for (int i = 0; i < input.Length; i++)
			{
				stack.Push(input[i]);
			}
			int position;
			for (position = 0; position < this.code.Length; position++)
			{
				if (!PdfTokenizer.IsWhiteSpace(this.code[position]))
				{
					break;
				}
			}
			if (position < this.code.Length)
			{
				// Byte 123 is '{'. Skipping the outer brace lets the body run as a plain token
				// stream, and the matching '}' later falls through to the number parse and is
				// ignored.
				if (this.code[position] == 123)
				{
					position++;
				}
				this.Execute(this.code, position, stack);
			}
			for (int k = 0; k < outputCount; k++)
			{
				// Filling from the back keeps the stack order. With two outputs and 0.2 below 0.7
				// on top, the result is {0.2, 0.7}.
				result[outputCount - 1 - k] = (double)stack.Pop();
			}
			return result;
		}
		private void Execute(byte[] program, int position, DoubleStack stack)
		{
			// Holds the procedures seen since the last if/ifelse. if uses entry 0, and ifelse uses
			// entry 0 for true and entry 1 for false.
			StringCollection procedures = new StringCollection();
			for (string text = this.ReadToken(program, ref position); text.Length > 0; text = this.ReadToken(program, ref position))
			{
				if (text == "{")
				{
					// Nested braces stay inside the saved text, and only the outermost pair is
					// dropped. For example, "{ 1 { 2 } if }" is saved as "1 { 2 } if", followed by
					// spaces. Reaching the end of the program also ends the collection.
					int depth = 1;
					StringBuilder stringBuilder = new StringBuilder();
					while (depth > 0)
					{
						text = this.ReadToken(program, ref position);
						if (text.Length == 0)
						{
							depth = 0;
						}
						else if (text == "{")
						{
							depth++;
						}
						else if (text == "}")
						{
							depth--;
							if (depth == 0)
							{
								// Setting the token to empty stops the closing brace from being
								// saved. The empty token then matches no operator and fails the
								// number parse, so nothing else happens in this pass.
								text = "";
							}
						}
						stringBuilder.Append(text + " ");
					}
					procedures.Add(stringBuilder.ToString());
				}
				if (text == "add")
				{
					double value = (double)stack.Pop();
					double value2 = (double)stack.Pop();
					stack.Push(value2 + value);
				}
				else if (text == "sub")
				{
					double value = (double)stack.Pop();
					double value2 = (double)stack.Pop();
					stack.Push(value2 - value);
				}
				else if (text == "mul")
				{
					double value = (double)stack.Pop();
					double value2 = (double)stack.Pop();
					stack.Push(value2 * value);
				}
				else if (text == "div")
				{
					double value = (double)stack.Pop();
					double value2 = (double)stack.Pop();
					stack.Push(value2 / value);
				}
				else if (text == "idiv")
				{
					double value = (double)stack.Pop();
					double value2 = (double)stack.Pop();
					// idiv and mod truncate both operands to int first, so 7.9 2 idiv gives 3.
					stack.Push((double)((int)value2 / (int)value));
				}
				else if (text == "mod")
				{
					double value = (double)stack.Pop();
					double value2 = (double)stack.Pop();
					stack.Push((double)((int)value2 % (int)value));
				}
				else if (text == "neg")
				{
					double value2 = (double)stack.Pop();
					stack.Push(-value2);
				}
				else if (text == "abs")
				{
					double value2 = (double)stack.Pop();
					// This and most of the other math operators round their result through float,
					// so results carry only single precision.
					stack.Push((double)((float)Math.Abs(value2)));
				}
				else if (text == "ceiling")
				{
					double value2 = (double)stack.Pop();
					stack.Push((double)((float)Math.Ceiling(value2)));
				}
				else if (text == "floor")
				{
					double value2 = (double)stack.Pop();
					stack.Push((double)((float)Math.Floor(value2)));
				}
				else if (text == "round")
				{
					double value2 = (double)stack.Pop();
					stack.Push((double)((float)Math.Round(value2)));
				}
				else if (text == "truncate")
				{
					double value2 = (double)stack.Pop();
					stack.Push((double)((float)Math.Truncate(value2)));
				}
				else if (text == "sqrt")
				{
					double value2 = (double)stack.Pop();
					stack.Push((double)((float)Math.Sqrt(value2)));
				}
				else if (text == "sin")
				{
					// sin and cos take degrees: 90 becomes π/2 and yields 1.
					double value2 = (double)((float)((double)stack.Pop() * 3.141592653589793 / 180.0));
					stack.Push((double)((float)Math.Sin(value2)));
				}
				else if (text == "cos")
				{
					double value2 = (double)((float)((double)stack.Pop() * 3.141592653589793 / 180.0));
					stack.Push((double)((float)Math.Cos(value2)));
				}
				else if (text == "atan")
				{
					double value = (double)stack.Pop();
					double value2 = (double)stack.Pop();
					// The denominator is popped first, then the numerator. Negative angles are
					// moved into 0–360, so -1 0 atan gives 270.
					double angle = Math.Atan2(value2, value) * 180.0 / 3.141592653589793;
					if (angle < 0.0)
					{
						angle += 360.0;
					}
					stack.Push((double)((float)angle));
				}
				else if (text == "exp")
				{
					double value = (double)stack.Pop();
					double value2 = (double)stack.Pop();
					// exp raises the lower value to the upper one: 2 3 exp gives 8.
					stack.Push((double)((float)Math.Pow(value2, value)));
				}
				else if (text == "ln")
				{
					double value2 = (double)stack.Pop();
					stack.Push((double)((float)Math.Log(value2)));
				}
				else if (text == "log")
				{
					double value2 = (double)stack.Pop();
					stack.Push((double)((float)Math.Log10(value2)));
				}
				else if (text == "cvi")
				{
					double value2 = (double)stack.Pop();
					stack.Push((double)((float)Math.Truncate(value2)));
				}
				else if (text == "cvr")
				{
					double value2 = (double)stack.Pop();
					stack.Push(value2);
				}
				else if (text == "eq")
				{
					double value = (double)stack.Pop();
					double value2 = (double)stack.Pop();
					// Comparisons push 1 or 0. true and false use the same values, so they work
					// with the int-based and/or/xor and with if.
					stack.Push((value2 == value) ? 1 : 0);
				}
				else if (text == "ne")
				{
					double value = (double)stack.Pop();
					double value2 = (double)stack.Pop();
					stack.Push((value2 != value) ? 1 : 0);
				}
				else if (text == "gt")
				{
					double value = (double)stack.Pop();
					double value2 = (double)stack.Pop();
					stack.Push((value2 > value) ? 1 : 0);
				}
				else if (text == "ge")
				{
					double value = (double)stack.Pop();
					double value2 = (double)stack.Pop();
					stack.Push((value2 >= value) ? 1 : 0);
				}
				else if (text == "lt")
				{
					double value = (double)stack.Pop();
					double value2 = (double)stack.Pop();
					stack.Push((value2 < value) ? 1 : 0);
				}
				else if (text == "le")
				{
					double value = (double)stack.Pop();
					double value2 = (double)stack.Pop();
					stack.Push((value2 <= value) ? 1 : 0);
				}
				else if (text == "and")
				{
					double value = (double)stack.Pop();
					double value2 = (double)stack.Pop();
					stack.Push((double)((int)value2 & (int)value));
				}
				else if (text == "or")
				{
					double value = (double)stack.Pop();
					double value2 = (double)stack.Pop();
					stack.Push((double)((int)value2 | (int)value));
				}
				else if (text == "xor")
				{
					double value = (double)stack.Pop();
					double value2 = (double)stack.Pop();
					stack.Push((double)((int)value2 ^ (int)value));
				}
				else if (text == "not")
				{
					double value2 = (double)stack.Pop();
					stack.Push((double)(~(int)value2));
				}
				else if (text == "bitshift")
				{
					int shift = (int)stack.Pop();
					int operand = (int)stack.Pop();
					// A positive shift moves left and any other shift moves right: 1 3 bitshift
					// gives 8, and 16 -2 bitshift gives 4.
					if (shift > 0)
					{
						stack.Push((double)(operand << shift));
					}
					else
					{
						stack.Push((double)(operand >> -shift));
					}
				}
				else if (text == "true")
				{
					stack.Push(1.0);
				}
				else if (text == "false")
				{
					stack.Push(0.0);
				}
				else if (text == "if")
				{
					int condition = (int)stack.Pop();
					// The procedure runs only when the condition is exactly 1. The saved list is
					// cleared after every if, whatever the outcome.
					if (condition == 1 && procedures.Count > 0)
					{
						byte[] procedure = Encoding.ASCII.GetBytes(procedures[0]);
						this.Execute(procedure, 0, stack);
					}
					procedures.Clear();
				}
				else if (text == "ifelse")
				{
					int condition = (int)stack.Pop();
					// ifelse acts only when two procedures were saved, and it clears the list only
					// in that case.
					if (procedures.Count > 1)
					{
						byte[] procedure = null;
						if (condition == 1)
						{
							procedure = Encoding.ASCII.GetBytes(procedures[0]);
						}
						else
						{
							procedure = Encoding.ASCII.GetBytes(procedures[1]);
						}
						this.Execute(procedure, 0, stack);
						procedures.Clear();
					}
				}
				else if (text == "pop")
				{
					stack.Pop();
				}
				else if (text == "exch")
				{
					double value = (double)stack.Pop();
					double value2 = (double)stack.Pop();
					stack.Push(value);
					stack.Push(value2);
				}
				else if (text == "dup")
				{
					double value2 = (double)stack.Peek();
					stack.Push(value2);
				}
				else if (text == "copy")
				{
					int count = (int)stack.Pop();
					// Pushes copies of the entries at indexes Count - count upward, one by one.
					// start is fixed before the loop, so the pushes do not shift it.
					int start = stack.Count() - count;
					for (int i = 0; i < count; i++)
					{
						stack.Push((double)stack[start + i]);
					}
				}
				else if (text == "index")
				{
					int index = (int)stack.Pop();
					// index 0 reads the entry at Count - 1, and higher values reach further from
					// it.
					stack.Push((double)stack[stack.Count() - index - 1]);
				}
				else if (text == "roll")
				{
					int shiftCount = (int)stack.Pop();
					int count = (int)stack.Pop();
					// Rotate takes the element count, which sits below the shift amount on the
					// stack.
					stack.Rotate(count, shiftCount);
				}
				else
				{
					double number = 0.0;
					// Numbers are parsed with the invariant culture and stored rounded to float.
					// Any token that is not an operator and does not parse, including "}" and "",
					// is dropped silently.
					if (double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
					{
						stack.Push((double)((float)number));
					}
				}
			}
		}
		/// <summary>
		/// Skips whitespace, then returns "{" or "}" as tokens of their own, or else the run of
		/// bytes up to the next whitespace or brace. "2{" yields "2" and then "{". The empty string
		/// marks the end of the program, which is what stops Execute's loops.
		/// </summary>
		private string ReadToken(byte[] program, ref int position)
		{
			while (position < program.Length && PdfTokenizer.IsWhiteSpace(program[position]))
			{
				position++;
			}
			if (position >= program.Length)
			{
				return "";
			}
			if (program[position] == 123)
			{
				position++;
				return "{";
			}
			if (program[position] == 125)
			{
				position++;
				return "}";
			}
			int start = position;
			while (position < program.Length && !PdfTokenizer.IsWhiteSpace(program[position]) && program[position] != 123 && program[position] != 125)
			{
				position++;
			}
			return Encoding.ASCII.GetString(program, start, position - start);
		}
	}
}
