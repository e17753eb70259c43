/*
 * Receives event calls from a COM control and passes each one on to a .NET delegate kept in a
 * public field, so outside code subscribes by assigning to those fields. Each handler method
 * checks only its own field and does nothing when that field is null, so an event with no
 * subscriber is dropped without effect. The constructor sets every delegate field to null and the
 * integer cookie to zero, so the helper does nothing until delegates are stored.
 */
using System;
using System.Runtime.InteropServices;

namespace SelteFen
{
	/// <summary>
	/// ClassInterfaceType.None exposes the class to COM only through the event interface it
	/// implements, and FHidden marks the type as not to be shown in type-library browsers.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class _DHWNJPostilEvents_SinkHelper : SelteFen._DHWNJPostilEvents
	{
		/// <summary>
		/// Each delegate field is invoked by one handler below. Assigning null unsubscribes that
		/// event, and assigning a new delegate replaces the old one rather than adding to it.
		/// </summary>
		public _DHWNJPostilEvents_NotifyClickEventHandler m_NotifyClickDelegate ;
		public _DHWNJPostilEvents_NotifyChangeValueEventHandler m_NotifyChangeValueDelegate ;
		public _DHWNJPostilEvents_NotifyResetEventHandler m_NotifyResetDelegate ;
		public _DHWNJPostilEvents_NotifySumbitEventHandler m_NotifySumbitDelegate ;
		public _DHWNJPostilEvents_NotifyDocOpenedEventHandler m_NotifyDocOpenedDelegate ;
		public _DHWNJPostilEvents_NotifyChangePageEventHandler m_NotifyChangePageDelegate ;
		public _DHWNJPostilEvents_NotifyChangeCurrUserEventHandler m_NotifyChangeCurrUserDelegate ;
		public _DHWNJPostilEvents_NotifyCloseDocEventHandler m_NotifyCloseDocDelegate ;
		public _DHWNJPostilEvents_NotifyChangePenColorEventHandler m_NotifyChangePenColorDelegate ;
		public _DHWNJPostilEvents_NotifyChangePenWidthEventHandler m_NotifyChangePenWidthDelegate ;
		public _DHWNJPostilEvents_NotifyCtrlReadyEventHandler m_NotifyCtrlReadyDelegate ;
		public _DHWNJPostilEvents_NotifyMenuMsgEventHandler m_NotifyMenuMsgDelegate ;
		public _DHWNJPostilEvents_NotifyModifyStatusEventHandler m_NotifyModifyStatusDelegate ;
		public _DHWNJPostilEvents_NotifyFullScreenEventHandler m_NotifyFullScreenDelegate ;
		public _DHWNJPostilEvents_NotifyPosChangeEventHandler m_NotifyPosChangeDelegate ;
		public _DHWNJPostilEvents_NotifySelectEventHandler m_NotifySelectDelegate ;
		public _DHWNJPostilEvents_JSNotifyMenuMsgEventHandler m_JSNotifyMenuMsgDelegate ;
		public _DHWNJPostilEvents_NotifyBeforeActionEventHandler m_NotifyBeforeActionDelegate ;
		public _DHWNJPostilEvents_JSNotifyBeforeActionEventHandler m_JSNotifyBeforeActionDelegate ;
		public _DHWNJPostilEvents_NotifyLineActionEventHandler m_NotifyLineActionDelegate ;
		public _DHWNJPostilEvents_NotifyDocumentEventEventHandler m_NotifyDocumentEventDelegate ;
		public _DHWNJPostilEvents_NotifyAfterActionEventHandler m_NotifyAfterActionDelegate ;

		/// <summary>
		/// The constructor sets this integer to zero, and none of the handler methods here read or
		/// change it.
		/// </summary>
		public int m_dwCookie ;
		
		//	Handlers for each event
		public void NotifyClick(System.String PostilName)
		{
			// The null check makes an unsubscribed event a no-op; without it, invoking a null
			// delegate would throw NullReferenceException inside the COM callback.
			if (m_NotifyClickDelegate != null) m_NotifyClickDelegate(  PostilName );
		}
		public void NotifyChangeValue(System.String PostilName, System.String bsmName)
		{
			if (m_NotifyChangeValueDelegate != null) m_NotifyChangeValueDelegate(  PostilName,  bsmName );
		}
		public void NotifyReset(System.String PostilName)
		{
			if (m_NotifyResetDelegate != null) m_NotifyResetDelegate(  PostilName );
		}
		public void NotifySumbit(System.String Name)
		{
			if (m_NotifySumbitDelegate != null) m_NotifySumbitDelegate(  Name );
		}
		public void NotifyDocOpened(System.Int32 iStatus)
		{
			if (m_NotifyDocOpenedDelegate != null) m_NotifyDocOpenedDelegate( iStatus );
		}
		public void NotifyChangePage()
		{
			if (m_NotifyChangePageDelegate != null) m_NotifyChangePageDelegate(  );
		}
		public void NotifyChangeCurrUser()
		{
			if (m_NotifyChangeCurrUserDelegate != null) m_NotifyChangeCurrUserDelegate(  );
		}
		public void NotifyCloseDoc()
		{
			if (m_NotifyCloseDocDelegate != null) m_NotifyCloseDocDelegate(  );
		}
		public void NotifyChangePenColor()
		{
			if (m_NotifyChangePenColorDelegate != null) m_NotifyChangePenColorDelegate(  );
		}
		public void NotifyChangePenWidth()
		{
			if (m_NotifyChangePenWidthDelegate != null) m_NotifyChangePenWidthDelegate(  );
		}
		public void NotifyCtrlReady()
		{
			if (m_NotifyCtrlReadyDelegate != null) m_NotifyCtrlReadyDelegate(  );
		}
		/// <summary>
		/// iResult is passed by reference, so a value the delegate writes is what the control gets
		/// back after the call. With no delegate, the caller's value is returned unchanged.
		/// </summary>
		public void NotifyMenuMsg(System.Int32 iMenu, ref System.Int32 iResult)
		{
			if (m_NotifyMenuMsgDelegate != null) m_NotifyMenuMsgDelegate( iMenu,  ref iResult );
		}
		public void NotifyModifyStatus()
		{
			if (m_NotifyModifyStatusDelegate != null) m_NotifyModifyStatusDelegate(  );
		}
		public void NotifyFullScreen()
		{
			if (m_NotifyFullScreenDelegate != null) m_NotifyFullScreenDelegate(  );
		}
		public void NotifyPosChange(System.String PostilName)
		{
			if (m_NotifyPosChangeDelegate != null) m_NotifyPosChangeDelegate(  PostilName );
		}
		public void NotifySelect(System.String PostilName, System.Int32 iType)
		{
			if (m_NotifySelectDelegate != null) m_NotifySelectDelegate(  PostilName,  iType );
		}
		/// <summary>
		/// Carries only the menu number, unlike NotifyMenuMsg, so a subscriber here has no way to
		/// send a result back.
		/// </summary>
		public void JSNotifyMenuMsg(System.Int32 iMenu)
		{
			if (m_JSNotifyMenuMsgDelegate != null) m_JSNotifyMenuMsgDelegate( iMenu );
		}
		/// <summary>
		/// Follows the same ref pattern as NotifyMenuMsg: the delegate may overwrite iAction, and
		/// the control sees that value when the call returns. When no delegate is set, iAction
		/// keeps what the control passed in.
		/// </summary>
		public void NotifyBeforeAction(System.Int32 iPageNumber, System.Int32 iOffset, System.String PostilValue, System.String PostilName, ref System.Int32 iAction)
		{
			if (m_NotifyBeforeActionDelegate != null) m_NotifyBeforeActionDelegate( iPageNumber,  iOffset,  PostilValue,  PostilName,  ref iAction );
		}
		/// <summary>
		/// Takes the same four inputs as NotifyBeforeAction but has no iAction reference, so
		/// nothing flows back to the control.
		/// </summary>
		public void JSNotifyBeforeAction(System.Int32 iPageNumber, System.Int32 iOffset, System.String PostilValue, System.String PostilName)
		{
			if (m_JSNotifyBeforeActionDelegate != null) m_JSNotifyBeforeActionDelegate( iPageNumber,  iOffset,  PostilValue,  PostilName );
		}
		/// <summary>
		/// Here iAction is passed by value, so a change the delegate makes to it stays local and
		/// never reaches the control.
		/// </summary>
		public void NotifyLineAction(System.Int32 iPageNumber, System.Int32 iOffset, System.Int32 iAction)
		{
			if (m_NotifyLineActionDelegate != null) m_NotifyLineActionDelegate( iPageNumber,  iOffset,  iAction );
		}
		public void NotifyDocumentEvent(System.String bsmValue)
		{
			if (m_NotifyDocumentEventDelegate != null) m_NotifyDocumentEventDelegate(  bsmValue );
		}
		/// <summary>
		/// Has the same argument list as JSNotifyBeforeAction and sends no value back.
		/// </summary>
		public void NotifyAfterAction(System.Int32 iPageNumber, System.Int32 iOffset, System.String PostilValue, System.String PostilName)
		{
			if (m_NotifyAfterActionDelegate != null) m_NotifyAfterActionDelegate( iPageNumber,  iOffset,  PostilValue,  PostilName );
		}

		/// <summary>
		/// Being internal, only code in this assembly can create a helper. The explicit nulls and
		/// zero equal the defaults the runtime already gives these fields, so the resulting state
		/// is the same either way.
		/// </summary>
		internal _DHWNJPostilEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_NotifyClickDelegate = null;
			m_NotifyChangeValueDelegate = null;
			m_NotifyResetDelegate = null;
			m_NotifySumbitDelegate = null;
			m_NotifyDocOpenedDelegate = null;
			m_NotifyChangePageDelegate = null;
			m_NotifyChangeCurrUserDelegate = null;
			m_NotifyCloseDocDelegate = null;
			m_NotifyChangePenColorDelegate = null;
			m_NotifyChangePenWidthDelegate = null;
			m_NotifyCtrlReadyDelegate = null;
			m_NotifyMenuMsgDelegate = null;
			m_NotifyModifyStatusDelegate = null;
			m_NotifyFullScreenDelegate = null;
			m_NotifyPosChangeDelegate = null;
			m_NotifySelectDelegate = null;
			m_JSNotifyMenuMsgDelegate = null;
			m_NotifyBeforeActionDelegate = null;
			m_JSNotifyBeforeActionDelegate = null;
			m_NotifyLineActionDelegate = null;
			m_NotifyDocumentEventDelegate = null;
			m_NotifyAfterActionDelegate = null;
		}
	} ;
}
