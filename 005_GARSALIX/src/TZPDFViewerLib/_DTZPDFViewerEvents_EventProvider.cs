/*
 * Connects the .NET events of a COM PDF viewer control to that control's COM connection point,
 * creating one sink object and one advise cookie for each subscribed handler. The connection point
 * is looked up from the container given to the constructor, but only on the first add. It is
 * released when the last sink is removed or when Dispose runs, and a later add looks it up again.
 * Each add/remove pair follows one pattern and differs only in which delegate field of the sink it
 * sets or matches. Every accessor and Dispose locks on the instance, so the sink list and the
 * connection point only change under that one lock.
 */
namespace TZPDFViewerLib;
#pragma warning disable CS8981

using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;

/// <summary>
/// Implements the event interface through add_/remove_ accessors that hold no delegate chain of
/// their own. The list of sinks is the only record of who is subscribed.
/// </summary>
internal sealed class _DTZPDFViewerEvents_EventProvider : _DTZPDFViewerEvents_Event, IDisposable
{
	#region Constructor
	/// <summary>
	/// Only stores the container; no COM connection is made until the first handler is added.
	/// </summary>
	public _DTZPDFViewerEvents_EventProvider(Object objSrc)
	{
		// The cast throws an InvalidCastException when objSrc does not expose
		// IConnectionPointContainer, so a wrong source fails at construction rather than on the
		// first subscription.
		m_ConnectionPointContainer = (IConnectionPointContainer)objSrc;
	}
	#endregion

	#region _DTZPDFViewerEvents_Event Members

	// Event OnTZPdfViewerLoad

	public void add_OnTZPdfViewerLoad(_DTZPDFViewerEvents_OnTZPdfViewerLoadEventHandler Handler)
	{
		// Locking the instance serializes this add against every other add, remove and Dispose,
		// which all read and replace the same two fields.
		lock (this)
		{
			// A null connection point means nothing was ever added, the last handler was removed,
			// or Dispose ran. Init then looks the connection point up again and starts a fresh,
			// empty list.
			if (m_ConnectionPoint == null)
			{
				Init();
			}

			// One sink per handler: adding two handlers, or the same handler twice, makes two
			// sinks with two separate Advise connections.
			_DTZPDFViewerEvents_SinkHelper SinkHelper = new _DTZPDFViewerEvents_SinkHelper();
			int nCookie;
			// Advise runs before the sink is stored, so if it throws, the list is unchanged and
			// nothing needs undoing. The cookie it returns is what Unadvise needs later.
			m_ConnectionPoint.Advise(SinkHelper, out nCookie);
			SinkHelper.m_dwCookie = nCookie;
			SinkHelper.m_OnTZPdfViewerLoadDelegate = Handler;
			// Stored only after the cookie is set, because remove and Dispose disconnect each sink
			// with the cookie held in its list entry.
			m_aEventSinkHelpers.Add(SinkHelper);
		}
	}

	/// <summary>
	/// Finds the first sink whose load delegate equals Handler, disconnects it and drops it. A
	/// handler that was never added, or was added for another event, changes nothing.
	/// </summary>
	public void remove_OnTZPdfViewerLoad(_DTZPDFViewerEvents_OnTZPdfViewerLoadEventHandler Handler)
	{
		lock (this)
		{
			// Null when nothing is subscribed or after Dispose, so removing then returns quietly
			// instead of using a null connection point.
			if (m_aEventSinkHelpers == null)
				return;

			// Size is the count before removal, so Size <= 1 below means the list is now empty.
			// Example: with sinks for load (cookie A) and opened (cookie B), removing the load
			// handler gives Size 2, matches at n 0, unadvises A and keeps the connection. Removing
			// the opened handler next gives Size 1, unadvises B and releases the connection point.
			int Size = m_aEventSinkHelpers.Count;
			for (int n = 0; n < Size; n++)
			{
				_DTZPDFViewerEvents_SinkHelper SinkHelper = (_DTZPDFViewerEvents_SinkHelper)m_aEventSinkHelpers[n];
				// Delegate.Equals compares target and method, so a new delegate wrapping the same
				// method on the same object still matches. The null check skips sinks that carry a
				// handler for a different event.
				if ((SinkHelper.m_OnTZPdfViewerLoadDelegate != null) && (SinkHelper.m_OnTZPdfViewerLoadDelegate.Equals(Handler) == true))
				{
					// The list entry is removed first; then the COM connection is cut using that
					// sink's own cookie.
					m_aEventSinkHelpers.RemoveAt(n);
					m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
					// Only when no sink remains, for any event, is the connection point released
					// and both fields nulled together.
					if (Size <= 1)
					{
						Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
					}
					// Stops at the first match, so a handler added twice needs two removals.
					break;
				}
			}
		}
	}

