namespace DorneVel
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The coclass interface: `new LanteVanReaderCtrl()` creates LanteVanReaderCtrlClass, and its
    /// Guid is the IID of the default interface IRSignReaderCtrl.
    /// </summary>
    [ComImport, Guid("2B916F93-5CF7-4ADC-8414-15EABCEABC97"), CoClass(typeof(LanteVanReaderCtrlClass))]
    public interface LanteVanReaderCtrl : IRSignReaderCtrl, _IRSignReaderCtrlEvents_Event
    {
    }

    /// <summary>
    /// The managed event view of _IRSignReaderCtrlEvents, served by
    /// _IRSignReaderCtrlEvents_EventProvider through its add_/remove_ pairs.
    /// </summary>
    [ComEventInterface(typeof(_IRSignReaderCtrlEvents), typeof(_IRSignReaderCtrlEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden), ComVisible(false)]
    public interface _IRSignReaderCtrlEvents_Event
    {
    }

    internal sealed partial class _IRSignReaderCtrlEvents_EventProvider
    {
        /// <summary>
        /// Unadvises every sink still attached and releases the connection point; Dispose runs it.
        /// </summary>
        private void Finalize()
        {
            lock (this)
            {
                try
                {
                    if (this.m_ConnectionPoint != null)
                    {
                        foreach (_IRSignReaderCtrlEvents_SinkHelper helper in this.m_aEventSinkHelpers)
                        {
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        }
                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    }
                }
                catch (Exception)
                {
                }
            }
        }
    }
}
