/*
 * Hosts an ActiveX document control inside a Windows Forms AxHost so that forms can place it and
 * call it from C#. The constructor gives AxHost the control's class id. When AxHost creates the
 * control, it calls AttachInterfaces, which casts the live COM object to IPDFReaderHelper and
 * stores it in ocx. It then calls CreateSink, which registers an AxPDFReaderHelperEventMulticaster
 * on the object's event connection point. Every property and method then does the same thing: if
 * ocx is unset it throws InvalidActiveXStateException naming the member and the kind of access,
 * and otherwise it forwards the call unchanged. Events from the control come back through the
 * internal RaiseOnOn methods, and DetachSink disconnects the connection point.
 */
using System;

using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Drawing.Design;

namespace AxiWebPDFHelperLib
{
	/// <summary>
	/// Summary description for AxPDFReaderHelper.
	/// </summary>
	[System.Windows.Forms.AxHost.ClsidAttribute("{2AF6CE04-0321-4072-9A79-875778506F84}")] 
	[DesignTimeVisibleAttribute(true)]
	[DefaultEvent("OnCreate")]
	public class AxPDFReaderHelper : System.Windows.Forms.AxHost
	{
		/// <summary>
		/// Typed reference to the hosted control, assigned only in AttachInterfaces. It stays null
		/// until that runs, and also if the cast there throws. Every member below tests it before
		/// forwarding, so a call made too early fails with InvalidActiveXStateException instead of
		/// a NullReferenceException deep inside the call.
		/// </summary>
		private iWebPDFHelperLib.IPDFReaderHelper	ocx				= null;
		/// <summary>
		/// Event receiver built in CreateSink with this control passed in, so it can reach the
		/// RaiseOnOn methods. Holding it in a field keeps the object registered on the connection
		/// point referenced for as long as this wrapper lives.
		/// </summary>
		private AxPDFReaderHelperEventMulticaster	eventMulticaster= null;
		/// <summary>
		/// Handle to the connection-point subscription made in CreateSink; DetachSink calls
		/// Disconnect on it. It stays null when CreateSink fails before the assignment, and
		/// DetachSink's catch absorbs the resulting exception.
		/// </summary>
		private System.Windows.Forms.AxHost.ConnectionPointCookie	cookie; 
	
		/// <summary>
		/// Passes the same GUID as the ClsidAttribute above, without braces, to AxHost, which uses
		/// it to create the ActiveX object. Nothing else happens here, so right after construction
		/// ocx is still null and every member throws until AxHost has created the control and
		/// AttachInterfaces has run.
		/// </summary>
		public AxPDFReaderHelper()	: base("2AF6CE04-0321-4072-9A79-875778506F84")
		{
		}

