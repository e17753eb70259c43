/*
 * Receives the COM editor's SignFinish and DeleteSignFinish callbacks and forwards each string
 * argument to a stored .NET delegate. The event provider creates one helper per added handler and
 * sets only one delegate plus the Advise cookie on it. The callback for the other event therefore
 * finds null and does nothing.
 */
namespace iWebPDFEditorLib
{
    using iWebPDFEditorLib;
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class _DiWebPDFEditorEvents_SinkHelper : _DiWebPDFEditorEvents
    {
        public _DiWebPDFEditorEvents_SignFinishEventHandler m_SignFinishDelegate;
        public _DiWebPDFEditorEvents_DeleteSignFinishEventHandler m_DeleteSignFinishDelegate;
        public int m_dwCookie;

        internal _DiWebPDFEditorEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_SignFinishDelegate = null;
            this.m_DeleteSignFinishDelegate = null;
        }

        public void DeleteSignFinish(string SignFilee)
        {
            // The null check stops an unset delegate from throwing back into the COM caller.
            if (this.m_DeleteSignFinishDelegate != null)
            {
                this.m_DeleteSignFinishDelegate(SignFilee);
            }
        }

        public void SignFinish(string SignFilee)
        {
            if (this.m_SignFinishDelegate != null)
            {
                this.m_SignFinishDelegate(SignFilee);
            }
        }
    }
}
