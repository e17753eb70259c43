// Type Library : GGZYPDFViewer
namespace AxGGZYPDFViewerLib
{
	using System;
	using System.ComponentModel;
	using System.Drawing.Design;
	using System.Runtime.InteropServices;
	using System.Windows.Forms;
	/// <include file='doc\AxGGZYPDFViewer.uex' path='docs/doc[@for="AxGGZYPDFViewer"]/*' />
	[DefaultEvent("OnGGZYPdfViewerLoad")]
	[DesignTimeVisible(true)]
	[System.Windows.Forms.AxHost.ClsidAttribute("{8537d1e8-73b4-4060-8ac5-8817e3344c8f}")]
	public class AxGGZYPDFViewer : System.Windows.Forms.AxHost
	{
		/// <summary>
		/// Typed reference to the hosted control's dispatch interface. It stays null until
		/// AttachInterfaces succeeds, and every property and method below checks it first. A
		/// wrapper used before the control exists, or after a failed cast, therefore throws
		/// InvalidActiveXStateException rather than a NullReferenceException.
		/// </summary>
		private GGZYPDFViewerLib._DGGZYPDFViewer ocx;
		/// <summary>
		/// Sink object given to the connection point in CreateSink. It is built with this host as
		/// its argument so that incoming control events can be routed back to the wrapper's own
		/// .NET events.
		/// </summary>
		private AxGGZYPDFViewerEventMulticaster eventMulticaster;
		/// <summary>
		/// Handle for the event connection opened in CreateSink and closed in DetachSink; it stays
		/// null if that connection could not be made. HttpPost and HttpPost2 have a string
		/// parameter with the same name, which hides this field inside those two methods.
		/// </summary>
		private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
		/// <include file='doc\AxGGZYPDFViewer.uex' path='docs/doc[@for="AxGGZYPDFViewer.AxGGZYPDFViewer"]/*' />
		public AxGGZYPDFViewer() : base("8537d1e8-73b4-4060-8ac5-8817e3344c8f") 
		{
			// Registers AboutBox with AxHost so that a host request to show the about box is
			// forwarded to the control. The class ID passed to the base constructor is what AxHost
			// uses to create the control instance.
			SetAboutBoxDelegate(new System.Windows.Forms.AxHost.AboutBoxDelegate(AboutBox));
		}

		/// <include file='doc\AxGGZYPDFViewer.uex' path='docs/doc[@for="AxGGZYPDFViewer.SealSize"]/*' />
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(100)]
		public virtual short SealSize
		{
			// Every property accessor in this class follows one pattern: confirm ocx is attached,
			// then read or write the control's property of the same name. Nothing is cached or
			// converted here, so each read reflects the control's state at the moment of the call.
			get
			{
				if (ocx == null)
				{
					// The exception records the member name and whether a get or a set failed, so
					// the message shows which access was attempted while the control was not
					// attached.
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SealSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.SealSize;
			}
			// The value reaches the control as a 16-bit short with no range check in this wrapper.
			// Any validation, and any rejection, happens inside the control and surfaces as an
			// exception from the call on the next line.
			set
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SealSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.SealSize = value;
			}
		}

