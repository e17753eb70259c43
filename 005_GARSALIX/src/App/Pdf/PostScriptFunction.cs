/*
 * Evaluates a PDF PostScript calculator function whose program is kept as bytes. FromPdfObject
 * decodes the stream through its filters. Evaluate pushes the inputs on a numeric stack, runs the
 * program, and pops as many results as Range has pairs. Execute interprets the tokens from
 * NextToken one by one and stores brace-delimited procedures as text until an if or ifelse
 * consumes them. ExecuteProcedure runs stored text through Execute again on the same stack,
 * guarded by a nesting depth kept on the instance.
 */
using GARSALIX.Components.PDFEngine.PDFObjects;
using System;
using System.Collections.Specialized;
using System.Globalization;
using System.Text;
namespace App.Pdf
{
	internal class PostScriptFunction : App.GlyphData.PdfFunction
	{
		/// <summary>
		/// Caps how deeply stored procedures may nest through ExecuteProcedure; deeper ones are
		/// skipped.
		/// </summary>
		private const int MaxNestingDepth = 100;
		private byte[] program;
		private int nestingDepth;
		public PostScriptFunction(byte[] program) : base()
		{
			this.program = program;
		}
		public static App.GlyphData.PdfFunction FromPdfObject(PDFObject functionObject)
		{
			PDFCosObject cosObject = functionObject as PDFCosObject;
			// Range is not set here, and Evaluate reads it to size its output.
			byte[] code = App.GlyphData.StreamFilters.ApplyFilters(cosObject.method_7(), cosObject.method_0().method_8("/Filter", ""));
			PostScriptFunction function = new PostScriptFunction(code);
			return function;
		}
		internal override double[] Evaluate(double[] input)
		{
			int outputCount = base.Range().Length / 2;
			NumericStacks.DoubleStack stack = new NumericStacks.DoubleStack(128, true);
			double[] result = new double[outputCount];
			for (int i = 0; i < input.Length; i++)
			{
				// Inputs are pushed in order, so the last input ends up on top.
				stack.Push(input[i]);
			}
			int position = 0;
			while (position < this.program.Length && App.Transforms.Tokenizer.IsWhitespace(this.program[position]))
			{
				position++;
			}
			if (position < this.program.Length)
			{
				// Steps past the outer '{' so Execute starts at the body. The matching outer '}'
				// later arrives as a token that matches no operator and is ignored.
				if (this.program[position] == 123)
				{
					position++;
				}
				this.Execute(this.program, position, stack);
			}
			for (int k = 0; k < outputCount; k++)
			{
				// Pops from the top and fills the result from the end, so the last value pushed
				// becomes the last output. With two outputs and stack [a b], the result is [a, b].
				result[outputCount - 1 - k] = stack.Pop();
			}
			return result;
		}
		private void Execute(byte[] code, int position, NumericStacks.DoubleStack stack)
		{
			// Procedures are local to this call, so a nested Execute collects its own and cannot
			// see the caller's.
			StringCollection procedures = new StringCollection();
			string token = this.NextToken(code, ref position);
			while (token.Length > 0)
			{
				// Collects the text up to the matching brace, keeping inner braces so nested
				// procedures survive. The outer pair is dropped, and if the program ends first,
				// whatever was read is stored.
				if (token == "{")
				{
					int depth = 1;
					StringBuilder stringBuilder = new StringBuilder();
					while (depth > 0)
					{
						token = this.NextToken(code, ref position);
						if (token.Length == 0)
						{
							depth = 0;
						}
						else if (token == "{")
						{
							depth++;
						}
						else if (token == "}")
						{
							depth--;
							if (depth == 0)
							{
								// Clearing the token keeps the closing brace out of the text, and
								// the empty token then matches no operator below. The loop still
								// continues because the next token is fetched before the check.
								token = "";
							}
						}
						stringBuilder.Append(token + " ");
					}
					procedures.Add(stringBuilder.ToString());
				}
				if (token == "add")
				{
					double right = stack.Pop();
					double left = stack.Pop();
					stack.Push(left + right);
				}
				else if (token == "sub")
				{
					double right = stack.Pop();
					double left = stack.Pop();
					stack.Push(left - right);
				}
				else if (token == "mul")
				{
					double right = stack.Pop();
					double left = stack.Pop();
					stack.Push(left * right);
				}
				else if (token == "div")
				{
					double right = stack.Pop();
					double left = stack.Pop();
					stack.Push(left / right);
				}
				else if (token == "idiv")
				{
					double right = stack.Pop();
					double left = stack.Pop();
					// idiv and mod truncate both operands to int first. So 7.9 idiv 2 gives 3, and
					// -7 mod 3 gives -1, because the sign follows the dividend.
					stack.Push((double)((int)left / (int)right));
				}
				else if (token == "mod")
				{
					double right = stack.Pop();
					double left = stack.Pop();
					stack.Push((double)((int)left % (int)right));
				}
				else if (token == "neg")
				{
					double left = stack.Pop();
					stack.Push(-left);
				}
				else if (token == "abs")
				{
					double left = stack.Pop();
					// Most math operators round their result through float, keeping only single
					// precision.
					stack.Push((double)((float)Math.Abs(left)));
				}
				else if (token == "ceiling")
				{
					double left = stack.Pop();
					stack.Push((double)((float)Math.Ceiling(left)));
				}
				else if (token == "floor")
				{
					double left = stack.Pop();
					stack.Push((double)((float)Math.Floor(left)));
				}
				else if (token == "round")
				{
					double left = stack.Pop();
					stack.Push((double)((float)Math.Round(left)));
				}
				else if (token == "truncate")
				{
					double left = stack.Pop();
					stack.Push((double)((float)Math.Truncate(left)));
				}
				else if (token == "sqrt")
				{
					double left = stack.Pop();
					stack.Push((double)((float)Math.Sqrt(left)));
				}
				else if (token == "sin")
				{
					// sin and cos take degrees, so 90 sin gives 1.
					double angle = (double)((float)(stack.Pop() * 3.141592653589793 / 180.0));
					stack.Push((double)((float)Math.Sin(angle)));
				}
				else if (token == "cos")
				{
					double angle = (double)((float)(stack.Pop() * 3.141592653589793 / 180.0));
					stack.Push((double)((float)Math.Cos(angle)));
				}
				else if (token == "atan")
				{
					double right = stack.Pop();
					double left = stack.Pop();
					// atan here yields degrees in 0..360 from Math.Atan2, with the popped top value
					// as the second argument.
					double degrees = Math.Atan2(left, right) * 180.0 / 3.141592653589793;
					if (degrees < 0.0)
					{
						degrees += 360.0;
					}
					stack.Push((double)((float)degrees));
				}
				else if (token == "exp")
				{
					double right = stack.Pop();
					double left = stack.Pop();
					stack.Push((double)((float)Math.Pow(left, right)));
				}
				else if (token == "ln")
				{
					double left = stack.Pop();
					stack.Push((double)((float)Math.Log(left)));
				}
				else if (token == "log")
				{
					double left = stack.Pop();
					stack.Push((double)((float)Math.Log10(left)));
				}
				else if (token == "cvi")
				{
					double left = stack.Pop();
					// cvi truncates, and leaves the value as a double.
					stack.Push((double)((float)Math.Truncate(left)));
				}
				else if (token == "cvr")
				{
					double left = stack.Pop();
					stack.Push(left);
				}
				else if (token == "eq")
				{
					double right = stack.Pop();
					double left = stack.Pop();
					// Comparisons push 1 for true and 0 for false, the same values that true and
					// false push.
					stack.Push((double)((left == right) ? 1 : 0));
				}
				else if (token == "ne")
				{
					double right = stack.Pop();
					double left = stack.Pop();
					stack.Push((double)((left == right) ? 0 : 1));
				}
				else if (token == "gt")
				{
					double right = stack.Pop();
					double left = stack.Pop();
					stack.Push((double)((left > right) ? 1 : 0));
				}
				else if (token == "ge")
				{
					double right = stack.Pop();
					double left = stack.Pop();
					stack.Push((left >= right) ? 1.0 : 0.0);
				}
				else if (token == "lt")
				{
					double right = stack.Pop();
					double left = stack.Pop();
					stack.Push((double)((left < right) ? 1 : 0));
				}
				else if (token == "le")
				{
					double right = stack.Pop();
					double left = stack.Pop();
					stack.Push((left <= right) ? 1.0 : 0.0);
				}
				else if (token == "and")
				{
					double right = stack.Pop();
					double left = stack.Pop();
					// and, or and xor truncate their operands to int and work bitwise, which also
					// handles the 1/0 booleans.
					stack.Push((double)((int)left & (int)right));
				}
				else if (token == "or")
				{
					double right = stack.Pop();
					double left = stack.Pop();
					stack.Push((double)((int)left | (int)right));
				}
				else if (token == "xor")
				{
					double right = stack.Pop();
					double left = stack.Pop();
					stack.Push((double)((int)left ^ (int)right));
				}
				else if (token == "not")
				{
					double left = stack.Pop();
					// Booleans are 1.0 and 0.0, so not of 1 or 0 gives the other; any other integer
					// is negated bitwise.
					stack.Push((left == 1.0 || left == 0.0) ? 1.0 - left : (double)(~(int)left));
				}
				else if (token == "bitshift")
				{
					int shift = (int)stack.Pop();
					int value = (int)stack.Pop();
					// A positive shift moves left and a negative one moves right by its magnitude:
					// 1 3 bitshift gives 8, and 8 -2 bitshift gives 2.
					if (shift >= 0)
					{
						stack.Push((double)(value << shift));
					}
					else
					{
						stack.Push((double)(value >> -shift));
					}
				}
				else if (token == "true")
				{
					stack.Push(1.0);
				}
				else if (token == "false")
				{
					stack.Push(0.0);
				}
				else if (token == "if")
				{
					// The condition counts as true only when it truncates to exactly 1.
					int condition = (int)stack.Pop();
					// Only the first stored procedure runs, and the list is cleared whether or not
					// it runs.
					if (condition == 1 && procedures.Count > 0)
					{
						this.ExecuteProcedure(procedures[0], stack);
					}
					procedures.Clear();
				}
				else if (token == "ifelse")
				{
					int condition = (int)stack.Pop();
					// With fewer than two stored procedures nothing runs, but the condition is
					// still popped and the list is kept.
					if (procedures.Count > 1)
					{
						if (condition == 1)
						{
							this.ExecuteProcedure(procedures[0], stack);
						}
						else
						{
							this.ExecuteProcedure(procedures[1], stack);
						}
						procedures.Clear();
					}
				}
				else if (token == "pop")
				{
					stack.Pop();
				}
				else if (token == "exch")
				{
					double right = stack.Pop();
					double left = stack.Pop();
					stack.Push(right);
					stack.Push(left);
				}
				else if (token == "dup")
				{
					double left = stack.Peek();
					stack.Push(left);
				}
				else if (token == "copy")
				{
					int count = (int)stack.Pop();
					// Pushes the top n values again, deepest first: [a b c] with 2 copy gives [a b
					// c b c]. A count of 0 copies nothing, and an out-of-range count does nothing
					// beyond its pop.
					if (count >= 0 && count <= stack.GetCount())
					{
						int start = stack.GetCount() - count;
						for (int i = 0; i < count; i++)
						{
							stack.Push(stack[start + i]);
						}
					}
				}
				else if (token == "index")
				{
					int index = (int)stack.Pop();
					// 0 index duplicates the top value. An index outside the stack is dropped and
					// nothing is pushed.
					if (index >= 0 && index < stack.GetCount())
					{
						stack.Push(stack[stack.GetCount() - index - 1]);
					}
				}
				else if (token == "roll")
				{
					// The shift is on top and the element count below it, as in the written order
					// n j roll.
					int shiftCount = (int)stack.Pop();
					int elementCount = (int)stack.Pop();
					stack.Rotate(elementCount, shiftCount);
				}
				else
				{
					double number = 0.0;
					// A token that is neither an operator nor a number is ignored. Numbers are
					// parsed with the invariant culture and rounded to float.
					if (double.TryParse(token, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
					{
						stack.Push((double)((float)number));
					}
				}
				token = this.NextToken(code, ref position);
			}
		}
		private void ExecuteProcedure(string procedure, NumericStacks.DoubleStack stack)
		{
			// Past the limit, the procedure is skipped silently and the stack is left as it was.
			if (this.nestingDepth >= MaxNestingDepth)
			{
				return;
			}
			this.nestingDepth++;
			try
			{
				// The finally block keeps the depth count correct even if Execute throws.
				this.Execute(Encoding.ASCII.GetBytes(procedure), 0, stack);
			}
			finally
			{
				this.nestingDepth--;
			}
		}
		private string NextToken(byte[] code, ref int position)
		{
			while (position < code.Length && App.Transforms.Tokenizer.IsWhitespace(code[position]))
			{
				position++;
			}
			if (position >= code.Length)
			{
				// An empty string marks the end of input, and it is what stops the Execute loop.
				return "";
			}
			// Braces are one-byte tokens of their own, so "{dup" splits into "{" and "dup".
			if (code[position] == 123)
			{
				position++;
				return "{";
			}
			if (code[position] == 125)
			{
				position++;
				return "}";
			}
			int start = position;
			while (position < code.Length)
			{
				if (App.Transforms.Tokenizer.IsWhitespace(code[position]) || code[position] == 123)
				{
					break;
				}
				if (code[position] == 125)
				{
					break;
				}
				position++;
			}
			int length = position - start;
			// Returns the bytes up to the next whitespace or brace as ASCII: "0.5 mul}" yields
			// "0.5", then "mul", then "}".
			return Encoding.ASCII.GetString(code, start, length);
		}
	}
}
