// The coclass interface ActiveX_Sumatrapdf, which the SybeLor interop files name but do not hold.
namespace SybeLor
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: `new ActiveX_Sumatrapdf()` creates ActiveX_SumatrapdfClass.
    /// </summary>
    [ComImport, Guid("AA407211-5BA5-441A-BE0E-826FA6B48DF9"), CoClass(typeof(ActiveX_SumatrapdfClass))]
    public interface ActiveX_Sumatrapdf : _DActiveX_Sumatrapdf, _DActiveX_SumatrapdfEvents_Event
    {
    }
}