	// Event OnTZPdfOpened

	public void add_OnTZPdfOpened(_DTZPDFViewerEvents_OnTZPdfOpenedEventHandler Handler)
	{
		// Same lazy setup as the load event. The first subscription to any event creates the one
		// connection point that all events share.
		lock (this)
		{
			if (m_ConnectionPoint == null)
			{
				Init();
			}

			_DTZPDFViewerEvents_SinkHelper SinkHelper = new _DTZPDFViewerEvents_SinkHelper();
			int nCookie;
			m_ConnectionPoint.Advise(SinkHelper, out nCookie);
			SinkHelper.m_dwCookie = nCookie;
			// Only the opened-delegate field is set on this sink, and it is the field the matching
			// remove looks for.
			SinkHelper.m_OnTZPdfOpenedDelegate = Handler;
			m_aEventSinkHelpers.Add(SinkHelper);
		}
	}

	/// <summary>
	/// Scans sinks of all events in the order they were added. Sinks created by other add methods
	/// have a null opened delegate and are passed over.
	/// </summary>
	public void remove_OnTZPdfOpened(_DTZPDFViewerEvents_OnTZPdfOpenedEventHandler Handler)
	{
		lock (this)
		{
			if (m_aEventSinkHelpers == null)
				return;

			int Size = m_aEventSinkHelpers.Count;
			for (int n = 0; n < Size; n++)
			{
				_DTZPDFViewerEvents_SinkHelper SinkHelper = (_DTZPDFViewerEvents_SinkHelper)m_aEventSinkHelpers[n];
				// Matching is by delegate equality, not by reference to the sink, so the caller
				// needs no token from the add.
				if ((SinkHelper.m_OnTZPdfOpenedDelegate != null) && (SinkHelper.m_OnTZPdfOpenedDelegate.Equals(Handler) == true))
				{
					m_aEventSinkHelpers.RemoveAt(n);
					m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
					if (Size <= 1)
					{
						Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
					}
					break;
				}
			}
		}
	}

	// Event OnTZPdfSignComplete

	public void add_OnTZPdfSignComplete(_DTZPDFViewerEvents_OnTZPdfSignCompleteEventHandler Handler)
	{
		// Each subscription to this event costs its own Advise call; nothing is shared between
		// handlers except the connection point.
		lock (this)
		{
			if (m_ConnectionPoint == null)
			{
				Init();
			}

			_DTZPDFViewerEvents_SinkHelper SinkHelper = new _DTZPDFViewerEvents_SinkHelper();
			int nCookie;
			m_ConnectionPoint.Advise(SinkHelper, out nCookie);
			SinkHelper.m_dwCookie = nCookie;
			// A sink carries exactly one non-null delegate field, set here by this accessor.
			SinkHelper.m_OnTZPdfSignCompleteDelegate = Handler;
			m_aEventSinkHelpers.Add(SinkHelper);
		}
	}

	/// <summary>
	/// Removing a sign-complete handler never disconnects sinks of other events, even ones holding
	/// the same delegate target.
	/// </summary>
	public void remove_OnTZPdfSignComplete(_DTZPDFViewerEvents_OnTZPdfSignCompleteEventHandler Handler)
	{
		lock (this)
		{
			if (m_aEventSinkHelpers == null)
				return;

			int Size = m_aEventSinkHelpers.Count;
			for (int n = 0; n < Size; n++)
			{
				_DTZPDFViewerEvents_SinkHelper SinkHelper = (_DTZPDFViewerEvents_SinkHelper)m_aEventSinkHelpers[n];
				// If no sink matches, the loop ends without change and the connection point stays
				// as it was.
				if ((SinkHelper.m_OnTZPdfSignCompleteDelegate != null) && (SinkHelper.m_OnTZPdfSignCompleteDelegate.Equals(Handler) == true))
				{
					m_aEventSinkHelpers.RemoveAt(n);
					m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
					if (Size <= 1)
					{
						Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
					}
					break;
				}
			}
		}
	}

	// Event AfterControlReady

	public void add_AfterControlReady(_DTZPDFViewerEvents_AfterControlReadyEventHandler Handler)
	{
		// The lock is held across Advise, so a concurrent remove or Dispose cannot release the
		// connection point between the null check and the call.
		lock (this)
		{
			if (m_ConnectionPoint == null)
			{
				Init();
			}

			_DTZPDFViewerEvents_SinkHelper SinkHelper = new _DTZPDFViewerEvents_SinkHelper();
			int nCookie;
			m_ConnectionPoint.Advise(SinkHelper, out nCookie);
			SinkHelper.m_dwCookie = nCookie;
			// Stored after Advise, as for every other event, so the cookie and the delegate sit on
			// the same list entry.
			SinkHelper.m_AfterControlReadyDelegate = Handler;
			m_aEventSinkHelpers.Add(SinkHelper);
		}
	}

