/*
 * Bridges COM connection-point events to .NET events. Each handler added to one of the public
 * events gets its own freshly advised sink helper, with just that one delegate field set, and the
 * helper is kept in a list. The connection point is looked up on the first subscription and
 * released when the last sink is removed, so a later subscription looks it up again. Add and
 * remove both lock on the provider instance, so the list, the connection point and the cookies
 * change under one lock.
 */
namespace JHpdfAxLib
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    internal sealed partial class IMainWindowEvents_EventProvider : IMainWindowEvents_Event, IDisposable
    {
        /// <summary>
        /// Set once by the constructor; Init asks it for the connection point.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Null until the first subscription and again after the last removal; its order follows
        /// advise order, which decides which sink a removal finds first.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            IConnectionPoint connectionPoint = null;
            // These bytes give the interface ID of the outgoing event interface that the container
            // is asked for.
            Guid eventsGuid = new Guid(new byte[] { 186, 146, 58, 164, 126, 16, 131, 66, 145, 113, 39, 194, 233, 217, 110, 7 });
            m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out connectionPoint);
            m_ConnectionPoint = connectionPoint;
            m_aEventSinkHelpers = new ArrayList();
        }

        private void AddSinkHelper(Action<IMainWindowEvents_SinkHelper> setDelegate)
        {
            // Lazy setup, advising and appending happen together under the lock, so two concurrent
            // subscribers cannot both run Init.
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                // One new sink per handler: subscribing two handlers advises the connection point
                // twice, and each sink carries one cookie and one delegate.
                IMainWindowEvents_SinkHelper sinkHelper = new IMainWindowEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // setDelegate writes only the one field named by the calling event accessor.
                setDelegate(sinkHelper);
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        private void RemoveSinkHelper(Func<IMainWindowEvents_SinkHelper, Delegate> getDelegate, Delegate handler)
        {
            lock (this)
            {
                // Null when nothing was ever added or after the last sink was removed, so a
                // removal then does nothing.
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }
                // count is taken before any removal and is used below to tell whether the list
                // held only this one sink.
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {
                    IMainWindowEvents_SinkHelper sinkHelper = (IMainWindowEvents_SinkHelper)m_aEventSinkHelpers[index];
                    Delegate current = getDelegate(sinkHelper);
                    // Only the first sink whose selected field equals the handler is removed; a
                    // handler added twice needs two removals, and an unknown handler leaves
                    // everything unchanged.
                    if (current != null && current.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        // count is the size before RemoveAt, so 1 means the list is now empty.
                        // With two sinks, removing one keeps the connection point; removing the
                        // second releases it and resets both fields, so the next add runs Init
                        // again.
                        if (count <= 1)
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

        /// <summary>
        /// Each event's accessors pass a lambda naming its sink field; add always creates a new
        /// sink, and remove matches on that field alone.
        /// </summary>
        public event IMainWindowEvents_destroyed_1EventHandler destroyed_1
        {
            add { AddSinkHelper(sink => sink.m_destroyed_1Delegate = value); }
            remove { RemoveSinkHelper(sink => sink.m_destroyed_1Delegate, value); }
        }

        public event IMainWindowEvents_objectNameChangedEventHandler objectNameChanged
        {
            add { AddSinkHelper(sink => sink.m_objectNameChangedDelegate = value); }
            remove { RemoveSinkHelper(sink => sink.m_objectNameChangedDelegate, value); }
        }

        public event IMainWindowEvents_windowTitleChangedEventHandler windowTitleChanged
        {
            add { AddSinkHelper(sink => sink.m_windowTitleChangedDelegate = value); }
            remove { RemoveSinkHelper(sink => sink.m_windowTitleChangedDelegate, value); }
        }

        public event IMainWindowEvents_windowIconTextChangedEventHandler windowIconTextChanged
        {
            add { AddSinkHelper(sink => sink.m_windowIconTextChangedDelegate = value); }
            remove { RemoveSinkHelper(sink => sink.m_windowIconTextChangedDelegate, value); }
        }

        public event IMainWindowEvents_customContextMenuRequestedEventHandler customContextMenuRequested
        {
            add { AddSinkHelper(sink => sink.m_customContextMenuRequestedDelegate = value); }
            remove { RemoveSinkHelper(sink => sink.m_customContextMenuRequestedDelegate, value); }
        }

        public event IMainWindowEvents_iconSizeChangedEventHandler iconSizeChanged
        {
            add { AddSinkHelper(sink => sink.m_iconSizeChangedDelegate = value); }
            remove { RemoveSinkHelper(sink => sink.m_iconSizeChangedDelegate, value); }
        }

        public event IMainWindowEvents_TestOpenFinishedEventHandler TestOpenFinished
        {
            add { AddSinkHelper(sink => sink.m_TestOpenFinishedDelegate = value); }
            remove { RemoveSinkHelper(sink => sink.m_TestOpenFinishedDelegate, value); }
        }

        public event IMainWindowEvents_SaveFinishedEventHandler SaveFinished
        {
            add { AddSinkHelper(sink => sink.m_SaveFinishedDelegate = value); }
            remove { RemoveSinkHelper(sink => sink.m_SaveFinishedDelegate, value); }
        }

        public event IMainWindowEvents_EmptySigFinishedEventHandler EmptySigFinished
        {
            add { AddSinkHelper(sink => sink.m_EmptySigFinishedDelegate = value); }
            remove { RemoveSinkHelper(sink => sink.m_EmptySigFinishedDelegate, value); }
        }

        public event IMainWindowEvents_GetEmptySigPosFinishedEventHandler GetEmptySigPosFinished
        {
            add { AddSinkHelper(sink => sink.m_GetEmptySigPosFinishedDelegate = value); }
            remove { RemoveSinkHelper(sink => sink.m_GetEmptySigPosFinishedDelegate, value); }
        }

        public event IMainWindowEvents_signalVeriyTsaEventHandler signalVeriyTsa
        {
            add { AddSinkHelper(sink => sink.m_signalVeriyTsaDelegate = value); }
            remove { RemoveSinkHelper(sink => sink.m_signalVeriyTsaDelegate, value); }
        }

        public event IMainWindowEvents_jsClickEventHandler jsClick
        {
            add { AddSinkHelper(sink => sink.m_jsClickDelegate = value); }
            remove { RemoveSinkHelper(sink => sink.m_jsClickDelegate, value); }
        }

        public event IMainWindowEvents_SignatureFinishedEventHandler SignatureFinished
        {
            add { AddSinkHelper(sink => sink.m_SignatureFinishedDelegate = value); }
            remove { RemoveSinkHelper(sink => sink.m_SignatureFinishedDelegate, value); }
        }

        public event IMainWindowEvents_CanebeSavedEventHandler CanebeSaved
        {
            add { AddSinkHelper(sink => sink.m_CanebeSavedDelegate = value); }
            remove { RemoveSinkHelper(sink => sink.m_CanebeSavedDelegate, value); }
        }

        public IMainWindowEvents_EventProvider(object container)
        {
            // Only casts the container, throwing InvalidCastException if it is not an
            // IConnectionPointContainer; no COM call is made until the first subscription.
            m_ConnectionPointContainer = (IConnectionPointContainer)container;
        }

        public void Dispose()
        {
            // Calls Finalize directly, then stops the garbage collector from also finalizing this
            // object.
            Finalize();
            GC.SuppressFinalize(this);
        }
    }
}
