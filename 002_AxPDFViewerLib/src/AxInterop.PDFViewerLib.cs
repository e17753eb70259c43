/*
 * Turns calls on the PDFViewerLib._IAxPDFViewerEvents interface into events on an AxAxPDFViewer
 * wrapper. Each interface method packs its arguments into a matching event-data class and passes
 * it, with the parent as sender, to that parent's RaiseOn method. Where a parameter is passed by
 * ref, its value is copied into the event object before the raise and read back afterwards, so
 * whatever the object holds after the raise becomes the caller's result. The delegates at the end
 * give a typed handler signature for each event-data class; NotifyCtrlReady uses plain EventArgs
 * and has no delegate of its own.
 */
namespace AxPDFViewerLib
{
	using System;
	using System.Windows.Forms;
	using PDFViewerLib;


	/// <summary>
	/// Event data for a drag-rectangle notification: a page number and two corner points, stored
	/// exactly as received, with no reordering or normalising of the corners.
	/// </summary>
	public class _IAxPDFViewerEvents_NotifyDragRectEvent
	{
		public int nPageNo;
		public float x0;
		public float y0;
		public float x1;
		public float y1;

		public _IAxPDFViewerEvents_NotifyDragRectEvent(int nPageNo, float x0, float y0, float x1, float y1)
		{
			this.nPageNo = nPageNo;
			this.x0 = x0;
			this.y0 = y0;
			this.x1 = x1;
			this.y1 = y1;
		}
	}

	/// <summary>
	/// Event data for a click at one point on a page; the values are stored as received.
	/// </summary>
	public class _IAxPDFViewerEvents_NotifyClickPointEvent
	{
		public int nPageNo;
		public float x;
		public float y;

		public _IAxPDFViewerEvents_NotifyClickPointEvent(int nPageNo, float x, float y)
		{
			this.nPageNo = nPageNo;
			this.x = x;
			this.y = y;
		}
	}

	/// <summary>
	/// Event data naming the field that was clicked; a null name is stored without any check.
	/// </summary>
	public class _IAxPDFViewerEvents_NotifyClickFieldEvent
	{
		public string strFieldName;

		public _IAxPDFViewerEvents_NotifyClickFieldEvent(string strFieldName)
		{
			this.strFieldName = strFieldName;
		}
	}

	/// <summary>
	/// Event data for a hash-signing request. Unlike most classes here, one field also carries a
	/// value back to the caller.
	/// </summary>
	public class _IAxPDFViewerEvents_NotifySignHashEvent
	{
		public string strSignAlg;
		public string strHashAlg;
		public string strBase64Hash;
		public bool bAttached;
		public string strUserParam;
		/// <summary>
		/// Output slot: it starts as the caller's incoming value, and NotifySignHash copies
		/// whatever it holds after the raise back into its ref parameter.
		/// </summary>
		public string pstrRetSignature;

		public _IAxPDFViewerEvents_NotifySignHashEvent(string strSignAlg, string strHashAlg, string strBase64Hash, bool bAttached, string strUserParam, string pstrRetSignature)
		{
			this.strSignAlg = strSignAlg;
			this.strHashAlg = strHashAlg;
			this.strBase64Hash = strBase64Hash;
			this.bAttached = bAttached;
			this.strUserParam = strUserParam;
			this.pstrRetSignature = pstrRetSignature;
		}
	}

	/// <summary>
	/// Event data raised before a signature is removed. It carries certificate details plus an
	/// authorisation flag that is returned to the caller.
	/// </summary>
	public class _IAxPDFViewerEvents_NotifyPreRemoveSignatureEvent
	{
		public string strSubjectDN;
		public string strIssuerDN;
		public string strCertSN;
		public string strAlgorithm;
		public string strFieldName;
		/// <summary>
		/// Output slot: it starts as the caller's incoming flag, so if nothing changes it during
		/// the raise, the caller gets its own value back unchanged.
		/// </summary>
		public bool pbAuthorized;

		public _IAxPDFViewerEvents_NotifyPreRemoveSignatureEvent(string strSubjectDN, string strIssuerDN, string strCertSN, string strAlgorithm, string strFieldName, bool pbAuthorized)
		{
			this.strSubjectDN = strSubjectDN;
			this.strIssuerDN = strIssuerDN;
			this.strCertSN = strCertSN;
			this.strAlgorithm = strAlgorithm;
			this.strFieldName = strFieldName;
			this.pbAuthorized = pbAuthorized;
		}
	}

	public class _IAxPDFViewerEvents_NotifySignatureRemovedEvent
	{
		public string strSubjectDN;
		public string strIssuerDN;
		public string strCertSN;
		public string strAlgorithm;
		public string strFieldName;