	/// <summary>
	/// Removal follows the shared pattern: find the first equal delegate, drop the entry, unadvise,
	/// and release only if the list became empty.
	/// </summary>
	public void remove_AfterControlReady(_DTZPDFViewerEvents_AfterControlReadyEventHandler Handler)
	{
		lock (this)
		{
			if (m_aEventSinkHelpers == null)
				return;

			int Size = m_aEventSinkHelpers.Count;
			for (int n = 0; n < Size; n++)
			{
				_DTZPDFViewerEvents_SinkHelper SinkHelper = (_DTZPDFViewerEvents_SinkHelper)m_aEventSinkHelpers[n];
				// A handler registered for a different event never matches here, because only this
				// event's field is compared.
				if ((SinkHelper.m_AfterControlReadyDelegate != null) && (SinkHelper.m_AfterControlReadyDelegate.Equals(Handler) == true))
				{
					m_aEventSinkHelpers.RemoveAt(n);
					m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
					if (Size <= 1)
					{
						Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
					}
					break;
				}
			}
		}
	}

	// Event AfterOpenFile

	public void add_AfterOpenFile(_DTZPDFViewerEvents_AfterOpenFileEventHandler Handler)
	{
		// Re-entry after a full release goes through Init again, so the container must still
		// support the event interface at that point.
		lock (this)
		{
			if (m_ConnectionPoint == null)
			{
				Init();
			}

			_DTZPDFViewerEvents_SinkHelper SinkHelper = new _DTZPDFViewerEvents_SinkHelper();
			int nCookie;
			m_ConnectionPoint.Advise(SinkHelper, out nCookie);
			SinkHelper.m_dwCookie = nCookie;
			// The open-file delegate is the only field set on this sink.
			SinkHelper.m_AfterOpenFileDelegate = Handler;
			m_aEventSinkHelpers.Add(SinkHelper);
		}
	}

	/// <summary>
	/// Safe to call repeatedly with the same handler; once its sinks are gone, further calls find
	/// no match and do nothing.
	/// </summary>
	public void remove_AfterOpenFile(_DTZPDFViewerEvents_AfterOpenFileEventHandler Handler)
	{
		lock (this)
		{
			if (m_aEventSinkHelpers == null)
				return;

			int Size = m_aEventSinkHelpers.Count;
			for (int n = 0; n < Size; n++)
			{
				_DTZPDFViewerEvents_SinkHelper SinkHelper = (_DTZPDFViewerEvents_SinkHelper)m_aEventSinkHelpers[n];
				// Sinks are checked in list order, so the oldest registration of an equal delegate
				// is removed first.
				if ((SinkHelper.m_AfterOpenFileDelegate != null) && (SinkHelper.m_AfterOpenFileDelegate.Equals(Handler) == true))
				{
					m_aEventSinkHelpers.RemoveAt(n);
					m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
					if (Size <= 1)
					{
						Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
					}
					break;
				}
			}
		}
	}

	// Event AfterCloseFile

	public void add_AfterCloseFile(_DTZPDFViewerEvents_AfterCloseFileEventHandler Handler)
	{
		// Adds one more entry to the shared list; the count therefore grows by one per
		// subscription across all events.
		lock (this)
		{
			if (m_ConnectionPoint == null)
			{
				Init();
			}

			_DTZPDFViewerEvents_SinkHelper SinkHelper = new _DTZPDFViewerEvents_SinkHelper();
			int nCookie;
			m_ConnectionPoint.Advise(SinkHelper, out nCookie);
			SinkHelper.m_dwCookie = nCookie;
			SinkHelper.m_AfterCloseFileDelegate = Handler;
			m_aEventSinkHelpers.Add(SinkHelper);
		}
	}

	/// <summary>
	/// When this removal empties the list, the connection point is released even though it was
	/// first set up by another event's add.
	/// </summary>
	public void remove_AfterCloseFile(_DTZPDFViewerEvents_AfterCloseFileEventHandler Handler)
	{
		lock (this)
		{
			if (m_aEventSinkHelpers == null)
				return;

			int Size = m_aEventSinkHelpers.Count;
			for (int n = 0; n < Size; n++)
			{
				_DTZPDFViewerEvents_SinkHelper SinkHelper = (_DTZPDFViewerEvents_SinkHelper)m_aEventSinkHelpers[n];
				if ((SinkHelper.m_AfterCloseFileDelegate != null) && (SinkHelper.m_AfterCloseFileDelegate.Equals(Handler) == true))
				{
					m_aEventSinkHelpers.RemoveAt(n);
					m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
					if (Size <= 1)
					{
						Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
					}
					break;
				}
			}
		}
	}

