/*
 * Receives notifications through the _DWeltano_PDFReaderAXEvents interface and passes each
 * eventData string to the handler delegate stored for that event. The five public delegate fields
 * start as null and are assigned from outside the class, and an event whose field is still null is
 * dropped without error. Because no class interface is exposed to COM and the type is hidden in
 * the type library, COM sees it only through the events interface.
 */
namespace SelviNix
{
	/// <summary>
	/// Implementation of delegates for <see cref="T:SelviNix._DWeltano_PDFReaderAXEvents"/>.
	/// </summary>
	[global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
	[global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
	public sealed class _DWeltano_PDFReaderAXEvents_SinkHelper : SelviNix._DWeltano_PDFReaderAXEvents
	{
		/// <summary>
		/// Implementation.
		/// </summary>
		public _DWeltano_PDFReaderAXEvents_SignEventEventHandler m_SignEventDelegate = null;

		/// <summary>
		/// Implementation.
		/// </summary>
		public _DWeltano_PDFReaderAXEvents_VerifyEventEventHandler m_VerifyEventDelegate = null;

		/// <summary>
		/// Implementation.
		/// </summary>
		public _DWeltano_PDFReaderAXEvents_UndoEventEventHandler m_UndoEventDelegate = null;

		/// <summary>
		/// Implementation.
		/// </summary>
		public _DWeltano_PDFReaderAXEvents_MouseClickEventEventHandler m_MouseClickEventDelegate = null;

		/// <summary>
		/// Implementation.
		/// </summary>
		public _DWeltano_PDFReaderAXEvents_CloseProgramEventEventHandler m_CloseProgramEventDelegate = null;

		/// <summary>
		/// Implementation.
		/// </summary>
		public int m_dwCookie = 0;

		/// <summary>
		/// Implementation.
		/// </summary>
		public void SignEvent(string eventData)
		{
			// A null field means no handler is attached, so the notification is ignored instead of
			// causing a NullReferenceException.
			if (m_SignEventDelegate != null)
			{
				m_SignEventDelegate(eventData);
				return;
			}
		}

		/// <summary>
		/// Implementation.
		/// </summary>
		public void VerifyEvent(string eventData)
		{
			// Like SignEvent, this forwards the string only when a handler is assigned.
			if (m_VerifyEventDelegate != null)
			{
				m_VerifyEventDelegate(eventData);
				return;
			}
		}

		/// <summary>
		/// Implementation.
		/// </summary>
		public void UndoEvent(string eventData)
		{
			if (m_UndoEventDelegate != null)
			{
				m_UndoEventDelegate(eventData);
				return;
			}
		}

		/// <summary>
		/// Implementation.
		/// </summary>
		public void MouseClickEvent(string eventData)
		{
			if (m_MouseClickEventDelegate != null)
			{
				m_MouseClickEventDelegate(eventData);
				return;
			}
		}

		/// <summary>
		/// Implementation.
		/// </summary>
		public void CloseProgramEvent(string eventData)
		{
			if (m_CloseProgramEventDelegate != null)
			{
				m_CloseProgramEventDelegate(eventData);
				return;
			}
		}

		/// <summary>
		/// Being internal, a sink can only be created from code in this assembly, and each one
		/// starts with no handlers and a cookie of zero.
		/// </summary>
		internal _DWeltano_PDFReaderAXEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_SignEventDelegate = null;
			m_VerifyEventDelegate = null;
			m_UndoEventDelegate = null;
			m_MouseClickEventDelegate = null;
			m_CloseProgramEventDelegate = null;
		}
	}
}
