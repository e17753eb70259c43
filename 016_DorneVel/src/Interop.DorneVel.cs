/*
 * Receives events from a COM control through the _IRSignReaderCtrlEvents interface and passes each
 * one on to managed code. Every event has a public delegate field of matching type, and each
 * interface method calls its field only when the field is non-null. If no delegate is assigned,
 * the event is dropped silently. Event arguments are forwarded unchanged and nothing is returned
 * to the caller.
 */
using System.Runtime.InteropServices;


namespace DorneVel
{
	/// <summary>
	/// With ClassInterfaceType.None, COM sees only the interfaces the class implements and no
	/// generated class interface. FHidden marks the type as hidden in type library browsers.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), TypeLibType( TypeLibTypeFlags.FHidden )]
	public sealed class _IRSignReaderCtrlEvents_SinkHelper : _IRSignReaderCtrlEvents
	{
		/// <summary>
		/// These fields are public and start null. Outside code wires a handler by assigning to the
		/// field, and any field left null makes its event a no-op.
		/// </summary>
		public _IRSignReaderCtrlEvents_OnOpenEventHandler                m_OnOpenDelegate                ;
		public _IRSignReaderCtrlEvents_OnSaveEventHandler                m_OnSaveDelegate                ;
		public _IRSignReaderCtrlEvents_OnSaveDoneEventHandler            m_OnSaveDoneDelegate            ;
		public _IRSignReaderCtrlEvents_OnSaveAsEventHandler              m_OnSaveAsDelegate              ;
		public _IRSignReaderCtrlEvents_OnSaveAsDoneEventHandler          m_OnSaveAsDoneDelegate          ;
		public _IRSignReaderCtrlEvents_OnCloseEventHandler               m_OnCloseDelegate               ;
		public _IRSignReaderCtrlEvents_OnModifyChangeEventHandler        m_OnModifyChangeDelegate        ;
		public _IRSignReaderCtrlEvents_OnZoomChangeEventHandler          m_OnZoomChangeDelegate          ;
		public _IRSignReaderCtrlEvents_OnAddSignatureEventHandler        m_OnAddSignatureDelegate        ;
		public _IRSignReaderCtrlEvents_OnDelSignatureEventHandler        m_OnDelSignatureDelegate        ;
		public _IRSignReaderCtrlEvents_OnPageNoChangeEventHandler        m_OnPageNoChangeDelegate        ;
		public _IRSignReaderCtrlEvents_OnPrintStartEventHandler          m_OnPrintStartDelegate          ;
		public _IRSignReaderCtrlEvents_OnPrintEndEventHandler            m_OnPrintEndDelegate            ;
		public _IRSignReaderCtrlEvents_OnPulginCreatedEventHandler       m_OnPulginCreatedDelegate       ;
		public _IRSignReaderCtrlEvents_OnFileDownloadFinishedEventHandler m_OnFileDownloadFinishedDelegate ;
		public _IRSignReaderCtrlEvents_OnFileUploadFinishedEventHandler  m_OnFileUploadFinishedDelegate  ;