	// Event AfterSignPDF

	public void add_AfterSignPDF(_DTZPDFViewerEvents_AfterSignPDFEventHandler Handler)
	{
		// As with the other events, the handler is wrapped in its own sink with its own cookie.
		lock (this)
		{
			if (m_ConnectionPoint == null)
			{
				Init();
			}

			_DTZPDFViewerEvents_SinkHelper SinkHelper = new _DTZPDFViewerEvents_SinkHelper();
			int nCookie;
			m_ConnectionPoint.Advise(SinkHelper, out nCookie);
			SinkHelper.m_dwCookie = nCookie;
			SinkHelper.m_AfterSignPDFDelegate = Handler;
			m_aEventSinkHelpers.Add(SinkHelper);
		}
	}

	/// <summary>
	/// Size is fixed before the loop; the break after RemoveAt keeps the loop from reading past the
	/// shortened list.
	/// </summary>
	public void remove_AfterSignPDF(_DTZPDFViewerEvents_AfterSignPDFEventHandler Handler)
	{
		lock (this)
		{
			if (m_aEventSinkHelpers == null)
				return;

			int Size = m_aEventSinkHelpers.Count;
			for (int n = 0; n < Size; n++)
			{
				_DTZPDFViewerEvents_SinkHelper SinkHelper = (_DTZPDFViewerEvents_SinkHelper)m_aEventSinkHelpers[n];
				if ((SinkHelper.m_AfterSignPDFDelegate != null) && (SinkHelper.m_AfterSignPDFDelegate.Equals(Handler) == true))
				{
					m_aEventSinkHelpers.RemoveAt(n);
					m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
					if (Size <= 1)
					{
						Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
					}
					break;
				}
			}
		}
	}

	// Event AfterDelSignature

	public void add_AfterDelSignature(_DTZPDFViewerEvents_AfterDelSignatureEventHandler Handler)
	{
		// Subscribing here does not affect handlers of the similarly named Ep_AfterDelSignature
		// event, which uses its own delegate field.
		lock (this)
		{
			if (m_ConnectionPoint == null)
			{
				Init();
			}

			_DTZPDFViewerEvents_SinkHelper SinkHelper = new _DTZPDFViewerEvents_SinkHelper();
			int nCookie;
			m_ConnectionPoint.Advise(SinkHelper, out nCookie);
			SinkHelper.m_dwCookie = nCookie;
			SinkHelper.m_AfterDelSignatureDelegate = Handler;
			m_aEventSinkHelpers.Add(SinkHelper);
		}
	}

	/// <summary>
	/// Matches only the del-signature field, so an equal delegate registered on another event stays
	/// connected.
	/// </summary>
	public void remove_AfterDelSignature(_DTZPDFViewerEvents_AfterDelSignatureEventHandler Handler)
	{
		lock (this)
		{
			if (m_aEventSinkHelpers == null)
				return;

			int Size = m_aEventSinkHelpers.Count;
			for (int n = 0; n < Size; n++)
			{
				_DTZPDFViewerEvents_SinkHelper SinkHelper = (_DTZPDFViewerEvents_SinkHelper)m_aEventSinkHelpers[n];
				if ((SinkHelper.m_AfterDelSignatureDelegate != null) && (SinkHelper.m_AfterDelSignatureDelegate.Equals(Handler) == true))
				{
					m_aEventSinkHelpers.RemoveAt(n);
					m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
					if (Size <= 1)
					{
						Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
					}
					break;
				}
			}
		}
	}

	// Event AfterAddComment

	public void add_AfterAddComment(_DTZPDFViewerEvents_AfterAddCommentEventHandler Handler)
	{
		// One Advise per handler; the cookie returned is unique to this sink.
		lock (this)
		{
			if (m_ConnectionPoint == null)
			{
				Init();
			}

			_DTZPDFViewerEvents_SinkHelper SinkHelper = new _DTZPDFViewerEvents_SinkHelper();
			int nCookie;
			m_ConnectionPoint.Advise(SinkHelper, out nCookie);
			SinkHelper.m_dwCookie = nCookie;
			SinkHelper.m_AfterAddCommentDelegate = Handler;
			m_aEventSinkHelpers.Add(SinkHelper);
		}
	}

