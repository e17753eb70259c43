// The HeadInformations type that AxiSignatureManage.AxSignatureManageCtrl.get_HeadInformations returns from
// ISignatureManageCtrl's indexer and no file of iSignatureManage holds; nothing calls a member of it.
namespace iSignatureManage
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// One entry of the control's head information list, as the indexer hands it out.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface HeadInformations
    {
    }
}