		public _IAxPDFViewerEvents_NotifySignatureRemovedEvent(string strSubjectDN, string strIssuerDN, string strCertSN, string strAlgorithm, string strFieldName)
		{
			this.strSubjectDN = strSubjectDN;
			this.strIssuerDN = strIssuerDN;
			this.strCertSN = strCertSN;
			this.strAlgorithm = strAlgorithm;
			this.strFieldName = strFieldName;
		}
	}

	public class _IAxPDFViewerEvents_NotifyConfirmSigningEvent
	{
		public int nIndex;
		/// <summary>
		/// Passed by ref in NotifyConfirmSigning; the value held here after the raise is written
		/// back to the caller.
		/// </summary>
		public ushort wszIdentifier;

		public _IAxPDFViewerEvents_NotifyConfirmSigningEvent(int nIndex, ushort wszIdentifier)
		{
			this.nIndex = nIndex;
			this.wszIdentifier = wszIdentifier;
		}
	}

	/// <summary>
	/// Event data for a completed signing. The reserved values are passed through untouched.
	/// </summary>
	public class _IAxPDFViewerEvents_NotifyUserSignedEvent
	{
		public int nSignMode;
		public string strSubjectDN;
		public string strIssuerDN;
		public string strCertSN;
		public string strAlgorithm;
		public int nReserved;
		public string strReserved;

		public _IAxPDFViewerEvents_NotifyUserSignedEvent(int nSignMode, string strSubjectDN, string strIssuerDN, string strCertSN, string strAlgorithm, int nReserved, string strReserved)
		{
			this.nSignMode = nSignMode;
			this.strSubjectDN = strSubjectDN;
			this.strIssuerDN = strIssuerDN;
			this.strCertSN = strCertSN;
			this.strAlgorithm = strAlgorithm;
			this.nReserved = nReserved;
			this.strReserved = strReserved;
		}
	}

