// The dispatch interface that AxGXCA_gKeyInfoLib.AxGXCA_gKeyInfo calls and no file of GXCA_gKeyInfoLib holds.
namespace GXCA_gKeyInfoLib
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Dispatch interface of the control, as AxGXCA_gKeyInfoLib.AxGXCA_gKeyInfo calls it: one member for each
    /// wrapper method, with the wrapper's signature.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DGXCA_gKeyInfo
    {
        void AboutBox();
        String GetKeySerialNumber();
        bool GGZY_EncryptFile(String sSrcFileName, String sDstFileName);
        bool GGZY_DecryptFile(String sSrcFileName, String sDstFileName);
        String GGZY_EncryptStr(String sData);
        String GGZY_DecryptStr(String sData);
        void GGZY_PutExchCert(String sCert);
        bool CheckPkcs1(String sData);
        String GGZY_GetSignCert();
        String GGZY_GetSignData();
        int GGZY_GetLastError();
        String GGZY_FormatError(int lError);
        String GGZY_ComputeHash(String sFilePath);
        String GGZY_ParseCert(String sCert, int nType);
    }
}
