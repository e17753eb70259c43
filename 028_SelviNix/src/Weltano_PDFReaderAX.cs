namespace SelviNix
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The coclass interface: `new Weltano_PDFReaderAX()` creates Weltano_PDFReaderAXClass, and its
    /// Guid is the IID of the default interface _DWeltano_PDFReaderAX.
    /// </summary>
    [ComImport, Guid("3A820C1B-610F-4943-B677-7AD83263D2BC"), CoClass(typeof(Weltano_PDFReaderAXClass))]
    public interface Weltano_PDFReaderAX : _DWeltano_PDFReaderAX, _DWeltano_PDFReaderAXEvents_Event
    {
    }

    /// <summary>
    /// The managed event view of _DWeltano_PDFReaderAXEvents, served by
    /// _DWeltano_PDFReaderAXEvents_EventProvider.
    /// </summary>
    [ComEventInterface(typeof(_DWeltano_PDFReaderAXEvents), typeof(_DWeltano_PDFReaderAXEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden), ComVisible(false)]
    public interface _DWeltano_PDFReaderAXEvents_Event
    {
    }

    internal sealed partial class _DWeltano_PDFReaderAXEvents_EventProvider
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
                    foreach (_DWeltano_PDFReaderAXEvents_SinkHelper helper in m_aEventSinkHelpers)
                    {
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (System.Exception)
            {
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
    }
}
