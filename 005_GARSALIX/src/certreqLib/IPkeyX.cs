// The IPkeyX interface that certreqLib's PkeyXClass implements and no file holds: the members that
// PkeyXClass declares, with its DispIds.
namespace certreqLib
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Interface of the PkeyXClass object, as PkeyXClass declares it.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IPkeyX
    {
        [DispId(9)] int VerifySignatue([In] int bDataIsHashValue);
        [DispId(13)] [return: MarshalAs(UnmanagedType.BStr)] string OpSM2EnvelopedKey([In] int lformat, [In] int bencrypt);
    }
}
