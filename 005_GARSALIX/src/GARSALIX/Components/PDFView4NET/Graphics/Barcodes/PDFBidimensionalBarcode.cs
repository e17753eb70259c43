/*
 * Two-dimensional barcode base that lets callers supply raw bytes in AlternateData in place of the
 * text Data, with a default YDimension of 9 instead of the base's 40.
 */
namespace GARSALIX.Components.PDFView4NET.Graphics.Barcodes
{
    public abstract class PDFBidimensionalBarcode : PDFBarcode
    {
        protected byte[] alternateData;
        
        
        public PDFBidimensionalBarcode()
        {
            data        = null;
            xDimension  = 0.864f;
            yDimension  = 9;
        }
        
        public byte[] AlternateData
        {
            get
            {
                return alternateData;
            }
            set
            {
                alternateData = value;
            }
        }

        /// <summary>
        /// AlternateData takes precedence over Data, text is encoded as windows-1252, and null
        /// comes back when neither is set.
        /// </summary>
        protected byte[] GetData()
        {
            
            if(alternateData != null)
            {
                return alternateData;
            }

            if(data != null)
            {
                return System.Text.Encoding.GetEncoding("windows-1252").GetBytes(data);
            }
            
            return null;
        }

        protected internal override bool ValidateData(string rawData)
        {
            return true;
        }       
    }
}
