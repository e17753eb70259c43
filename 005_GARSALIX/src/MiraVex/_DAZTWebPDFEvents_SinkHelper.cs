/*
 * Receives calls from a COM event source on the _DAZTWebPDFEvents interface and forwards each
 * call's string to the matching delegate field; an event whose delegate is null is ignored.
 */
namespace MiraVex
{
    /// <summary>
    /// FHidden hides the type from type-library browsers, and ClassInterfaceType.None means COM
    /// reaches it only through _DAZTWebPDFEvents.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _DAZTWebPDFEvents_SinkHelper : global::MiraVex._DAZTWebPDFEvents
    {
        public global::MiraVex._DAZTWebPDFEvents_SignFinishEventHandler m_SignFinishDelegate;
        public global::MiraVex._DAZTWebPDFEvents_DeleteSignFinishEventHandler m_DeleteSignFinishDelegate;
        public global::MiraVex._DAZTWebPDFEvents_OpenPDFEventHandler m_OpenPDFDelegate;
        public int m_dwCookie;
        public void SignFinish(string bstrResult)
        {
            if (m_SignFinishDelegate != null)
            {
                m_SignFinishDelegate(bstrResult);
                return;
            }
        }
        public void DeleteSignFinish(string bstrResult)
        {
            if (m_DeleteSignFinishDelegate != null)
            {
                m_DeleteSignFinishDelegate(bstrResult);
                return;
            }
        }
        public void OpenPDF(string bstrResult)
        {
            if (m_OpenPDFDelegate != null)
            {
                m_OpenPDFDelegate(bstrResult);
                return;
            }
        }
        /// <summary>
        /// Internal, so only this assembly creates sinks; all delegates start null.
        /// </summary>
        internal _DAZTWebPDFEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_SignFinishDelegate = null;
            m_DeleteSignFinishDelegate = null;
            m_OpenPDFDelegate = null;
        }
    }
}
