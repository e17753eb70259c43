/*
 * Relays the events raised by the COM reader control into .NET: the object is handed to COM as an
 * implementation of the DorneVel._IRSignReaderCtrlEvents interface. COM then calls its methods
 * when something happens in the control. Each method wraps its arguments in an event-argument
 * object and calls the matching RaiseOnOn method on the parent wrapper, passing that wrapper as
 * the sender.
 */
using System;
using System.Runtime.InteropServices;


namespace AxDorneVel
{
	/// <summary>
	/// ClassInterfaceType.None stops COM from getting an automatic class interface, so COM reaches
	/// this object only through the events interface it implements.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class AxLanteVanReaderCtrlEventMulticaster: DorneVel._IRSignReaderCtrlEvents
	{
		
		/// <summary>
		/// Every forwarded call goes to this object, and it is also the sender, so handlers see the
		/// wrapper control rather than this relay object.
		/// </summary>
		private AxLanteVanReaderCtrl parent;
		
		/// <summary>
		/// Nothing checks parent for null; a null parent would make the first incoming event throw
		/// NullReferenceException.
		/// </summary>
		public AxLanteVanReaderCtrlEventMulticaster(AxLanteVanReaderCtrl parent)
		{
			this.parent = parent;
		}
		
		public virtual void OnOpen()
		{
			// Events that carry no data get a new empty EventArgs on each call.
			System.EventArgs e = new System.EventArgs();
			this.parent.RaiseOnOnOpen(this.parent, e);
		}
		
		public virtual void OnSave()
		{
			System.EventArgs e = new System.EventArgs();
			this.parent.RaiseOnOnSave(this.parent, e);
		}
		
		public virtual void OnSaveDone()
		{
			System.EventArgs e = new System.EventArgs();
			this.parent.RaiseOnOnSaveDone(this.parent, e);
		}
		
		public virtual void OnSaveAs()
		{
			System.EventArgs e = new System.EventArgs();
			this.parent.RaiseOnOnSaveAs(this.parent, e);
		}
		
		public virtual void OnSaveAsDone()
		{
			System.EventArgs e = new System.EventArgs();
			this.parent.RaiseOnOnSaveAsDone(this.parent, e);
		}
		
		public virtual void OnClose()
		{
			System.EventArgs e = new System.EventArgs();
			this.parent.RaiseOnOnClose(this.parent, e);
		}
		
		public virtual void OnModifyChange()
		{
			System.EventArgs e = new System.EventArgs();
			this.parent.RaiseOnOnModifyChange(this.parent, e);
		}
		
		public virtual void OnZoomChange()
		{
			System.EventArgs e = new System.EventArgs();
			this.parent.RaiseOnOnZoomChange(this.parent, e);
		}
		
		public virtual void OnAddSignature(int index)
		{
			// The index comes straight from COM and is passed on unchanged, with no range check
			// here.
			_IRSignReaderCtrlEvents_OnAddSignatureEvent e = new _IRSignReaderCtrlEvents_OnAddSignatureEvent(index);
			this.parent.RaiseOnOnAddSignature(this.parent, e);
		}
		
		public virtual void OnDelSignature(int index)
		{
			_IRSignReaderCtrlEvents_OnDelSignatureEvent e = new _IRSignReaderCtrlEvents_OnDelSignatureEvent(index);
			this.parent.RaiseOnOnDelSignature(this.parent, e);
		}
		
		public virtual void OnPageNoChange(string status)
		{
			_IRSignReaderCtrlEvents_OnPageNoChangeEvent e = new _IRSignReaderCtrlEvents_OnPageNoChangeEvent(status);
			this.parent.RaiseOnOnPageNoChange(this.parent, e);
		}
		
		public virtual void OnPrintStart()
		{
			System.EventArgs e = new System.EventArgs();
			this.parent.RaiseOnOnPrintStart(this.parent, e);
		}
		
		public virtual void OnPrintEnd()
		{
			System.EventArgs e = new System.EventArgs();
			this.parent.RaiseOnOnPrintEnd(this.parent, e);
		}
		
		public virtual void OnPulginCreated()
		{
			System.EventArgs e = new System.EventArgs();
			this.parent.RaiseOnOnPulginCreated(this.parent, e);
		}
		
		public virtual void OnFileDownloadFinished(bool success)
		{
			_IRSignReaderCtrlEvents_OnFileDownloadFinishedEvent e = new _IRSignReaderCtrlEvents_OnFileDownloadFinishedEvent(success);
			this.parent.RaiseOnOnFileDownloadFinished(this.parent, e);
		}
		
		public virtual void OnFileUploadFinished(bool success, string response)
		{
			// Both the success flag and the response text go into one event object, so handlers
			// read them together.
			_IRSignReaderCtrlEvents_OnFileUploadFinishedEvent e = new _IRSignReaderCtrlEvents_OnFileUploadFinishedEvent(success, response);
			this.parent.RaiseOnOnFileUploadFinished(this.parent, e);
		}
	}
}
