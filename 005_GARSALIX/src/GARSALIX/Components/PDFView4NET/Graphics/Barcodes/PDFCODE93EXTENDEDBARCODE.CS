using System.Collections;
using System.Text;
using System.Resources;

namespace GARSALIX.Components.PDFView4NET.Graphics.Barcodes
{
	/// <summary>
	/// Represents a Code 93 Extended barcode in Adobe PDF document.
	/// </summary>
	public class PDFCode93ExtendedBarcode: PDFCode93Barcode
	{
		#region PRIVATE_VARS			
			
		private Hashtable hashtable_0;
		#endregion

		#region CONSTRUCTORS
		
		/// <summary>
		/// Creates an instance of <see cref="GARSALIX.Components.PDFView4NET.Graphics.Barcodes.PDFCode93ExtendedBarcode"/> class.
		/// </summary>
		public PDFCode93ExtendedBarcode():base()
		{
		}		
		
		/// <summary>
		/// Creates an instance of <see cref="GARSALIX.Components.PDFView4NET.Graphics.Barcodes.PDFCode93ExtendedBarcode"/> class.
		/// </summary>
		/// <param name="data">This value is to be encoded into the barcode.</param>
		/// <param name="left">Left position in the points.</param>
		/// <param name="top">Top position in the points.</param>
		public PDFCode93ExtendedBarcode(string data, double left, double top): base(data, left, top)
		{
		}
		
		
		/// <summary>
		/// Creates an instance of <see cref="GARSALIX.Components.PDFView4NET.Graphics.Barcodes.PDFCode93ExtendedBarcode"/> class.
		/// </summary>
		/// <param name="data">This value is to be encoded into the barcode.</param>
		public PDFCode93ExtendedBarcode(string data) : base(data)
		{}
		#endregion

		#region PRIVATES
		
		/// <summary>
		/// Inits private vars.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize ();
			allowedSymbols="\x00\x01\x02\x03\x04\x05\x06\x07\x08\x09\x0A\x0B\x0C\x0D\x0E\x0F\x10\x11\x12\x13\x14\x15\x16\x17\x18\x19\x1A\x1B\x1C\x1D\x1E\x1F !\"#$%&\'()*+,-./0123456789:;<=>?@ABCDEFGHIJKLMNOPQRSTUVWXYZ[\\]^_`abcdefghijklmnopqrstuvwxyz{|}~\x7F";
			
