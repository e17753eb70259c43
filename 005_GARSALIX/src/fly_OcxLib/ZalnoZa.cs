/*
 * Binds managed code to a COM control through the runtime's interop layer, and no managed logic
 * runs here. _Dfly_Ocx describes the control's members as a dispatch-only interface. fly_OcxClass
 * is the imported COM class: creating it with new makes the runtime instantiate the COM object by
 * its class GUID, and each extern member call is forwarded to that object. Each member is bound by
 * its DispId, strings cross as BSTRs, and every result comes from the COM object. The DispId on
 * each interface member must equal the one on the matching class member, or the call reaches a
 * different member.
 */
using fly_OcxLib;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace fly_OcxLib
{
    /// <summary>
    /// InterfaceType 2 is InterfaceIsIDispatch, so calls go through IDispatch by dispatch id rather
    /// than by vtable slot; reordering members does not change binding, but changing a DispId does.
    /// TypeLibType 4096 is the dispatchable type flag.
    /// </summary>
    [ComImport, TypeLibType(4096), Guid("F442683D-222F-4FD3-BEFA-848E80B0A5F8"), InterfaceType(2)]
    public interface _Dfly_Ocx
    {
        /// <summary>
        /// PreserveSig on every member means the declared return type is the call's result as
        /// delivered, not a signature rewritten around an HRESULT; the eight int arguments are
        /// passed by value in the declared order.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        int CallInterface(int userid, int roleid, int token, int lClassid, int pid, int bid, int expert, int flag);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(10)]
        int GetCAStatus(int bTips);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(11)]
        int GetCAProperty(int bTips, [MarshalAs(UnmanagedType.BStr)] string curdate);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(12)]
        int SOF_EncryptData([MarshalAs(UnmanagedType.BStr)] string InData);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(13)]
        int SOF_DecryptData([MarshalAs(UnmanagedType.BStr)] string InData);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(14)]
        int SOF_DecMessageEx([MarshalAs(UnmanagedType.BStr)] string InData);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(15)]
        int SOF_SignMessage([MarshalAs(UnmanagedType.BStr)] string InData);
        /// <summary>
        /// Ids switch to hex notation from here; 0x10 is 16, the next value after DispId(15) above,
        /// so the sequence is unbroken at this point.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x10)]
        int SOF_VerifySignedData([MarshalAs(UnmanagedType.BStr)] string InData, [MarshalAs(UnmanagedType.BStr)] string SignedMessage);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x11)]
        int SOF_EncryptFile([MarshalAs(UnmanagedType.BStr)] string InFile, [MarshalAs(UnmanagedType.BStr)] string OutFile);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x12)]
        int SOF_DecryptFile([MarshalAs(UnmanagedType.BStr)] string InFile, [MarshalAs(UnmanagedType.BStr)] string OutFile);
        /// <summary>
        /// RandomLen is a 16-bit short, so it holds -32768 to 32767; a caller narrowing an int such
        /// as 40000 with an unchecked cast passes -25536.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x13)]
        int SOF_GenRandom(short RandomLen);
        /// <summary>
        /// The id jumps from 0x13 (19) to 0x15 (21), and later gaps follow at 0x16, 0x18, 0x19,
        /// 0x24 and 0x25, so ids are not contiguous and a new member cannot take the next free
        /// number.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x15)]
        int CAType();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x17)]
        int GetRightCode();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x1a)]
        int GetMacAddress();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x1b)]
        int SOF_CertAlgorithm();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x1c)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSysPath();
        /// <summary>
        /// Returns a byte, so the result is limited to 0 to 255.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x1d)]
        byte SetUpdateMode(int CheckMode);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x1e)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetAreaCode();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x1f)]
        int SendMsgByInterface(byte ReceiverKind, int recvUserID, int pid, int bid, int stageID);
        /// <summary>
        /// Dispatch passes arguments by position, so all sixteen parameters must stay in this exact
        /// order. The seven byte parameters, msg_type through ReceiverKind, each accept only 0 to
        /// 255, and the four strings each go as separate BSTRs.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x20)]
        int SendMsg(int userid, byte msg_type, byte txt_type, byte action_type, byte vote_type, byte totaltime, byte ProcessStatus, byte ReceiverKind, int recvUserID, [MarshalAs(UnmanagedType.BStr)] string recvUserName, int pid, int bid, int stageID, [MarshalAs(UnmanagedType.BStr)] string title, [MarshalAs(UnmanagedType.BStr)] string Content, [MarshalAs(UnmanagedType.BStr)] string ExpandDataInfo);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x21)]
        int BangProjectCorpExpert(int pid);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x22)]
        int GetCATest(int bTips, [MarshalAs(UnmanagedType.BStr)] string curdate);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x23)]
        int BangUserProject(int roleid, int userid, int ProjectID, int BidID);
        /// <summary>
        /// The password crosses the boundary as a BSTR copy held only for this call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x26)]
        int SOF_CheckPin([MarshalAs(UnmanagedType.BStr)] string password);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x27)]
        int VerifySign_NoKey([MarshalAs(UnmanagedType.BStr)] string bSignature, [MarshalAs(UnmanagedType.BStr)] string bstrSourceData, [MarshalAs(UnmanagedType.BStr)] string bstrCertData);
        /// <summary>
        /// DispId 40 equals 0x28, the id after VerifySign_NoKey's 0x27, written in decimal here but
        /// in the same sequence.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(40)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Encrypt_NoKey([MarshalAs(UnmanagedType.BStr)] string bstrMessage, [MarshalAs(UnmanagedType.BStr)] string bstrEncryptCert);
    }

    /// <summary>
    /// ClassInterface 0 is ClassInterfaceType.None, so no automatic class interface is generated
    /// and the members are reached through the implemented interfaces. TypeLibType 2 marks the
    /// class creatable, and ComSourceInterfaces names _Dfly_OcxEvents as the event source, with the
    /// trailing null character ending the list of names. ComImport lets the class declare extern
    /// members with no managed bodies.
    /// </summary>
    [Guid("1B1D38DB-75EF-4F24-AA24-287F0CED0528"), ClassInterface((short)0), ComSourceInterfaces("fly_OcxLib._Dfly_OcxEvents\0"), TypeLibType((short)2), ComImport]
    public class fly_OcxClass : _Dfly_Ocx, IFlyOcx, _Dfly_OcxEvents_Event
    {
        /// <summary>
        /// Each member is virtual and extern with InternalCall, so the runtime supplies the call
        /// path to the COM object. These signatures satisfy _Dfly_Ocx, so the parameter types and
        /// marshaling must stay identical to the interface's.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern int CallInterface(int userid, int roleid, int token, int lClassid, int pid, int bid, int expert, int flag);

        /// <summary>
        /// 0x0a is 10, matching DispId(10) on GetCAStatus in the interface; 0x0b through 0x0f
        /// likewise equal 11 through 15 there.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x0a)]
        public virtual extern int GetCAStatus(int bTips);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x0b)]
        public virtual extern int GetCAProperty(int bTips, [MarshalAs(UnmanagedType.BStr)] string curdate);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x0c)]
        public virtual extern int SOF_EncryptData([MarshalAs(UnmanagedType.BStr)] string InData);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x0d)]
        public virtual extern int SOF_DecryptData([MarshalAs(UnmanagedType.BStr)] string InData);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x0e)]
        public virtual extern int SOF_DecMessageEx([MarshalAs(UnmanagedType.BStr)] string InData);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x0f)]
        public virtual extern int SOF_SignMessage([MarshalAs(UnmanagedType.BStr)] string InData);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x10)]
        public virtual extern int SOF_VerifySignedData([MarshalAs(UnmanagedType.BStr)] string InData, [MarshalAs(UnmanagedType.BStr)] string SignedMessage);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x11)]
        public virtual extern int SOF_EncryptFile([MarshalAs(UnmanagedType.BStr)] string InFile, [MarshalAs(UnmanagedType.BStr)] string OutFile);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x12)]
        public virtual extern int SOF_DecryptFile([MarshalAs(UnmanagedType.BStr)] string InFile, [MarshalAs(UnmanagedType.BStr)] string OutFile);

        /// <summary>
        /// The short parameter must stay short here as in the interface, or the class no longer
        /// implements _Dfly_Ocx.GenRandom's signature and the build fails.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x13)]
        public virtual extern int SOF_GenRandom(short RandomLen);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x15)]
        public virtual extern int CAType();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x17)]
        public virtual extern int GetRightCode();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x1a)]
        public virtual extern int GetMacAddress();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x1b)]
        public virtual extern int SOF_CertAlgorithm();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x1c)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetSysPath();

        /// <summary>
        /// The byte return mirrors the interface declaration, so any result outside 0 to 255 cannot
        /// be represented on this path.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x1d)]
        public virtual extern byte SetUpdateMode(int CheckMode);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x1e)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetAreaCode();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x1f)]
        public virtual extern int SendMsgByInterface(byte ReceiverKind, int recvUserID, int pid, int bid, int stageID);

        /// <summary>
        /// The parameter list, including each byte and BStr marshaling attribute, duplicates the
        /// interface member; both must change together.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x20)]
        public virtual extern int SendMsg(int userid, byte msg_type, byte txt_type, byte action_type, byte vote_type, byte totaltime, byte ProcessStatus, byte ReceiverKind, int recvUserID, [MarshalAs(UnmanagedType.BStr)] string recvUserName, int pid, int bid, int stageID, [MarshalAs(UnmanagedType.BStr)] string title, [MarshalAs(UnmanagedType.BStr)] string Content, [MarshalAs(UnmanagedType.BStr)] string ExpandDataInfo);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x21)]
        public virtual extern int BangProjectCorpExpert(int pid);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x22)]
        public virtual extern int GetCATest(int bTips, [MarshalAs(UnmanagedType.BStr)] string curdate);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x23)]
        public virtual extern int BangUserProject(int roleid, int userid, int ProjectID, int BidID);

        /// <summary>
        /// Same dispatch id, 0x26, as the interface member; the gap after 0x23 is kept here too.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x26)]
        public virtual extern int SOF_CheckPin([MarshalAs(UnmanagedType.BStr)] string password);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x27)]
        public virtual extern int VerifySign_NoKey([MarshalAs(UnmanagedType.BStr)] string bSignature, [MarshalAs(UnmanagedType.BStr)] string bstrSourceData, [MarshalAs(UnmanagedType.BStr)] string bstrCertData);

        /// <summary>
        /// Returns a managed string copied from the returned BSTR; the id 40 matches the
        /// interface's last member.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(40)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Encrypt_NoKey([MarshalAs(UnmanagedType.BStr)] string bstrMessage, [MarshalAs(UnmanagedType.BStr)] string bstrEncryptCert);
    }
}
