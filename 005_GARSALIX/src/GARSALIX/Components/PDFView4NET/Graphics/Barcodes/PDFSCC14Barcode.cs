using System.Drawing;
using GARSALIX.Components.PDFView4NET.PDFFonts;

namespace GARSALIX.Components.PDFView4NET.Graphics.Barcodes
{
	/// <summary>
	/// The PDFSCC14Barcode represents the SCC14 barcode.
    /// This class supports to feature 'SCC14 with Code128C' of GS1 (http://www.gs1.org).
    /// </summary>
	public class PDFSCC14Barcode : PDFCode128CBarcode
	{
		public PDFSCC14Barcode()
			: base()
		{
		}
		
		/// <param name="data">Specifies the data to be encoded in the SCC14 barcode.</param>
		/// <param name="left">Specifies the left coordinate in the current one user space unit.</param>
		/// <param name="top">Specifies the top coordinate in the current one user space unit.</param>
		public PDFSCC14Barcode(string data, double left, double top)
			: base(data, left, top)
		{
		}
		
		/// <param name="data">Specifies the data to be encoded in the SCC14 barcode.</param>
		public PDFSCC14Barcode(string data)
			: this (data, 0, 0)
		{
		}

		protected override void Initialize()
		{
			base.Initialize ();
			allowedSymbols = "0123456789";
			// 13 data digits plus the check digit give the 14-digit item number that follows AI
			// (01).
			requiredLength = new int[] {13};
			displayCheckSum = true;
			enableCheckSum = true;
		}
		
		/// <summary>
		/// GS1 mod 10: weights 3, 1, 3... starting from the rightmost data digit. Example: "12"
		/// gives 2*3 + 1*1 = 7, so the check digit is 3.
		/// </summary>
		protected internal override char[] GetCheckSumSymbols()
		{
			if (enableCheckSum)
			{
				char[] checkSumSymbols = new char[1];
				int sum = 0;
				bool multiplierFlag = true;

				for (int i = data.Length - 1; i >= 0; i--)
				{
					int multiplierValue = multiplierFlag ? 3 : 1;
					int value = data[i] - '0';
					sum += value * multiplierValue;
					multiplierFlag = !multiplierFlag; 
				}			

				if (sum % 10 == 0)
					checkSumSymbols[0] = '0';
				else
					checkSumSymbols[0] = (char) ('0' + (10 - sum % 10));
				
				return checkSumSymbols;
			}
			else
			{
				return null;
			}
		}

		protected override string GetBarcodeText()
		{
			string checkSumStr = "";

			if (displayCheckSum)
			{
				char[] checkSumSymbols = GetCheckSumSymbols();

				if (checkSumSymbols != null)
					checkSumStr = new string(checkSumSymbols[0], 1);
			}

			// The printed text shows the application identifier in parentheses before the data.
			return "(01)" + data + checkSumStr;
		}

		protected override string GetBarcodeSymbols()
		{
			string startSymbolStr = startSymbol == '\0' || !displayStartStopSymbols ? "" : 
				new string(startSymbol, 1);
			string stopSymbolStr = stopSymbol == '\0' || !displayStartStopSymbols ? "" : 
				new string (stopSymbol, 1);
			// '\x0F0' is taken as FNC1; it has to come before "01" so the code reads as GS1 data.
			string fnc1Symbol = new string('\x0F0', 1);
			// Assumes enableCheckSum is true; if it is false the result is null and the next line
			// fails.
			char[] checkSumSymbols = GetCheckSumSymbols();
			string checkSymbol = new string(checkSumSymbols[0], 1);
			string barcodeSymbols = startSymbolStr + fnc1Symbol + "01" + data + 
				checkSymbol + stopSymbolStr;
			return barcodeSymbols;
		}
	}
}
