// The IKeyDetector interface that JHKeyLib's KeyDetectorClass implements and no file holds: the members that
// KeyDetectorClass declares, with its DispIds.
namespace JHKeyLib
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Interface of the KeyDetectorClass object, as KeyDetectorClass declares it.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IKeyDetector
    {
        [DispId(1)] int EnumUKey();
        [DispId(8)] [return: MarshalAs(UnmanagedType.BStr)] string GetDriverVersion([In] int nDro);
        [DispId(3)] int CheckDriver([In] int nDrv);
        [DispId(4)] [return: MarshalAs(UnmanagedType.BStr)] string GetKeyBrandName([In] int nDrv);
        [DispId(5)] [return: MarshalAs(UnmanagedType.BStr)] string GetKeyName([In] int nDrv);
        [DispId(6)] [return: MarshalAs(UnmanagedType.BStr)] string GetKeyCSPName([In] int nDrv);
        [DispId(2)] int GetDrvNum([In] int nIdx);
        [DispId(7)] [return: MarshalAs(UnmanagedType.BStr)] string GetKeyVersion();
    }
}
