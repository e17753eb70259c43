/*
 * Holds a tip message and an error message, and both can be set only from inside this assembly.
 */
using MideVan.BillConvert.DataBase;
using MideVan.BillConvert.API;

namespace MideVan.BillConvert.NonStandardBill.MessageBox
{
	public class MessageTips
	{
		public string TipMessage { get; internal set; }
		public string ErrorMessage { get; internal set; }
	}

}