	/// <summary>
	/// Removal order inside this method is list entry first, then Unadvise, then the optional
	/// release.
	/// </summary>
	public void remove_AfterAddComment(_DTZPDFViewerEvents_AfterAddCommentEventHandler Handler)
	{
		lock (this)
		{
			if (m_aEventSinkHelpers == null)
				return;

			int Size = m_aEventSinkHelpers.Count;
			for (int n = 0; n < Size; n++)
			{
				_DTZPDFViewerEvents_SinkHelper SinkHelper = (_DTZPDFViewerEvents_SinkHelper)m_aEventSinkHelpers[n];
				if ((SinkHelper.m_AfterAddCommentDelegate != null) && (SinkHelper.m_AfterAddCommentDelegate.Equals(Handler) == true))
				{
					m_aEventSinkHelpers.RemoveAt(n);
					m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
					if (Size <= 1)
					{
						Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
					}
					break;
				}
			}
		}
	}

	// Event AfterDelComment

	public void add_AfterDelComment(_DTZPDFViewerEvents_AfterDelCommentEventHandler Handler)
	{
		// Same shared connection point as every other event; only the delegate field chosen below
		// differs.
		lock (this)
		{
			if (m_ConnectionPoint == null)
			{
				Init();
			}

			_DTZPDFViewerEvents_SinkHelper SinkHelper = new _DTZPDFViewerEvents_SinkHelper();
			int nCookie;
			m_ConnectionPoint.Advise(SinkHelper, out nCookie);
			SinkHelper.m_dwCookie = nCookie;
			SinkHelper.m_AfterDelCommentDelegate = Handler;
			m_aEventSinkHelpers.Add(SinkHelper);
		}
	}

	/// <summary>
	/// A no-op when the list is null, so unsubscribing after Dispose is allowed.
	/// </summary>
	public void remove_AfterDelComment(_DTZPDFViewerEvents_AfterDelCommentEventHandler Handler)
	{
		lock (this)
		{
			if (m_aEventSinkHelpers == null)
				return;

			int Size = m_aEventSinkHelpers.Count;
			for (int n = 0; n < Size; n++)
			{
				_DTZPDFViewerEvents_SinkHelper SinkHelper = (_DTZPDFViewerEvents_SinkHelper)m_aEventSinkHelpers[n];
				if ((SinkHelper.m_AfterDelCommentDelegate != null) && (SinkHelper.m_AfterDelCommentDelegate.Equals(Handler) == true))
				{
					m_aEventSinkHelpers.RemoveAt(n);
					m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
					if (Size <= 1)
					{
						Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
					}
					break;
				}
			}
		}
	}

	// Event AfterUpdateCommentInfo

	public void add_AfterUpdateCommentInfo(_DTZPDFViewerEvents_AfterUpdateCommentInfoEventHandler Handler)
	{
		// The lock guards the lazy Init as well, so two threads adding at once cannot look up the
		// connection point twice.
		lock (this)
		{
			if (m_ConnectionPoint == null)
			{
				Init();
			}

			_DTZPDFViewerEvents_SinkHelper SinkHelper = new _DTZPDFViewerEvents_SinkHelper();
			int nCookie;
			m_ConnectionPoint.Advise(SinkHelper, out nCookie);
			SinkHelper.m_dwCookie = nCookie;
			SinkHelper.m_AfterUpdateCommentInfoDelegate = Handler;
			m_aEventSinkHelpers.Add(SinkHelper);
		}
	}

	/// <summary>
	/// The last removal across all events, not just this one, triggers the release.
	/// </summary>
	public void remove_AfterUpdateCommentInfo(_DTZPDFViewerEvents_AfterUpdateCommentInfoEventHandler Handler)
	{
		lock (this)
		{
			if (m_aEventSinkHelpers == null)
				return;

			int Size = m_aEventSinkHelpers.Count;
			for (int n = 0; n < Size; n++)
			{
				_DTZPDFViewerEvents_SinkHelper SinkHelper = (_DTZPDFViewerEvents_SinkHelper)m_aEventSinkHelpers[n];
				if ((SinkHelper.m_AfterUpdateCommentInfoDelegate != null) && (SinkHelper.m_AfterUpdateCommentInfoDelegate.Equals(Handler) == true))
				{
					m_aEventSinkHelpers.RemoveAt(n);
					m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
					if (Size <= 1)
					{
						Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
					}
					break;
				}
			}
		}
	}

	// Event Ep_AfterDelSignature

	public void add_Ep_AfterDelSignature(_DTZPDFViewerEvents_Ep_AfterDelSignatureEventHandler Handler)
	{
		// Independent of AfterDelSignature; each name has its own add/remove pair and its own sink
		// field.
		lock (this)
		{
			if (m_ConnectionPoint == null)
			{
				Init();
			}

			_DTZPDFViewerEvents_SinkHelper SinkHelper = new _DTZPDFViewerEvents_SinkHelper();
			int nCookie;
			m_ConnectionPoint.Advise(SinkHelper, out nCookie);
			SinkHelper.m_dwCookie = nCookie;
			SinkHelper.m_Ep_AfterDelSignatureDelegate = Handler;
			m_aEventSinkHelpers.Add(SinkHelper);
		}
	}

