#pragma warning disable 1591

namespace JHpdfAxLib
{

    /// <summary>
    /// FHidden marks the type as hidden in the type library. ClassInterfaceType.None stops a class
    /// interface from being generated, so callers reach the object only through IMainWindowEvents.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IMainWindowEvents_SinkHelper : IMainWindowEvents
    {
        /// <summary>
        /// These handler fields are public and mutable so outside code can assign or clear them.
        /// Each field is read again on every callback, so a change takes effect at the next event.
        /// </summary>
        public IMainWindowEvents_destroyed_1EventHandler m_destroyed_1Delegate;

        public IMainWindowEvents_objectNameChangedEventHandler m_objectNameChangedDelegate;

        public IMainWindowEvents_windowTitleChangedEventHandler m_windowTitleChangedDelegate;

        public IMainWindowEvents_windowIconTextChangedEventHandler m_windowIconTextChangedDelegate;

        public IMainWindowEvents_customContextMenuRequestedEventHandler m_customContextMenuRequestedDelegate;

        public IMainWindowEvents_iconSizeChangedEventHandler m_iconSizeChangedDelegate;

        public IMainWindowEvents_TestOpenFinishedEventHandler m_TestOpenFinishedDelegate;

        public IMainWindowEvents_SaveFinishedEventHandler m_SaveFinishedDelegate;

        public IMainWindowEvents_EmptySigFinishedEventHandler m_EmptySigFinishedDelegate;

        public IMainWindowEvents_GetEmptySigPosFinishedEventHandler m_GetEmptySigPosFinishedDelegate;

        public IMainWindowEvents_signalVeriyTsaEventHandler m_signalVeriyTsaDelegate;

        public IMainWindowEvents_jsClickEventHandler m_jsClickDelegate;

        public IMainWindowEvents_SignatureFinishedEventHandler m_SignatureFinishedDelegate;

        public IMainWindowEvents_CanebeSavedEventHandler m_CanebeSavedDelegate;


        /// <summary>
        /// The constructor sets this to 0, and no method in this class reads or changes it
        /// afterwards.
        /// </summary>
        public int m_dwCookie;

        public void Destroyed()
        {
            // Every callback below follows this pattern. With no handler set, the call returns
            // with no effect. Otherwise the handler runs synchronously, and any exception it
            // throws goes back to whoever raised the event.
            if (m_destroyed_1Delegate != null)
            {
                m_destroyed_1Delegate();
                return;
            }

        }

        public void objectNameChanged(string a)
        {
            if (m_objectNameChangedDelegate != null)
            {
                m_objectNameChangedDelegate(a);
                return;
            }

        }

        public void windowTitleChanged(string a)
        {
            if (m_windowTitleChangedDelegate != null)
            {
                m_windowTitleChangedDelegate(a);
                return;
            }

        }

        public void windowIconTextChanged(string a)
        {
            if (m_windowIconTextChangedDelegate != null)
            {
                m_windowIconTextChangedDelegate(a);
                return;
            }

        }

        /// <summary>
        /// The QPoint is handed to the handler as received, with no checking here.
        /// </summary>
        public void customContextMenuRequested(QPoint a)
        {
            if (m_customContextMenuRequestedDelegate != null)
            {
                m_customContextMenuRequestedDelegate(a);
                return;
            }

        }

        public void iconSizeChanged(QSize a)
        {
            if (m_iconSizeChangedDelegate != null)
            {
                m_iconSizeChangedDelegate(a);
                return;
            }

        }

        public void TestOpenFinished()
        {
            if (m_TestOpenFinishedDelegate != null)
            {
                m_TestOpenFinishedDelegate();
                return;
            }

        }

        /// <summary>
        /// Passing a by reference lets the handler replace the string, and the caller receives the
        /// replacement once this method returns.
        /// </summary>
        public void SaveFinished(ref string a)
        {
            if (m_SaveFinishedDelegate != null)
            {
                m_SaveFinishedDelegate(ref a);
                return;
            }

        }

        public void EmptySigFinished()
        {
            if (m_EmptySigFinishedDelegate != null)
            {
                m_EmptySigFinishedDelegate();
                return;
            }

        }

        /// <summary>
        /// As with SaveFinished, any string the handler assigns to a flows back to the caller.
        /// </summary>
        public void GetEmptySigPosFinished(ref string a)
        {
            if (m_GetEmptySigPosFinishedDelegate != null)
            {
                m_GetEmptySigPosFinishedDelegate(ref a);
                return;
            }

        }

        /// <summary>
        /// The sbyte value is forwarded unchanged.
        /// </summary>
        public void signalVeriyTsa(sbyte a)
        {
            if (m_signalVeriyTsaDelegate != null)
            {
                m_signalVeriyTsaDelegate(a);
                return;
            }

        }

        /// <summary>
        /// The five integers reach the handler in the same order, a through e.
        /// </summary>
        public void jsClick(int a, int b, int c, int d, int e)
        {
            if (m_jsClickDelegate != null)
            {
                m_jsClickDelegate(a, b, c, d, e);
                return;
            }

        }

        public void SignatureFinished()
        {
            if (m_SignatureFinishedDelegate != null)
            {
                m_SignatureFinishedDelegate();
                return;
            }

        }

        public void CanebeSaved()
        {
            if (m_CanebeSavedDelegate != null)
            {
                m_CanebeSavedDelegate();
                return;
            }

        }

        /// <summary>
        /// The constructor is internal, so only this assembly can create a sink. A new sink has
        /// every handler null and forwards nothing until fields are assigned.
        /// </summary>
        internal IMainWindowEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_destroyed_1Delegate = null;
            m_objectNameChangedDelegate = null;
            m_windowTitleChangedDelegate = null;
            m_windowIconTextChangedDelegate = null;
            m_customContextMenuRequestedDelegate = null;
            m_iconSizeChangedDelegate = null;
            m_TestOpenFinishedDelegate = null;
            m_SaveFinishedDelegate = null;
            m_EmptySigFinishedDelegate = null;
            m_GetEmptySigPosFinishedDelegate = null;
            m_signalVeriyTsaDelegate = null;
            m_jsClickDelegate = null;
            m_SignatureFinishedDelegate = null;
            m_CanebeSavedDelegate = null;
        }
    }
}
#pragma warning restore 1591
