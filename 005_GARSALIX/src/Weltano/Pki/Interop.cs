using System;
using System.Runtime.InteropServices;

namespace Weltano.Pki
{
    /// <summary>
    /// Field order and types form the native layout, so fields must not be reordered, added or
    /// retyped; label points to unmanaged memory of labellen bytes.
    /// </summary>
    internal struct OAEPParam
    {
        public int hashalgo;	// hash algorithm
        public int mgfalgo;		// MGF algorithm
        public IntPtr label;  	// OAEP padding label
        public int labellen;	// OAEP padding label length
    }

    internal struct PSSParam
    {
        public int mgfalgo;		// MGF algorithm
        public int saltlen;	    // salt length
        public int hashalgo;	// hash algorithm
    }

    /// <summary>
    /// id is an unmanaged pointer and idbits gives its length in bits, not bytes, so a 16-byte id
    /// is passed as 128.
    /// </summary>
    internal struct SM2SignParam
    {
        public IntPtr id;
        public int idbits;
    }

    /// <summary>
    /// Both id lengths are in bits like SM2SignParam; issender is an int flag rather than bool to
    /// keep a four-byte native field.
    /// </summary>
    internal struct SM2KeyagreementParam
    {
        public int hashalgo;
        public IntPtr id;
        public int idbits;
        public IntPtr respid;
        public int respidbits;
        public int issender;
        public int reservepoint;
        public IntPtr point;
        public int pointlen;
    }

    /// <summary>
    /// The iv array is marshalled inline as exactly 8 bytes, so any other length fails to marshal
    /// instead of being padded or truncated.
    /// </summary>
    internal struct RC2CbcParam
    {
        public int effectiveKeyBits;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] iv;
    }

    internal struct ZUCParam
    {
        public int count;
        public int bearer;
        public int direction;
        public int unusedBits;
    }

    internal struct PKCS5PBKDFParam
    {
        public int hashalgo;		 // hash algorithm
        /// <summary>
        /// The pointer must stay valid for saltlen bytes until the native call returns.
        /// </summary>
        public IntPtr salt;		 // Salt value (used in the indirect method)
        public int saltlen;	     // Salt value length
        public int iter;             // Iteration number
    }

    internal struct PKCS12KDFParam
    {
        public int hashalgo;		 // hash algorithm
        public int flag;		     //derivation type
        public int id;               // Purpose id
        /// <summary>
        /// Same ownership rule as PKCS5PBKDFParam: salt memory must outlive the native call.
        /// </summary>
        public IntPtr salt;		 // Salt value (used in the indirect method)
        public int saltlen;	     // Salt value length
        public int iter;             // Iteration number
    }

    internal struct JWEEcdhESParam
    {
        public IntPtr partyUInfo;
        public int partyUInfoLength;
        public IntPtr partyVInfo;
        public int partyVInfoLength;
    }

    /// <summary>
    /// RSAES-PKCS1-OAEP-PARAMS
    /// </summary>
    [ComVisible(false)]
    public struct RSAPkcs1Oaep
    {
        public int hashAlgo;
        public int mgfAlgo;
        public byte[] label;
    }


    internal static partial class Interop
    {

        /// <summary>
        /// The native side calls this delegate later, so the caller must keep a reference to the
        /// delegate instance for as long as it stays registered, or it may be collected.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        internal delegate void WeltanoDevicePullOutCallback(IntPtr context, int isPullOut, int type,  IntPtr sn);

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        internal delegate void WeltanoMonitorDeviceCallback(IntPtr context, int isPullOut, IntPtr hDevice);
    }
}
