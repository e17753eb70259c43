// The coclass interface KG_HARD_FACE, which the KG_HARD_FACELib interop files name but do not hold.
namespace KG_HARD_FACELib
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: `new KG_HARD_FACE()` creates KG_HARD_FACEClass.
    /// </summary>
    [ComImport, Guid("D38AAA0E-6950-48CF-8D95-BB781A5B2F3D"), CoClass(typeof(KG_HARD_FACEClass))]
    public interface KG_HARD_FACE : _DKG_HARD_FACE, _DKG_HARD_FACEEvents_Event
    {
    }
}
