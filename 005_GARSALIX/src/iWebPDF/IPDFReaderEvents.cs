namespace iWebPDF
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Dispatch interface for IPDFReader Events.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("8FDB6367-6AA5-4B3C-BCF6-2099F1448827")]
    public interface IPDFReaderEvents
    {
    }
}
