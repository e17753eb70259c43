/*
 * Makes a COM cryptography component callable from .NET as an ordinary class. Every member is an
 * extern call that the runtime forwards to the COM object created for this class's GUID. The
 * members come in three shapes. One-shot calls take whole strings and return a string, a bool or a
 * VerifyInfo object. Streamed trios have an Init method that returns an int, plus Update and Final
 * methods that each take an int handle. File variants take paths instead of data. The class
 * declares no fields, so any state carried between Init, Update, Final and GetLastErrorCode calls
 * lives in the COM object, not here.
 */
namespace evnoBex {
    /// <summary>
    /// ComImport with this Guid means that new PKCryptoClass() asks COM to create the object
    /// registered under that CLSID, so construction throws if the component is not registered.
    /// ComSourceInterfaces names _IPKCryptoEvents as the event source, which lets the runtime
    /// connect handlers on the implemented _IPKCryptoEvents_Event to the COM object's connection
    /// point. ClassInterface value 0 is ClassInterfaceType.None, so no class interface is exposed
    /// and COM callers reach the object only through the listed interfaces.
    /// </summary>
    [System.Runtime.InteropServices.ComImport(), System.Runtime.InteropServices.Guid("EE7B5578-68CF-4843-8363-4DD8F4C4A1FE"), System.Runtime.InteropServices.TypeLibType(((short)(38)))]
    [System.Runtime.InteropServices.ComSourceInterfaces("evnoBex._IPKCryptoEvents\0")]
    [System.Runtime.InteropServices.ClassInterface(((short)(0)))]
    public class PKCryptoClass : IPKCrypto, PKCrypto, _IPKCryptoEvents_Event {
        
        /// <summary>
        /// One-shot digest that returns a string. The dtHash code is a plain int with no named
        /// values in the shown code. The plain data and certificate data travel as BSTRs, and the
        /// BSTR result is copied into a managed string by the marshaler. DispId 1 is the number
        /// that late-bound IDispatch callers use to reach this method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetDigest(int dtHash, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszPlainData, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string CertData);

        /// <summary>
        /// Read-write string property whose getter and setter are both extern calls. This class has
        /// no field behind it, so a value that is set is kept only by the COM object, if it is kept
        /// at all.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public virtual extern string UserID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Starts the streamed form of GetDigest. It takes the same hash code and certificate data
        /// but no plain data. The int it returns is the kind of value that DigestUpdate and
        /// DigestFinal take as handle, and that is the only link between the three calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        public virtual extern int DigestInit(int dtHash, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszCertData);

        /// <summary>
        /// Takes one piece of data for a handle and returns only a bool. No digest comes back here;
        /// the digest is produced only by DigestFinal.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4)]
        public virtual extern bool DigestUpdate(int handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszData);

        /// <summary>
        /// Takes nothing but the handle, so every piece of data must already have gone through
        /// DigestUpdate before this returns the digest as a string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(5)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string DigestFinal(int handle);

        /// <summary>
        /// Returns a symmetric key as a string for an encType code. That string fits the lpszKey or
        /// symmKey parameter of EncryptSymm, DecryptSymm and their Init and file forms. A round
        /// trip needs the same encType passed to both sides.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(6)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GenerateSymmKey(int encType);

        /// <summary>
        /// One-shot symmetric encryption of a whole string with a key string. DecryptSymm has the
        /// same encType and key parameters, so the caller has to keep both values to reverse the
        /// result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(7)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string EncryptSymm(int encType, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszPlainData, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszKey);

        /// <summary>
        /// Opens streamed symmetric encryption from an encType and a key, and returns the int that
        /// EncryptSymmUpdate and EncryptSymmFinal take as handle.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(8)]
        public virtual extern int EncryptSymmInit(int encType, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszKey);

        /// <summary>
        /// Passes one piece of plain data for the handle. Only a bool comes back; no cipher text is
        /// returned at this step.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(9)]
        public virtual extern bool EncryptSymmUpdate(int handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszData);

        /// <summary>
        /// Returns the cipher text for the handle as a string. This is the only output of the
        /// streamed symmetric encryption path.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(10)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string EncryptSymmFinal(int handle);

        /// <summary>
        /// Has no parameters, so whatever unsigned code it returns comes from state on the COM side
        /// rather than from its inputs. None of the other members returns a code of this type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(11)]
        public virtual extern uint GetLastErrorCode();

