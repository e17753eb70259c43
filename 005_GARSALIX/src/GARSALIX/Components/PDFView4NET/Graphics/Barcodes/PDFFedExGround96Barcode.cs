using System.Drawing;

namespace GARSALIX.Components.PDFView4NET.Graphics.Barcodes
{
    /// <summary>
    /// FedEx Ground 96 barcode.
    /// </summary>
    public class PDFFedExGround96Barcode : PDFCode128CBarcode
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public PDFFedExGround96Barcode()
			: base()
        {
        }

        public PDFFedExGround96Barcode(string data, double left, double top)
            : base(data, left, top)
        {
        }

        public PDFFedExGround96Barcode(string data)
			: this(data, 0, 0)
        {
        }     

        protected override void Initialize()
        {
            base.Initialize();
			this.allowedSymbols = "0123456789";
            this.requiredLength = new int[] { 21 };
			this.displayCheckSum = true;
			this.enableCheckSum = true;
        }

		protected override string GetBarcodeText()
		{
			string data = GetDataForChecksum();
			// Data plus check digit makes 22 characters, printed as "(" + 7 + ") " + 7 + " " + 8.
			return ("(" + data.Substring(0, 7) + ") " + data.Substring(7, 7) + " " + data.Substring(14));
		}

		protected internal override string GetDataForChecksum()
		{
			// Weights the 14 digits at positions 7–20 by 1 and 3, alternating from the left. (10 −
			// sum mod 10) mod 10 turns a multiple of 10 into 0. Example: "10000000000000" sums to
			// 1, giving 9. Data shorter than 21 characters makes Substring throw.
			string dataPortion = this.data.Substring(7, 14);
			int sum1 = 0;
			int sum2 = 0;
			for(int i = 0; i < dataPortion.Length ; i ++)
			{
				if(i % 2 == 0)
				{
					sum1 += dataPortion[i] - '0';
				}
				else
				{
					sum2 += 3 * (dataPortion[i] - '0');
				}
			}
			int checkDigit = (sum1 + sum2) % 10;
			checkDigit = (10 - checkDigit) % 10;
			return (this.data + (char)(checkDigit + 48));
		}


		protected override string GetBarcodeSymbols()
		{
			string startSymbols = (startSymbol != 0 && displayStartStopSymbols ? new string(startSymbol, 1) : "");
			string stopSymbols = (stopSymbol != 0 && displayStartStopSymbols? new string(stopSymbol, 1) : "");
			string fedExSymbol = new string('\u00F0', 1);
			char[] checkSum = GetCheckSumSymbols();
			string data = GetDataForChecksum();
			// The encoded part is the 22-digit string that includes the FedEx check digit. The
			// base checksum symbol follows it.
			data = startSymbols + fedExSymbol + GetDataToEncode(data) + checkSum[0] + stopSymbols;
			return data;
		}
    }
}
