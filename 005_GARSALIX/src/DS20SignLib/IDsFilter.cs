// The IDsFilter interface that DS20SignLib's FilterClass implements and no file holds: the two members that FilterClass
// declares, with its DispIds.
namespace DS20SignLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Certificate filter of the signing library.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IDsFilter
    {
        [DispId(5)]
        void Clear();

        [DispId(8)]
        int AddFilterElement([In, MarshalAs(UnmanagedType.BStr)] string filterString, [In] short iElementType = 0);
    }
}
