/*
 * Holds a symbol's overall size, region size and four padding values. From these it derives how
 * many regions fit across and down, and the width and height those regions cover. Values are fixed
 * at construction, and the padding getters only return what was passed in.
 */
namespace BarcodeRendering
{
    internal class SymbolGeometry
    {

        private int totalWidth;
        private int totalHeight;
        private int regionHeight;
        private int regionWidth;
        private int padLeft;
        private int padTop;
        private int padRight;
        private int padBottom;

        /// <summary>
        /// The argument order puts regionHeight before regionWidth.
        /// </summary>
        public SymbolGeometry(int totalWidth, int totalHeight, int regionHeight, int regionWidth, int padLeft, int padTop, int padRight, int padBottom)
        {
            
            this.totalWidth   = totalWidth;
            this.totalHeight  = totalHeight;
            this.regionHeight = regionHeight;
            this.regionWidth  = regionWidth;
            this.padLeft      = padLeft;
            this.padTop       = padTop;
            this.padRight     = padRight;
            this.padBottom    = padBottom;
        
        }

        public int GetTotalWidth()
        {
            return totalWidth;
        }

        public int GetTotalHeight()
        {
            return totalHeight;
        }

        /// <summary>
        /// Removes two region widths from the total and divides by one region width, truncating.
        /// For example, totalWidth 40 and regionWidth 10 give 2, and GetDataWidth then gives 20. A
        /// region size of zero throws DivideByZeroException.
        /// </summary>
        public int GetHorizontalRegions()
        {
            return (totalWidth - (2 * regionWidth)) / regionWidth;
        }

        public int GetVerticalRegions()
        {
            return (totalHeight - (2 * regionHeight)) / regionHeight;
        }

        public int GetRegionHeight()
        {
            return regionHeight;
        }

        public int GetRegionWidth()
        {
            return regionWidth;
        }

        public int GetDataWidth()
        {
            return GetHorizontalRegions() * regionWidth;
        }

        public int GetDataHeight()
        {
            return GetVerticalRegions() * regionHeight;
        }

        public int GetPadLeft()
        {
            return padLeft;
        }

        public int GetPadTop()
        {
            return padTop;
        }

        public int GetPadRight()
        {
            return padRight;
        }

        public int GetPadBottom()
        {
            return padBottom;
        } 
    }
}
