// The coclass interface SignatureManageCtrl, which the iSignatureManage interop files name but do not hold.
namespace iSignatureManage
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: `new SignatureManageCtrl()` creates SignatureManageCtrlClass.
    /// </summary>
    [ComImport, Guid("6F30ECD2-BD70-4496-9F78-8D9ED014724E"), CoClass(typeof(SignatureManageCtrlClass))]
    public interface SignatureManageCtrl : ISignatureManageCtrl
    {
    }
}
