/*
 * Wraps a creatable COM class: constructing FilterClass makes the runtime create the COM object
 * registered under its GUID, and each extern method forwards to that object's member with the same
 * DispId.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DS20SignLib
{
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("1D40D303-8655-41BD-A8F6-39FAACFB39C2")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class FilterClass : IDsFilter, Filter
    {
        #region IDsFilter 멤버
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern void Clear();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        public virtual extern int AddFilterElement([In, MarshalAs(UnmanagedType.BStr)] string filterString, [In] short iElementType = 0);
        #endregion
    }
}