	/// <summary>
	/// Only the Ep del-signature field is compared, so handlers for the plain AfterDelSignature
	/// event are untouched.
	/// </summary>
	public void remove_Ep_AfterDelSignature(_DTZPDFViewerEvents_Ep_AfterDelSignatureEventHandler Handler)
	{
		lock (this)
		{
			if (m_aEventSinkHelpers == null)
				return;

			int Size = m_aEventSinkHelpers.Count;
			for (int n = 0; n < Size; n++)
			{
				_DTZPDFViewerEvents_SinkHelper SinkHelper = (_DTZPDFViewerEvents_SinkHelper)m_aEventSinkHelpers[n];
				if ((SinkHelper.m_Ep_AfterDelSignatureDelegate != null) && (SinkHelper.m_Ep_AfterDelSignatureDelegate.Equals(Handler) == true))
				{
					m_aEventSinkHelpers.RemoveAt(n);
					m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
					if (Size <= 1)
					{
						Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
					}
					break;
				}
			}
		}
	}

	// Event Ep_AfterSignPDF

	public void add_Ep_AfterSignPDF(_DTZPDFViewerEvents_Ep_AfterSignPDFEventHandler Handler)
	{
		// The first add after Dispose reconnects here through Init.
		lock (this)
		{
			if (m_ConnectionPoint == null)
			{
				Init();
			}

			_DTZPDFViewerEvents_SinkHelper SinkHelper = new _DTZPDFViewerEvents_SinkHelper();
			int nCookie;
			m_ConnectionPoint.Advise(SinkHelper, out nCookie);
			SinkHelper.m_dwCookie = nCookie;
			SinkHelper.m_Ep_AfterSignPDFDelegate = Handler;
			m_aEventSinkHelpers.Add(SinkHelper);
		}
	}

	/// <summary>
	/// First match wins; the remaining equal registrations stay connected.
	/// </summary>
	public void remove_Ep_AfterSignPDF(_DTZPDFViewerEvents_Ep_AfterSignPDFEventHandler Handler)
	{
		lock (this)
		{
			if (m_aEventSinkHelpers == null)
				return;

			int Size = m_aEventSinkHelpers.Count;
			for (int n = 0; n < Size; n++)
			{
				_DTZPDFViewerEvents_SinkHelper SinkHelper = (_DTZPDFViewerEvents_SinkHelper)m_aEventSinkHelpers[n];
				if ((SinkHelper.m_Ep_AfterSignPDFDelegate != null) && (SinkHelper.m_Ep_AfterSignPDFDelegate.Equals(Handler) == true))
				{
					m_aEventSinkHelpers.RemoveAt(n);
					m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
					if (Size <= 1)
					{
						Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
					}
					break;
				}
			}
		}
	}

	// Event Ep_AfterDelComment

	public void add_Ep_AfterDelComment(_DTZPDFViewerEvents_Ep_AfterDelCommentEventHandler Handler)
	{
		// One sink and one COM connection per call, even when the handler is already registered.
		lock (this)
		{
			if (m_ConnectionPoint == null)
			{
				Init();
			}

			_DTZPDFViewerEvents_SinkHelper SinkHelper = new _DTZPDFViewerEvents_SinkHelper();
			int nCookie;
			m_ConnectionPoint.Advise(SinkHelper, out nCookie);
			SinkHelper.m_dwCookie = nCookie;
			SinkHelper.m_Ep_AfterDelCommentDelegate = Handler;
			m_aEventSinkHelpers.Add(SinkHelper);
		}
	}

	/// <summary>
	/// Skips sinks whose Ep del-comment field is null, which covers every sink made by other add
	/// methods.
	/// </summary>
	public void remove_Ep_AfterDelComment(_DTZPDFViewerEvents_Ep_AfterDelCommentEventHandler Handler)
	{
		lock (this)
		{
			if (m_aEventSinkHelpers == null)
				return;

			int Size = m_aEventSinkHelpers.Count;
			for (int n = 0; n < Size; n++)
			{
				_DTZPDFViewerEvents_SinkHelper SinkHelper = (_DTZPDFViewerEvents_SinkHelper)m_aEventSinkHelpers[n];
				if ((SinkHelper.m_Ep_AfterDelCommentDelegate != null) && (SinkHelper.m_Ep_AfterDelCommentDelegate.Equals(Handler) == true))
				{
					m_aEventSinkHelpers.RemoveAt(n);
					m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
					if (Size <= 1)
					{
						Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
					}
					break;
				}
			}
		}
	}

	// Event Ep_AfterAddComment