			hashtable_0 = new Hashtable( 256 ) ;
			hashtable_0.Add((char)'\0',new char[]{'ü','U'} );
			hashtable_0.Add((char)'\x0001',new char[]{'û','A'} );
			hashtable_0.Add((char)'\x0002',new char[]{'û','B'} );
			hashtable_0.Add((char)'\x0003',new char[]{'û','C'} );
			hashtable_0.Add((char)'\x0004',new char[]{'û','D'} );
			hashtable_0.Add((char)'\x0005',new char[]{'û','E'} );
			hashtable_0.Add((char)'\x0006',new char[]{'û','F'} );
			hashtable_0.Add((char)'\x0007',new char[]{'û','G'} );
			hashtable_0.Add((char)'\x0008',new char[]{'û','H'} );
			hashtable_0.Add((char)'\x0009',new char[]{'û','I'} );
			hashtable_0.Add((char)'\x000A',new char[]{'û','J'} );
			hashtable_0.Add((char)'\x000B',new char[]{'û','K'} );
			hashtable_0.Add((char)'\x000C',new char[]{'û','L'} );
			hashtable_0.Add((char)'\x000D',new char[]{'û','M'} );
			hashtable_0.Add((char)'\x000E',new char[]{'û','N'} );
			hashtable_0.Add((char)'\x000F',new char[]{'û','O'} );
			hashtable_0.Add((char)'\x0010',new char[]{'û','P'} );
			hashtable_0.Add((char)'\x0011',new char[]{'û','Q'} );
			hashtable_0.Add((char)'\x0012',new char[]{'û','R'} );
			hashtable_0.Add((char)'\x0013',new char[]{'û','S'} );
			hashtable_0.Add((char)'\x0014',new char[]{'û','T'} );
			hashtable_0.Add((char)'\x0015',new char[]{'û','U'} );
			hashtable_0.Add((char)'\x0016',new char[]{'û','V'} );
			hashtable_0.Add((char)'\x0017',new char[]{'û','W'} );
			hashtable_0.Add((char)'\x0018',new char[]{'û','X'} );
			hashtable_0.Add((char)'\x0019',new char[]{'û','Y'} );
			hashtable_0.Add((char)'\x001A',new char[]{'û','Z'} );
			hashtable_0.Add((char)'\x001B',new char[]{'ü','A'} );
			hashtable_0.Add((char)'\x001C',new char[]{'ü','B'} );
			hashtable_0.Add((char)'\x001D',new char[]{'ü','C'} );
			hashtable_0.Add((char)'\x001E',new char[]{'ü','D'} );
			hashtable_0.Add((char)'\x001F',new char[]{'ü','E'} );
			hashtable_0.Add((char)'\x0020',new char[]{' '} );
			hashtable_0.Add((char)'!',new char[]{'ý','A'} );
			hashtable_0.Add((char)'"',new char[]{'ý','B'} );
			hashtable_0.Add((char)'#',new char[]{'ý','C'} );
			hashtable_0.Add((char)'$',new char[]{'ý','D'} );
			hashtable_0.Add((char)'%',new char[]{'ý','E'} );
			hashtable_0.Add((char)'&',new char[]{'ý','F'} );
			hashtable_0.Add((char)'\'',new char[]{'ý','G'} );
			hashtable_0.Add((char)'(',new char[]{'ý','H'} );
			hashtable_0.Add((char)')',new char[]{'ý','I'} );
			hashtable_0.Add((char)'*',new char[]{'ý','J'} );
			hashtable_0.Add((char)'+',new char[]{'ý','K'} );
			hashtable_0.Add((char)',',new char[]{'ý','L'} );
			hashtable_0.Add((char)'-',new char[]{'ý','M'} );
			hashtable_0.Add((char)'.',new char[]{'ý','N'} );
			hashtable_0.Add((char)'/',new char[]{'ý','O'} );
			hashtable_0.Add((char)'0',new char[]{'0'} );
			hashtable_0.Add((char)'1',new char[]{'1'} );
			hashtable_0.Add((char)'2',new char[]{'2'} );
			hashtable_0.Add((char)'3',new char[]{'3'} );
			hashtable_0.Add((char)'4',new char[]{'4'} );
			hashtable_0.Add((char)'5',new char[]{'5'} );
			hashtable_0.Add((char)'6',new char[]{'6'} );
			hashtable_0.Add((char)'7',new char[]{'7'} );
			hashtable_0.Add((char)'8',new char[]{'8'} );
			hashtable_0.Add((char)'9',new char[]{'9'} );
			hashtable_0.Add((char)':',new char[]{'ý','Z'} );
			hashtable_0.Add((char)';',new char[]{'ü','F'} );
			hashtable_0.Add((char)'<',new char[]{'ü','G'} );
			hashtable_0.Add((char)'=',new char[]{'ü','H'} );
			hashtable_0.Add((char)'>',new char[]{'ü','I'} );
			hashtable_0.Add((char)'?',new char[]{'ü','J'} );
			hashtable_0.Add((char)'@',new char[]{'ü','V'} );
			hashtable_0.Add((char)'A',new char[]{'A'} );
			hashtable_0.Add((char)'B',new char[]{'B'} );
			hashtable_0.Add((char)'C',new char[]{'C'} );
			hashtable_0.Add((char)'D',new char[]{'D'} );
			hashtable_0.Add((char)'E',new char[]{'E'} );
			hashtable_0.Add((char)'F',new char[]{'F'} );
			hashtable_0.Add((char)'G',new char[]{'G'} );
			hashtable_0.Add((char)'H',new char[]{'H'} );
			hashtable_0.Add((char)'I',new char[]{'I'} );
			hashtable_0.Add((char)'J',new char[]{'J'} );
			hashtable_0.Add((char)'K',new char[]{'K'} );
			hashtable_0.Add((char)'L',new char[]{'L'} );
			hashtable_0.Add((char)'M',new char[]{'M'} );
			hashtable_0.Add((char)'N',new char[]{'N'} );
			hashtable_0.Add((char)'O',new char[]{'O'} );
			hashtable_0.Add((char)'P',new char[]{'P'} );
			hashtable_0.Add((char)'Q',new char[]{'Q'} );
			hashtable_0.Add((char)'R',new char[]{'R'} );
			hashtable_0.Add((char)'S',new char[]{'S'} );
			hashtable_0.Add((char)'T',new char[]{'T'} );
			hashtable_0.Add((char)'U',new char[]{'U'} );
			hashtable_0.Add((char)'V',new char[]{'V'} );
			hashtable_0.Add((char)'W',new char[]{'W'} );
			hashtable_0.Add((char)'X',new char[]{'X'} );
			hashtable_0.Add((char)'Y',new char[]{'Y'} );
			hashtable_0.Add((char)'Z',new char[]{'Z'} );
			hashtable_0.Add((char)'[',new char[]{'ü','K'} );
			hashtable_0.Add((char)'\\',new char[]{'ü','L'} );
			hashtable_0.Add((char)']',new char[]{'ü','M'} );
			hashtable_0.Add((char)'^',new char[]{'ü','N'} );
			hashtable_0.Add((char)'_',new char[]{'ü','O'} );
			hashtable_0.Add((char)'`',new char[]{'ü','W'} );
			hashtable_0.Add((char)'a',new char[]{'þ','A'} );
			hashtable_0.Add((char)'b',new char[]{'þ','B'} );
			hashtable_0.Add((char)'c',new char[]{'þ','C'} );
			hashtable_0.Add((char)'d',new char[]{'þ','D'} );
			hashtable_0.Add((char)'e',new char[]{'þ','E'} );
			hashtable_0.Add((char)'f',new char[]{'þ','F'} );
			hashtable_0.Add((char)'g',new char[]{'þ','G'} );
			hashtable_0.Add((char)'h',new char[]{'þ','H'} );
			hashtable_0.Add((char)'i',new char[]{'þ','I'} );
			hashtable_0.Add((char)'j',new char[]{'þ','J'} );
			hashtable_0.Add((char)'k',new char[]{'þ','K'} );
			hashtable_0.Add((char)'l',new char[]{'þ','L'} );
			hashtable_0.Add((char)'m',new char[]{'þ','M'} );
			hashtable_0.Add((char)'n',new char[]{'þ','N'} );
			hashtable_0.Add((char)'o',new char[]{'þ','O'} );
			hashtable_0.Add((char)'p',new char[]{'þ','P'} );
			hashtable_0.Add((char)'q',new char[]{'þ','Q'} );
			hashtable_0.Add((char)'r',new char[]{'þ','R'} );
			hashtable_0.Add((char)'s',new char[]{'þ','S'} );
			hashtable_0.Add((char)'t',new char[]{'þ','T'} );
			hashtable_0.Add((char)'u',new char[]{'þ','U'} );
			hashtable_0.Add((char)'v',new char[]{'þ','V'} );
			hashtable_0.Add((char)'w',new char[]{'þ','W'} );
			hashtable_0.Add((char)'x',new char[]{'þ','X'} );
			hashtable_0.Add((char)'y',new char[]{'þ','Y'} );
			hashtable_0.Add((char)'z',new char[]{'þ','Z'} );
			hashtable_0.Add((char)'{',new char[]{'ü','P'} );
			hashtable_0.Add((char)'|',new char[]{'ü','Q'} );
			hashtable_0.Add((char)'}',new char[]{'ü','R'} );
			hashtable_0.Add((char)'~',new char[]{'ü','S'} );
			hashtable_0.Add((char)'\x007F',new char[]{'ü','T'} );						
		}

		/// <summary>
		/// Translates data to be encoded into the encoded string.
		/// </summary>
		/// <param name="originalData">The string value which is to be encoded.</param>
		/// <returns>Encoded symbols.</returns>
		protected override string GetDataToEncode(string originalData)
		{
			StringBuilder sb = new StringBuilder();			
			
			for(int i = 0;i < originalData.Length;++i) 
			{
				char[] cArray=(char[])hashtable_0[originalData[i]]; 
				if(cArray != null)
				{
					for(int j=0;j<cArray.Length;j++)
						sb.Append(cArray[j]); 
				}
			}
			return sb.ToString();
		}
		#endregion
	}
}