		/// <summary>
		/// Exposes the control's int Visible under another name, because AxHost already inherits a
		/// bool Visible from Control. DispId binds this member to the control's dispatch id, and
		/// Hidden stops the designer from writing the value into generated code.
		/// </summary>
		[DispId(1),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public virtual int CtlVisible
		{
			// Each read is forwarded at once; nothing is cached on the .NET side, so the value
			// returned is whatever the control reports at that moment.
			get
			{
				// ocx is null before AttachInterfaces runs or after its cast failed; this test
				// turns that state into AxHost's own exception type.
				if( ocx == null )
				{
					// The exception carries the member name and PropertyGet, so its message shows
					// which property was read while the control was not attached.
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtlVisible", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Visible;
			}
			// Writes have the same shape as reads: guard first, then a straight assignment to the
			// control with no buffering.
			set
			{
				if ( ocx == null ) 
				{
					// PropertySet here, against PropertyGet in the getter, lets a caller tell a
					// failed assignment from a failed read.
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtlVisible", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				// No range check is made on the int; the control alone decides which values it
				// accepts.
				ocx.Visible = value;
			}
		}

		/// <summary>
		/// Pairs with CtlVisible: Control.Enabled already exists on AxHost as a bool, so the
		/// control's int Enabled property is exposed under this name.
		/// </summary>
		[DispId(2),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public virtual int CtlEnabled
		{
			get
			{
				if( ocx == null )
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtlEnabled", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				// Returned as an int, not a bool, so callers compare against the control's own
				// values instead of true or false.
				return ocx.Enabled;
			}
			set
			{
				if ( ocx == null ) 
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtlEnabled", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Enabled = value;
			}
		}

		/// <summary>
		/// Dispatch id 3 has no member in this class, so the ids here are not a contiguous run.
		/// Each DispId stays tied to its own property because it names the control member by
		/// number.
		/// </summary>
		[DispId(4),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public virtual string WebUrl
		{
			get
			{
				if( ocx == null )
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WebUrl", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.WebUrl;
			}
			set
			{
				if ( ocx == null ) 
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WebUrl", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				// The string goes to the control as given, including null or empty; this class
				// neither trims nor checks it.
				ocx.WebUrl = value;
			}
		}

		/// <summary>
		/// This class does not validate this string or combine it with WebUrl or FileName; any
		/// relation between those values is kept inside the control.
		/// </summary>
		[DispId(5),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public virtual string RecordID
		{
			get
			{
				if( ocx == null )
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RecordID", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.RecordID;
			}
			set
			{
				if ( ocx == null ) 
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RecordID", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.RecordID = value;
			}
		}

		/// <summary>
		/// Readable and writable, unlike LocalFileName further down, which has only a getter.
		/// </summary>
		[DispId(6),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public virtual string FileName
		{
			get
			{
				if( ocx == null )
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FileName", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.FileName;
			}
			set
			{
				if ( ocx == null ) 
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FileName", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.FileName = value;
			}
		}

		/// <summary>
		/// The value reaches the control on assignment. A value set before the control is attached
		/// is not stored for later; the setter throws instead.
		/// </summary>
		[DispId(7),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public virtual string UserName
		{
			get
			{
				if( ocx == null )
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UserName", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.UserName;
			}
			set
			{
				if ( ocx == null ) 
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UserName", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.UserName = value;
			}
		}

		/// <summary>
		/// Int forwarded unchanged. For example, ShowTools = 0 becomes ocx.ShowTools = 0 with no
		/// mapping in between.
		/// </summary>
		[DispId(8),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public virtual int ShowTools
		{
			get
			{
				if( ocx == null )
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowTools", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ShowTools;
			}
			set
			{
				if ( ocx == null ) 
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowTools", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.ShowTools = value;
			}
		}

		/// <summary>
		/// Read-only: only a getter exists, so there is no PropertySet path and an assignment to
		/// Status does not compile.
		/// </summary>
		[DispId(9),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public virtual string Status
		{
			get
			{
				if( ocx == null )
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Status", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Status;
			}
		}

		/// <summary>
		/// Write-only: with no getter the value cannot be read back through this class, and
		/// Browsable(false) keeps it out of the property grid.
		/// </summary>
		[DispId(10),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		[Browsable(false)] 
		public virtual string ExtParam
		{
			// The only accessor; it guards exactly as the read-write setters do, with PropertySet
			// in the exception.
			set
			{
				if ( ocx == null ) 
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ExtParam", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.ExtParam = value;
			}
		}

		/// <summary>
		/// Read-write int. In this class it is independent of PrintRight below: each setter writes
		/// only its own control property.
		/// </summary>
		[DispId(11),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public virtual int SaveRight
		{
			get
			{
				if( ocx == null )
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SaveRight", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.SaveRight;
			}
			set
			{
				if ( ocx == null ) 
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SaveRight", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.SaveRight = value;
			}
		}

		/// <summary>
		/// Follows the same pattern as SaveRight, under its own dispatch id.
		/// </summary>
		[DispId(12),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public virtual int PrintRight
		{
			get
			{
				if( ocx == null )
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintRight", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.PrintRight;
			}
			set
			{
				if ( ocx == null ) 
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintRight", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.PrintRight = value;
			}
		}

		/// <summary>
		/// No enum wraps this int, so the meaning of each value is set by the control alone, and
		/// any int compiles.
		/// </summary>
		[DispId(13),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public virtual int DisplayMode
		{
			get
			{
				if( ocx == null )
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DisplayMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.DisplayMode;
			}
			set
			{
				if ( ocx == null ) 
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DisplayMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.DisplayMode = value;
			}
		}

		/// <summary>
		/// Forwarded unchanged; for example, Zoom = 150 sends 150, with no clamping or unit
		/// conversion in this class.
		/// </summary>
		[DispId(14),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public virtual int Zoom
		{
			get
			{
				if( ocx == null )
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Zoom", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Zoom;
			}
			set
			{
				if ( ocx == null ) 
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Zoom", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Zoom = value;
			}
		}

		/// <summary>
		/// Int passed straight through in both directions; this class does not reduce it to any
		/// range.
		/// </summary>
		[DispId(15),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public virtual int Rotate
		{
			get
			{
				if( ocx == null )
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Rotate", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Rotate;
			}
			set
			{
				if ( ocx == null ) 
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Rotate", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Rotate = value;
			}
		}

		/// <summary>
		/// Read-only count reported by the control. Together with CurPage it describes the position
		/// in the document, but this class never checks one against the other.
		/// </summary>
		[DispId(16),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public virtual int PageCount
		{
			get
			{
				if( ocx == null )
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PageCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.PageCount;
			}
		}

		/// <summary>
		/// The setter forwards any int, including 0, negatives or numbers above PageCount; bounds
		/// handling is left to the control.
		/// </summary>
		[DispId(17),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public virtual int CurPage
		{
			get
			{
				if( ocx == null )
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CurPage", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.CurPage;
			}
			set
			{
				if ( ocx == null ) 
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CurPage", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.CurPage = value;
			}
		}

		/// <summary>
		/// Plain read-write int forwarded under the control member's own name.
		/// </summary>
		[DispId(18),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public virtual int AlterUser
		{
			get
			{
				if( ocx == null )
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AlterUser", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.AlterUser;
			}
			set
			{
				if ( ocx == null ) 
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AlterUser", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.AlterUser = value;
			}
		}

		/// <summary>
		/// Read-only, unlike FileName: the value comes from the control and this class has no
		/// setter to change it.
		/// </summary>
		[DispId(19),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public virtual string LocalFileName
		{
			get
			{
				if( ocx == null )
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LocalFileName", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.LocalFileName;
			}
		}

		/// <summary>
		/// Typed int, so the largest size expressible through this wrapper is int.MaxValue,
		/// whatever the control itself could hold.
		/// </summary>
		[DispId(20),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public virtual int MaxFileSize
		{
			get
			{
				if( ocx == null )
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MaxFileSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.MaxFileSize;
			}
			set
			{
				if ( ocx == null ) 
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MaxFileSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.MaxFileSize = value;
			}
		}

		/// <summary>
		/// Dispatch ids jump from 20 to 42 here; the ids in between have no member in this wrapper.
		/// </summary>
		[DispId(42),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public virtual int ShowMarks
		{
			get
			{
				if( ocx == null )
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowMarks", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ShowMarks;
			}
			set
			{
				if ( ocx == null ) 
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowMarks", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.ShowMarks = value;
			}
		}

		/// <summary>
		/// ShowMarks, ShowMenus, ShowState and ShowSides are separate int properties; setting one
		/// does not touch the others in this class.
		/// </summary>
		[DispId(43),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public virtual int ShowMenus
		{
			get
			{
				if( ocx == null )
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowMenus", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ShowMenus;
			}
			set
			{
				if ( ocx == null ) 
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowMenus", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.ShowMenus = value;
			}
		}

		/// <summary>
		/// Read-write int with the standard guard on both accessors.
		/// </summary>
		[DispId(44),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public virtual int ShowState
		{
			get
			{
				if( ocx == null )
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowState", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ShowState;
			}
			set
			{
				if ( ocx == null ) 
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowState", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.ShowState = value;
			}
		}

		/// <summary>
		/// Last of the four Show flags in this run; it forwards unchanged like the others.
		/// </summary>
		[DispId(45),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public virtual int ShowSides
		{
			get
			{
				if( ocx == null )
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowSides", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ShowSides;
			}
			set
			{
				if ( ocx == null ) 
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowSides", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.ShowSides = value;
			}
		}

		/// <summary>
		/// First of four read-only bool status properties: PrintStatus, SaveStatus, EditStatus and
		/// CopyStatus. Unlike the int flags above, they are typed bool, so callers need no
		/// conversion.
		/// </summary>
		[DispId(60),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public virtual bool PrintStatus
		{
			get
			{
				if( ocx == null )
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintStatus", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.PrintStatus;
			}
		}

		/// <summary>
		/// Read-only bool; no setter exists, so the status cannot be changed through this class.
		/// </summary>
		[DispId(61),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public virtual bool SaveStatus
		{
			get
			{
				if( ocx == null )
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SaveStatus", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.SaveStatus;
			}
		}

		/// <summary>
		/// Read-only bool fetched from the control on each read.
		/// </summary>
		[DispId(62),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public virtual bool EditStatus
		{
			get
			{
				if( ocx == null )
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EditStatus", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.EditStatus;
			}
		}

		/// <summary>
		/// Last of the four bool status getters; same guard, PropertyGet only.
		/// </summary>
		[DispId(63),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public virtual bool CopyStatus
		{
			get
			{
				if( ocx == null )
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CopyStatus", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.CopyStatus;
			}
		}

		/// <summary>
		/// Read-write int forwarded unchanged.
		/// </summary>
		[DispId(64),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public virtual int ShowSigns
		{
			get
			{
				if( ocx == null )
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowSigns", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ShowSigns;
			}
			set
			{
				if ( ocx == null ) 
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowSigns", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.ShowSigns = value;
			}
		}

		/// <summary>
		/// Int forwarded unchanged. It shares a prefix with SideColor, but this class keeps no link
		/// between the two.
		/// </summary>
		[DispId(65),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public virtual int SideWidth
		{
			get
			{
				if( ocx == null )
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SideWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.SideWidth;
			}
			set
			{
				if ( ocx == null ) 
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SideWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.SideWidth = value;
			}
		}

		/// <summary>
		/// A string, unlike most of the display settings here, and both readable and writable.
		/// </summary>
		[DispId(67),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public virtual string FileType
		{
			get
			{
				if( ocx == null )
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FileType", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.FileType;
			}
			set
			{
				if ( ocx == null ) 
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FileType", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.FileType = value;
			}
		}

		/// <summary>
		/// The lower-case name matches the interface member it calls. Read-only int: this class
		/// offers no way to set it.
		/// </summary>
		[DispId(68),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public virtual int isOpen
		{
			get
			{
				if( ocx == null )
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("isOpen", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.isOpen;
			}
		}

		/// <summary>
		/// Read-write int with the usual guard pair.
		/// </summary>
		[DispId(70),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public virtual int ShowTitle
		{
			get
			{
				if( ocx == null )
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowTitle", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ShowTitle;
			}
			set
			{
				if ( ocx == null ) 
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowTitle", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.ShowTitle = value;
			}
		}

		/// <summary>
		/// Colour as a plain int. This class does not convert to or from System.Drawing.Color, so
		/// callers pass the value in whatever packed form the control uses.
		/// </summary>
		[DispId(71),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public virtual int SideColor
		{
			get
			{
				if( ocx == null )
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SideColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.SideColor;
			}
			set
			{
				if ( ocx == null ) 
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SideColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.SideColor = value;
			}
		}

		/// <summary>
		/// Read-only string. Each read makes a fresh call, so the text is fetched again every time;
		/// keep it in a local if it is used more than once.
		/// </summary>
		[DispId(77),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public virtual string ContentText
		{
			get
			{
				if( ocx == null )
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ContentText", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ContentText;
			}
		}

		/// <summary>
		/// Read-write int forwarded unchanged.
		/// </summary>
		[DispId(78),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public virtual int PrnScreen
		{
			get
			{
				if( ocx == null )
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrnScreen", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.PrnScreen;
			}
			set
			{
				if ( ocx == null ) 
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrnScreen", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.PrnScreen = value;
			}
		}

		/// <summary>
		/// String passed through in both directions without validation.
		/// </summary>
		[DispId(83),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public virtual string Language
		{
			get
			{
				if( ocx == null )
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Language", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Language;
			}
			set
			{
				if ( ocx == null ) 
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Language", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Language = value;
			}
		}

		/// <summary>
		/// Read-only, like Version below; the two are separate control members with their own
		/// dispatch ids.
		/// </summary>
		[DispId(84),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public virtual string VersionEx
		{
			get
			{
				if( ocx == null )
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VersionEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.VersionEx;
			}
		}

		/// <summary>
		/// Read-only string; no setter exists.
		/// </summary>
		[DispId(85),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public virtual string Version
		{
			get
			{
				if( ocx == null )
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Version", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Version;
			}
		}

		/// <summary>
		/// Read-only int. There is no setter, so signatures are added or removed through the
		/// methods further down, not by assigning here.
		/// </summary>
		[DispId(86),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public virtual int HaveSignature
		{
			get
			{
				if( ocx == null )
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("HaveSignature", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.HaveSignature;
			}
		}

		/// <summary>
		/// The spelling is kept exactly as the interface member it calls, so renaming it here would
		/// break the forwarding line.
		/// </summary>
		[DispId(87),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public virtual int EvevtTeam
		{
			get
			{
				if( ocx == null )
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EvevtTeam", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.EvevtTeam;
			}
			set
			{
				if ( ocx == null ) 
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EvevtTeam", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.EvevtTeam = value;
			}
		}

		/// <summary>
		/// Read-write int with the standard guard.
		/// </summary>
		[DispId(89),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public virtual int CursorState
		{
			get
			{
				if( ocx == null )
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CursorState", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.CursorState;
			}
			set
			{
				if ( ocx == null ) 
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CursorState", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.CursorState = value;
			}
		}

		/// <summary>
		/// Write-only and hidden from the property grid, like ExtParam; the value cannot be read
		/// back through this wrapper.
		/// </summary>
		[DispId(94),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		[Browsable(false)]
		public virtual string CopyRight
		{
			set
			{
				if ( ocx == null ) 
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CopyRight", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.CopyRight = value;
			}
		}

		/// <summary>
		/// Typed object, so the compiler checks nothing about what is assigned. The value goes to
		/// the control as is, and the getter returns whatever object the interop layer hands back.
		/// </summary>
		[DispId(95),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public virtual object Binary
		{
			get
			{
				if( ocx == null )
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Binary", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Binary;
			}
			set
			{
				if ( ocx == null ) 
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Binary", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Binary = value;
			}
		}

		/// <summary>
		/// Unlike ExtParam, ExtParam1 and ExtParam2 have both accessors and no Browsable(false), so
		/// they are readable and show in the property grid.
		/// </summary>
		[DispId(99),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public virtual string ExtParam1
		{
			get
			{
				if( ocx == null )
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ExtParam1", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ExtParam1;
			}
			set
			{
				if ( ocx == null ) 
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ExtParam1", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.ExtParam1 = value;
			}
		}

		/// <summary>
		/// Same pattern as ExtParam1, under its own dispatch id.
		/// </summary>
		[DispId(100),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public virtual string ExtParam2
		{
			get
			{
				if( ocx == null )
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ExtParam2", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ExtParam2;
			}
			set
			{
				if ( ocx == null ) 
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ExtParam2", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.ExtParam2 = value;
			}
		}

		/// <summary>
		/// String forwarded both ways unchanged.
		/// </summary>
		[DispId(101),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public virtual string ThirdTime
		{
			get
			{
				if( ocx == null )
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ThirdTime", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ThirdTime;
			}
			set
			{
				if ( ocx == null ) 
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ThirdTime", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.ThirdTime = value;
			}
		}

		/// <summary>
		/// Read-write string; this class does not check that the name refers to an existing file.
		/// </summary>
		[DispId(102),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public virtual string SignatureFileName
		{
			get
			{
				if( ocx == null )
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SignatureFileName", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.SignatureFileName;
			}
			set
			{
				if ( ocx == null ) 
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SignatureFileName", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.SignatureFileName = value;
			}
		}

		/// <summary>
		/// Read-write int; assigning it is a single COM call with no local state change.
		/// </summary>
		[DispId(109),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public virtual int FullScreen
		{
			get
			{
				if( ocx == null )
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FullScreen", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.FullScreen;
			}
			set
			{
				if ( ocx == null ) 
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FullScreen", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.FullScreen = value;
			}
		}

		/// <summary>
		/// An int here, while EnableUpdating further down is a bool; each keeps the type of the
		/// control member it forwards to.
		/// </summary>
		[DispId(119),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public virtual int EnableHandWriter
		{
			get
			{
				if( ocx == null )
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EnableHandWriter", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.EnableHandWriter;
			}
			set
			{
				if ( ocx == null ) 
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EnableHandWriter", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.EnableHandWriter = value;
			}
		}

		/// <summary>
		/// Read-write int forwarded unchanged.
		/// </summary>
		[DispId(129),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public virtual int ShowSchedule
		{
			get
			{
				if( ocx == null )
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowSchedule", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ShowSchedule;
			}
			set
			{
				if ( ocx == null ) 
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowSchedule", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.ShowSchedule = value;
			}
		}

		/// <summary>
		/// String forwarded unchanged in both directions.
		/// </summary>
		[DispId(130),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public virtual string AllowSignName
		{
			get
			{
				if( ocx == null )
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AllowSignName", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.AllowSignName;
			}
			set
			{
				if ( ocx == null ) 
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AllowSignName", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.AllowSignName = value;
			}
		}

		/// <summary>
		/// Read-write int. It is distinct from ShowPostilList below; each writes only its own
		/// control member.
		/// </summary>
		[DispId(134),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public virtual int ShowPostil
		{
			get
			{
				if( ocx == null )
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowPostil", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ShowPostil;
			}
			set
			{
				if ( ocx == null ) 
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowPostil", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.ShowPostil = value;
			}
		}

		/// <summary>
		/// Read-write int with the usual guard pair.
		/// </summary>
		[DispId(136),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public virtual int AllowMoveAnnot
		{
			get
			{
				if( ocx == null )
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AllowMoveAnnot", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.AllowMoveAnnot;
			}
			set
			{
				if ( ocx == null ) 
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AllowMoveAnnot", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.AllowMoveAnnot = value;
			}
		}

		/// <summary>
		/// A bool, unlike most of the switches in this class, which are ints.
		/// </summary>
		[DispId(139),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public virtual bool EnableUpdating
		{
			get
			{
				if( ocx == null )
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EnableUpdating", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.EnableUpdating;
			}
			set
			{
				if ( ocx == null ) 
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EnableUpdating", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.EnableUpdating = value;
			}
		}

		/// <summary>
		/// Read-only int. This class has no setter for it, so it cannot be cleared from here.
		/// </summary>
		[DispId(145),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public virtual int DocumentModified
		{
			get
			{
				if( ocx == null )
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DocumentModified", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.DocumentModified;
			}
		}

		/// <summary>
		/// Read-write int forwarded unchanged.
		/// </summary>
		[DispId(146),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public virtual int TextCommentRight
		{
			get
			{
				if( ocx == null )
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TextCommentRight", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.TextCommentRight;
			}
			set
			{
				if ( ocx == null ) 
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TextCommentRight", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.TextCommentRight = value;
			}
		}

		/// <summary>
		/// Read-write int, separate from ShowPostil.
		/// </summary>
		[DispId(148),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public virtual int ShowPostilList
		{
			get
			{
				if( ocx == null )
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowPostilList", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ShowPostilList;
			}
			set
			{
				if ( ocx == null ) 
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowPostilList", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.ShowPostilList = value;
			}
		}

		/// <summary>
		/// Read-only string. This class does not split it into items, so parsing the list is left
		/// to the caller; each read calls the control again.
		/// </summary>
		[DispId(151),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public virtual string LocalPrinterNameList
		{
			get
			{
				if( ocx == null )
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LocalPrinterNameList", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.LocalPrinterNameList;
			}
		}

		/// <summary>
		/// Read-only, like LocalPrinterNameList; the two lists are fetched by separate calls, so
		/// nothing here keeps them in step if printers change between reads.
		/// </summary>
		[DispId(152),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public virtual string LocalPrinterDriverList
		{
			get
			{
				if( ocx == null )
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LocalPrinterDriverList", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.LocalPrinterDriverList;
			}
		}

		/// <summary>
		/// The int is forwarded whole; this class defines no flag bits and does not combine them.
		/// </summary>
		[DispId(155),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public virtual int SignatureOutputFlags
		{
			get
			{
				if( ocx == null )
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SignatureOutputFlags", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.SignatureOutputFlags;
			}
			set
			{
				if ( ocx == null ) 
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SignatureOutputFlags", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.SignatureOutputFlags = value;
			}
		}

		/// <summary>
		/// A separate string from UserName; setting one does not change the other in this class.
		/// </summary>
		[DispId(160),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public virtual string UserID
		{
			get
			{
				if( ocx == null )
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UserID", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.UserID;
			}
			set
			{
				if ( ocx == null ) 
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UserID", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.UserID = value;
			}
		}

		/// <summary>
		/// Read-write int forwarded unchanged.
		/// </summary>
		[DispId(161),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public virtual int SignatureMode
		{
			get
			{
				if( ocx == null )
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SignatureMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.SignatureMode;
			}
			set
			{
				if ( ocx == null ) 
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SignatureMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.SignatureMode = value;
			}
		}

		/// <summary>
		/// Read-write int with the standard guard.
		/// </summary>
		[DispId(163),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public virtual int ShowDigitalSignature
		{
			get
			{
				if( ocx == null )
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowDigitalSignature", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ShowDigitalSignature;
			}
			set
			{
				if ( ocx == null ) 
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowDigitalSignature", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.ShowDigitalSignature = value;
			}
		}

		/// <summary>
		/// Read-only count. Callers can use it to choose an index for GetRevisionCustomData, but
		/// that method checks no index itself.
		/// </summary>
		[DispId(167),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public virtual int RevisionCount
		{
			get
			{
				if( ocx == null )
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RevisionCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.RevisionCount;
			}
		}

		/// <summary>
		/// Bool read and written directly; AddImageText and ClearImageText further down are
		/// separate calls and do not set it.
		/// </summary>
		[DispId(172),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public virtual bool ImageTextEnabled
		{
			get
			{
				if( ocx == null )
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ImageTextEnabled", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ImageTextEnabled;
			}
			set
			{
				if ( ocx == null ) 
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ImageTextEnabled", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.ImageTextEnabled = value;
			}
		}

		/// <summary>
		/// Read-write int forwarded unchanged.
		/// </summary>
		[DispId(179),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public virtual int IsPrintControl
		{
			get
			{
				if( ocx == null )
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IsPrintControl", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.IsPrintControl;
			}
			set
			{
				if ( ocx == null ) 
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IsPrintControl", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.IsPrintControl = value;
			}
		}

		/// <summary>
		/// Read-write int forwarded unchanged.
		/// </summary>
		[DispId(180),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public virtual int ShowToolBarHint
		{
			get
			{
				if( ocx == null )
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowToolBarHint", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ShowToolBarHint;
			}
			set
			{
				if ( ocx == null ) 
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowToolBarHint", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.ShowToolBarHint = value;
			}
		}

		/// <summary>
		/// Read-write int, independent of ImageAnnotMoveRight in this class.
		/// </summary>
		[DispId(182),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public virtual int ImageAnnotDelRight
		{
			get
			{
				if( ocx == null )
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ImageAnnotDelRight", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ImageAnnotDelRight;
			}
			set
			{
				if ( ocx == null ) 
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ImageAnnotDelRight", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.ImageAnnotDelRight = value;
			}
		}

		/// <summary>
		/// Same pattern as ImageAnnotDelRight, under its own dispatch id.
		/// </summary>
		[DispId(183),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public virtual int ImageAnnotMoveRight
		{
			get
			{
				if( ocx == null )
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ImageAnnotMoveRight", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ImageAnnotMoveRight;
			}
			set
			{
				if ( ocx == null ) 
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ImageAnnotMoveRight", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.ImageAnnotMoveRight = value;
			}
		}

		/// <summary>
		/// Read-write int forwarded unchanged.
		/// </summary>
		[DispId(186),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public virtual int SignatureFrom
		{
			get
			{
				if( ocx == null )
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SignatureFrom", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.SignatureFrom;
			}
			set
			{
				if ( ocx == null ) 
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SignatureFrom", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.SignatureFrom = value;
			}
		}

		/// <summary>
		/// Read-write string, stored only on the control side.
		/// </summary>
		[DispId(187),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public virtual string UserRole
		{
			get
			{
				if( ocx == null )
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UserRole", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.UserRole;
			}
			set
			{
				if ( ocx == null ) 
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UserRole", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.UserRole = value;
			}
		}

		/// <summary>
		/// Read-write int with the usual guard.
		/// </summary>
		[DispId(190),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public virtual int IsShowInputBox
		{
			get
			{
				if( ocx == null )
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IsShowInputBox", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.IsShowInputBox;
			}
			set
			{
				if ( ocx == null ) 
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IsShowInputBox", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.IsShowInputBox = value;
			}
		}

		/// <summary>
		/// String forwarded both ways; this class does not parse or check its format.
		/// </summary>
		[DispId(192),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public virtual string PrintConfig
		{
			get
			{
				if( ocx == null )
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintConfig", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.PrintConfig;
			}
			set
			{
				if ( ocx == null ) 
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintConfig", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.PrintConfig = value;
			}
		}

		/// <summary>
		/// Read-write int. The WateMark methods further down are separate calls and do not read or
		/// set this property in this class.
		/// </summary>
		[DispId(193),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public virtual int WaterMarkVisible
		{
			get
			{
				if( ocx == null )
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WaterMarkVisible", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.WaterMarkVisible;
			}
			set
			{
				if ( ocx == null ) 
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WaterMarkVisible", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.WaterMarkVisible = value;
			}
		}

		/// <summary>
		/// Read-write int forwarded unchanged.
		/// </summary>
		[DispId(200),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public virtual int DBSignType
		{
			get
			{
				if( ocx == null )
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DBSignType", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.DBSignType;
			}
			set
			{
				if ( ocx == null ) 
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DBSignType", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.DBSignType = value;
			}
		}

		/// <summary>
		/// A separate string from WebUrl and TSServerUrl; each is forwarded to its own control
		/// member.
		/// </summary>
		[DispId(205),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public virtual string ServerURL
		{
			get
			{
				if( ocx == null )
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ServerURL", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ServerURL;
			}
			set
			{
				if ( ocx == null ) 
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ServerURL", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.ServerURL = value;
			}
		}

		/// <summary>
		/// The all-caps name matches the interface member exactly; the string is forwarded
		/// unchanged.
		/// </summary>
		[DispId(207),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public virtual string CUSTOMPARAMS
		{
			get
			{
				if( ocx == null )
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CUSTOMPARAMS", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.CUSTOMPARAMS;
			}
			set
			{
				if ( ocx == null ) 
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CUSTOMPARAMS", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.CUSTOMPARAMS = value;
			}
		}

		/// <summary>
		/// Read-write int forwarded unchanged.
		/// </summary>
		[DispId(225),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public virtual int IsLocalPrint
		{
			get
			{
				if( ocx == null )
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IsLocalPrint", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.IsLocalPrint;
			}
			set
			{
				if ( ocx == null ) 
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IsLocalPrint", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.IsLocalPrint = value;
			}
		}

		/// <summary>
		/// Read-only string fetched on each read.
		/// </summary>
		[DispId(236),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public virtual string AnnotCoordinate
		{
			get
			{
				if( ocx == null )
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AnnotCoordinate", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.AnnotCoordinate;
			}
		}

		/// <summary>
		/// Readable and writable, unlike TSUser and TSPwd below, which are write-only.
		/// </summary>
		[DispId(237),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public virtual string TSServerUrl
		{
			get
			{
				if( ocx == null )
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TSServerUrl", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.TSServerUrl;
			}
			set
			{
				if ( ocx == null ) 
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TSServerUrl", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.TSServerUrl = value;
			}
		}

		/// <summary>
		/// Write-only and hidden from the property grid; the assigned value cannot be read back
		/// through this class.
		/// </summary>
		[DispId(238),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		Browsable(false)] 
		public virtual string TSUser
		{
			set
			{
				if ( ocx == null ) 
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TSUser", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.TSUser = value;
			}
		}

		/// <summary>
		/// Write-only and hidden like TSUser. With no getter, the class offers no path that returns
		/// the assigned value.
		/// </summary>
		[DispId(239),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		Browsable(false)] 
		public virtual string TSPwd
		{
			set
			{
				if ( ocx == null ) 
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TSPwd", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.TSPwd = value;
			}
		}

		/// <summary>
		/// Read-only string, separate from the bool SignSerialEnabled below.
		/// </summary>
		[DispId(240),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public virtual string SignSerial
		{
			get
			{
				if( ocx == null )
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SignSerial", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.SignSerial;
			}
		}

		/// <summary>
		/// Read-write bool, forwarded directly.
		/// </summary>
		[DispId(241),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public virtual bool SignSerialEnabled
		{
			get
			{
				if( ocx == null )
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SignSerialEnabled", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.SignSerialEnabled;
			}
			set
			{
				if ( ocx == null ) 
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SignSerialEnabled", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.SignSerialEnabled = value;
			}
		}

		/// <summary>
		/// The class's DefaultEvent, so the designer wires this event first. It fires only through
		/// RaiseOnOnCreate.
		/// </summary>
		public event System.EventHandler OnCreate;

		/// <summary>
		/// Plain EventHandler; it fires through RaiseOnOnDestroy with the args the receiver passes
		/// in.
		/// </summary>
		public event System.EventHandler OnDestroy;

		/// <summary>
		/// Uses a handler type specific to this control, whose argument object carries the event's
		/// data. The events declared with System.EventHandler get plain EventArgs instead.
		/// </summary>
		public event _IPDFReaderHelperEvents_OnStatusEventHandler OnStatus;

		/// <summary>
		/// Plain EventHandler; it fires through RaiseOnOnOpen.
		/// </summary>
		public event System.EventHandler OnOpen;

		/// <summary>
		/// Plain EventHandler; it fires through RaiseOnOnClose.
		/// </summary>
		public event System.EventHandler OnClose;

		/// <summary>
		/// Has its own args type for signature data; it fires only through RaiseOnOnAddSignature.
		/// </summary>
		public event _IPDFReaderHelperEvents_OnAddSignatureEventHandler OnAddSignature;

		/// <summary>
		/// Has its own args type; it fires only through RaiseOnOnDelSignature.
		/// </summary>
		public event _IPDFReaderHelperEvents_OnDelSignatureEventHandler OnDelSignature;

		/// <summary>
		/// Has its own args type; it fires only through RaiseOnOnModSignature.
		/// </summary>
		public event _IPDFReaderHelperEvents_OnModSignatureEventHandler OnModSignature;

		/// <summary>
		/// Has its own args type; it fires through RaiseOnOnMenuClick.
		/// </summary>
		public event _IPDFReaderHelperEvents_OnMenuClickEventHandler OnMenuClick;

		/// <summary>
		/// Has its own args type; it fires through RaiseOnOnToolsClick.
		/// </summary>
		public event _IPDFReaderHelperEvents_OnToolsClickEventHandler OnToolsClick;

		/// <summary>
		/// Has its own args type; it fires through RaiseOnOnPageNoChange.
		/// </summary>
		public event _IPDFReaderHelperEvents_OnPageNoChangeEventHandler OnPageNoChange;

		/// <summary>
		/// A new member with its own args type, distinct from Control's KeyPress event; it fires
		/// only through RaiseOnOnKeyPress.
		/// </summary>
		public event _IPDFReaderHelperEvents_OnKeyPressEventHandler OnKeyPress;

		/// <summary>
		/// Plain EventHandler; it fires through RaiseOnOnSnapShot.
		/// </summary>
		public event System.EventHandler OnSnapShot;

		/// <summary>
		/// Plain EventHandler; it fires through RaiseOnOnWebOpenAfter.
		/// </summary>
		public event System.EventHandler OnWebOpenAfter;

		/// <summary>
		/// Plain EventHandler; it fires through RaiseOnOnWebSaveAfter.
		/// </summary>
		public event System.EventHandler OnWebSaveAfter;

		/// <summary>
		/// Plain EventHandler; it fires through RaiseOnOnPostilFinish.
		/// </summary>
		public event System.EventHandler OnPostilFinish;

		/// <summary>
		/// Plain EventHandler; it fires through RaiseOnOnPostilCancel.
		/// </summary>
		public event System.EventHandler OnPostilCancel;

		/// <summary>
		/// Plain EventHandler; it fires through RaiseOnOnViewChange.
		/// </summary>
		public event System.EventHandler OnViewChange;



		/// <summary>
		/// A method, not a property: each call goes to the control. The guard uses MethodInvoke, so
		/// the exception reports a method call rather than a property access.
		/// </summary>
		public virtual int FileSize()
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FileSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			// The empty argument list is a zero-argument call; the int result is returned
			// unchanged.
			return ocx.FileSize(

				);
		}

		/// <summary>
		/// Extends SeriesSignature further down with two doubles, zoomPercent and rDegree. All nine
		/// arguments are forwarded in declared order, so reordering parameters here would silently
		/// swap values of the same type, such as startPageNo and endPageNo.
		/// </summary>
		public virtual int SeriesSignatureExt(int startPageNo, int endPageNo, int index, string pass, int mode, string postil, string area, double zoomPercent, double rDegree)
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SeriesSignatureExt", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.SeriesSignatureExt(
				startPageNo,
				endPageNo,
				index,
				pass,
				mode,
				postil,
				area,
				zoomPercent,
				rDegree);
		}

		/// <summary>
		/// Takes a single path string and returns the control's int result without interpreting it.
		/// </summary>
		public virtual int SaveLocalFileNoSignature(string fileName)
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SaveLocalFileNoSignature", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.SaveLocalFileNoSignature(
				fileName);
		}

		/// <summary>
		/// Position and size are floats, unlike WebInsertImage, which takes ints. The nine values
		/// pass through in order: tback is a bool, and dTran and rotate are floats.
		/// </summary>
		public virtual int InsertImageExt(int pageNo, float x, float y, float width, float height, string imagePic, bool tback, float dTran, float rotate)
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("InsertImageExt", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.InsertImageExt(
				pageNo,
				x,
				y,
				width,
				height,
				imagePic,
				tback,
				dTran,
				rotate);
		}

		/// <summary>
		/// Returns the control's string unparsed, so its format is whatever the control produces.
		/// </summary>
		public virtual string GetTextPositionAll(string strText, string strFileName)
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetTextPositionAll", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.GetTextPositionAll(
				strText,
				strFileName);
		}

		/// <summary>
		/// Colour arrives as three separate ints (rColor, gColor, bColor), not one packed value as
		/// in SideColor. Each is forwarded unchecked, together with the font name and size.
		/// </summary>
		public virtual int CreateSignatureByString(string strInput, int nPage, string pos, string fName, int fSize, int rColor, int gColor, int bColor, int mode)
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CreateSignatureByString", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.CreateSignatureByString(
				strInput,
				nPage,
				pos,
				fName,
				fSize,
				rColor,
				gColor,
				bColor,
				mode);
		}

		/// <summary>
		/// Void, with no result to check. The clear acts only on state held by the control, because
		/// this class keeps no list of its own.
		/// </summary>
		public virtual void ClearImageSignSerial()
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ClearImageSignSerial", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			ocx.ClearImageSignSerial(

				);
		}

		/// <summary>
		/// Void; it adds one entry on the control side with the given font size, colour, font name
		/// and text. Nothing is recorded in this class.
		/// </summary>
		public virtual void AddImageSignSerial(int fontSize, int fontColor, string fontName, string signSerial)
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddImageSignSerial", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			ocx.AddImageSignSerial(
				fontSize,
				fontColor,
				fontName,
				signSerial);
		}

		/// <summary>
		/// DrawRect's arguments plus an int ishighlight. Coordinates are forwarded as given, so a
		/// rectangle with x2 smaller than x1 is not normalised here.
		/// </summary>
		public virtual int DrawRectExt(int pageNo, float x1, float y1, float x2, float y2, int ishighlight)
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DrawRectExt", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.DrawRectExt(
				pageNo,
				x1,
				y1,
				x2,
				y2,
				ishighlight);
		}

		/// <summary>
		/// Adds three ints (isTrans, actWidth, actHeight) to what InsertImageByCursor passes; isURL
		/// stays an int, not a bool.
		/// </summary>
		public virtual int InsertImageByCursorExt(string strImage, int isURL, int isTrans, int actWidth, int actHeight)
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("InsertImageByCursorExt", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.InsertImageByCursorExt(
				strImage,
				isURL,
				isTrans,
				actWidth,
				actHeight);
		}

		/// <summary>
		/// Zero-argument call that returns the control's string.
		/// </summary>
		public virtual string GetDocumentID()
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetDocumentID", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.GetDocumentID(

				);
		}

		/// <summary>
		/// Writes a value under an int key. GetPublicInfo below reads with the same key, and since
		/// this class keeps no copy, a read returns what the control holds.
		/// </summary>
		public virtual int SetPublicInfo(int type, string value)
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetPublicInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.SetPublicInfo(
				type,
				value);
		}

		/// <summary>
		/// Reads by the same int type used in SetPublicInfo; nothing is cached in this class.
		/// </summary>
		public virtual string GetPublicInfo(int type)
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetPublicInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.GetPublicInfo(
				type);
		}

		public virtual string GetTextPosition(int pageNo, string text, bool @case, int pType)
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetTextPosition", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.GetTextPosition(
				pageNo,
				text,
				@case,
				pType);
		}

		/// <summary>
		/// Zero-argument call returning a string from the control.
		/// </summary>
		public virtual string GetAnnotTextFile()
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetAnnotTextFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.GetAnnotTextFile(

				);
		}

		/// <summary>
		/// Same two ints as DeletePages further down; the two methods forward to different control
		/// members.
		/// </summary>
		public virtual int DeletePagesExt(int start, int trail)
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DeletePagesExt", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.DeletePagesExt(
				start,
				trail);
		}

		/// <summary>
		/// Zero-argument call returning the control's annotation string.
		/// </summary>
		public virtual string GetAnnotString()
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetAnnotString", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.GetAnnotString(

				);
		}

		/// <summary>
		/// Float coordinates and extra metadata strings, where AddComment further down takes int
		/// coordinates and only the text.
		/// </summary>
		public virtual int AddCommentExt(int pageNo, float x, float y, string text, string cTime, string mTime, string uName, string uId, string tId)
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddCommentExt", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.AddCommentExt(
				pageNo,
				x,
				y,
				text,
				cTime,
				mTime,
				uName,
				uId,
				tId);
		}

		/// <summary>
		/// Zero-argument call. GetRectInfo below reads a string result from the control; this class
		/// holds no rectangle state between the two calls.
		/// </summary>
		public virtual int StartRect()
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("StartRect", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.StartRect(

				);
		}

		/// <summary>
		/// Returns the control's string unchanged and stores nothing.
		/// </summary>
		public virtual string GetRectInfo()
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetRectInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.GetRectInfo(

				);
		}

		/// <summary>
		/// Ten arguments forwarded in order. Width and height come last here, whereas InsertImage
		/// puts them before the image.
		/// </summary>
		public virtual int InsertImageByString(int pageNo, float x, float y, string cTime, string mTime, string uName, string uId, string strPic, float width, float height)
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("InsertImageByString", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.InsertImageByString(
				pageNo,
				x,
				y,
				cTime,
				mTime,
				uName,
				uId,
				strPic,
				width,
				height);
		}

		/// <summary>
		/// Takes no arguments despite its name; only the int result comes back.
		/// </summary>
		public virtual int SetPostilPenColor()
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetPostilPenColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.SetPostilPenColor(

				);
		}

		/// <summary>
		/// Forwards the int width unchecked.
		/// </summary>
		public virtual int SetPostilPenWidth(int pWidth)
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetPostilPenWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.SetPostilPenWidth(
				pWidth);
		}

		/// <summary>
		/// Returns a bool, not an int code like most of the methods here.
		/// </summary>
		public virtual bool CancelPostil()
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CancelPostil", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.CancelPostil(

				);
		}

		/// <summary>
		/// Four float corners plus a page number, forwarded as given.
		/// </summary>
		public virtual int DrawRect(int pageNo, float x1, float y1, float x2, float y2)
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DrawRect", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.DrawRect(
				pageNo,
				x1,
				y1,
				x2,
				y2);
		}

		/// <summary>
		/// Zero-argument call; the field names come back as one string for the caller to split.
		/// </summary>
		public virtual string GetFieldNames()
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetFieldNames", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.GetFieldNames(

				);
		}

		/// <summary>
		/// Zero-argument call returning one string from the control.
		/// </summary>
		public virtual string GetBookMarks()
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetBookMarks", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.GetBookMarks(

				);
		}

		/// <summary>
		/// Takes the target as a string id; the int result is returned unchanged.
		/// </summary>
		public virtual int GoToAnnot(string strID)
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GoToAnnot", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.GoToAnnot(
				strID);
		}

		/// <summary>
		/// The result comes back through the ref string, not a return value. C# requires the
		/// argument to be assigned before the call, and the control may replace it.
		/// </summary>
		public virtual void GetCPUID(ref string result)
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetCPUID", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			ocx.GetCPUID(
				ref result);
		}

		/// <summary>
		/// The name is kept exactly as the interface member it calls.
		/// </summary>
		public virtual string GetHarDiskID()
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetHarDiskID", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.GetHarDiskID(

				);
		}

		/// <summary>
		/// The parameters of InsertImageByPosition plus a float tranPre at the end, all forwarded
		/// in order.
		/// </summary>
		public virtual int InsertImageByPositionExt(string strLocationInfo, int mode, int nStartPage, int nEndPage, float width, float height, string strImagePath, int isURL, float tranPre)
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("InsertImageByPositionExt", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.InsertImageByPositionExt(
				strLocationInfo,
				mode,
				nStartPage,
				nEndPage,
				width,
				height,
				strImagePath,
				isURL,
				tranPre);
		}

		/// <summary>
		/// Single string argument forwarded unchanged.
		/// </summary>
		public virtual int MakeDocOWP(string oWP)
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MakeDocOWP", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.MakeDocOWP(
				oWP);
		}

		/// <summary>
		/// The int is forwarded without mapping it to a bool.
		/// </summary>
		public virtual int CommentWindow(int allOpen)
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CommentWindow", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.CommentWindow(
				allOpen);
		}

		/// <summary>
		/// Page range, mode, position string and type are forwarded in order; the start and end
		/// pages are not checked against each other.
		/// </summary>
		public virtual int CreateBarCodeImage(string barCode, int startPage, int endPage, int mode, string pos, int nType)
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CreateBarCodeImage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.CreateBarCodeImage(
				barCode,
				startPage,
				endPage,
				mode,
				pos,
				nType);
		}

		/// <summary>
		/// Same parameter list as CreateBarcodeSignature further down. The two differ only in which
		/// control member they call.
		/// </summary>
		public virtual int CreateQRCodeSignature(string qRCodeString, int bShowDlg, string signPass, int lStartPage, int lEndPage, int mode, string position, string area)
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CreateQRCodeSignature", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.CreateQRCodeSignature(
				qRCodeString,
				bShowDlg,
				signPass,
				lStartPage,
				lEndPage,
				mode,
				position,
				area);
		}

		/// <summary>
		/// Text, page, position string, font and three colour ints, in this order.
		/// </summary>
		public virtual int InsertMoveText(string strInput, int nPage, string pos, string fName, int fSize, int rColor, int gColor, int bColor)
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("InsertMoveText", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.InsertMoveText(
				strInput,
				nPage,
				pos,
				fName,
				fSize,
				rColor,
				gColor,
				bColor);
		}

		/// <summary>
		/// bProtected is a bool while mode is an int; both are forwarded as given.
		/// </summary>
		public virtual int CreateSignatureByImage(string imageFile, string signPass, bool bProtected, int nStartPageNo, int nEndPageNo, int mode, string position)
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CreateSignatureByImage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.CreateSignatureByImage(
				imageFile,
				signPass,
				bProtected,
				nStartPageNo,
				nEndPageNo,
				mode,
				position);
		}

		/// <summary>
		/// Adds mode and posType to what InsertMoveText passes; note the changed order, with mode
		/// before pos.
		/// </summary>
		public virtual int InsertMoveTextExt(string strInput, int nPage, int mode, string pos, int posType, string fName, int fSize, int rColor, int gColor, int bColor)
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("InsertMoveTextExt", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.InsertMoveTextExt(
				strInput,
				nPage,
				mode,
				pos,
				posType,
				fName,
				fSize,
				rColor,
				gColor,
				bColor);
		}

		/// <summary>
		/// Takes a string id and returns the control's int.
		/// </summary>
		public virtual int GoToTextComment(string textID)
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GoToTextComment", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.GoToTextComment(
				textID);
		}

		/// <summary>
		/// Shorter form without a page range or position; only the image, password and bool are
		/// passed.
		/// </summary>
		public virtual int FastSignatureByImage(string imageFile, string signPass, bool bProtected)
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FastSignatureByImage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.FastSignatureByImage(
				imageFile,
				signPass,
				bProtected);
		}

		/// <summary>
		/// Pages are given as a string, not an int range, so this class does not check their
		/// format.
		/// </summary>
		public virtual int GetSpecificSignCount(string pages, int signType)
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSpecificSignCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.GetSpecificSignCount(
				pages,
				signType);
		}

		/// <summary>
		/// Pages are a string here, where CreateSignature takes a single int pageNo.
		/// </summary>
		public virtual int CreateSignaturePages(int signIndex, string signPass, string pages, int mode, string position, string area)
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CreateSignaturePages", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.CreateSignaturePages(
				signIndex,
				signPass,
				pages,
				mode,
				position,
				area);
		}

		public virtual int GoToText(string strText, int page, bool @case, bool upDown, bool selected)
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GoToText", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.GoToText(
				strText,
				page,
				@case,
				upDown,
				selected);
		}

		/// <summary>
		/// Same arguments as GetSpecificSignCount; the result is returned unchanged.
		/// </summary>
		public virtual int IsPagesSigned(string pages, int signType)
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IsPagesSigned", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.IsPagesSigned(
				pages,
				signType);
		}

		/// <summary>
		/// The stream object is passed by ref, so the control may replace the caller's reference;
		/// whatever it leaves there is what the caller sees afterwards.
		/// </summary>
		public virtual int OpenStream(ref object aStream)
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OpenStream", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.OpenStream(
				ref aStream);
		}

		/// <summary>
		/// Passed by ref like OpenStream's argument, and the caller's variable must be assigned
		/// first.
		/// </summary>
		public virtual int SaveStream(ref object aStream)
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SaveStream", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.SaveStream(
				ref aStream);
		}

		/// <summary>
		/// The string is forwarded as given; nothing is kept in this class.
		/// </summary>
		public virtual int SetUserPassWord(string password)
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetUserPassWord", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.SetUserPassWord(
				password);
		}

		/// <summary>
		/// Two path strings forwarded in order, source image first and target second.
		/// </summary>
		public virtual int WebImageToPDF(string sImagePath, string sPdfPath)
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WebImageToPDF", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.WebImageToPDF(
				sImagePath,
				sPdfPath);
		}

		/// <summary>
		/// Five arguments forwarded in order; maxPrintCopies and printCopies are not compared here.
		/// </summary>
		public virtual int WebPrintControl(string printerName, int maxPrintCopies, int printCopies, string printPage, int showDlg)
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WebPrintControl", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.WebPrintControl(
				printerName,
				maxPrintCopies,
				printCopies,
				printPage,
				showDlg);
		}

		/// <summary>
		/// An int and a bool forwarded as given.
		/// </summary>
		public virtual int EnabledHideKeywords(int ch, bool value)
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EnabledHideKeywords", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.EnabledHideKeywords(
				ch,
				value);
		}

		/// <summary>
		/// Void; it adds the keywords on the control side.
		/// </summary>
		public virtual void AppendHideKeywords(string keywords)
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AppendHideKeywords", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			ocx.AppendHideKeywords(
				keywords);
		}

		/// <summary>
		/// Returns the sign data as a string. LoadLocalSignData below takes a string back, which
		/// allows a save-and-load round trip through the caller.
		/// </summary>
		public virtual string SaveSignDataToLocal()
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SaveSignDataToLocal", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.SaveSignDataToLocal(

				);
		}

		/// <summary>
		/// Accepts the string form that SaveSignDataToLocal returns; the int result is passed back
		/// unchanged.
		/// </summary>
		public virtual int LoadLocalSignData(string strSignData)
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LoadLocalSignData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.LoadLocalSignData(
				strSignData);
		}

		/// <summary>
		/// Mirrors CreateQRCodeSignature argument for argument, but calls a different control
		/// member.
		/// </summary>
		public virtual int CreateBarcodeSignature(string barcodeString, int bShowDlg, string signPass, int lStartPage, int lEndPage, int mode, string position, string area)
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CreateBarcodeSignature", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.CreateBarcodeSignature(
				barcodeString,
				bShowDlg,
				signPass,
				lStartPage,
				lEndPage,
				mode,
				position,
				area);
		}

		/// <summary>
		/// Void; it adds one revision on the control. RevisionCount reflects the control's tally,
		/// not anything counted in this class.
		/// </summary>
		public virtual void AppendRevision(string revision)
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AppendRevision", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			ocx.AppendRevision(
				revision);
		}

		/// <summary>
		/// Void, with no result to check afterwards.
		/// </summary>
		public virtual void ClearRevisions()
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ClearRevisions", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			ocx.ClearRevisions(

				);
		}

