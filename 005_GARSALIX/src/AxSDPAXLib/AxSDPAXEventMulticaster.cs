/*
 * Receives the three stamp callbacks of the COM event interface and turns each into a call on the
 * owning AxSDPAX, passing that control as sender and a new EventArgs to its matching RaiseOnStamp
 * method; ClassInterfaceType.None makes COM see only the implemented event interface.
 */
using System;
using System.Windows.Forms;

namespace AxSDPAXLib
{
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public class AxSDPAXEventMulticaster : SDPAXLib._DSDPAXEvents
	{
		
		private AxSDPAX parent;
		
		public AxSDPAXEventMulticaster(AxSDPAX parent) 
		{
			this.parent = parent;
		}
		
		
		public virtual void StampComplete()
		{
			System.EventArgs e =  new System.EventArgs();
			
			parent.RaiseOnStampComplete(parent, e);
		}
		
		public virtual void StampCancel()
		{
			System.EventArgs e =  new System.EventArgs();
			
			parent.RaiseOnStampCancel(parent, e);
		}
		
		public virtual void StampDelete()
		{
			System.EventArgs e =  new System.EventArgs();
			
			parent.RaiseOnStampDelete(parent, e);
		}
	}
}