		/// <summary>
		/// The constructor sets this to 0, and no method in this class reads or changes it
		/// afterwards.
		/// </summary>
		public int m_dwCookie;
		/// <summary>
		/// Every event method below has the same shape: check the field, then invoke it. An unset
		/// handler therefore never causes a NullReferenceException at this point.
		/// </summary>
		public void OnOpen()
		{
			if ( m_OnOpenDelegate != null )
			{
				m_OnOpenDelegate();
				return;
			}
		}
		public void OnSave()
		{
			if ( m_OnSaveDelegate != null )
			{
				m_OnSaveDelegate();
				return;
			}
		}
		public void OnSaveDone()
		{
			if ( m_OnSaveDoneDelegate != null )
			{
				m_OnSaveDoneDelegate();
				return;
			}
		}
		public void OnSaveAs()
		{
			if ( m_OnSaveAsDelegate != null )
			{
				m_OnSaveAsDelegate();
				return;
			}
		}
		public void OnSaveAsDone()
		{
			if ( m_OnSaveAsDoneDelegate != null )
			{
				m_OnSaveAsDoneDelegate();
				return;
			}
		}
		public void OnClose()
		{
			if ( m_OnCloseDelegate != null )
			{
				m_OnCloseDelegate();
				return;
			}
		}
		public void OnModifyChange()
		{
			if ( m_OnModifyChangeDelegate != null )
			{
				m_OnModifyChangeDelegate();
				return;
			}
		}
		public void OnZoomChange()
		{
			if ( m_OnZoomChangeDelegate != null )
			{
				m_OnZoomChangeDelegate();
				return;
			}
		}
		/// <summary>
		/// The integer signature value is passed through as received, with no range check.
		/// </summary>
		public void OnAddSignature(
				int signature )
		{
			if ( m_OnAddSignatureDelegate != null )
			{
				m_OnAddSignatureDelegate( signature );
				return;
			}
		}
		public void OnDelSignature(
				int signature )
		{
			if ( m_OnDelSignatureDelegate != null )
			{
				m_OnDelSignatureDelegate( signature );
				return;
			}
		}
		/// <summary>
		/// pageNo reaches the handler exactly as given, including null or non-numeric text, because
		/// nothing here parses or checks it.
		/// </summary>
		public void OnPageNoChange(
				string pageNo )
		{
			if ( m_OnPageNoChangeDelegate != null )
			{
				m_OnPageNoChangeDelegate( pageNo );
				return;
			}
		}
		public void OnPrintStart()
		{
			if ( m_OnPrintStartDelegate != null )
			{
				m_OnPrintStartDelegate();
				return;
			}
		}
		public void OnPrintEnd()
		{
			if ( m_OnPrintEndDelegate != null )
			{
				m_OnPrintEndDelegate();
				return;
			}
		}
		public void OnPulginCreated()
		{
			if ( m_OnPulginCreatedDelegate != null )
			{
				m_OnPulginCreatedDelegate();
				return;
			}
		}
		/// <summary>
		/// Only the success flag is forwarded, so the handler gets no further detail on failure.
		/// </summary>
		public void OnFileDownloadFinished(
				bool succeeded )
		{
			if ( m_OnFileDownloadFinishedDelegate != null )
			{
				m_OnFileDownloadFinishedDelegate( succeeded );
				return;
			}
		}
		/// <summary>
		/// Both the flag and the result string go to the single handler in the same order. Result
		/// is not checked for null.
		/// </summary>
		public void OnFileUploadFinished(
				bool succeeded,
				string  result )
		{
			if ( m_OnFileUploadFinishedDelegate != null )
			{
				m_OnFileUploadFinishedDelegate( succeeded, result );
				return;
			}
		}
		/// <summary>
		/// Because the constructor is internal, only code in this assembly can create the sink. The
		/// explicit zero and null assignments match the fields' default values, so a new instance
		/// starts with every event ignored.
		/// </summary>
		internal _IRSignReaderCtrlEvents_SinkHelper()
		{
			m_dwCookie                      = 0;
			m_OnOpenDelegate = null;
			m_OnSaveDelegate = null;
			m_OnSaveDoneDelegate = null;
			m_OnSaveAsDelegate = null;
			m_OnSaveAsDoneDelegate = null;
			m_OnCloseDelegate = null;
			m_OnModifyChangeDelegate = null;
			m_OnZoomChangeDelegate = null;
			m_OnAddSignatureDelegate = null;
			m_OnDelSignatureDelegate = null;
			m_OnPageNoChangeDelegate = null;
			m_OnPrintStartDelegate = null;
			m_OnPrintEndDelegate = null;
			m_OnPulginCreatedDelegate = null;
			m_OnFileDownloadFinishedDelegate = null;
			m_OnFileUploadFinishedDelegate = null;

		}
	}
}