	public void add_Ep_AfterAddComment(_DTZPDFViewerEvents_Ep_AfterAddCommentEventHandler Handler)
	{
		// The sink gets only the Ep add-comment delegate; its other delegate fields stay null.
		lock (this)
		{
			if (m_ConnectionPoint == null)
			{
				Init();
			}

			_DTZPDFViewerEvents_SinkHelper SinkHelper = new _DTZPDFViewerEvents_SinkHelper();
			int nCookie;
			m_ConnectionPoint.Advise(SinkHelper, out nCookie);
			SinkHelper.m_dwCookie = nCookie;
			SinkHelper.m_Ep_AfterAddCommentDelegate = Handler;
			m_aEventSinkHelpers.Add(SinkHelper);
		}
	}

	/// <summary>
	/// Follows the shared removal rule: entries are dropped one per call, and the connection point
	/// is released when the list empties.
	/// </summary>
	public void remove_Ep_AfterAddComment(_DTZPDFViewerEvents_Ep_AfterAddCommentEventHandler Handler)
	{
		lock (this)
		{
			if (m_aEventSinkHelpers == null)
				return;

			int Size = m_aEventSinkHelpers.Count;
			for (int n = 0; n < Size; n++)
			{
				_DTZPDFViewerEvents_SinkHelper SinkHelper = (_DTZPDFViewerEvents_SinkHelper)m_aEventSinkHelpers[n];
				if ((SinkHelper.m_Ep_AfterAddCommentDelegate != null) && (SinkHelper.m_Ep_AfterAddCommentDelegate.Equals(Handler) == true))
				{
					m_aEventSinkHelpers.RemoveAt(n);
					m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
					if (Size <= 1)
					{
						Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
					}
					break;
				}
			}
		}
	}

	// Event Ep_AfterControlReady

	public void add_Ep_AfterControlReady(_DTZPDFViewerEvents_Ep_AfterControlReadyEventHandler Handler)
	{
		// Added under the same lock as every other accessor, keeping the list and the connection
		// point consistent.
		lock (this)
		{
			if (m_ConnectionPoint == null)
			{
				Init();
			}

			_DTZPDFViewerEvents_SinkHelper SinkHelper = new _DTZPDFViewerEvents_SinkHelper();
			int nCookie;
			m_ConnectionPoint.Advise(SinkHelper, out nCookie);
			SinkHelper.m_dwCookie = nCookie;
			SinkHelper.m_Ep_AfterControlReadyDelegate = Handler;
			m_aEventSinkHelpers.Add(SinkHelper);
		}
	}

	/// <summary>
	/// Matching uses the Ep control-ready field only; the plain AfterControlReady handlers are
	/// separate.
	/// </summary>
	public void remove_Ep_AfterControlReady(_DTZPDFViewerEvents_Ep_AfterControlReadyEventHandler Handler)
	{
		lock (this)
		{
			if (m_aEventSinkHelpers == null)
				return;

			int Size = m_aEventSinkHelpers.Count;
			for (int n = 0; n < Size; n++)
			{
				_DTZPDFViewerEvents_SinkHelper SinkHelper = (_DTZPDFViewerEvents_SinkHelper)m_aEventSinkHelpers[n];
				if ((SinkHelper.m_Ep_AfterControlReadyDelegate != null) && (SinkHelper.m_Ep_AfterControlReadyDelegate.Equals(Handler) == true))
				{
					m_aEventSinkHelpers.RemoveAt(n);
					m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
					if (Size <= 1)
					{
						Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
					}
					break;
				}
			}
		}
	}

	// Event Ep_AfterUpload

	public void add_Ep_AfterUpload(_DTZPDFViewerEvents_Ep_AfterUploadEventHandler Handler)
	{
		// Each upload handler gets its own advise cookie, recorded on its sink below.
		lock (this)
		{
			if (m_ConnectionPoint == null)
			{
				Init();
			}

			_DTZPDFViewerEvents_SinkHelper SinkHelper = new _DTZPDFViewerEvents_SinkHelper();
			int nCookie;
			m_ConnectionPoint.Advise(SinkHelper, out nCookie);
			SinkHelper.m_dwCookie = nCookie;
			SinkHelper.m_Ep_AfterUploadDelegate = Handler;
			m_aEventSinkHelpers.Add(SinkHelper);
		}
	}