		/// <summary>
		/// Takes custom data as a string and returns the control's string.
		/// </summary>
		public virtual string GetCurrentRevision(string customData)
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetCurrentRevision", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.GetCurrentRevision(
				customData);
		}

		/// <summary>
		/// The index is forwarded unchecked; RevisionCount gives the count the caller can bound it
		/// by.
		/// </summary>
		public virtual string GetRevisionCustomData(int index)
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetRevisionCustomData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.GetRevisionCustomData(
				index);
		}

		/// <summary>
		/// Returns a bool from the control.
		/// </summary>
		public virtual bool SetCryptPassword(string pwd)
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetCryptPassword", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.SetCryptPassword(
				pwd);
		}

		/// <summary>
		/// Int coordinates, unlike the float ones in InsertText. The entry lives on the control,
		/// and ClearImageText below removes such entries.
		/// </summary>
		public virtual void AddImageText(int x, int y, int fontSize, int fontColor, string fontName, string text1)
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddImageText", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			ocx.AddImageText(
				x,
				y,
				fontSize,
				fontColor,
				fontName,
				text1);
		}

		/// <summary>
		/// Void; it clears the control's image text entries.
		/// </summary>
		public virtual void ClearImageText()
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ClearImageText", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			ocx.ClearImageText(

				);
		}

		/// <summary>
		/// Returns bool success from the control.
		/// </summary>
		public virtual bool WebAddBookmark(string newVal)
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WebAddBookmark", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.WebAddBookmark(
				newVal);
		}

		/// <summary>
		/// Same shape as WebAddBookmark: one string in, bool out.
		/// </summary>
		public virtual bool WebDelBookmark(string sValue)
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WebDelBookmark", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.WebDelBookmark(
				sValue);
		}

		/// <summary>
		/// Zero-argument call returning a path string.
		/// </summary>
		public virtual string WebGetFilePath()
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WebGetFilePath", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.WebGetFilePath(

				);
		}

		/// <summary>
		/// The signature is chosen by name rather than by index as in CreateSignature; the
		/// arguments are forwarded in order.
		/// </summary>
		public virtual int CreateSignatureByName(string sigName, int startPage, int endPage, string pin, int mode, string textPos, string area)
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CreateSignatureByName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.CreateSignatureByName(
				sigName,
				startPage,
				endPage,
				pin,
				mode,
				textPos,
				area);
		}

		/// <summary>
		/// Single page number with mode, position and area strings.
		/// </summary>
		public virtual int CreateRayCodeSignature(string signPass, int pageNo, int mode, string position, string area)
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CreateRayCodeSignature", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.CreateRayCodeSignature(
				signPass,
				pageNo,
				mode,
				position,
				area);
		}

		/// <summary>
		/// Reads a string; SetCoordinate further down writes one, and this class keeps no copy
		/// between the two.
		/// </summary>
		public virtual string GetCoordinate()
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetCoordinate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.GetCoordinate(

				);
		}

		/// <summary>
		/// The base form of SeriesSignatureExt, without the two double arguments.
		/// </summary>
		public virtual int SeriesSignature(int startPageNo, int endPageNo, int index, string pass, int mode, string postil, string area)
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SeriesSignature", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.SeriesSignature(
				startPageNo,
				endPageNo,
				index,
				pass,
				mode,
				postil,
				area);
		}

		/// <summary>
		/// Void; it opens the control's search dialog and returns without a result.
		/// </summary>
		public virtual void ShowSearchDlg()
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowSearchDlg", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			ocx.ShowSearchDlg(

				);
		}

		/// <summary>
		/// The index is a string, not an int; it should match the value passed to AppendTools.
		/// </summary>
		public virtual void DeleteUserTools(string index)
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DeleteUserTools", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			ocx.DeleteUserTools(
				index);
		}

		/// <summary>
		/// String index, matching what AppendMenu takes.
		/// </summary>
		public virtual void DeleteUserMenus(string index)
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DeleteUserMenus", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			ocx.DeleteUserMenus(
				index);
		}

		/// <summary>
		/// Int coordinates and one text; AddCommentExt is the float form with metadata.
		/// </summary>
		public virtual int AddComment(int pageNo, int x, int y, string text1)
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddComment", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.AddComment(
				pageNo,
				x,
				y,
				text1);
		}

		/// <summary>
		/// Signature index, password and area forwarded in order.
		/// </summary>
		public virtual int FastSignature(int signIndex, string signPass, string area)
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FastSignature", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.FastSignature(
				signIndex,
				signPass,
				area);
		}

		/// <summary>
		/// Int page and coordinates; the image comes first as a string.
		/// </summary>
		public virtual int WebInsertImage(string value, int pageNo, int x, int y)
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WebInsertImage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.WebInsertImage(
				value,
				pageNo,
				x,
				y);
		}

		/// <summary>
		/// A whole XML string in one call; ImportFieldValue further down sets a single field.
		/// </summary>
		public virtual int ImportFieldValueByXML(string sXML)
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ImportFieldValueByXML", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.ImportFieldValueByXML(
				sXML);
		}

		/// <summary>
		/// Two ints forwarded as given.
		/// </summary>
		public virtual int WebSetScrollBarPos(int xPos, int yPos)
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WebSetScrollBarPos", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.WebSetScrollBarPos(
				xPos,
				yPos);
		}

		/// <summary>
		/// Zero-argument call returning a string.
		/// </summary>
		public virtual string WebGetKeySN()
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WebGetKeySN", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.WebGetKeySN(

				);
		}

		/// <summary>
		/// Width and height are floats while isURL is an int; eight arguments are forwarded in
		/// order.
		/// </summary>
		public virtual int InsertImageByPosition(string sName, int mode, int nStartPage, int nEndPage, float width, float height, string sImagePath, int isURL)
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("InsertImageByPosition", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.InsertImageByPosition(
				sName,
				mode,
				nStartPage,
				nEndPage,
				width,
				height,
				sImagePath,
				isURL);
		}

		/// <summary>
		/// showDlg is a bool here, while WebPrintControl takes an int showDlg.
		/// </summary>
		public virtual int WebPrintEx(int copies, string printerName, string pageArea, bool showDlg)
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WebPrintEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.WebPrintEx(
				copies,
				printerName,
				pageArea,
				showDlg);
		}

		/// <summary>
		/// Zero-argument call returning a string.
		/// </summary>
		public virtual string GetTextPostilInfo()
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetTextPostilInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.GetTextPostilInfo(

				);
		}

		/// <summary>
		/// Returns a string, not a bool, so the caller interprets the result.
		/// </summary>
		public virtual string CheckPdfHasSignature(string filePath)
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CheckPdfHasSignature", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.CheckPdfHasSignature(
				filePath);
		}

		/// <summary>
		/// Forwards the int state unchanged.
		/// </summary>
		public virtual int SetSelectState(int state)
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetSelectState", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.SetSelectState(
				state);
		}

		/// <summary>
		/// Zero-argument call; the int result is returned unchanged.
		/// </summary>
		public virtual int WebDoffSealToImage()
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WebDoffSealToImage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.WebDoffSealToImage(

				);
		}

		/// <summary>
		/// One string parameter passed through.
		/// </summary>
		public virtual int GrayDocument(string exParam)
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GrayDocument", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.GrayDocument(
				exParam);
		}

		/// <summary>
		/// Sets one field by name; ExportFieldValue below reads one.
		/// </summary>
		public virtual int ImportFieldValue(string fieldName, string fieldValue)
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ImportFieldValue", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.ImportFieldValue(
				fieldName,
				fieldValue);
		}

		/// <summary>
		/// Reads the current value from the control by name; nothing is cached.
		/// </summary>
		public virtual string ExportFieldValue(string fieldName)
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ExportFieldValue", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.ExportFieldValue(
				fieldName);
		}

		/// <summary>
		/// File name and two ints forwarded in order.
		/// </summary>
		public virtual int ImportImagePage(string fileName, int zoom, int isMapping)
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ImportImagePage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.ImportImagePage(
				fileName,
				zoom,
				isMapping);
		}

		/// <summary>
		/// Takes an XML string; this class does not parse it.
		/// </summary>
		public virtual int ImportTemplate(string xML)
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ImportTemplate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.ImportTemplate(
				xML);
		}

		/// <summary>
		/// Zero-argument call; the int result is returned unchanged.
		/// </summary>
		public virtual int WebSaveAccessory()
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WebSaveAccessory", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.WebSaveAccessory(

				);
		}

		/// <summary>
		/// Zero-argument navigation call that returns an int.
		/// </summary>
		public virtual int GotoPreviousScreen()
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GotoPreviousScreen", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.GotoPreviousScreen(

				);
		}

		/// <summary>
		/// Counterpart of GotoPreviousScreen, with the same shape.
		/// </summary>
		public virtual int GotoNextScreen()
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GotoNextScreen", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.GotoNextScreen(

				);
		}

		/// <summary>
		/// The index is forwarded unchecked against SignatureCount.
		/// </summary>
		public virtual int GotoViewSignature(int index)
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GotoViewSignature", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.GotoViewSignature(
				index);
		}

		/// <summary>
		/// Void; it has no result to inspect afterwards.
		/// </summary>
		public virtual void CancelSignature()
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CancelSignature", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			ocx.CancelSignature(

				);
		}

		/// <summary>
		/// Same six strings, in the same order, as WebOpenLocalFileEx.
		/// </summary>
		public virtual int WebSaveLocalFileEx(string fileName, string password, string localPath, string ext1, string ext2, string ext3)
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WebSaveLocalFileEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.WebSaveLocalFileEx(
				fileName,
				password,
				localPath,
				ext1,
				ext2,
				ext3);
		}

		/// <summary>
		/// Same shape as WebSaveLocalFileEx; the parameter order must match between callers and
		/// this list.
		/// </summary>
		public virtual int WebOpenLocalFileEx(string fileName, string password, string localPath, string ext1, string ext2, string ext3)
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WebOpenLocalFileEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.WebOpenLocalFileEx(
				fileName,
				password,
				localPath,
				ext1,
				ext2,
				ext3);
		}

		/// <summary>
		/// Zero-argument call returning a string.
		/// </summary>
		public virtual string WebGetMAC()
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WebGetMAC", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.WebGetMAC(

				);
		}

		/// <summary>
		/// Zero-argument call returning a string.
		/// </summary>
		public virtual string WebGetIP()
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WebGetIP", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.WebGetIP(

				);
		}

		/// <summary>
		/// The int type is forwarded as given.
		/// </summary>
		public virtual int HandWriter(int type)
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("HandWriter", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.HandWriter(
				type);
		}

		/// <summary>
		/// Width and height come before the image string; it is the shortest of the image insert
		/// methods.
		/// </summary>
		public virtual int InsertImage(int pageNo, float x, float y, float width, float height, string image1)
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("InsertImage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.InsertImage(
				pageNo,
				x,
				y,
				width,
				height,
				image1);
		}

		/// <summary>
		/// Float position and an int font size, forwarded in order.
		/// </summary>
		public virtual int InsertText(int pageNo, float x, float y, string text1, int fontSize)
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("InsertText", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.InsertText(
				pageNo,
				x,
				y,
				text1,
				fontSize);
		}

		/// <summary>
		/// isURL is an int here, as in the Ext form.
		/// </summary>
		public virtual int InsertImageByCursor(string image1, int isURL)
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("InsertImageByCursor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.InsertImageByCursor(
				image1,
				isURL);
		}

		/// <summary>
		/// Zero-argument call. UnlockScreen below is the matching call, and this class does not
		/// track whether the screen is locked.
		/// </summary>
		public virtual int LockScreen()
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LockScreen", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.LockScreen(

				);
		}

		/// <summary>
		/// Nothing here checks that LockScreen was called first.
		/// </summary>
		public virtual int UnlockScreen()
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UnlockScreen", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.UnlockScreen(

				);
		}

		/// <summary>
		/// Writes the string that GetCoordinate reads back.
		/// </summary>
		public virtual int SetCoordinate(string value)
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetCoordinate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.SetCoordinate(
				value);
		}

		/// <summary>
		/// Zero-argument call. SaveSignData further down is the matching save, and no data passes
		/// through this class.
		/// </summary>
		public virtual int LoadSignData()
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LoadSignData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.LoadSignData(

				);
		}

		/// <summary>
		/// A string bookmark name forwarded as given.
		/// </summary>
		public virtual int GotoBookMark(string bookMark)
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GotoBookMark", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.GotoBookMark(
				bookMark);
		}

		/// <summary>
		/// Three strings forwarded in order: name, value, headerValue.
		/// </summary>
		public virtual int SetPublicParam(string name, string value, string headerValue)
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetPublicParam", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.SetPublicParam(
				name,
				value,
				headerValue);
		}

		/// <summary>
		/// Same parameter shape as SetPublicParam, but it calls a different member.
		/// </summary>
		public virtual int SetSignatureParam(string name, string value, string headerValue)
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetSignatureParam", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.SetSignatureParam(
				name,
				value,
				headerValue);
		}

		/// <summary>
		/// Void; the string index is what DeleteUserMenus and EnableUserMenus refer to later.
		/// </summary>
		public virtual void AppendMenu(string index, string caption)
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AppendMenu", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			ocx.AppendMenu(
				index,
				caption);
		}

		/// <summary>
		/// The same string index scheme as AppendMenu, plus an int icon.
		/// </summary>
		public virtual void AppendTools(string index, string caption, int icon1)
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AppendTools", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			ocx.AppendTools(
				index,
				caption,
				icon1);
		}

		/// <summary>
		/// Void and without arguments; SmallSize below is its counterpart.
		/// </summary>
		public virtual void FullSize()
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FullSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			ocx.FullSize(

				);
		}

		/// <summary>
		/// Void; no state is tracked here, so repeated calls are passed on each time.
		/// </summary>
		public virtual void SmallSize()
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SmallSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			ocx.SmallSize(

				);
		}

		/// <summary>
		/// Moves by index with password, mode and position; the int result is returned unchanged.
		/// </summary>
		public virtual int MoveSignature(int index, string pass, int mode, string position)
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MoveSignature", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.MoveSignature(
				index,
				pass,
				mode,
				position);
		}

		/// <summary>
		/// Void; FindNext below continues from what the control keeps between the two calls.
		/// </summary>
		public virtual void FindFirst()
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FindFirst", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			ocx.FindFirst(

				);
		}

		/// <summary>
		/// Void, with no arguments or result.
		/// </summary>
		public virtual void FindNext()
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FindNext", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			ocx.FindNext(

				);
		}

		/// <summary>
		/// String index with an int flag, not a bool.
		/// </summary>
		public virtual void EnableUserTools(string index, int enabled)
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EnableUserTools", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			ocx.EnableUserTools(
				index,
				enabled);
		}

		/// <summary>
		/// Same shape as EnableUserTools, but for menus.
		/// </summary>
		public virtual void EnableUserMenus(string index, int enabled)
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EnableUserMenus", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			ocx.EnableUserMenus(
				index,
				enabled);
		}

		/// <summary>
		/// The start, trail and place ints are forwarded unchecked.
		/// </summary>
		public virtual int ImportPages(string fileName, int start, int trail, int place)
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ImportPages", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.ImportPages(
				fileName,
				start,
				trail,
				place);
		}

		/// <summary>
		/// Two ints forwarded unchecked; DeletePagesExt is the other form.
		/// </summary>
		public virtual int DeletePages(int start, int trail)
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DeletePages", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.DeletePages(
				start,
				trail);
		}

		/// <summary>
		/// Returns the control's string unparsed.
		/// </summary>
		public virtual string SearchText(string text1)
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SearchText", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.SearchText(
				text1);
		}

		/// <summary>
		/// Index, password, single page, mode, position and area, forwarded in order.
		/// </summary>
		public virtual int CreateSignature(int signIndex, string signPass, int pageNo, int mode, string position, string area)
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CreateSignature", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.CreateSignature(
				signIndex,
				signPass,
				pageNo,
				mode,
				position,
				area);
		}

		/// <summary>
		/// The parameterless overload delegates with a fixed type of 0. ShowSignDlg() therefore
		/// behaves exactly like ShowSignDlg(0), and the underlying member always receives an int.
		/// </summary>
		public virtual int ShowSignDlg()
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowSignDlg", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.ShowSignDlg(
				0);
		}
		/// <summary>
		/// Forwards the caller's type unchanged.
		/// </summary>
		public virtual int ShowSignDlg(int type)
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowSignDlg", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.ShowSignDlg(
				type);
		}

		/// <summary>
		/// Zero-argument call that returns an int.
		/// </summary>
		public virtual int ShowCheckDlg()
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowCheckDlg", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.ShowCheckDlg(

				);
		}

		/// <summary>
		/// Zero-argument call that returns an int.
		/// </summary>
		public virtual int ShowParamDlg()
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowParamDlg", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.ShowParamDlg(

				);
		}

		/// <summary>
		/// Returns all names in one string; SignatureItem and SignatureCount below give indexed
		/// access.
		/// </summary>
		public virtual string SignatureNames()
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SignatureNames", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.SignatureNames(

				);
		}

		/// <summary>
		/// The index is not checked against SignatureCount in this class.
		/// </summary>
		public virtual string SignatureItem(int index)
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SignatureItem", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.SignatureItem(
				index);
		}

		/// <summary>
		/// Zero-argument call returning the control's count.
		/// </summary>
		public virtual int SignatureCount()
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SignatureCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.SignatureCount(

				);
		}

		/// <summary>
		/// Unlike the two-argument overload, this one calls through reflection instead of calling
		/// the interface directly.
		/// </summary>
		public virtual int CertificateSign(int index)
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CertificateSign", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			// Looks up CertificateSign on the interface type by name and invokes it on ocx with
			// the index and the literal string "NULL" as the second argument. The boxed result is
			// cast back to int, and an exception thrown inside the call arrives wrapped in
			// TargetInvocationException.
			return (int) typeof(iWebPDFHelperLib.IPDFReaderHelper).GetMethod("CertificateSign").Invoke(
				ocx,
				new object[] {
					index,
					"NULL"});
		}

		/// <summary>
		/// Direct interface call with the caller's PIN; no reflection is involved.
		/// </summary>
		public virtual int CertificateSign(int index, string cardPin)
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CertificateSign", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.CertificateSign(
				index,
				cardPin);
		}

		/// <summary>
		/// The password is forwarded and the int result is returned unchanged.
		/// </summary>
		public virtual int DeleteSignature(string password)
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DeleteSignature", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.DeleteSignature(
				password);
		}

		/// <summary>
		/// Passes the int code to the control and returns its text; this class has no table of
		/// codes.
		/// </summary>
		public virtual string GetErrorString(int code)
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetErrorString", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.GetErrorString(
				code);
		}

		/// <summary>
		/// Returns a bool from the control.
		/// </summary>
		public virtual bool VerifyPin(string cardPin)
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VerifyPin", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.VerifyPin(
				cardPin);
		}

		/// <summary>
		/// Page number and an int index, forwarded as given.
		/// </summary>
		public virtual int GetPageSize(int pageNo, int index)
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetPageSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.GetPageSize(
				pageNo,
				index);
		}

		/// <summary>
		/// Zero-argument call that returns an int.
		/// </summary>
		public virtual int GetKeyCount()
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetKeyCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.GetKeyCount(

				);
		}

		/// <summary>
		/// The short overload adds fixed trailing values of -1 for x and -1 for y. For example,
		/// WateMark(1, 3, text, 0, 20, 45, true) calls the member with ..., true, -1, -1.
		/// </summary>
		public virtual bool WateMark(int startPage, int endPage, string text1, int nstrok, int fontSize, int rotate, bool back)
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WateMark", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.WateMark(
				startPage,
				endPage,
				text1,
				nstrok,
				fontSize,
				rotate,
				back,
				-1,
				-1);
		}

		/// <summary>
		/// The full form; x and y come from the caller.
		/// </summary>
		public virtual bool WateMark(int startPage, int endPage, string text1, int nstrok, int fontSize, int rotate, bool back, int x, int y)
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WateMark", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.WateMark(
				startPage,
				endPage,
				text1,
				nstrok,
				fontSize,
				rotate,
				back,
				x,
				y);
		}

		/// <summary>
		/// Page string, int flag and text forwarded in order.
		/// </summary>
		public virtual int EnablePages(string pages, int enable, string text1)
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EnablePages", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.EnablePages(
				pages,
				enable,
				text1);
		}

		/// <summary>
		/// The parameterless overload passes a fixed isSaveAs of 1, so ShedCryptoDocument() equals
		/// ShedCryptoDocument(1).
		/// </summary>
		public virtual int ShedCryptoDocument()
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShedCryptoDocument", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.ShedCryptoDocument(
				1);
		}
		/// <summary>
		/// Forwards the caller's isSaveAs unchanged.
		/// </summary>
		public virtual int ShedCryptoDocument(int isSaveAs)
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShedCryptoDocument", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.ShedCryptoDocument(
				isSaveAs);
		}

		/// <summary>
		/// Zero-argument counterpart of LoadSignData.
		/// </summary>
		public virtual int SaveSignData()
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SaveSignData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.SaveSignData(

				);
		}

		/// <summary>
		/// The URL string is forwarded as given; the WebUrl property is not changed by this call in
		/// this class.
		/// </summary>
		public virtual int WebOpenUrlFile(string sWebUrl)
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WebOpenUrlFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.WebOpenUrlFile(
				sWebUrl);
		}

		/// <summary>
		/// URL and target file name forwarded in order.
		/// </summary>
		public virtual int WebDownLoadFile(string sWebUrl, string sFileName)
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WebDownLoadFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.WebDownLoadFile(
				sWebUrl,
				sFileName);
		}

		/// <summary>
		/// Zero-argument navigation call.
		/// </summary>
		public virtual int GotoFirstPage()
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GotoFirstPage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.GotoFirstPage(

				);
		}

		/// <summary>
		/// Zero-argument navigation call; it does not read PageCount here.
		/// </summary>
		public virtual int GotoLastPage()
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GotoLastPage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.GotoLastPage(

				);
		}

		/// <summary>
		/// Nothing in this class stops it before the first page.
		/// </summary>
		public virtual int GotoPreviousPage()
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GotoPreviousPage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.GotoPreviousPage(

				);
		}

		/// <summary>
		/// Zero-argument navigation call that returns an int.
		/// </summary>
		public virtual int GotoNextPage()
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GotoNextPage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.GotoNextPage(

				);
		}

		/// <summary>
		/// Zero-argument call that uses whatever settings are already on the control.
		/// </summary>
		public virtual int WebOpen()
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WebOpen", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.WebOpen(

				);
		}

		/// <summary>
		/// Zero-argument call with the int result returned unchanged.
		/// </summary>
		public virtual int WebSave()
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WebSave", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.WebSave(

				);
		}

		/// <summary>
		/// Zero-argument call that returns an int.
		/// </summary>
		public virtual int WebClose()
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WebClose", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.WebClose(

				);
		}

		/// <summary>
		/// Zero-argument call; the caller supplies no path here.
		/// </summary>
		public virtual int WebSaveLocal()
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WebSaveLocal", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.WebSaveLocal(

				);
		}

		/// <summary>
		/// Zero-argument counterpart of WebSaveLocal.
		/// </summary>
		public virtual int WebOpenLocal()
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WebOpenLocal", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.WebOpenLocal(

				);
		}

		/// <summary>
		/// Returns a string rather than an int.
		/// </summary>
		public virtual string WebSaveLocalDialog()
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WebSaveLocalDialog", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.WebSaveLocalDialog(

				);
		}

		/// <summary>
		/// Returns the control's string result.
		/// </summary>
		public virtual string WebOpenLocalDialog()
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WebOpenLocalDialog", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.WebOpenLocalDialog(

				);
		}

		/// <summary>
		/// Takes an explicit file name, unlike WebSaveLocal.
		/// </summary>
		public virtual int WebSaveLocalFile(string sFileName)
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WebSaveLocalFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.WebSaveLocalFile(
				sFileName);
		}

		/// <summary>
		/// Takes an explicit file name, unlike WebOpenLocal.
		/// </summary>
		public virtual int WebOpenLocalFile(string sFileName)
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WebOpenLocalFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.WebOpenLocalFile(
				sFileName);
		}

		/// <summary>
		/// Stores a name/value pair on the control; WebGetMsgByName reads by the same name.
		/// </summary>
		public virtual int WebSetMsgByName(string sFieldName, string sFieldValue)
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WebSetMsgByName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.WebSetMsgByName(
				sFieldName,
				sFieldValue);
		}

		/// <summary>
		/// Read by field name; nothing is cached in this class.
		/// </summary>
		public virtual string WebGetMsgByName(string sFieldName)
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WebGetMsgByName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.WebGetMsgByName(
				sFieldName);
		}

		/// <summary>
		/// Zero-argument call; this class holds no message data to clear.
		/// </summary>
		public virtual int WebClearMessage()
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WebClearMessage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.WebClearMessage(

				);
		}

		/// <summary>
		/// Zero-argument call whose int result is returned unchanged.
		/// </summary>
		public virtual int WebSendMessage()
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WebSendMessage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.WebSendMessage(

				);
		}

		/// <summary>
		/// The short overload passes fixed fromPage 0, toPage 0 and showDlg true. For example,
		/// WebPrint(2, name) calls the member with 2, name, 0, 0, true.
		/// </summary>
		public virtual int WebPrint(int copies, string printName)
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WebPrint", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.WebPrint(
				copies,
				printName,
				0,
				0,
				true);
		}

		/// <summary>
		/// The full form, forwarding all five arguments.
		/// </summary>
		public virtual int WebPrint(int copies, string printName, int fromPage, int toPage, bool showDlg)
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WebPrint", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.WebPrint(
				copies,
				printName,
				fromPage,
				toPage,
				showDlg);
		}

		/// <summary>
		/// A string list of tools and an int flag, forwarded as given.
		/// </summary>
		public virtual int EnableTools(string sTools, int bEnable)
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EnableTools", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			return ocx.EnableTools(
				sTools,
				bEnable);
		}

		/// <summary>
		/// Void, with no arguments.
		/// </summary>
		public virtual void AboutBox()
		{
			if ( ocx == null )
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AboutBox", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}

			ocx.AboutBox(

				);
		}


		/// <summary>
		/// AxHost calls this override to hook up events. It builds the multicaster around this
		/// control and opens a connection point on ocx for the _IPDFReaderHelperEvents interface.
		/// Any exception is caught and discarded, so the control still works but no events fire.
		/// </summary>
		protected override void CreateSink()
		{
			// Create an instance of the ocx's event interface.
			try
			{
				// Created before the cookie, because the cookie constructor needs the receiving
				// object.
				eventMulticaster = new AxPDFReaderHelperEventMulticaster(this); 
					
				// Create a connection point so that the object can communicate with the client
				cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(iWebPDFHelperLib._IPDFReaderHelperEvents));
			} 
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// AxHost calls this override to undo CreateSink. If the cookie was never set, the call
		/// throws and the catch absorbs it.
		/// </summary>
		protected override void DetachSink() 
		{
			// The try makes disconnecting a no-op when CreateSink failed earlier.
			try 
			{
				// Disconnect the connection point
				cookie.Disconnect();
			} 
			catch (Exception) {}
		}



		
		/// <summary>
		/// AxHost calls this override once the ActiveX object exists. The typed reference it stores
		/// is the only way the rest of the class reaches the control.
		/// </summary>
		protected override void AttachInterfaces()
		{
			// A failed cast is caught, leaving ocx null, so every member then throws
			// InvalidActiveXStateException.
			try
			{
				// GetOcx returns the underlying object, and the explicit cast to IPDFReaderHelper
				// makes its members callable without late binding.
				ocx = (iWebPDFHelperLib.IPDFReaderHelper)this.GetOcx();
			} 
			catch (Exception) {}
		}


		/// <summary>
		/// Internal, so only code in this assembly can raise the event; CreateSink hands this
		/// control to the multicaster, which is the registered receiver. With no subscribers the
		/// event field is null and nothing happens.
		/// </summary>
		internal void RaiseOnOnCreate(object sender, System.EventArgs e)
		{
			if ( OnCreate != null )
				OnCreate(sender, e);
		}

		/// <summary>
		/// Same null check; with no subscribers it does nothing.
		/// </summary>
		internal void RaiseOnOnDestroy(object sender, System.EventArgs e)
		{
			if ( OnDestroy != null )
				OnDestroy(sender, e);
		}

		/// <summary>
		/// Passes the typed status args straight to the subscribers.
		/// </summary>
		internal void RaiseOnOnStatus(object sender, _IPDFReaderHelperEvents_OnStatusEvent e)
		{
			if ( OnStatus != null )
				OnStatus(sender, e);
		}

		/// <summary>
		/// Same null check and direct invoke as the other raisers.
		/// </summary>
		internal void RaiseOnOnOpen(object sender, System.EventArgs e)
		{
			if ( OnOpen != null )
				OnOpen(sender, e);
		}

		/// <summary>
		/// Forwards the sender and args unchanged.
		/// </summary>
		internal void RaiseOnOnClose(object sender, System.EventArgs e)
		{
			if ( OnClose != null )
				OnClose(sender, e);
		}

		/// <summary>
		/// The signature args are passed through unchanged.
		/// </summary>
		internal void RaiseOnOnAddSignature(object sender, _IPDFReaderHelperEvents_OnAddSignatureEvent e)
		{
			if ( OnAddSignature != null )
				OnAddSignature(sender, e);
		}

		/// <summary>
		/// Typed args are forwarded as received.
		/// </summary>
		internal void RaiseOnOnDelSignature(object sender, _IPDFReaderHelperEvents_OnDelSignatureEvent e)
		{
			if ( OnDelSignature != null )
				OnDelSignature(sender, e);
		}

		/// <summary>
		/// Typed args are forwarded as received.
		/// </summary>
		internal void RaiseOnOnModSignature(object sender, _IPDFReaderHelperEvents_OnModSignatureEvent e)
		{
			if ( OnModSignature != null )
				OnModSignature(sender, e);
		}

		/// <summary>
		/// Passes the menu click args on unchanged.
		/// </summary>
		internal void RaiseOnOnMenuClick(object sender, _IPDFReaderHelperEvents_OnMenuClickEvent e)
		{
			if ( OnMenuClick != null )
				OnMenuClick(sender, e);
		}

		/// <summary>
		/// Passes the tools click args on unchanged.
		/// </summary>
		internal void RaiseOnOnToolsClick(object sender, _IPDFReaderHelperEvents_OnToolsClickEvent e)
		{
			if ( OnToolsClick != null )
				OnToolsClick(sender, e);
		}

		/// <summary>
		/// Typed args are forwarded as received.
		/// </summary>
		internal void RaiseOnOnPageNoChange(object sender, _IPDFReaderHelperEvents_OnPageNoChangeEvent e)
		{
			if ( OnPageNoChange != null )
				OnPageNoChange(sender, e);
		}

		/// <summary>
		/// Raises this class's OnKeyPress, not Control's KeyPress event.
		/// </summary>
		internal void RaiseOnOnKeyPress(object sender, _IPDFReaderHelperEvents_OnKeyPressEvent e)
		{
			if ( OnKeyPress != null )
				OnKeyPress(sender, e);
		}

		/// <summary>
		/// Null check, then invoke.
		/// </summary>
		internal void RaiseOnOnSnapShot(object sender, System.EventArgs e)
		{
			if ( OnSnapShot != null )
				OnSnapShot(sender, e);
		}

		/// <summary>
		/// Null check, then invoke.
		/// </summary>
		internal void RaiseOnOnWebOpenAfter(object sender, System.EventArgs e)
		{
			if ( OnWebOpenAfter != null )
				OnWebOpenAfter(sender, e);
		}

		/// <summary>
		/// Null check, then invoke.
		/// </summary>
		internal void RaiseOnOnWebSaveAfter(object sender, System.EventArgs e)
		{
			if ( OnWebSaveAfter != null )
				OnWebSaveAfter(sender, e);
		}

		/// <summary>
		/// Null check, then invoke.
		/// </summary>
		internal void RaiseOnOnPostilFinish(object sender, System.EventArgs e)
		{
			if ( OnPostilFinish != null )
				OnPostilFinish(sender, e);
		}

		/// <summary>
		/// Null check, then invoke.
		/// </summary>
		internal void RaiseOnOnPostilCancel(object sender, System.EventArgs e)
		{
			if ( OnPostilCancel != null )
				OnPostilCancel(sender, e);
		}

		/// <summary>
		/// Last of the raisers; same null check and direct invoke.
		/// </summary>
		internal void RaiseOnOnViewChange(object sender, System.EventArgs e)
		{
			if ( OnViewChange != null )
				OnViewChange(sender, e);
		}
	}
}
