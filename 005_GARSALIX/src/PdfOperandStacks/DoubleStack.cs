/*
 * A growable double array used as a stack at its top end and, through Dequeue, as a queue at its
 * bottom end; the live items are items[bottom..top]. Push adds 128 slots whenever the array is
 * full. Dequeue only moves bottom upward, so slots below it are reused only after Pop or Dequeue
 * removes the last item and Clear resets both ends. Rotate cycles the topmost items in place
 * without changing the count.
 */
using System;

namespace PdfOperandStacks
{
    internal class DoubleStack
    {
        /// <summary>
        /// Only Peek reads this flag; Pop returns 0.0 on an empty stack whatever its value, and
        /// Dequeue always throws.
        /// </summary>
        private bool returnZeroWhenEmpty;
        private double[] items;
        /// <summary>
        /// Index of the newest item, -1 when empty; Count is top - bottom + 1.
        /// </summary>
        private int top;
        /// <summary>
        /// Index of the oldest live item, advanced by Dequeue and reset to 0 by Clear.
        /// </summary>
        private int bottom;

        public DoubleStack() : this(0x80)
        {
        }
        public DoubleStack(int capacity)
            : this(capacity, false)
        {
        }

        public DoubleStack(int capacity, bool zeroWhenEmpty)
        {
            this.items = new double[capacity];
            this.top = -1;
            this.bottom = 0;
            this.returnZeroWhenEmpty = zeroWhenEmpty;
        }

        public int Count()
        {
            return (this.top - this.bottom) + 1;
        }

        /// <summary>
        /// A capacity of 0 works, because top + 1 = 0 &gt;= 0 grows the array to 128 before the
        /// first store.
        /// </summary>
        public void Push(double value)
        {
            if (this.top + 1 >= this.items.Length)
            {
                double[] destinationArray = new double[this.items.Length + 0x80];
                Array.Copy(this.items, 0, destinationArray, 0, this.items.Length);
                this.items = destinationArray;
            }
            this.top++;
            this.items[this.top] = value;
        }

        public double Peek()
        {
            if (this.Count() == 0)
            {
                if (this.returnZeroWhenEmpty)
                {
                    return 0.0;
                }
                throw new InvalidOperationException("Invalid pop operation. Stack is empty.");
            }
            return this.items[this.top];
        }

        public double Pop()
        {
            if (this.Count() == 0)
            {
                return 0.0;
            }
            double value = this.items[this.top];
            this.top--;
            // Resetting on the last removal sets bottom back to 0, so the space that Dequeue freed
            // at the low end is used again.
            if (this.Count() == 0)
            {
                this.Clear();
            }
            return value;
        }

        public double Dequeue()
        {
            double value = 0.0;
            if (this.Count() == 0)
            {
                throw new InvalidOperationException("Invalid pop operation. Stack is empty.");
            }
            value = this.items[this.bottom];
            this.bottom++;
            if (this.Count() == 0)
            {
                this.Clear();
            }
            return value;
        }

        public void Clear()
        {
            this.top = -1;
            this.bottom = 0;
        }

        /// <summary>
        /// The index counts from bottom, so this[0] is the item Dequeue would return; there is no
        /// check against top.
        /// </summary>
        public double this[int index]
        {
            get
            {
                return this.items[index + this.bottom];
            }
        }

        /// <summary>
        /// Cycles the top count items by shift places; nothing happens when count or shift is 0 or
        /// shift is a multiple of count. With the top three items a,b,c (c on top), shift 1 gives
        /// c,a,b and shift -1 gives b,c,a.
        /// </summary>
        public void Rotate(int count, int shift)
        {
            int index;
            if (((count != 0) && (shift != 0)) && ((shift % count) != 0))
            {
                // The C# remainder keeps the sign of shift, so -4 % 3 is -1 and the negative
                // branch still runs.
                shift %= count;
                double[] destinationArray = new double[count];
                int position;
                if (shift > 0)
                {
                    index = shift;
                    for (position = 0; position < count; position++)
                    {
                        destinationArray[index] = this.items[(this.top - count) + 1 + position];
                        index++;
                        if (index >= destinationArray.Length)
                        {
                            index = 0;
                        }
                    }
                }
                else
                {
                    // For shift -1 and count 3, writing starts at slot 1 and then wraps from -1 to
                    // slot 2, so the item that was lowest ends on top.
                    position = destinationArray.Length + shift - 1;
                    index = count - 1;
                    while (index >= 0)
                    {
                        destinationArray[position] = this.items[this.top - ((count - 1) - index)];
                        position--;
                        if (position < 0)
                        {
                            position = destinationArray.Length - 1;
                        }
                        index--;
                    }
                }
                // The rotated window is copied back over the same count slots it was read from.
                Array.Copy(destinationArray, 0, this.items, (this.top - destinationArray.Length) + 1, destinationArray.Length);
            }
        }
    }
}
