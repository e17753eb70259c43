using System;
using System.Runtime.InteropServices;
namespace zSignSealAPILib
{
    /// <summary>
    /// _DzSignSealAPIEvents: the control's outgoing event interface. Its GUID is the one
    /// _DzSignSealAPIEvents_EventProvider.Init asks the connection point container for; the
    /// control raises no event that this library handles, so it declares no members.
    /// </summary>
    [ComImport, Guid("ADD315CF-51FE-4D8C-835D-1FB0EC6B90D3"),
    InterfaceType(ComInterfaceType.InterfaceIsIDispatch),
    TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _DzSignSealAPIEvents
    {
    }

    /// <summary>
    /// _DzSignSealAPIEvents_Event: the managed event view of _DzSignSealAPIEvents, served by
    /// _DzSignSealAPIEvents_EventProvider.
    /// </summary>
    [ComEventInterface(typeof(_DzSignSealAPIEvents), typeof(_DzSignSealAPIEvents_EventProvider)),
    TypeLibType(TypeLibTypeFlags.FHidden), ComVisible(false)]
    public interface _DzSignSealAPIEvents_Event
    {
    }

    /// <summary>
    /// zSignSealAPI: the coclass interface; `new zSignSealAPI()` creates zSignSealAPIClass.
    /// </summary>
    [ComImport, Guid("19296CC7-734C-4CBA-A008-3F9E527AA62D"), CoClass(typeof(zSignSealAPIClass))]
    public interface zSignSealAPI : _DzSignSealAPI, _DzSignSealAPIEvents_Event
    {
    }

    internal sealed partial class _DzSignSealAPIEvents_EventProvider
    {
        /// <summary>
        /// Unadvises every sink still attached and releases the connection point; Dispose runs it.
        /// </summary>
        private void Finalize()
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (_DzSignSealAPIEvents_SinkHelper helper in m_aEventSinkHelpers)
                    {
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
    }
}
