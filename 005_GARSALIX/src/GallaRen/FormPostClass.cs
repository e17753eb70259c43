/*
 * Wraps a COM class for .NET: the runtime creates it by its GUID and forwards ClearAllFiles, at
 * dispatch id 1, to the native object.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace GallaRen
{
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("019A29FA-4B5D-4FE8-82D4-51C554285457")]
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    public class FormPostClass : IFormPost, FormPost
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void ClearAllFiles([In] bool bDelete);
    }
}