	/// <summary>
	/// Returns at once when nothing has ever been subscribed or after Dispose.
	/// </summary>
	public void remove_Ep_AfterUpload(_DTZPDFViewerEvents_Ep_AfterUploadEventHandler Handler)
	{
		lock (this)
		{
			if (m_aEventSinkHelpers == null)
				return;

			int Size = m_aEventSinkHelpers.Count;
			for (int n = 0; n < Size; n++)
			{
				_DTZPDFViewerEvents_SinkHelper SinkHelper = (_DTZPDFViewerEvents_SinkHelper)m_aEventSinkHelpers[n];
				if ((SinkHelper.m_Ep_AfterUploadDelegate != null) && (SinkHelper.m_Ep_AfterUploadDelegate.Equals(Handler) == true))
				{
					m_aEventSinkHelpers.RemoveAt(n);
					m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
					if (Size <= 1)
					{
						Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
					}
					break;
				}
			}
		}
	}

	// Event BeforeSignPdf

	public void add_BeforeSignPdf(_DTZPDFViewerEvents_BeforeSignPdfEventHandler Handler)
	{
		// The last event in the list follows the same lazy-init and per-handler-sink pattern.
		lock (this)
		{
			if (m_ConnectionPoint == null)
			{
				Init();
			}

			_DTZPDFViewerEvents_SinkHelper SinkHelper = new _DTZPDFViewerEvents_SinkHelper();
			int nCookie;
			m_ConnectionPoint.Advise(SinkHelper, out nCookie);
			SinkHelper.m_dwCookie = nCookie;
			SinkHelper.m_BeforeSignPdfDelegate = Handler;
			m_aEventSinkHelpers.Add(SinkHelper);
		}
	}

	/// <summary>
	/// As elsewhere, a match removes one sink, and only an emptied list releases the connection
	/// point.
	/// </summary>
	public void remove_BeforeSignPdf(_DTZPDFViewerEvents_BeforeSignPdfEventHandler Handler)
	{
		lock (this)
		{
			if (m_aEventSinkHelpers == null)
				return;

			int Size = m_aEventSinkHelpers.Count;
			for (int n = 0; n < Size; n++)
			{
				_DTZPDFViewerEvents_SinkHelper SinkHelper = (_DTZPDFViewerEvents_SinkHelper)m_aEventSinkHelpers[n];
				if ((SinkHelper.m_BeforeSignPdfDelegate != null) && (SinkHelper.m_BeforeSignPdfDelegate.Equals(Handler) == true))
				{
					m_aEventSinkHelpers.RemoveAt(n);
					m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
					if (Size <= 1)
					{
						Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
					}
					break;
				}
			}
		}
	}

	#endregion

	//
	// private methods and data members
	//
	#region private _DTZPDFViewerEvents_EventProvider members



	private IConnectionPoint m_ConnectionPoint;
	/// <summary>
	/// Held for the object's lifetime so Init can look the connection point up again after a full
	/// release.
	/// </summary>
	private IConnectionPointContainer m_ConnectionPointContainer;
	/// <summary>
	/// Null exactly when the connection point is null. Both are set in Init and both are cleared
	/// together on the last removal or in Dispose.
	/// </summary>
	private ArrayList m_aEventSinkHelpers;

	/// <summary>
	/// Called only from the add methods when the connection point is null. It looks up the
	/// connection point for the event interface identified by the Guid below and starts an empty
	/// sink list.
	/// </summary>
	private void Init()
	{
		IConnectionPoint tempConnectionPoint = null;
		Guid tmp = new Guid(
			0x20582FC1,
			0x5712,
			0x491E,
			0xB0, 0x8A, 0xE3, 0xCE, 0x4B, 0x75, 0xCF, 0xC8
			);
		// FindConnectionPoint reports failure by throwing through COM interop; both fields then
		// stay null and the calling add throws before Advise.
		m_ConnectionPointContainer.
			FindConnectionPoint(ref tmp, out tempConnectionPoint);

		m_ConnectionPoint = (IConnectionPoint)tempConnectionPoint;
		// Created right after the connection point is stored, so the list is non-null whenever the
		// connection point is.
		m_aEventSinkHelpers = new ArrayList();
	}

	#endregion

	/// <summary>
	/// Unadvises every listed sink, releases the connection point and suppresses finalization.
	/// </summary>
	public void Dispose()
	{
		lock (this)
		{
			// Skipped when nothing is subscribed or when Dispose already ran, so a second Dispose
			// does no COM work.
			if (m_ConnectionPoint != null)
			{
				// Every sink's cookie is unadvised before the connection point itself is released.
				foreach (_DTZPDFViewerEvents_SinkHelper SinkHelper in m_aEventSinkHelpers)
					m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
				Marshal.ReleaseComObject(m_ConnectionPoint);
				m_ConnectionPoint = null;
				// With both fields null, a later add calls Init again and reconnects through the
				// container, which is still held.
				m_aEventSinkHelpers = null;
			}
		}
		// Runs even when there was nothing to release.
		GC.SuppressFinalize(this);
		return;
	}
}