		/// <include file='doc\AxGGZYPDFViewer.uex' path='docs/doc[@for="AxGGZYPDFViewer.PageCount"]/*' />
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(101)]
		public virtual short PageCount
		{
			// The getter asks the control on every read rather than tracking pages locally, so the
			// value follows whatever file the control currently has open.
			get
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PageCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.PageCount;
			}
			// PageCount is writable at this level; the wrapper forwards the value, and only the
			// control decides whether a written count has any effect.
			set
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PageCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.PageCount = value;
			}
		}

		/// <include file='doc\AxGGZYPDFViewer.uex' path='docs/doc[@for="AxGGZYPDFViewer.PrintTimeStamp"]/*' />
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(102)]
		public virtual short PrintTimeStamp
		{
			// The short is returned exactly as the control reports it; this class gives no meaning
			// to particular values.
			get
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintTimeStamp", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.PrintTimeStamp;
			}
			set
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintTimeStamp", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				// Forwarded unchanged. No bounds are applied, so any short from -32768 to 32767
				// reaches the control.
				ocx.PrintTimeStamp = value;
			}
		}

		/// <include file='doc\AxGGZYPDFViewer.uex' path='docs/doc[@for="AxGGZYPDFViewer.PrintESeal"]/*' />
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(103)]
		public virtual short PrintESeal
		{
			// Same pass-through as PrintTimeStamp: a short read straight from the control, with no
			// local state.
			get
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintESeal", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.PrintESeal;
			}
			set
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintESeal", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.PrintESeal = value;
			}
		}

		/// <include file='doc\AxGGZYPDFViewer.uex' path='docs/doc[@for="AxGGZYPDFViewer.CurPage"]/*' />
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(104)]
		public virtual short CurPage
		{
			// Reads the control's current page number on each access. GGZYGetCurrentPageNo further
			// down also returns a page number, through a separate method call on the same control.
			get
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CurPage", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.CurPage;
			}
			set
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CurPage", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				// Writing CurPage hands the short straight to the control. A page outside the open
				// document is not rejected here, and neither CurPage nor PageCount is consulted
				// first.
				ocx.CurPage = value;
			}
		}

		/// <include file='doc\AxGGZYPDFViewer.uex' path='docs/doc[@for="AxGGZYPDFViewer.CurrentFilePath"]/*' />
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(105)]
		public virtual string CurrentFilePath
		{
			// The path is read from the control on each access; the wrapper keeps no copy of it.
			get
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CurrentFilePath", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.CurrentFilePath;
			}
			set
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CurrentFilePath", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				// Setting the path only forwards the string. This setter does not call
				// GGZYOpenPdfByPath or any other open method.
				ocx.CurrentFilePath = value;
			}
		}

		/// <include file='doc\AxGGZYPDFViewer.uex' path='docs/doc[@for="AxGGZYPDFViewer.Version"]/*' />
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(106)]
		public virtual string Version
		{
			// Version is read/write at this level. GGZYGetVersion further down also returns a
			// string from the control, through a method call.
			get
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Version", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Version;
			}
			set
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Version", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Version = value;
			}
		}

		/// <include file='doc\AxGGZYPDFViewer.uex' path='docs/doc[@for="AxGGZYPDFViewer.DispToolBar"]/*' />
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(107)]
		public virtual bool DispToolBar
		{
			// Like every property here, this one is marked Hidden for designer serialization, so a
			// value chosen in the designer is not written into form code. Set it at runtime after
			// the control has been created, or the null check throws.
			get
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DispToolBar", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.DispToolBar;
			}
			set
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DispToolBar", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				// The bool is forwarded as is; the toolbar's response is up to the control.
				ocx.DispToolBar = value;
			}
		}

		/// <include file='doc\AxGGZYPDFViewer.uex' path='docs/doc[@for="AxGGZYPDFViewer.PrintEnable"]/*' />
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(108)]
		public virtual bool PrintEnable
		{
			// The print methods below, such as GGZYPrintPdf, are separate calls, and this wrapper
			// never reads this flag before forwarding them.
			get
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintEnable", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.PrintEnable;
			}
			set
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintEnable", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.PrintEnable = value;
			}
		}

		/// <include file='doc\AxGGZYPDFViewer.uex' path='docs/doc[@for="AxGGZYPDFViewer.BookMarkEnable"]/*' />
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(109)]
		public virtual bool BookMarkEnable
		{
			// A forwarded flag. GGZYShowBookmark is a separate method with its own bool argument,
			// and neither one reads the other in this code.
			get
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BookMarkEnable", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.BookMarkEnable;
			}
			set
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BookMarkEnable", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.BookMarkEnable = value;
			}
		}

		/// <include file='doc\AxGGZYPDFViewer.uex' path='docs/doc[@for="AxGGZYPDFViewer.Status"]/*' />
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(110)]
		public virtual string Status
		{
			// The status string is returned unparsed; callers interpret it.
			get
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Status", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Status;
			}
			set
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Status", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				// Status is writable through the wrapper; the string is forwarded unchanged.
				ocx.Status = value;
			}
		}

		/// <include file='doc\AxGGZYPDFViewer.uex' path='docs/doc[@for="AxGGZYPDFViewer.FileBase64"]/*' />
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(111)]
		public virtual string FileBase64
		{
			// The string is returned without decoding, so any conversion to bytes is left to the
			// caller.
			get
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FileBase64", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.FileBase64;
			}
			// The whole string is forwarded in one call with no size or format check. A large
			// value is passed intact, and the control alone decides what to do with it.
			set
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FileBase64", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.FileBase64 = value;
			}
		}


		/// <include file='doc\AxGGZYPDFViewer.uex' path='docs/doc[@for="AxGGZYPDFViewer.OnGGZYPdfViewerLoad"]/*' />
		public event System.EventHandler OnGGZYPdfViewerLoad;
		/// <include file='doc\AxGGZYPDFViewer.uex' path='docs/doc[@for="AxGGZYPDFViewer.OnGGZYPdfOpened"]/*' />
		public event System.EventHandler OnGGZYPdfOpened;
		/// <include file='doc\AxGGZYPDFViewer.uex' path='docs/doc[@for="AxGGZYPDFViewer.OnGGZYPdfSignComplete"]/*' />
		public event System.EventHandler OnGGZYPdfSignComplete;
		/// <include file='doc\AxGGZYPDFViewer.uex' path='docs/doc[@for="AxGGZYPDFViewer.AfterControlReady"]/*' />
		public event System.EventHandler AfterControlReady;
		/// <include file='doc\AxGGZYPDFViewer.uex' path='docs/doc[@for="AxGGZYPDFViewer.AfterOpenFile"]/*' />
		public event System.EventHandler AfterOpenFile;
		/// <include file='doc\AxGGZYPDFViewer.uex' path='docs/doc[@for="AxGGZYPDFViewer.AfterCloseFile"]/*' />
		public event System.EventHandler AfterCloseFile;
		/// <include file='doc\AxGGZYPDFViewer.uex' path='docs/doc[@for="AxGGZYPDFViewer.AfterSignPDF"]/*' />
		public event System.EventHandler AfterSignPDF;
		/// <include file='doc\AxGGZYPDFViewer.uex' path='docs/doc[@for="AxGGZYPDFViewer.AfterDelSignature"]/*' />
		public event System.EventHandler AfterDelSignature;
		/// <include file='doc\AxGGZYPDFViewer.uex' path='docs/doc[@for="AxGGZYPDFViewer.AfterAddComment"]/*' />
		public event System.EventHandler AfterAddComment;
		/// <include file='doc\AxGGZYPDFViewer.uex' path='docs/doc[@for="AxGGZYPDFViewer.AfterDelComment"]/*' />
		public event System.EventHandler AfterDelComment;
		/// <include file='doc\AxGGZYPDFViewer.uex' path='docs/doc[@for="AxGGZYPDFViewer.AfterUpdateCommentInfo"]/*' />
		public event System.EventHandler AfterUpdateCommentInfo;


		/// <include file='doc\AxGGZYPDFViewer.uex' path='docs/doc[@for="AxGGZYPDFViewer.AboutBox"]/*' />
		public virtual void AboutBox()
		{
			// This method is also the target of the delegate registered in the constructor, so the
			// null check guards both direct calls and calls triggered by the host.
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AboutBox", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.AboutBox();
		}

		/// <include file='doc\AxGGZYPDFViewer.uex' path='docs/doc[@for="AxGGZYPDFViewer.GGZYOpenPdf"]/*' />
		public virtual short GGZYOpenPdf()
		{
			// Returns the control's short result unchanged. The wrapper assigns no meaning to
			// particular codes, so callers must compare against the control's own conventions.
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GGZYOpenPdf", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GGZYOpenPdf();
		}

		/// <include file='doc\AxGGZYPDFViewer.uex' path='docs/doc[@for="AxGGZYPDFViewer.GGZYOpenPdfByPath"]/*' />
		public virtual short GGZYOpenPdfByPath(string szFilePath, short iType)
		{
			// Both arguments go through positionally. iType is a short whose accepted values are
			// defined only by the control.
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GGZYOpenPdfByPath", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GGZYOpenPdfByPath(szFilePath, iType);
		}

		/// <include file='doc\AxGGZYPDFViewer.uex' path='docs/doc[@for="AxGGZYPDFViewer.GGZYOpenPdfByStream"]/*' />
		public virtual short GGZYOpenPdfByStream(string action)
		{
			// The action string is forwarded as is; no request is made from .NET here.
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GGZYOpenPdfByStream", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GGZYOpenPdfByStream(action);
		}

		/// <include file='doc\AxGGZYPDFViewer.uex' path='docs/doc[@for="AxGGZYPDFViewer.GGZYOpenPdfByFileBase64"]/*' />
		public virtual short GGZYOpenPdfByFileBase64(string base64Data)
		{
			// The string is forwarded without decoding or validation. A malformed or empty value
			// is handled or rejected by the control, and the outcome comes back as the returned
			// short.
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GGZYOpenPdfByFileBase64", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GGZYOpenPdfByFileBase64(base64Data);
		}

		/// <include file='doc\AxGGZYPDFViewer.uex' path='docs/doc[@for="AxGGZYPDFViewer.GGZYPdfSaveAs"]/*' />
		public virtual short GGZYPdfSaveAs()
		{
			// The short result is returned unchanged; any dialog or file handling happens inside
			// the control.
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GGZYPdfSaveAs", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GGZYPdfSaveAs();
		}

		/// <include file='doc\AxGGZYPDFViewer.uex' path='docs/doc[@for="AxGGZYPDFViewer.GGZYClosePdf"]/*' />
		public virtual short GGZYClosePdf()
		{
			// Closing is forwarded to the control. This method does not detach the event sink, so
			// events can still arrive after the call.
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GGZYClosePdf", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GGZYClosePdf();
		}

		/// <include file='doc\AxGGZYPDFViewer.uex' path='docs/doc[@for="AxGGZYPDFViewer.GGZYPrintPdf"]/*' />
		public virtual short GGZYPrintPdf()
		{
			// The print request is forwarded, and the short status comes back unchanged.
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GGZYPrintPdf", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GGZYPrintPdf();
		}

		/// <include file='doc\AxGGZYPDFViewer.uex' path='docs/doc[@for="AxGGZYPDFViewer.GGZYFWPrintPdf"]/*' />
		public virtual short GGZYFWPrintPdf(string userName)
		{
			// userName is forwarded as a plain string with no local check for null or empty.
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GGZYFWPrintPdf", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GGZYFWPrintPdf(userName);
		}

		/// <include file='doc\AxGGZYPDFViewer.uex' path='docs/doc[@for="AxGGZYPDFViewer.GGZYPrintRealPdf"]/*' />
		public virtual short GGZYPrintRealPdf()
		{
			// A separate print entry point on the control; the wrapper treats it exactly like
			// GGZYPrintPdf.
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GGZYPrintRealPdf", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GGZYPrintRealPdf();
		}

		/// <include file='doc\AxGGZYPDFViewer.uex' path='docs/doc[@for="AxGGZYPDFViewer.GGZYPdfZoomLarge"]/*' />
		public virtual short GGZYPdfZoomLarge()
		{
			// Each call issues one zoom request to the control. No zoom level or limit is kept
			// here, so repeated calls all reach the control.
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GGZYPdfZoomLarge", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GGZYPdfZoomLarge();
		}

		/// <include file='doc\AxGGZYPDFViewer.uex' path='docs/doc[@for="AxGGZYPDFViewer.GGZYPdfZoomSmall"]/*' />
		public virtual short GGZYPdfZoomSmall()
		{
			// The counterpart to GGZYPdfZoomLarge, with the same one-call-per-request behaviour
			// and no local state.
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GGZYPdfZoomSmall", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GGZYPdfZoomSmall();
		}

		/// <include file='doc\AxGGZYPDFViewer.uex' path='docs/doc[@for="AxGGZYPDFViewer.GGZYPdfRotateRight"]/*' />
		public virtual short GGZYPdfRotateRight()
		{
			// Each rotation call is forwarded once; the wrapper keeps no running angle.
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GGZYPdfRotateRight", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GGZYPdfRotateRight();
		}

		/// <include file='doc\AxGGZYPDFViewer.uex' path='docs/doc[@for="AxGGZYPDFViewer.GGZYPdfRotateLeft"]/*' />
		public virtual short GGZYPdfRotateLeft()
		{
			// The mirror of GGZYPdfRotateRight, with the same pass-through behaviour.
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GGZYPdfRotateLeft", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GGZYPdfRotateLeft();
		}

		/// <include file='doc\AxGGZYPDFViewer.uex' path='docs/doc[@for="AxGGZYPDFViewer.GGZYGoToPage"]/*' />
		public virtual short GGZYGoToPage(short pageNo)
		{
			// pageNo is 16-bit, so the highest page this call can express is 32767. Casting an int
			// such as 40000 to short without a check yields -25536, and that value would be what
			// reaches the control.
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GGZYGoToPage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GGZYGoToPage(pageNo);
		}

		/// <include file='doc\AxGGZYPDFViewer.uex' path='docs/doc[@for="AxGGZYPDFViewer.GoToNextPage"]/*' />
		public virtual void GoToNextPage()
		{
			// This method returns nothing, so unlike GGZYGoToPage the caller gets no status code.
			// Read CurPage afterwards to see which page the control landed on.
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GoToNextPage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.GoToNextPage();
		}

		/// <include file='doc\AxGGZYPDFViewer.uex' path='docs/doc[@for="AxGGZYPDFViewer.GoToPrevPage"]/*' />
		public virtual void GoToPrevPage()
		{
			// Like GoToNextPage, this sends no result back; the control decides what happens at
			// the first page.
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GoToPrevPage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.GoToPrevPage();
		}

		/// <include file='doc\AxGGZYPDFViewer.uex' path='docs/doc[@for="AxGGZYPDFViewer.GoToFirstPage"]/*' />
		public virtual void GoToFirstPage()
		{
			// A void pass-through. Check CurPage afterwards if the resulting position matters.
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GoToFirstPage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.GoToFirstPage();
		}

		/// <include file='doc\AxGGZYPDFViewer.uex' path='docs/doc[@for="AxGGZYPDFViewer.GoToLastPage"]/*' />
		public virtual void GoToLastPage()
		{
			// A void pass-through, paired with GoToFirstPage.
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GoToLastPage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.GoToLastPage();
		}

		/// <include file='doc\AxGGZYPDFViewer.uex' path='docs/doc[@for="AxGGZYPDFViewer.CallWebJs"]/*' />
		public virtual short CallWebJs(object scriptCallback)
		{
			// scriptCallback is typed as object and is handed to the control as a COM variant. The
			// wrapper does not check what kind of object it is.
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CallWebJs", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.CallWebJs(scriptCallback);
		}

		/// <include file='doc\AxGGZYPDFViewer.uex' path='docs/doc[@for="AxGGZYPDFViewer.setOnGGZYPDFOpened"]/*' />
		public virtual void setOnGGZYPDFOpened(object openedCallback)
		{
			// Hands a callback object to the control. This is a separate path from the
			// OnGGZYPdfOpened .NET event declared above, which is raised through
			// RaiseOnOnGGZYPdfOpened.
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("setOnGGZYPDFOpened", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.setOnGGZYPDFOpened(openedCallback);
		}

		/// <include file='doc\AxGGZYPDFViewer.uex' path='docs/doc[@for="AxGGZYPDFViewer.setOnGGZYPdfSignComplete"]/*' />
		public virtual void setOnGGZYPdfSignComplete(object signCompleteCallback)
		{
			// Like setOnGGZYPDFOpened, this passes an arbitrary object to the control and is
			// independent of the OnGGZYPdfSignComplete .NET event.
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("setOnGGZYPdfSignComplete", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.setOnGGZYPdfSignComplete(signCompleteCallback);
		}

		/// <include file='doc\AxGGZYPDFViewer.uex' path='docs/doc[@for="AxGGZYPDFViewer.HttpInit"]/*' />
		public virtual bool HttpInit()
		{
			// The wrapper enforces no order among HttpInit, the HttpAddPost methods and HttpPost.
			// Any required sequence is kept by the control, and each call just forwards its
			// arguments and returns the control's bool.
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("HttpInit", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.HttpInit();
		}

		/// <include file='doc\AxGGZYPDFViewer.uex' path='docs/doc[@for="AxGGZYPDFViewer.HttpAddPostString"]/*' />
		public virtual bool HttpAddPostString(string filedName, string fieldValue)
		{
			// The parameter name is kept as spelled. Arguments are passed positionally, so the
			// name does not affect the call.
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("HttpAddPostString", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.HttpAddPostString(filedName, fieldValue);
		}

		/// <include file='doc\AxGGZYPDFViewer.uex' path='docs/doc[@for="AxGGZYPDFViewer.HttpAddPostFile"]/*' />
		public virtual bool HttpAddPostFile(string fieldName, string fileName)
		{
			// fileName is forwarded as a string. This wrapper does not check that the file exists
			// or can be read.
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("HttpAddPostFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.HttpAddPostFile(fieldName, fileName);
		}

		/// <include file='doc\AxGGZYPDFViewer.uex' path='docs/doc[@for="AxGGZYPDFViewer.HttpAddPostCurrFile"]/*' />
		public virtual bool HttpAddPostCurrFile(string filedName, string reserved)
		{
			// The reserved argument is forwarded unchanged alongside filedName.
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("HttpAddPostCurrFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.HttpAddPostCurrFile(filedName, reserved);
		}

		/// <include file='doc\AxGGZYPDFViewer.uex' path='docs/doc[@for="AxGGZYPDFViewer.HttpPost"]/*' />
		public virtual bool HttpPost(string url, string cookie)
		{
			// Returns the control's bool result for the post; no .NET networking happens in this
			// class.
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("HttpPost", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// Here cookie is the string parameter, not the connection-point field, because the
			// parameter hides the field. If the parameter were renamed, this name would resolve to
			// the ConnectionPointCookie field and the call would no longer compile.
			return ocx.HttpPost(url, cookie);
		}

		/// <include file='doc\AxGGZYPDFViewer.uex' path='docs/doc[@for="AxGGZYPDFViewer.HttpInit2"]/*' />
		public virtual bool HttpInit2()
		{
			// The second family of Http methods is forwarded independently of the first. Nothing
			// here shares state between HttpInit and HttpInit2.
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("HttpInit2", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.HttpInit2();
		}

		/// <include file='doc\AxGGZYPDFViewer.uex' path='docs/doc[@for="AxGGZYPDFViewer.HttpAddPostString2"]/*' />
		public virtual bool HttpAddPostString2(string fieldName, string fieldValue)
		{
			// Name and value are forwarded together; the bool result is the control's.
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("HttpAddPostString2", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.HttpAddPostString2(fieldName, fieldValue);
		}

		/// <include file='doc\AxGGZYPDFViewer.uex' path='docs/doc[@for="AxGGZYPDFViewer.HttpAddPostFile2"]/*' />
		public virtual bool HttpAddPostFile2(string fieldName, string fileName)
		{
			// As with HttpAddPostFile, the file name is not checked locally.
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("HttpAddPostFile2", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.HttpAddPostFile2(fieldName, fileName);
		}

		/// <include file='doc\AxGGZYPDFViewer.uex' path='docs/doc[@for="AxGGZYPDFViewer.HttpAddPostCurrFile2"]/*' />
		public virtual bool HttpAddPostCurrFile2(string fieldName, string fileName)
		{
			// The second argument is named fileName here, unlike reserved in HttpAddPostCurrFile;
			// both are forwarded positionally.
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("HttpAddPostCurrFile2", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.HttpAddPostCurrFile2(fieldName, fileName);
		}

		/// <include file='doc\AxGGZYPDFViewer.uex' path='docs/doc[@for="AxGGZYPDFViewer.HttpPost2"]/*' />
		public virtual bool HttpPost2(string url, string cookie)
		{
			// As in HttpPost, cookie is the string parameter and hides the connection-point field
			// inside this method.
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("HttpPost2", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.HttpPost2(url, cookie);
		}

		/// <include file='doc\AxGGZYPDFViewer.uex' path='docs/doc[@for="AxGGZYPDFViewer.GGZYInsertESeal"]/*' />
		public virtual short GGZYInsertESeal()
		{
			// The short result is returned unchanged; any user interaction happens inside the
			// control.
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GGZYInsertESeal", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GGZYInsertESeal();
		}

		/// <include file='doc\AxGGZYPDFViewer.uex' path='docs/doc[@for="AxGGZYPDFViewer.GGZYInsertMoreESeal"]/*' />
		public virtual short GGZYInsertMoreESeal()
		{
			// A separate control entry point, forwarded exactly like GGZYInsertESeal.
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GGZYInsertMoreESeal", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GGZYInsertMoreESeal();
		}

		/// <include file='doc\AxGGZYPDFViewer.uex' path='docs/doc[@for="AxGGZYPDFViewer.GGZYInsertQFESeal"]/*' />
		public virtual short GGZYInsertQFESeal()
		{
			// Forwarded with no arguments; the short result comes back unchanged.
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GGZYInsertQFESeal", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GGZYInsertQFESeal();
		}

		/// <include file='doc\AxGGZYPDFViewer.uex' path='docs/doc[@for="AxGGZYPDFViewer.GGZYInsertHW"]/*' />
		public virtual short GGZYInsertHW()
		{
			// Forwarded like the other insert methods, returning the control's short.
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GGZYInsertHW", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GGZYInsertHW();
		}

		/// <include file='doc\AxGGZYPDFViewer.uex' path='docs/doc[@for="AxGGZYPDFViewer.GGZYBatchVerify"]/*' />
		public virtual short GGZYBatchVerify()
		{
			// Returns the control's short result. No summary of signatures is built here.
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GGZYBatchVerify", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GGZYBatchVerify();
		}

		/// <include file='doc\AxGGZYPDFViewer.uex' path='docs/doc[@for="AxGGZYPDFViewer.GGZYSysSet"]/*' />
		public virtual short GGZYSysSet()
		{
			// A no-argument pass-through returning the control's short.
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GGZYSysSet", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GGZYSysSet();
		}

		/// <include file='doc\AxGGZYPDFViewer.uex' path='docs/doc[@for="AxGGZYPDFViewer.GGZYIsPdfSigned"]/*' />
		public virtual short GGZYIsPdfSigned()
		{
			// The result is a short, not a bool. The wrapper passes the number through and does
			// not map it to true or false.
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GGZYIsPdfSigned", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GGZYIsPdfSigned();
		}

		/// <include file='doc\AxGGZYPDFViewer.uex' path='docs/doc[@for="AxGGZYPDFViewer.GGZYInsertESealByKeyWord"]/*' />
		public virtual short GGZYInsertESealByKeyWord(string szKeyWord)
		{
			// szKeyWord is forwarded as is. An empty or null keyword is not filtered here.
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GGZYInsertESealByKeyWord", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GGZYInsertESealByKeyWord(szKeyWord);
		}

		/// <include file='doc\AxGGZYPDFViewer.uex' path='docs/doc[@for="AxGGZYPDFViewer.GGZYKeyWordSign"]/*' />
		public virtual short GGZYKeyWordSign(string keyWord)
		{
			// A separate keyword-based call with its own control entry point, forwarded like
			// GGZYInsertESealByKeyWord.
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GGZYKeyWordSign", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GGZYKeyWordSign(keyWord);
		}

		/// <include file='doc\AxGGZYPDFViewer.uex' path='docs/doc[@for="AxGGZYPDFViewer.Test"]/*' />
		public virtual short Test()
		{
			// A plain pass-through to the control's Test member, returning its short.
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Test", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.Test();
		}

		/// <include file='doc\AxGGZYPDFViewer.uex' path='docs/doc[@for="AxGGZYPDFViewer.GGZYPdfTest"]/*' />
		public virtual void GGZYPdfTest()
		{
			// A void pass-through, so no result comes back to the caller.
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GGZYPdfTest", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.GGZYPdfTest();
		}

		/// <include file='doc\AxGGZYPDFViewer.uex' path='docs/doc[@for="AxGGZYPDFViewer.GGZYShowToolBarButton"]/*' />
		public virtual void GGZYShowToolBarButton(short nIndex, bool bShow)
		{
			// nIndex and bShow go straight to the control. Which index maps to which button is
			// defined by the control, and out-of-range indexes are not caught here.
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GGZYShowToolBarButton", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.GGZYShowToolBarButton(nIndex, bShow);
		}

		/// <include file='doc\AxGGZYPDFViewer.uex' path='docs/doc[@for="AxGGZYPDFViewer.GGZYGetVersion"]/*' />
		public virtual string GGZYGetVersion()
		{
			// Fetches the version string through a method call, separately from the Version
			// property.
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GGZYGetVersion", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GGZYGetVersion();
		}

		/// <include file='doc\AxGGZYPDFViewer.uex' path='docs/doc[@for="AxGGZYPDFViewer.GGZYGetPageCount"]/*' />
		public virtual short GGZYGetPageCount()
		{
			// Returns the page count through a method call, separately from the PageCount
			// property.
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GGZYGetPageCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GGZYGetPageCount();
		}

		/// <include file='doc\AxGGZYPDFViewer.uex' path='docs/doc[@for="AxGGZYPDFViewer.GGZYGetCurrentPageNo"]/*' />
		public virtual short GGZYGetCurrentPageNo()
		{
			// Returns the current page number as a short straight from the control.
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GGZYGetCurrentPageNo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GGZYGetCurrentPageNo();
		}

		/// <include file='doc\AxGGZYPDFViewer.uex' path='docs/doc[@for="AxGGZYPDFViewer.GGZYGetFilePath"]/*' />
		public virtual string GGZYGetFilePath()
		{
			// Returns the path through a method call, separately from the CurrentFilePath
			// property.
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GGZYGetFilePath", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GGZYGetFilePath();
		}

		/// <include file='doc\AxGGZYPDFViewer.uex' path='docs/doc[@for="AxGGZYPDFViewer.GGZYGoToBookMark"]/*' />
		public virtual bool GGZYGoToBookMark(string strBookMark)
		{
			// The bookmark name is forwarded unchanged, and the control's bool is returned.
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GGZYGoToBookMark", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GGZYGoToBookMark(strBookMark);
		}

		/// <include file='doc\AxGGZYPDFViewer.uex' path='docs/doc[@for="AxGGZYPDFViewer.GGZYShowBookmark"]/*' />
		public virtual void GGZYShowBookmark(bool bShow)
		{
			// The flag is forwarded; the method returns nothing.
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GGZYShowBookmark", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.GGZYShowBookmark(bShow);
		}

		/// <include file='doc\AxGGZYPDFViewer.uex' path='docs/doc[@for="AxGGZYPDFViewer.GGZYGetKeyID"]/*' />
		public virtual string GGZYGetKeyID()
		{
			// The returned string comes straight from the control and is not parsed here.
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GGZYGetKeyID", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GGZYGetKeyID();
		}

		/// <include file='doc\AxGGZYPDFViewer.uex' path='docs/doc[@for="AxGGZYPDFViewer.GGZYReadSealInfoBase64"]/*' />
		public virtual string GGZYReadSealInfoBase64()
		{
			// The string is returned as the control produces it, with no decoding in this class.
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GGZYReadSealInfoBase64", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GGZYReadSealInfoBase64();
		}

		/// <include file='doc\AxGGZYPDFViewer.uex' path='docs/doc[@for="AxGGZYPDFViewer.GGZYInitTimeStampParameter"]/*' />
		public virtual void GGZYInitTimeStampParameter(string strURL, string strUserName, string strPassword)
		{
			// All three strings are forwarded together in one call. The wrapper neither stores
			// them nor checks them for null or empty.
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GGZYInitTimeStampParameter", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.GGZYInitTimeStampParameter(strURL, strUserName, strPassword);
		}

		/// <include file='doc\AxGGZYPDFViewer.uex' path='docs/doc[@for="AxGGZYPDFViewer.GGZYGetSignatureData"]/*' />
		public virtual string GGZYGetSignatureData()
		{
			// Returns the control's string; no local copy is kept.
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GGZYGetSignatureData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GGZYGetSignatureData();
		}

		/// <include file='doc\AxGGZYPDFViewer.uex' path='docs/doc[@for="AxGGZYPDFViewer.GGZYAppendSignData"]/*' />
		public virtual short GGZYAppendSignData(string strSignatureData)
		{
			// strSignatureData is forwarded whole, and the short result comes back unchanged.
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GGZYAppendSignData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GGZYAppendSignData(strSignatureData);
		}

		/// <include file='doc\AxGGZYPDFViewer.uex' path='docs/doc[@for="AxGGZYPDFViewer.GGZYGenQRPic"]/*' />
		public virtual string GGZYGenQRPic(string qRInfo)
		{
			// qRInfo goes in and the control's string comes out; nothing is generated in .NET.
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GGZYGenQRPic", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GGZYGenQRPic(qRInfo);
		}

		/// <include file='doc\AxGGZYPDFViewer.uex' path='docs/doc[@for="AxGGZYPDFViewer.GGZYSearchKeyWord"]/*' />
		public virtual short GGZYSearchKeyWord(string keyWord)
		{
			// The keyword is forwarded; the short result is the control's.
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GGZYSearchKeyWord", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GGZYSearchKeyWord(keyWord);
		}

		/// <include file='doc\AxGGZYPDFViewer.uex' path='docs/doc[@for="AxGGZYPDFViewer.GGZYShowSignature"]/*' />
		public virtual short GGZYShowSignature(bool fShow)
		{
			// fShow is forwarded as a bool, and the control's short result is returned.
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GGZYShowSignature", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GGZYShowSignature(fShow);
		}

		/// <include file='doc\AxGGZYPDFViewer.uex' path='docs/doc[@for="AxGGZYPDFViewer.GGZYPagePosSign"]/*' />
		public virtual short GGZYPagePosSign(short page, short x, short y)
		{
			// page, x and y are each 16-bit, so each is limited to -32768 through 32767. Their
			// units and origin are defined by the control, and the wrapper does no bounds
			// checking.
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GGZYPagePosSign", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GGZYPagePosSign(page, x, y);
		}

		/// <include file='doc\AxGGZYPDFViewer.uex' path='docs/doc[@for="AxGGZYPDFViewer.GGZYGetSignatureInfo"]/*' />
		public virtual string GGZYGetSignatureInfo()
		{
			// Returns the control's string as is.
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GGZYGetSignatureInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GGZYGetSignatureInfo();
		}

		/// <include file='doc\AxGGZYPDFViewer.uex' path='docs/doc[@for="AxGGZYPDFViewer.CreateSink"]/*' />
		protected override void CreateSink()
		{
			// AxHost calls CreateSink once the control is running so that events can flow. Any
			// failure here is swallowed, which leaves the wrapper's events silent rather than
			// breaking control creation.
			try 
			{
				// The multicaster is built before the cookie so that the sink object exists when
				// it is connected.
				eventMulticaster = new AxGGZYPDFViewerEventMulticaster(this);
				// Connects eventMulticaster to the control's connection point for
				// _DGGZYPDFViewerEvents, so this depends on AttachInterfaces having set ocx first.
				// If the constructor throws, cookie keeps its previous value while
				// eventMulticaster has already been replaced.
				cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(GGZYPDFViewerLib._DGGZYPDFViewerEvents));
			}
			catch(System.Exception)
			{
			}
		}


		/// <include file='doc\AxGGZYPDFViewer.uex' path='docs/doc[@for="AxGGZYPDFViewer.DetachSink"]/*' />
		protected override void DetachSink()
		{
			// AxHost calls DetachSink during teardown. Every exception from Disconnect is caught,
			// including the one thrown when cookie was never assigned, so teardown continues.
			try 
			{
				// Ends delivery of control events to eventMulticaster; after this the wrapper's
				// .NET events receive nothing further.
				cookie.Disconnect();
			}
			catch(System.Exception)
			{
			}
		}


		/// <include file='doc\AxGGZYPDFViewer.uex' path='docs/doc[@for="AxGGZYPDFViewer.AttachInterfaces"]/*' />
		protected override void AttachInterfaces()
		{
			// AxHost calls AttachInterfaces after creating the control, and every member above
			// depends on the ocx assigned here.
			try 
			{
				// GetOcx returns the underlying control object, and the cast routes all later
				// calls through the _DGGZYPDFViewer interface. If the cast throws, the exception
				// is swallowed and ocx stays null, so every later member call raises
				// InvalidActiveXStateException.
				ocx = (GGZYPDFViewerLib._DGGZYPDFViewer) GetOcx();
			}
			catch(System.Exception)
			{
			}
		}


		/// <include file='doc\AxGGZYPDFViewer.uex' path='docs/doc[@for="AxGGZYPDFViewer.RaiseOnOnGGZYPdfViewerLoad"]/*' />
		internal void RaiseOnOnGGZYPdfViewerLoad(object sender, System.EventArgs e)
		{
			// Each Raise method forwards sender and e unchanged to subscribers and does nothing
			// when the event has no handlers. They are internal, so only code in this assembly can
			// fire these events.
			if (OnGGZYPdfViewerLoad != null) OnGGZYPdfViewerLoad(sender, e);
		}

		/// <include file='doc\AxGGZYPDFViewer.uex' path='docs/doc[@for="AxGGZYPDFViewer.RaiseOnOnGGZYPdfOpened"]/*' />
		internal void RaiseOnOnGGZYPdfOpened(object sender, System.EventArgs e)
		{
			// Same pattern for OnGGZYPdfOpened. With no subscribers, the call is a no-op.
			if (OnGGZYPdfOpened != null) OnGGZYPdfOpened(sender, e);
		}

		/// <include file='doc\AxGGZYPDFViewer.uex' path='docs/doc[@for="AxGGZYPDFViewer.RaiseOnOnGGZYPdfSignComplete"]/*' />
		internal void RaiseOnOnGGZYPdfSignComplete(object sender, System.EventArgs e)
		{
			// Same pattern for OnGGZYPdfSignComplete, which is independent of the callback set
			// through setOnGGZYPdfSignComplete.
			if (OnGGZYPdfSignComplete != null) OnGGZYPdfSignComplete(sender, e);
		}

		/// <include file='doc\AxGGZYPDFViewer.uex' path='docs/doc[@for="AxGGZYPDFViewer.RaiseOnAfterControlReady"]/*' />
		internal void RaiseOnAfterControlReady(object sender, System.EventArgs e)
		{
			// Same pattern for AfterControlReady; the arguments pass through untouched.
			if (AfterControlReady != null) AfterControlReady(sender, e);
		}

		/// <include file='doc\AxGGZYPDFViewer.uex' path='docs/doc[@for="AxGGZYPDFViewer.RaiseOnAfterOpenFile"]/*' />
		internal void RaiseOnAfterOpenFile(object sender, System.EventArgs e)
		{
			// Same pattern for AfterOpenFile.
			if (AfterOpenFile != null) AfterOpenFile(sender, e);
		}

		/// <include file='doc\AxGGZYPDFViewer.uex' path='docs/doc[@for="AxGGZYPDFViewer.RaiseOnAfterCloseFile"]/*' />
		internal void RaiseOnAfterCloseFile(object sender, System.EventArgs e)
		{
			// Same pattern for AfterCloseFile.
			if (AfterCloseFile != null) AfterCloseFile(sender, e);
		}

		/// <include file='doc\AxGGZYPDFViewer.uex' path='docs/doc[@for="AxGGZYPDFViewer.RaiseOnAfterSignPDF"]/*' />
		internal void RaiseOnAfterSignPDF(object sender, System.EventArgs e)
		{
			// Same pattern for AfterSignPDF.
			if (AfterSignPDF != null) AfterSignPDF(sender, e);
		}

		/// <include file='doc\AxGGZYPDFViewer.uex' path='docs/doc[@for="AxGGZYPDFViewer.RaiseOnAfterDelSignature"]/*' />
		internal void RaiseOnAfterDelSignature(object sender, System.EventArgs e)
		{
			// Same pattern for AfterDelSignature.
			if (AfterDelSignature != null) AfterDelSignature(sender, e);
		}

		/// <include file='doc\AxGGZYPDFViewer.uex' path='docs/doc[@for="AxGGZYPDFViewer.RaiseOnAfterAddComment"]/*' />
		internal void RaiseOnAfterAddComment(object sender, System.EventArgs e)
		{
			// Same pattern for AfterAddComment.
			if (AfterAddComment != null) AfterAddComment(sender, e);
		}

		/// <include file='doc\AxGGZYPDFViewer.uex' path='docs/doc[@for="AxGGZYPDFViewer.RaiseOnAfterDelComment"]/*' />
		internal void RaiseOnAfterDelComment(object sender, System.EventArgs e)
		{
			// Same pattern for AfterDelComment.
			if (AfterDelComment != null) AfterDelComment(sender, e);
		}

		/// <include file='doc\AxGGZYPDFViewer.uex' path='docs/doc[@for="AxGGZYPDFViewer.RaiseOnAfterUpdateCommentInfo"]/*' />
		internal void RaiseOnAfterUpdateCommentInfo(object sender, System.EventArgs e)
		{
			// Same pattern for AfterUpdateCommentInfo, the last of the eleven events declared
			// above.
			if (AfterUpdateCommentInfo != null) AfterUpdateCommentInfo(sender, e);
		}

	}
}