	// Multicaster для IAxPDFViewerEvents
	[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public class AxAxPDFViewerEventMulticaster : PDFViewerLib._IAxPDFViewerEvents
	{
		/// <summary>
		/// Target for every notification, also used as the event sender. It is set only in the
		/// constructor and never null-checked, so with a null parent every notification method
		/// throws NullReferenceException.
		/// </summary>
		AxAxPDFViewer parent;

		public AxAxPDFViewerEventMulticaster(AxAxPDFViewer parent)
		{
			this.parent = parent;
		}

		/// <summary>
		/// This notification carries no data, so a plain EventArgs is raised.
		/// </summary>
		public virtual void NotifyCtrlReady()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnNotifyCtrlReady(parent, e);
		}

		public virtual void NotifyDragRect(int nPageNo, float x0, float y0, float x1, float y1)
		{
			_IAxPDFViewerEvents_NotifyDragRectEvent e = new _IAxPDFViewerEvents_NotifyDragRectEvent(nPageNo, x0, y0, x1, y1);
			parent.RaiseOnNotifyDragRect(parent, e);
		}

		/// <summary>
		/// One-way notification: no value flows back to the caller.
		/// </summary>
		public virtual void NotifyClickPoint(int nPageNo, float x, float y)
		{
			_IAxPDFViewerEvents_NotifyClickPointEvent e = new _IAxPDFViewerEvents_NotifyClickPointEvent(nPageNo, x, y);
			parent.RaiseOnNotifyClickPoint(parent, e);
		}

		public virtual void NotifyClickField(string strFieldName)
		{
			_IAxPDFViewerEvents_NotifyClickFieldEvent e = new _IAxPDFViewerEvents_NotifyClickFieldEvent(strFieldName);
			parent.RaiseOnNotifyClickField(parent, e);
		}

		/// <summary>
		/// The order of steps matters. Copy in the incoming signature, raise, then read it back.
		/// Skipping the read-back would leave the caller's pstrRetSignature unchanged whatever was
		/// set during the raise.
		/// </summary>
		public virtual void NotifySignHash(string strSignAlg, string strHashAlg, string strBase64Hash, bool bAttached, string strUserParam, ref string pstrRetSignature)
		{
			_IAxPDFViewerEvents_NotifySignHashEvent e = new _IAxPDFViewerEvents_NotifySignHashEvent(strSignAlg, strHashAlg, strBase64Hash, bAttached, strUserParam, pstrRetSignature);
			parent.RaiseOnNotifySignHash(parent, e);
			// If RaiseOnNotifySignHash throws, this line never runs, so the caller's ref value
			// stays as it was.
			pstrRetSignature = e.pstrRetSignature;
		}

		/// <summary>
		/// Same copy-in, raise, copy-back pattern as NotifySignHash, here for the authorisation
		/// flag.
		/// </summary>
		public virtual void NotifyPreRemoveSignature(string strSubjectDN, string strIssuerDN, string strCertSN, string strAlgorithm, string strFieldName, ref bool pbAuthorized)
		{
			_IAxPDFViewerEvents_NotifyPreRemoveSignatureEvent e = new _IAxPDFViewerEvents_NotifyPreRemoveSignatureEvent(strSubjectDN, strIssuerDN, strCertSN, strAlgorithm, strFieldName, pbAuthorized);
			parent.RaiseOnNotifyPreRemoveSignature(parent, e);
			// Example: the caller passes false, a handler sets e.pbAuthorized = true, and the
			// caller receives true.
			pbAuthorized = e.pbAuthorized;
		}

		/// <summary>
		/// One-way notification after removal, so unlike the pre-removal call it has no ref result.
		/// </summary>
		public virtual void NotifySignatureRemoved(string strSubjectDN, string strIssuerDN, string strCertSN, string strAlgorithm, string strFieldName)
		{
			_IAxPDFViewerEvents_NotifySignatureRemovedEvent e = new _IAxPDFViewerEvents_NotifySignatureRemovedEvent(strSubjectDN, strIssuerDN, strCertSN, strAlgorithm, strFieldName);
			parent.RaiseOnNotifySignatureRemoved(parent, e);
		}

		/// <summary>
		/// Round-trips wszIdentifier through the event object in the same way, so the value set
		/// during the raise is the one the caller sees.
		/// </summary>
		public virtual void NotifyConfirmSigning(int nIndex, ref ushort wszIdentifier)
		{
			_IAxPDFViewerEvents_NotifyConfirmSigningEvent e = new _IAxPDFViewerEvents_NotifyConfirmSigningEvent(nIndex, wszIdentifier);
			parent.RaiseOnNotifyConfirmSigning(parent, e);
			wszIdentifier = e.wszIdentifier;
		}

		/// <summary>
		/// One-way notification; nReserved and strReserved are forwarded as received.
		/// </summary>
		public virtual void NotifyUserSigned(int nSignMode, string strSubjectDN, string strIssuerDN, string strCertSN, string strAlgorithm, int nReserved, string strReserved)
		{
			_IAxPDFViewerEvents_NotifyUserSignedEvent e = new _IAxPDFViewerEvents_NotifyUserSignedEvent(nSignMode, strSubjectDN, strIssuerDN, strCertSN, strAlgorithm, nReserved, strReserved);
			parent.RaiseOnNotifyUserSigned(parent, e);
		}
	}

    /**************************
     * 
     * Делегаты
     **************************/
	// Делегат Event для IAxPDFViewerEvents
	public delegate void _IAxPDFViewerEvents_NotifyClickFieldEventHandler(object sender, _IAxPDFViewerEvents_NotifyClickFieldEvent e);

	// Делегат Event для IAxPDFViewerEvents
	public delegate void _IAxPDFViewerEvents_NotifyClickPointEventHandler(object sender, _IAxPDFViewerEvents_NotifyClickPointEvent e);

	// Делегат Event для IAxPDFViewerEvents
	public delegate void _IAxPDFViewerEvents_NotifyConfirmSigningEventHandler(object sender, _IAxPDFViewerEvents_NotifyConfirmSigningEvent e);

	// Делегат Event для IAxPDFViewerEvents
	public delegate void _IAxPDFViewerEvents_NotifyDragRectEventHandler(object sender, _IAxPDFViewerEvents_NotifyDragRectEvent e);

	// Делегат Event для IAxPDFViewerEvents
	public delegate void _IAxPDFViewerEvents_NotifyPreRemoveSignatureEventHandler(object sender, _IAxPDFViewerEvents_NotifyPreRemoveSignatureEvent e);

	// Делегат Event для IAxPDFViewerEvents
	public delegate void _IAxPDFViewerEvents_NotifySignHashEventHandler(object sender, _IAxPDFViewerEvents_NotifySignHashEvent e);

	// Делегат Event для IAxPDFViewerEvents
	public delegate void _IAxPDFViewerEvents_NotifySignatureRemovedEventHandler(object sender, _IAxPDFViewerEvents_NotifySignatureRemovedEvent e);

	// Делегат Event для IAxPDFViewerEvents
	public delegate void _IAxPDFViewerEvents_NotifyUserSignedEventHandler(object sender, _IAxPDFViewerEvents_NotifyUserSignedEvent e);
}
