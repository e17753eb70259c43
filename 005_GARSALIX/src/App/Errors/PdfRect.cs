/*
 * Stores a rectangle as its lower-left and upper-right corners in plain doubles, without
 * reordering them. It converts the rectangle to a pair of points, a four-element array or a
 * bracketed text form. Width and Height are computed from the current corners each time they are
 * read.
 */
namespace App.Errors
{
    internal class PdfRect
    {
        private double llx;

        private double lly;

        private double urx;

        private double ury;

        internal PdfRect(double lowerLeftX, double lowerLeftY, double upperRightX, double upperRightY)
        {
            llx = lowerLeftX;
            lly = lowerLeftY;
            urx = upperRightX;
            ury = upperRightY;
        }

        /// <summary>
        /// Reads the corners from indexes 0 to 3 in the order llx, lly, urx, ury, the same order
        /// ToArray returns; a shorter array throws IndexOutOfRangeException and extra elements are
        /// ignored.
        /// </summary>
        internal PdfRect(double[] values)
        {
            llx = values[0];
            lly = values[1];
            urx = values[2];
            ury = values[3];
        }

        internal double LLX
        {
            get
            {
                return llx;
            }
            set
            {
                llx = value;
            }
        }

        internal double LLY
        {
            get
            {
                return lly;
            }
            set
            {
                lly = value;
            }
        }

        internal double URX
        {
            get
            {
                return urx;
            }
            set
            {
                urx = value;
            }
        }

        internal double URY
        {
            get
            {
                return ury;
            }
            set
            {
                ury = value;
            }
        }

        /// <summary>
        /// Not stored, so setting LLX or URX changes it; corners are never swapped, so llx 10 and
        /// urx 4 give a width of -6.
        /// </summary>
        internal double Width
        {
            get
            {
                return urx - llx;
            }
        }

        internal double Height
        {
            get
            {
                return ury - lly;
            }
        }

        /// <summary>
        /// Returns only the two defining corners, lower-left first and then upper-right, not all
        /// four corners.
        /// </summary>
        internal GARSALIX.Components.PDFView4NET.PDFPoint[] ToPoints()
        {
            return new GARSALIX.Components.PDFView4NET.PDFPoint[]
            {
                new GARSALIX.Components.PDFView4NET.PDFPoint(llx, lly),
                new GARSALIX.Components.PDFView4NET.PDFPoint(urx, ury)
            };
        }

        internal double[] ToArray()
        {
            return new double[]
            {
                llx,
                lly,
                urx,
                ury
            };
        }

        /// <summary>
        /// Invariant culture keeps the decimal separator a dot, and the 0.##### format rounds to
        /// five decimals and drops trailing zeros, so (0, 0, 612.5, 792) prints as "[0 0 612.5
        /// 792]".
        /// </summary>
        public override string ToString()
        {
            return string.Format(System.Globalization.CultureInfo.InvariantCulture, "[{0:0.#####} {1:0.#####} {2:0.#####} {3:0.#####}]", new object[]
            {
                llx,
                lly,
                urx,
                ury
            });
        }
    }
}
