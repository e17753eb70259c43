// The IComponentRegistrar interface that JHKeyLib's CompRegClass implements and no file holds: the members that
// CompRegClass declares, with its DispIds.
namespace JHKeyLib
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Interface of the CompRegClass object, as CompRegClass declares it.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IComponentRegistrar
    {
        [DispId(1)] void Attach([In][MarshalAs(UnmanagedType.BStr)] string bstrPath);
        [DispId(2)] void RegisterAll();
        [DispId(3)] void UnregisterAll();
        [DispId(4)] void GetComponents([MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_BSTR)] out Array pbstrCLSIDs, [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_BSTR)] out Array pbstrDescriptions);
        [DispId(5)] void RegisterComponent([In][MarshalAs(UnmanagedType.BStr)] string bstrCLSID);
        [DispId(6)] void UnregisterComponent([In][MarshalAs(UnmanagedType.BStr)] string bstrCLSID);
    }
}
