/*
 * Wraps a COM ActiveX control in an AxHost so it can be placed on a Windows Form, exposing its
 * AboutBox and GetKeyID methods. AxHost calls AttachInterfaces to fetch the underlying object into
 * ocx, and CreateSink and DetachSink to connect and disconnect the event sink. All three swallow
 * any exception. The wrapper methods throw InvalidActiveXStateException while ocx is null, which
 * is the case before the control is created or if the cast failed.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace AxGetHTSerierLib
{
	/// <summary>
	/// This class contains the <see cref="AxHost"/> control implementation for GetHTSerier Class and is used to wrap that control
	/// so that it can be used on a Windows Form.
	/// </summary>
	[AxHost.ClsidAttribute("{22fdf216-5e16-4bfe-bf0e-bdc358d3c28e}")]
	[DesignTimeVisible(true)]
	public class AxGetHTSerier : AxHost
	{
        /// <summary>
        /// Assigned only in AttachInterfaces; every wrapper method checks it before calling
        /// through.
        /// </summary>
        GetHTSerierLib._DGetHTSerier ocx;
        AxGetHTSerierEventMulticaster eventMulticaster;
        AxHost.ConnectionPointCookie cookie;
        
        public AxGetHTSerier()
			: base("22fdf216-5e16-4bfe-bf0e-bdc358d3c28e")
		{
			// Registers AboutBox as the delegate AxHost uses for its about-box action.
			SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
		}
        
		public virtual void AboutBox() 
		{
			if (ocx == null) 
			{
				throw new InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.AboutBox();
		}
        
		public virtual string GetKeyID()
		{
			if (ocx == null) 
			{
				throw new InvalidActiveXStateException("GetKeyID", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetKeyID();
		}
        
		protected override void CreateSink()
		{
	        try {
				eventMulticaster = new AxGetHTSerierEventMulticaster(this);
				// The cookie is kept so that DetachSink can disconnect later; if connecting
				// throws, the exception is discarded.
				cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(GetHTSerierLib._DGetHTSerierEvents));
			}
		    catch (Exception)
			{
			}
		}

		protected override void DetachSink()
		{
		    try 
			{
				// Any exception here, including one when no sink was ever connected, is discarded.
				cookie.Disconnect();
		    }
			catch (Exception) 
			{
			}
		}
        
		protected override void AttachInterfaces()
		{
		    try {
				// If the cast throws, ocx stays null and AboutBox and GetKeyID then throw
				// InvalidActiveXStateException.
				ocx = (GetHTSerierLib._DGetHTSerier) GetOcx();
			}
		    catch (Exception)
			{
			}
		}
	}
    
    
	/// <summary>
	/// Declares no event methods and only stores its parent; CreateSink passes it as the sink
	/// object for the connection point.
	/// </summary>
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public class AxGetHTSerierEventMulticaster
		: GetHTSerierLib._DGetHTSerierEvents
	{
		private AxGetHTSerier parent;
        
		public AxGetHTSerierEventMulticaster(AxGetHTSerier parent)
		{
			this.parent = parent;
		}
	}
}
