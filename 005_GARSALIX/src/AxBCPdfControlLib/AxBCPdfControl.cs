/*
 * Hosts an ActiveX control inside Windows Forms through AxHost, so .NET code can call the
 * control's methods, get and set its properties, and handle its two events. AxHost calls
 * AttachInterfaces to cast the created COM object to BCPdfControlLib._BCPdfControl and keep it in
 * ocx. Every wrapper method and property then checks ocx, throws InvalidActiveXStateException
 * while it is null, and otherwise forwards to the COM object. CreateSink hooks an
 * AxBCPdfControlEventMulticaster to the control's __BCPdfControl event interface through a
 * connection point cookie. The control calls the multicaster, which raises AfterSign or
 * AfterDelete on this host; DetachSink disconnects the cookie.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.ComponentModel.Design;

namespace AxBCPdfControlLib
{
	#region AXHOST CLASS

	
	/// <summary>
	/// DefaultEvent makes AfterSign the event the designer wires on double-click; the GUID in
	/// ClsidAttribute and the one passed to the base constructor name the same COM class and must
	/// stay identical.
	/// </summary>
	[DefaultEvent("AfterSign")]
	[DesignTimeVisible(true)]
	[AxHost.ClsidAttribute("{a7018bbc-35ea-49de-9e97-988099d4e80c}")]
	public class AxBCPdfControl : AxHost
	{
		#region MEMBER VARIABLES
		/// <summary>
		/// COM interface of the live control, set only by AttachInterfaces; while it is null every
		/// member below throws InvalidActiveXStateException.
		/// </summary>
		private BCPdfControlLib._BCPdfControl ocx = null;
		/// <summary>
		/// Sink object the COM control calls back into; created in CreateSink and kept here so it
		/// stays reachable while the connection is open.
		/// </summary>
		private AxBCPdfControlEventMulticaster eventMulticaster = null;
		/// <summary>
		/// Connection to the control's event source; DetachSink uses it to stop callbacks.
		/// </summary>
		private AxHost.ConnectionPointCookie cookie = null;
		#endregion  // MEMBER VARIABLES

		#region CALLBACK EVENTS
		/// <summary>
		/// Raised through RaiseOnAfterSign when the COM control reports a sign; the sender is this
		/// host.
		/// </summary>
		public event System.EventHandler AfterSign = null;

		/// <summary>
		/// Raised through RaiseOnAfterDelete when the COM control reports a delete; the sender is
		/// this host.
		/// </summary>
		public event System.EventHandler AfterDelete = null;

		#endregion  // CALLBACK EVENTS

		#region CONSTRUCTOR	
		/// <summary>
		/// AxHost uses this GUID to create the COM control, then calls AttachInterfaces and
		/// CreateSink once the control exists.
		/// </summary>
		public AxBCPdfControl() : base("a7018bbc-35ea-49de-9e97-988099d4e80c")
		{
		}
		#endregion  // CONSTRUCTOR

		#region METHODS
		/// <summary>
		/// Each wrapper below follows this pattern: throw with the member name and invoke kind if
		/// ocx is not yet attached, else make the matching COM call and return its result
		/// unchanged.
		/// </summary>
		public virtual void CloseFile()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("CloseFile",
				AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.CloseFile();
		}

		public virtual void Save()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("Save",
				AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.Save();
		}

		/// <summary>
		/// Calls the two-argument COM SaveToURL with an empty string as the file name, so callers
		/// can pass only a server URL.
		/// </summary>
		public virtual bool SaveToURL(ref string serverUrl)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SaveToURL",
				AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			object[] args = new object[2];
			args[0] = serverUrl;
			args[1] = "";
			// The COM method is invoked through reflection; MethodInfo.Invoke writes ref arguments
			// back into the args array, which is why serverUrl is read back from args[0] below.
			System.Type t = typeof(BCPdfControlLib._BCPdfControl);
			System.Reflection.MethodInfo mi = t.GetMethod("SaveToURL");
			bool retVal = (bool) mi.Invoke(ocx, args);
			// Copies any change the control made to the URL back to the caller; a value the
			// control writes to args[1] is dropped.
			serverUrl = (string) args[0];
			return retVal;
		}

		/// <summary>
		/// Both arguments are ref, so the control can change the URL and file name the caller sees
		/// after the call.
		/// </summary>
		public virtual bool SaveToURL(ref string serverUrl, ref string fileName)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SaveToURL",
				AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.SaveToURL(ref serverUrl, ref fileName);
		}

		public virtual void OpenFile()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("OpenFile",
				AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.OpenFile();
		}

		/// <summary>
		/// pageNum is passed by ref, so the control may write a different page number back to the
		/// caller.
		/// </summary>
		public virtual void LocalToPage(ref int pageNum)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("LocalToPage",
				AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.LocalToPage(ref pageNum);
		}

		public virtual void LocalBookmark()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("LocalBookmark",
				AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.LocalBookmark();
		}

		public virtual void ViewBookmark()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("ViewBookmark",
				AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.ViewBookmark();
		}

		/// <summary>
		/// Like the other ref bool wrappers, the flag goes in by ref and the control may change it
		/// before return.
		/// </summary>
		public virtual void Rotate(ref bool direction)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("Rotate",
				AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.Rotate(ref direction);
		}

		public virtual void Zoom(ref bool bSize)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("Zoom",
				AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.Zoom(ref bSize);
		}

		public virtual void MovableSeal(ref bool isSeal)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("MovableSeal",
				AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.MovableSeal(ref isSeal);
		}

		public virtual int GetSealsCount()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetSealsCount",
				AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetSealsCount();
		}

		public virtual void OpenDocument(string fileName)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("OpenDocument",
				AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.OpenDocument(fileName);
		}

		public virtual string GetFileName()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetFileName",
				AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetFileName();
		}

		public virtual bool OverlapKeyWord(string keyWord)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("OverlapKeyWord",
				AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.OverlapKeyWord(keyWord);
		}

		public virtual bool RecoverKeyWord()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("RecoverKeyWord",
				AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.RecoverKeyWord();
		}

		public virtual int GetFirstPageNum()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetFirstPageNum",
				AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetFirstPageNum();
		}

		/// <summary>
		/// Exposed as methods named like property accessors; each get_ method forwards to the
		/// control's getter of the same name.
		/// </summary>
		public virtual bool get_BookmarkExVisible()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("get_BookmarkExVisible",
				AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.get_BookmarkExVisible();
		}

		public virtual void LocalBookmarkEx(string sp)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("LocalBookmarkEx",
				AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.LocalBookmarkEx(sp);
		}

		public virtual void EnableButton(string btnName, int btnMode)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("EnableButton",
				AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.EnableButton(btnName, btnMode);
		}

		/// <summary>
		/// Calls the one-argument COM OpenFileEx through reflection with an empty string, giving a
		/// no-argument form; the COM return value is discarded.
		/// </summary>
		public virtual void OpenFileEx()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("OpenFileEx",
				AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			object[] args = new object[1];
			args[0] = "";
			System.Type t = typeof(BCPdfControlLib._BCPdfControl);
			System.Reflection.MethodInfo mi = t.GetMethod("OpenFileEx");
			mi.Invoke(ocx, args);
		}

		/// <summary>
		/// Passes fn straight to the control, with no check for null or empty here.
		/// </summary>
		public virtual void OpenFileEx(string fn)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("OpenFileEx",
				AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.OpenFileEx(fn);
		}

		/// <summary>
		/// Returns whatever object the control produces, untyped; callers must cast it themselves.
		/// </summary>
		public virtual object GoOnSign()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GoOnSign",
				AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GoOnSign();
		}

		public virtual bool get_StatusBarVisible()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("get_StatusBarVisible",
				AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.get_StatusBarVisible();
		}

		public virtual bool get_PrintBarVisible()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("get_PrintBarVisible",
				AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.get_PrintBarVisible();
		}

		public virtual bool get_FileBarVisible()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("get_FileBarVisible",
				AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.get_FileBarVisible();
		}

		public virtual bool get_SignSealBarVisible()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("get_SignSealBarVisible",
				AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.get_SignSealBarVisible();
		}

		public virtual bool get_ZoomBarVisible()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("get_ZoomBarVisible",
				AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.get_ZoomBarVisible();
		}

		public virtual bool get_BookmarkVisible()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("get_BookmarkVisible",
				AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.get_BookmarkVisible();
		}

		public virtual bool get_ToolBarVisible()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("get_ToolBarVisible",
				AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.get_ToolBarVisible();
		}

		/// <summary>
		/// Returns the control's string as is; no decoding is done on this side.
		/// </summary>
		public virtual string get_EncodeData()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("get_EncodeData",
				AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.get_EncodeData();
		}

		public virtual void BatchMovableSeal(ref bool isSeal)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("BatchMovableSeal",
				AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.BatchMovableSeal(ref isSeal);
		}

		public virtual void Search()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("Search",
				AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.Search();
		}

		public virtual void PrintFile()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("PrintFile",
				AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.PrintFile();
		}

		public virtual void Verify()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("Verify",
				AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.Verify();
		}

		public virtual void SignQFSeal(ref bool isSeal)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SignQFSeal",
				AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SignQFSeal(ref isSeal);
		}

		public virtual void SignSeal(ref bool isSeal)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SignSeal",
				AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SignSeal(ref isSeal);
		}

		public virtual void DownLoad()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("DownLoad",
				AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.DownLoad();
		}
		#endregion  // METHODS

		#region PROPERTIES
		/// <summary>
		/// Hidden keeps the designer from writing this property into generated form code; DispId
		/// matches the control's dispatch ID for the member.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(1073938762)]
		public virtual object pdfFile
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("pdfFile",
					AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.pdfFile;
			}
			// Setting goes straight to the COM object, so the value must be something the control
			// accepts as a VARIANT.
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("pdfFile",
					AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.pdfFile = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(1073938777)]
		public virtual object m_params
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("m_params",
					AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.m_params;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("m_params",
					AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.m_params = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(1073938778)]
		public virtual object m_Seal
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("m_Seal",
					AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.m_Seal;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("m_Seal",
					AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.m_Seal = value;
			}
		}

		/// <summary>
		/// Read-only: the wrapper has only a getter, so the version cannot be set from .NET.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(1745027405)]
		public virtual string version
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("version",
					AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.version;
			}
		}

		/// <summary>
		/// Read-only and typed as object; what the control returns is passed through without
		/// conversion.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(1745027404)]
		public virtual object PDFWnd
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("PDFWnd",
					AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.PDFWnd;
			}
		}
		#endregion  // PROPERTIES

		#region AXHOST OVERRIDES
		/// <summary>
		/// Builds the event sink after the control is attached. ocx is passed as the event source,
		/// so AttachInterfaces must have succeeded first. An exception here is caught and ignored,
		/// leaving cookie null and the .NET events never raised.
		/// </summary>
		protected override void CreateSink()
		{
			try
			{
				eventMulticaster = new AxBCPdfControlEventMulticaster(this);
				cookie = new AxHost.ConnectionPointCookie(ocx, 
				eventMulticaster, typeof(BCPdfControlLib.__BCPdfControl));
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Stops COM callbacks. If CreateSink failed, cookie is null; the resulting exception is
		/// caught, so detaching never throws.
		/// </summary>
		protected override void DetachSink()
		{
			try
			{
				cookie.Disconnect();
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Casts the object from GetOcx to the control's interface; if the cast throws, ocx stays
		/// null and every wrapper call throws InvalidActiveXStateException.
		/// </summary>
		protected override void AttachInterfaces()
		{
			try
			{
				ocx = (BCPdfControlLib._BCPdfControl) GetOcx();
			}
			catch (Exception)
			{
			}
		}
		#endregion  // AXHOST OVERRIDES

		#region AXHOST EVENT HANDLERS

		/// <summary>
		/// Called by the multicaster on the COM callback. With no subscribers the null check makes
		/// it do nothing; otherwise all handlers run with the sender and args given.
		/// </summary>
		internal void RaiseOnAfterSign(object sender, System.EventArgs e)
		{
			if (this.AfterSign != null)
			{
				AfterSign(sender, e);
			}
		}

		/// <summary>
		/// Same dispatch as RaiseOnAfterSign, for the delete callback.
		/// </summary>
		internal void RaiseOnAfterDelete(object sender, System.EventArgs e)
		{
			if (this.AfterDelete != null)
			{
				AfterDelete(sender, e);
			}
		}
		#endregion  // AXHOST EVENT HANDLERS
	}

	#region EVENTMULTICASTER CLASS

	/// <summary>
	/// ClassInterfaceType.None stops COM from seeing a generated class interface, so the control
	/// sees only the implemented __BCPdfControl event interface through the connection point.
	/// </summary>
	[ClassInterfaceAttribute(ClassInterfaceType.None)]
	public class AxBCPdfControlEventMulticaster : BCPdfControlLib.__BCPdfControl
	{
		/// <summary>
		/// Host whose events this sink raises; set once in the constructor.
		/// </summary>
		AxBCPdfControl parent;

		public AxBCPdfControlEventMulticaster(AxBCPdfControl parent)
		{
			this.parent = parent;
		}

		#region METHODS
		/// <summary>
		/// Called by the COM control through the connection point. It creates a fresh EventArgs and
		/// passes parent as sender, so handlers get the hosting control rather than this sink.
		/// </summary>
		public virtual void AfterSign()
		{
			System.EventArgs e = new System.EventArgs ();
			parent.RaiseOnAfterSign(parent, e);
		}

		/// <summary>
		/// Same forwarding as AfterSign, raising the host's AfterDelete event.
		/// </summary>
		public virtual void AfterDelete()
		{
			System.EventArgs e = new System.EventArgs ();
			parent.RaiseOnAfterDelete(parent, e);
		}
		#endregion  // METHODS
	}
	#endregion  // EVENTMULTICASTER CLASS
	#endregion  // AXHOST CLASS
}
