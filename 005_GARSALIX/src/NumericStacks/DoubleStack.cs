/*
 * Stack of doubles held in an array between bottom and top indices, so items can leave from the
 * top or from the bottom. Both indices reset when it empties, which reuses the space; otherwise
 * the array only grows, 128 slots at a time. When empty, Pop returns 0, Peek returns 0 or throws
 * depending on the constructor flag, and DequeueBottom throws.
 */
using System;
namespace NumericStacks
{
	internal class DoubleStack
	{
	    private bool zeroWhenEmpty;
	    private double[] items;
	    private int top;
	    private int bottom;
	    public DoubleStack() : this(128)
		{
		}

		public DoubleStack(int capacity) : this(capacity, false)
		{
		}

		public DoubleStack(int capacity, bool returnZeroWhenEmpty)
		{
			items = new double[capacity];
			top = -1;
			bottom = 0;
			zeroWhenEmpty = returnZeroWhenEmpty;
		}

		[System.Runtime.CompilerServices.SpecialName]
		public int GetCount()
		{
			return top - bottom + 1;
		}

		public void Push(double value)
		{
			if (top + 1 >= items.Length)
			{
				double[] array = new double[items.Length + 128];
				System.Array.Copy(items, 0, array, 0, items.Length);
				items = array;
			}
			top++;
			items[top] = value;
		}

		public double Peek()
		{
			if (GetCount() == 0)
			{
				if (zeroWhenEmpty)
				{
					return 0.0;
				}
				throw new System.InvalidOperationException("Invalid pop operation. Stack is empty.");
			}
			return items[top];
		}

		public double Pop()
		{
			if (GetCount() == 0)
			{
				return 0.0;
			}
			double result = items[top];
			top--;
			if (GetCount() == 0)
			{
				Clear();
			}
			return result;
		}

		public double DequeueBottom()
		{
			double result = 0.0;
			if (GetCount() == 0)
			{
				throw new System.InvalidOperationException("Invalid pop operation. Stack is empty.");
			}
			result = items[bottom];
			bottom++;
			if (GetCount() == 0)
			{
				Clear();
			}
			return result;
		}

		public void Clear()
		{
			top = -1;
			bottom = 0;
		}

		/// <summary>
		/// Index 0 is the bottom-most live item; there is no check against top.
		/// </summary>
		public double this[int index]
		{
			get
			{
				return items[index + bottom];
			}
		}

		/// <summary>
		/// Rotates the top count items by shift places toward the top, wrapping around. With a, b,
		/// c from the bottom, Rotate(3,1) gives c, a, b and Rotate(3,-1) gives b, c, a; a shift
		/// that is a multiple of count changes nothing. count must not exceed the number of live
		/// items.
		/// </summary>
		public void Rotate(int count, int shift)
		{
			if (count != 0 && shift != 0 && shift % count != 0)
			{
                shift %= count;
				double[] array = new double[count];
				if (shift > 0)
				{
					int num = shift;
					for (int i = 0; i < count; i++)
					{
						array[num] = items[top - count + 1 + i];
						num++;
						if (num >= array.Length)
						{
							num = 0;
						}
					}
				}
				else
				{
					int num2 = array.Length + shift - 1;
					for (int j = count - 1; j >= 0; j--)
					{
						array[num2] = items[top - (count - 1 - j)];
						num2--;
						if (num2 < 0)
						{
							num2 = array.Length - 1;
						}
					}
				}
				System.Array.Copy(array, 0, items, top - array.Length + 1, array.Length);
			}
		}

	}
}
