/*
 * Stores a mutable width and height as doubles; the parameterless constructor leaves both at zero,
 * and neither the constructor nor the setters check sign or range, so any double, including
 * negative or NaN, is kept as given.
 */
using System.Runtime.CompilerServices;

namespace GARSALIX.Components.PDFView4NET
{
    public class PDFSize
    {
        private double width;
        private double height;

        public PDFSize()
        {
        }

        public PDFSize(double width, double height)
        {
            this.width = width;
            this.height = height;
        }

        public double Width
        {
            get
            {
                return this.width;
            }
            set
            {
                this.width = value;
            }
        }

        public double Height
        {
            get
            {
                return this.height;
            }
            set
            {
                this.height = value;
            }
        }
    }
}