        /// <summary>
        /// Same shape as EncryptSymm: the same encType and key, with the encrypted string in place
        /// of the plain one and the plain string as the result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(12)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string DecryptSymm(int encType, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszEncData, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszKey);

        /// <summary>
        /// Streamed decryption entry point. It takes the algorithm code and key, and returns the
        /// int used as handle by DecryptSymmUpdate and DecryptSymmFinal.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(13)]
        public virtual extern int DecryptSymmInit(int encType, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszKey);

        /// <summary>
        /// Passes one piece of encrypted data for the handle and reports only a bool. The decrypted
        /// text is returned only by DecryptSymmFinal.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(14)]
        public virtual extern bool DecryptSymmUpdate(int handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszData);

        /// <summary>
        /// Returns the decrypted text for the handle as a string, taking no other input.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(15)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string DecryptSymmFinal(int handle);

        /// <summary>
        /// Encrypts a whole string using certificate data where EncryptSymm takes an encType and a
        /// key string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(16)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string Encrypt([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszPlainData, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszCertData);

        /// <summary>
        /// Opens streamed certificate-based encryption from certificate data alone. It returns the
        /// int taken as handle by EncryptUpdate and EncryptFinal.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(17)]
        public virtual extern int EncryptInit([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszCertData);

        /// <summary>
        /// Adds one piece of plain data to the handle's stream and returns a bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(18)]
        public virtual extern bool EncryptUpdate(int handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszData);

        /// <summary>
        /// Returns the cipher text gathered for the handle as a string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(19)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string EncryptFinal(int handle);

        /// <summary>
        /// Checks signed data against plain data and certificate data. The result is a VerifyInfo
        /// object rather than a bool. It is marshaled as a COM interface pointer, so the caller
        /// receives a runtime wrapper around the native object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(20)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern VerifyInfo VerifySignatureP1([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszPlainData, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszSignedData, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszCertData);

        /// <summary>
        /// The parameter order differs from the one-shot form: certificate data comes first, then
        /// the signed data. The plain data is not passed here; it is streamed in through
        /// VerifySignatureP1Update.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(21)]
        public virtual extern int VerifySignatureP1Init([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszCertData, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszSignedData);

        /// <summary>
        /// Feeds plain data for the handle. Only a bool comes back, and the verification outcome
        /// comes from VerifySignatureP1Final.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(22)]
        public virtual extern bool VerifySignatureP1Update(int handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszPlainData);

        /// <summary>
        /// Returns a VerifyInfo interface for the handle, wrapped the same way as the one-shot
        /// VerifySignatureP1.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(23)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern VerifyInfo VerifySignatureP1Final(int handle);

        /// <summary>
        /// Unlike VerifySignatureP1, this takes no certificate data, only the plain data and the
        /// signed data, and it also returns a VerifyInfo object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(24)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern VerifyInfo VerifySignatureP7([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszPlainData, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszSignedData);

        /// <summary>
        /// Opens streamed P7 verification from the signed data alone. The plain data then goes
        /// through VerifySignatureP7Update with the returned int as handle.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(25)]
        public virtual extern int VerifySignatureP7Init([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszSignedData);

        /// <summary>
        /// Feeds one piece of plain data for the P7 handle and returns a bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(26)]
        public virtual extern bool VerifySignatureP7Update(int handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszPlainData);

        /// <summary>
        /// Returns the P7 verification result for the handle as a VerifyInfo interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(27)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern VerifyInfo VerifySignatureP7Final(int handle);

        /// <summary>
        /// Takes data, a hash code, a URL, a user name and a password, all but the hash code as
        /// BSTRs, and returns a string. This class only marshals these values; any network work
        /// happens inside the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(28)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string TimestampSign([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszData, int dtHash, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszUrl, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszUser, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszPassword);

        /// <summary>
        /// Compares certificate data with root certificate data and reduces the outcome to a bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(29)]
        public virtual extern bool CheckCertificateWithRoot([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszCertData, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszRootCertData);

        /// <summary>
        /// Checks certificate data against CRL data passed as a string, returning a bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(30)]
        public virtual extern bool CheckCertificateWithCRL([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszCertData, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszCrlData);

        /// <summary>
        /// Takes the root certificate and a URL besides the certificate being checked. Like the
        /// other two checks, it returns only a bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(31)]
        public virtual extern bool CheckCertificateWithOCSP([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszCertData, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszRootCertData, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszUrl);

        /// <summary>
        /// File form of EncryptSymmInit: it takes a file path besides the encType and key. The
        /// matching finisher, EncryptSymmFinalFile, takes only the handle and returns a bool, so
        /// this path does not return cipher text as a string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(32)]
        public virtual extern int EncryptSymmInitFile(int encType, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszKey, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszFile);

        /// <summary>
        /// Ends a handle opened by EncryptSymmInitFile and reports success as a bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(33)]
        public virtual extern bool EncryptSymmFinalFile(int handle);

        /// <summary>
        /// File form of DecryptSymmInit. It takes the same encType and key plus a file path, and
        /// returns an int handle for DecryptSymmFinalFile.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(34)]
        public virtual extern int DecryptSymmInitFile(int encType, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszKey, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszFile);

        /// <summary>
        /// Ends a handle opened by DecryptSymmInitFile and returns a bool rather than decrypted
        /// text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(35)]
        public virtual extern bool DecryptSymmFinalFile(int handle);

        /// <summary>
        /// File form of EncryptInit. It takes certificate data and a file path and returns an int
        /// handle that EncryptFinalFile takes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(36)]
        public virtual extern int EncryptInitFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszCertData, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszFileEnc);

        /// <summary>
        /// Ends a handle from EncryptInitFile and returns a bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(37)]
        public virtual extern bool EncryptFinalFile(int handle);

        /// <summary>
        /// One-shot envelope from an encType, plain data and a certificate, returning a string. The
        /// In attributes here match the default direction for by-value int and BSTR parameters, so
        /// they do not change how the values are marshaled.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(38)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string Envelope([System.Runtime.InteropServices.In()] int encType, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszPlainData, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszCert);

        /// <summary>
        /// Opens a streamed envelope from an encType and a certificate. EnvelopeUpdate and
        /// EnvelopeFinal take the returned int as hHandle.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(39)]
        public virtual extern int EnvelopeInit([System.Runtime.InteropServices.In()] int encType, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszCert);

        /// <summary>
        /// Takes two file paths besides the encType and certificate, one for the envelope and one
        /// for the cipher output. The matching finisher is EnvelopeFinalFile.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(40)]
        public virtual extern int EnvelopeInitFile([System.Runtime.InteropServices.In()] int encType, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszCert, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszEnvelopeFile, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszCipherFile);

        /// <summary>
        /// Feeds one piece of original data for hHandle and returns a bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(41)]
        public virtual extern bool EnvelopeUpdate([System.Runtime.InteropServices.In()] int hHandle, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszOriginal);

        /// <summary>
        /// Returns the envelope for hHandle as a string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(42)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string EnvelopeFinal([System.Runtime.InteropServices.In()] int hHandle);

        /// <summary>
        /// Ends a handle from EnvelopeInitFile and returns only a bool, so the envelope is not
        /// returned as a string here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(43)]
        public virtual extern bool EnvelopeFinalFile([System.Runtime.InteropServices.In()] int hHandle);

        /// <summary>
        /// One-shot digest of a file path. The hash code is named digType here, not dtHash, but it
        /// is passed the same way as a plain int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(44)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string DigestFile([System.Runtime.InteropServices.In()] int digType, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string filePath);

        /// <summary>
        /// One-shot symmetric file encryption. The source path comes before the destination path,
        /// and a bool is returned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(45)]
        public virtual extern bool EncryptSymmFile([System.Runtime.InteropServices.In()] int encType, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string symmKey, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string oriFilePath, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string cipFilePath);

        /// <summary>
        /// The path order is cipFilePath then oriFilePath, so the source still comes first. A
        /// caller reusing arguments from EncryptSymmFile must swap the two paths.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(46)]
        public virtual extern bool DecryptSymmFile([System.Runtime.InteropServices.In()] int encType, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string symmKey, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string cipFilePath, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string oriFilePath);

        /// <summary>
        /// Encrypts a file using certificate data instead of a symmetric key, reading oriFilePath
        /// and writing to cipFilePath, and returns a bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(47)]
        public virtual extern bool EncryptFile([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string CertData, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string oriFilePath, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string cipFilePath);

        /// <summary>
        /// Same paths and certificate as EncryptFile with an added encType. It returns a bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(48)]
        public virtual extern bool EncryptEnvelopeFile([System.Runtime.InteropServices.In()] int encType, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string CertData, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string oriFilePath, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string cipFilePath);

        /// <summary>
        /// Takes plain data and key data as strings and returns a string. It uses key data where
        /// the other encryption members take certificate data or an encType and key.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(49)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string EncryptOfECKey([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszPlainData, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszKeyData);
    }
}
