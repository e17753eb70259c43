/*
 * Turns each callback of the NorvaRix._DBJCAPdfSealEvents interface into a .NET event on an
 * AxMINETIAPdfSeal control. Each of the four small argument classes carries the single value from
 * one callback, and each delegate types a handler for one of them. The multicaster holds the
 * control it was built with. It wraps each incoming value in the matching argument class and
 * passes it to that control's Raise method, with the control itself as sender.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;
namespace AxNorvaRix
{
	public class _DBJCAPdfSealEvents_PdfSignedEventEvent
	{
		public int signResult;
		public _DBJCAPdfSealEvents_PdfSignedEventEvent(int signResult)
		{
			this.signResult = signResult;
		}
	}
	public class _DBJCAPdfSealEvents_PdfRemovedEventEvent
	{
		public int removeResult;
		public _DBJCAPdfSealEvents_PdfRemovedEventEvent(int removeResult)
		{
			this.removeResult = removeResult;
		}
	}
	public class _DBJCAPdfSealEvents_PdfVerifyEventEvent
	{
		public int verifyResult;
		public _DBJCAPdfSealEvents_PdfVerifyEventEvent(int verifyResult)
		{
			this.verifyResult = verifyResult;
		}
	}
	public class _DBJCAPdfSealEvents_PdfParallelSignedEventEvent
	{
		public string signInfoJsonResult;
		public _DBJCAPdfSealEvents_PdfParallelSignedEventEvent(string signInfoJsonResult)
		{
			this.signInfoJsonResult = signInfoJsonResult;
		}
	}
	public delegate void _DBJCAPdfSealEvents_PdfSignedEventEventHandler(object sender, _DBJCAPdfSealEvents_PdfSignedEventEvent e);
	public delegate void _DBJCAPdfSealEvents_PdfRemovedEventEventHandler(object sender, _DBJCAPdfSealEvents_PdfRemovedEventEvent e);
	public delegate void _DBJCAPdfSealEvents_PdfVerifyEventEventHandler(object sender, _DBJCAPdfSealEvents_PdfVerifyEventEvent e);
	public delegate void _DBJCAPdfSealEvents_PdfParallelSignedEventEventHandler(object sender, _DBJCAPdfSealEvents_PdfParallelSignedEventEvent e);
	/// <summary>
	/// With ClassInterfaceType.None no class interface is generated for COM, so callers see this
	/// object only through the interfaces it implements.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class AxMINETIAPdfSealEventMulticaster : NorvaRix._DBJCAPdfSealEvents
	{
		/// <summary>
		/// Set once by the constructor and never checked for null. Each callback dereferences it,
		/// so a null parent fails on the first event, not at construction.
		/// </summary>
		private AxMINETIAPdfSeal parent;
		public AxMINETIAPdfSealEventMulticaster(AxMINETIAPdfSeal parent):base()
		{
			this.parent = parent;
		}
		public virtual void PdfSignedEvent(int signResult)
		{
			_DBJCAPdfSealEvents_PdfSignedEventEvent e = new _DBJCAPdfSealEvents_PdfSignedEventEvent(signResult);
			parent.RaiseOnPdfSignedEvent(parent, e);
		}
		public virtual void PdfRemovedEvent(int removeResult)
		{
			_DBJCAPdfSealEvents_PdfRemovedEventEvent e = new _DBJCAPdfSealEvents_PdfRemovedEventEvent(removeResult);
			parent.RaiseOnPdfRemovedEvent(parent, e);
		}
		public virtual void PdfVerifyEvent(int verifyResult)
		{
			_DBJCAPdfSealEvents_PdfVerifyEventEvent e = new _DBJCAPdfSealEvents_PdfVerifyEventEvent(verifyResult);
			parent.RaiseOnPdfVerifyEvent(parent, e);
		}
		/// <summary>
		/// The JSON text is stored as given without being parsed or checked, so a null string
		/// reaches handlers unchanged.
		/// </summary>
		public virtual void PdfParallelSignedEvent(string signInfoJsonResult)
		{
			_DBJCAPdfSealEvents_PdfParallelSignedEventEvent e = new _DBJCAPdfSealEvents_PdfParallelSignedEventEvent(signInfoJsonResult);
			parent.RaiseOnPdfParallelSignedEvent(parent, e);
		}
	}
}
