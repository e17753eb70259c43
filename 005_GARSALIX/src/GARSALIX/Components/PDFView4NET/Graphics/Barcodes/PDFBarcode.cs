/*
 * Base for barcode types that holds position, colors, data, quiet zones and module sizes with
 * defaults. Sizing, validation and drawing are left to virtual hooks that derived classes
 * override. Setting Data runs ValidateData first, and Width and Height come from GetActualWidth
 * and GetActualHeight, which return 0 here. GetBarsArray turns a bit pattern into run widths, and
 * RenderBars fills the bar runs of such an array through the shared barRenderer.
 */
using System;

using BarcodeRendering;
using Drawing;

namespace GARSALIX.Components.PDFView4NET.Graphics.Barcodes
{
    public abstract class PDFBarcode
    {

        /// <summary>
        /// Created in the constructor and used by both RenderBars and DrawTo.
        /// </summary>
        internal BarcodeTextRenderer barRenderer;


        protected double   left;
        protected double   top;
        protected PDFColor backColor;
        protected PDFColor barColor;
        protected PDFColor textColor;
        protected string   data;
        protected double   leftQuietZone;
        protected double   rightQuietZone;
        protected double   topQuietZone;
        protected double   bottomQuietZone;
        protected double   xDimension;
        protected double   yDimension;
        

        public PDFBarcode()
        {

            backColor        = new PDFRgbColor(255, 255, 255);
            barColor         = new PDFRgbColor(0, 0, 0);
            textColor        = new PDFRgbColor(0, 0, 0);
            barRenderer      = new BarcodeTextRenderer();
            // 0.864f is a float literal, so the stored double is the nearest float to 0.864, not
            // the double 0.864.
            xDimension       = 0.864f;
            yDimension       = 40;
            rightQuietZone   = leftQuietZone   = 2;
            bottomQuietZone  = topQuietZone    = 2;
        
        }

        internal void DrawTo(ContentStreamWriter contentWriter)
        {
           
           barRenderer.Canvas(contentWriter);
        
        }

        public double Left
        {
            get
            {
                return left;
            }
            set
            {
                left = value;
            }
        }
        
        public double Top
        {
            get
            {
                return top;
            }
            set
            {
                top = value;
            }
        }
            
        public double Width
        {
            get
            {
                return GetActualWidth();
            }
        }
        
        public double Height
        {
            get
            {
                return GetActualHeight();
            }
        }
        
        public PDFColor BackColor
        {
            get
            {
                return backColor;
            }
            set
            {
                backColor = value;
            }
        }
        
        public PDFColor BarColor
        {
            get
            {
                return barColor;
            }
            set
            {
                barColor = value;
            }
        }
        
        public PDFColor TextColor
        {
            get
            {
                return textColor;
            }
            set
            {
                textColor = value;
            }
        }
        
        public String Data
        {
            get
            {
                return data;
            }
            set
            {
                
                // On rejection the old value is kept; the base ValidateData accepts every value,
                // null included.
                if(!ValidateData(value))
                {
                    throw new ArgumentOutOfRangeException("Data", "Data contains characters that are not accepted by the barcode specification or the data does not have the required length.");
                }
                
                data = value;
            
            }
        }
        
        public double LeftQuietZone
        {
            get
            {
                return leftQuietZone;
            }
            set
            {
                leftQuietZone = value;
            }
        }
        
        public double RightQuietZone
        {
            get
            {
                return rightQuietZone;
            }
            set
            {
                rightQuietZone = value;
            }
        }
        
        public double TopQuietZone
        {
            get
            {
                return topQuietZone;
            }
            set
            {
                topQuietZone = value;
            }
        }
        
        public double BottomQuietZone
        {
            get
            {
                return bottomQuietZone;
            }
            set
            {
                bottomQuietZone = value;
            }
        }
        
        public double XDimension
        {
            get
            {
                return xDimension;
            }
            set
            {
                // Zero and negative values are refused, and YDimension applies the same rule.
                if(value <= 0)
                {
                    throw new ArgumentOutOfRangeException("XDimension", "XDimension can not be less than or equal to zero.");
                }
                
                xDimension = value;
            
            }
        }
        
        public virtual double YDimension
        {
            get
            {
                return yDimension;
            }
            set
            {
                
                if(value <= 0)
                {
                    throw new ArgumentOutOfRangeException("YDimension", "YDimension can not be less than or equal to zero.");
                }
                
                yDimension = value;
            
            }
        }

        /// <summary>
        /// The base versions of these hooks do nothing or return 0 or true, and a derived class
        /// overrides the ones it needs.
        /// </summary>
        protected virtual void Initialize()
        {
        }

        protected virtual Double GetActualWidth()
        {
            return 0;
        }

        protected virtual double GetActualHeight()
        {
            return 0;
        }

        protected internal virtual bool ValidateData(string rawData)
        {
            return true;
        }

        protected internal virtual void Render()
        {
        }

        internal virtual double DrawCharacter(char character, double x, double y, double width, double height)
        {        
            return 0;
        }

        /// <summary>
        /// Draws runs of bars[i] * barWidth from left to right, alternating bar and gap, with index
        /// 0 a bar when evenIsBar is true. It returns the total width covered, gaps included. The
        /// left and top parameters hide the fields of the same names, so the barcode's Left and Top
        /// are not added. For example, {2, 1, 3} with barWidth 0.5 fills 1.0 at left and 1.5 at
        /// left + 1.5, returning 3.0.
        /// </summary>
        protected internal double RenderBars(byte[] bars, double left, double top, double barWidth, double barHeight, bool evenIsBar)
        {
            
            double startLeft = left;
            bool   isBar     = evenIsBar;
            
            for(int i = 0; i < bars.Length; i++)
            {
                
                if (isBar)
                {
                    barRenderer.FillBox(left, top, bars[i] * barWidth, barHeight, barColor);
                }

                left  += bars[i] * barWidth;
                isBar  = !isBar;

            }

            return left - startLeft;
            
        }

        /// <summary>
        /// Turns the low bitCount bits of bitCode into lengths of runs of equal bits. It reads from
        /// bit 0 upward but fills the array from the end, so the array lists runs from the highest
        /// bit down. barCount must equal the run count: fewer runs leave leading zeros, and more
        /// index below 0 and throw. For example, bitCode 6 (0110), bitCount 4 and barCount 3 give
        /// {1, 2, 1}.
        /// </summary>
        protected internal byte[] GetBarsArray(int bitCode, byte bitCount, int barCount, byte stopBarWidth)
        {

            byte[] bars   = new byte[stopBarWidth > 0 ? barCount + 1 : barCount];
            int    index  = bars.Length - 1;
            
            // A positive stopBarWidth becomes the last element, so stopBarWidth 2 turns {1, 2, 1}
            // into {1, 2, 1, 2}.
            if(stopBarWidth > 0)
            {
                bars[index]  = stopBarWidth;
                index       -= 1;
            }

            byte runLength = 0;
            // Seeds the current run with bit 0's value, so the first bit extends that run instead
            // of closing an empty one.
            int  bitPos    = bitCode & 1;

            for(int i = 0; i < bitCount; i++)
            {
                int bit = bitCode >> i & 1;
                
                if(bit == bitPos)
                {
                    runLength += 1;
                }
                else
                {
                    bars[index]  = runLength;
                    index       -= 1;
                    runLength    = 1;
                }
                
                bitPos = bit;
            }

            // Stores the last open run, which belongs to the highest bits read.
            bars[index] = runLength;
            
            return bars;
        
        }
    }
}
