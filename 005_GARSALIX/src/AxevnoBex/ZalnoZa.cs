/*
 * Exposes two ActiveX controls to Windows Forms by deriving from AxHost. Each wrapper holds a
 * typed COM interface in a private ocx field, which AttachInterfaces fills. Every public member
 * checks that field and forwards its arguments and result unchanged, throwing
 * InvalidActiveXStateException while the field is null. CreateSink joins an event multicaster to
 * the object's connection point through a cookie, and DetachSink releases it. The Init members
 * return an int handle that the caller passes unchanged to the matching Update and Final members,
 * and the wrappers never store or check it.
 */
namespace AxevnoBex
{
    /// <summary>
    /// The CLSID in this attribute and the string given to the base constructor name the same COM
    /// class. AxHost creates the object from the constructor's value, so any change must be made in
    /// both places.
    /// </summary>
    [System.Windows.Forms.AxHost.ClsidAttribute("{ee7b5578-68cf-4843-8363-4dd8f4c4a1fe}")]
    [System.ComponentModel.DesignTimeVisible(true)]
    public class AxPKCrypto : System.Windows.Forms.AxHost
    {
        /// <summary>
        /// Typed view of the COM object, assigned only in AttachInterfaces. It stays null until
        /// then, or for good if the cast there fails, and every member below tests it before
        /// forwarding.
        /// </summary>
        private evnoBex.IPKCrypto ocx;
        /// <summary>
        /// Sink object given to the COM connection point. Keeping it in a field keeps the managed
        /// object referenced for as long as the connection is open.
        /// </summary>
        private AxPKCryptoEventMulticaster eventMulticaster;
        /// <summary>
        /// Token from connecting the sink in CreateSink. DetachSink disconnects through it, and it
        /// stays null if CreateSink failed.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// Hands the CLSID string to AxHost, which creates the COM object later. No COM work
        /// happens here, so ocx is still null when the constructor returns.
        /// </summary>
        public AxPKCrypto()
            : base("ee7b5578-68cf-4843-8363-4dd8f4c4a1fe")
        {
        }

        /// <summary>
        /// DispId sets the dispatch identifier for UserID. The Hidden setting stops the designer
        /// from writing UserID into form initialization code, so any value must be assigned in code
        /// at run time.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string UserID
        {
            get
            {
                // The same null test guards every forwarded member. The ActiveXInvokeKind argument
                // tells the exception whether a property read, a property write or a method call
                // was refused.
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UserID", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.UserID;
            }
            set
            {
                // The value goes to the COM object exactly as given, with no null or empty check
                // in this wrapper.
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UserID", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.UserID = value;
            }
        }

        /// <summary>
        /// The int returned here is the handle that EncryptSymmFinalFile takes. This file pair has
        /// no update member between the two calls, and the wrapper keeps neither the handle nor the
        /// path.
        /// </summary>
        public virtual int EncryptSymmInitFile(int encType, string lpszKey, string lpszFile)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EncryptSymmInitFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.EncryptSymmInitFile(encType, lpszKey, lpszFile);
        }

        /// <summary>
        /// Ends the run that EncryptSymmInitFile opened, found by the handle it returned. The bool
        /// result comes straight from the COM call.
        /// </summary>
        public virtual bool EncryptSymmFinalFile(int handle)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EncryptSymmFinalFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.EncryptSymmFinalFile(handle);
        }

        /// <summary>
        /// Takes the same three arguments as EncryptSymmInitFile, and its handle goes to
        /// DecryptSymmFinalFile. encType is passed as a raw int with no range check, so its valid
        /// values are whatever the COM object accepts.
        /// </summary>
        public virtual int DecryptSymmInitFile(int encType, string lpszKey, string lpszFile)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DecryptSymmInitFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.DecryptSymmInitFile(encType, lpszKey, lpszFile);
        }

        /// <summary>
        /// Closes the run opened by DecryptSymmInitFile. Passing a handle from a different Init
        /// member is not caught here.
        /// </summary>
        public virtual bool DecryptSymmFinalFile(int handle)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DecryptSymmFinalFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.DecryptSymmFinalFile(handle);
        }

        /// <summary>
        /// Certificate-based counterpart of EncryptSymmInitFile, with no encType argument. Its
        /// handle is passed to EncryptFinalFile.
        /// </summary>
        public virtual int EncryptInitFile(string lpszCertData, string lpszFileEnc)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EncryptInitFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.EncryptInitFile(lpszCertData, lpszFileEnc);
        }

        public virtual bool EncryptFinalFile(int handle)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EncryptFinalFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.EncryptFinalFile(handle);
        }

        /// <summary>
        /// Takes the whole data string in one call. EnvelopeInit, EnvelopeUpdate and EnvelopeFinal
        /// accept the same kind of data in pieces under a handle.
        /// </summary>
        public virtual string Envelope(int encType, string lpszPlainData, string lpszCert)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Envelope", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Envelope(encType, lpszPlainData, lpszCert);
        }

        /// <summary>
        /// The handle returned is passed to EnvelopeUpdate once per chunk and then to
        /// EnvelopeFinal. The wrapper enforces none of this order.
        /// </summary>
        public virtual int EnvelopeInit(int encType, string lpszCert)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EnvelopeInit", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.EnvelopeInit(encType, lpszCert);
        }

        /// <summary>
        /// Opens a handle that takes two file paths besides the certificate. Its finishing call,
        /// EnvelopeFinalFile, returns a bool where EnvelopeFinal returns a string.
        /// </summary>
        public virtual int EnvelopeInitFile(int encType, string lpszCert, string lpszEnvelopeFile, string lpszCipherFile)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EnvelopeInitFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.EnvelopeInitFile(encType, lpszCert, lpszEnvelopeFile, lpszCipherFile);
        }

        /// <summary>
        /// This parameter is named hHandle where other members say handle. Either way it is the int
        /// from an Init call, passed through unchanged.
        /// </summary>
        public virtual bool EnvelopeUpdate(int hHandle, string lpszOriginal)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EnvelopeUpdate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.EnvelopeUpdate(hHandle, lpszOriginal);
        }

        /// <summary>
        /// Ends an EnvelopeInit sequence and returns its string result as the COM object produces
        /// it.
        /// </summary>
        public virtual string EnvelopeFinal(int hHandle)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EnvelopeFinal", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.EnvelopeFinal(hHandle);
        }

        /// <summary>
        /// File-based finisher for handles from EnvelopeInitFile. It reports success as a bool and
        /// returns no data.
        /// </summary>
        public virtual bool EnvelopeFinalFile(int hHandle)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EnvelopeFinalFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.EnvelopeFinalFile(hHandle);
        }

        /// <summary>
        /// digType goes through as a raw int. The set of accepted values is defined by the COM
        /// object, not checked here.
        /// </summary>
        public virtual string DigestFile(int digType, string filePath)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DigestFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.DigestFile(digType, filePath);
        }

        /// <summary>
        /// Takes the original path before the cipher path. DecryptSymmFile takes them in the
        /// opposite order, cipher first, so copying an argument list from one call to the other
        /// swaps the files.
        /// </summary>
        public virtual bool EncryptSymmFile(int encType, string symmKey, string oriFilePath, string cipFilePath)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EncryptSymmFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.EncryptSymmFile(encType, symmKey, oriFilePath, cipFilePath);
        }

        /// <summary>
        /// The argument order, cipher path then original path, is the reverse of EncryptSymmFile.
        /// The key string goes through untouched.
        /// </summary>
        public virtual bool DecryptSymmFile(int encType, string symmKey, string cipFilePath, string oriFilePath)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DecryptSymmFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.DecryptSymmFile(encType, symmKey, cipFilePath, oriFilePath);
        }

        /// <summary>
        /// Takes the certificate string first and the two paths after it. Encrypt, by contrast,
        /// takes the data before the certificate.
        /// </summary>
        public virtual bool EncryptFile(string certData, string oriFilePath, string cipFilePath)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EncryptFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.EncryptFile(certData, oriFilePath, cipFilePath);
        }

        /// <summary>
        /// Adds an encType in front of the argument list that EncryptFile takes, and keeps the same
        /// path order.
        /// </summary>
        public virtual bool EncryptEnvelopeFile(int encType, string certData, string oriFilePath, string cipFilePath)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EncryptEnvelopeFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.EncryptEnvelopeFile(encType, certData, oriFilePath, cipFilePath);
        }

        /// <summary>
        /// Plain data comes first and key data second. The result string is returned unchanged.
        /// </summary>
        public virtual string EncryptOfECKey(string lpszPlainData, string lpszKeyData)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EncryptOfECKey", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.EncryptOfECKey(lpszPlainData, lpszKeyData);
        }

        /// <summary>
        /// Unlike DigestFile, this takes a certificate string along with the hash type and the
        /// data.
        /// </summary>
        public virtual string GetDigest(int dtHash, string lpszPlainData, string certData)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetDigest", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetDigest(dtHash, lpszPlainData, certData);
        }

        /// <summary>
        /// Streaming counterpart of GetDigest. The handle returned goes to DigestUpdate for each
        /// chunk and then to DigestFinal.
        /// </summary>
        public virtual int DigestInit(int dtHash, string lpszCertData)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DigestInit", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.DigestInit(dtHash, lpszCertData);
        }

        /// <summary>
        /// Each call adds one string under the given handle, and the bool result comes straight
        /// from COM.
        /// </summary>
        public virtual bool DigestUpdate(int handle, string lpszData)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DigestUpdate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.DigestUpdate(handle, lpszData);
        }

        /// <summary>
        /// Ends the digest run that DigestInit opened and returns its string.
        /// </summary>
        public virtual string DigestFinal(int handle)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DigestFinal", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.DigestFinal(handle);
        }

        /// <summary>
        /// encType is the only input, and the returned string is passed back unchanged.
        /// </summary>
        public virtual string GenerateSymmKey(int encType)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GenerateSymmKey", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GenerateSymmKey(encType);
        }

        /// <summary>
        /// Single-call symmetric member. EncryptSymmInit, EncryptSymmUpdate and EncryptSymmFinal
        /// take the same kind of data across several calls.
        /// </summary>
        public virtual string EncryptSymm(int encType, string lpszPlainData, string lpszKey)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EncryptSymm", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.EncryptSymm(encType, lpszPlainData, lpszKey);
        }

        /// <summary>
        /// Opens a symmetric run. The handle goes to EncryptSymmUpdate for each chunk and then to
        /// EncryptSymmFinal, which returns the string result.
        /// </summary>
        public virtual int EncryptSymmInit(int encType, string lpszKey)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EncryptSymmInit", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.EncryptSymmInit(encType, lpszKey);
        }

        public virtual bool EncryptSymmUpdate(int handle, string lpszData)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EncryptSymmUpdate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.EncryptSymmUpdate(handle, lpszData);
        }

        public virtual string EncryptSymmFinal(int handle)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EncryptSymmFinal", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.EncryptSymmFinal(handle);
        }

        /// <summary>
        /// Takes no handle or arguments, so the code it returns belongs to the COM object as a
        /// whole, not to any one handle. It is the only member here that returns an unsigned value.
        /// </summary>
        public virtual uint GetLastErrorCode()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetLastErrorCode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetLastErrorCode();
        }

        /// <summary>
        /// Argument order matches EncryptSymm: the type, then the data, then the key.
        /// </summary>
        public virtual string DecryptSymm(int encType, string lpszEncData, string lpszKey)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DecryptSymm", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.DecryptSymm(encType, lpszEncData, lpszKey);
        }

        /// <summary>
        /// Decrypting counterpart of EncryptSymmInit. Its handle goes to DecryptSymmUpdate and then
        /// to DecryptSymmFinal.
        /// </summary>
        public virtual int DecryptSymmInit(int encType, string lpszKey)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DecryptSymmInit", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.DecryptSymmInit(encType, lpszKey);
        }

        public virtual bool DecryptSymmUpdate(int handle, string lpszData)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DecryptSymmUpdate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.DecryptSymmUpdate(handle, lpszData);
        }

        /// <summary>
        /// Ends a DecryptSymmInit run and returns its string. A handle from an encrypting Init is
        /// not rejected by this wrapper.
        /// </summary>
        public virtual string DecryptSymmFinal(int handle)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DecryptSymmFinal", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.DecryptSymmFinal(handle);
        }

        /// <summary>
        /// Data comes before the certificate here, the reverse of EncryptFile's first two
        /// arguments.
        /// </summary>
        public virtual string Encrypt(string lpszPlainData, string lpszCertData)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Encrypt", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Encrypt(lpszPlainData, lpszCertData);
        }

        /// <summary>
        /// Takes only the certificate. The data arrives later through EncryptUpdate under the
        /// handle returned, and EncryptFinal ends the run.
        /// </summary>
        public virtual int EncryptInit(string lpszCertData)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EncryptInit", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.EncryptInit(lpszCertData);
        }

        public virtual bool EncryptUpdate(int handle, string lpszData)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EncryptUpdate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.EncryptUpdate(handle, lpszData);
        }

        public virtual string EncryptFinal(int handle)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EncryptFinal", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.EncryptFinal(handle);
        }

        /// <summary>
        /// Returns the COM VerifyInfo object as it comes. The wrapper does not inspect or convert
        /// it.
        /// </summary>
        public virtual evnoBex.VerifyInfo VerifySignatureP1(string lpszPlainData, string lpszSignedData, string lpszCertData)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VerifySignatureP1", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.VerifySignatureP1(lpszPlainData, lpszSignedData, lpszCertData);
        }

        /// <summary>
        /// Takes the certificate and the signed data first. The plain data then goes through
        /// VerifySignatureP1Update, and VerifySignatureP1Final returns the VerifyInfo.
        /// </summary>
        public virtual int VerifySignatureP1Init(string lpszCertData, string lpszSignedData)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VerifySignatureP1Init", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.VerifySignatureP1Init(lpszCertData, lpszSignedData);
        }

        public virtual bool VerifySignatureP1Update(int handle, string lpszPlainData)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VerifySignatureP1Update", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.VerifySignatureP1Update(handle, lpszPlainData);
        }

        public virtual evnoBex.VerifyInfo VerifySignatureP1Final(int handle)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VerifySignatureP1Final", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.VerifySignatureP1Final(handle);
        }

        /// <summary>
        /// Unlike VerifySignatureP1, this takes no certificate argument, only the plain and signed
        /// strings.
        /// </summary>
        public virtual evnoBex.VerifyInfo VerifySignatureP7(string lpszPlainData, string lpszSignedData)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VerifySignatureP7", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.VerifySignatureP7(lpszPlainData, lpszSignedData);
        }

        /// <summary>
        /// Only the signed data is given at Init. The plain data follows through
        /// VerifySignatureP7Update under the returned handle.
        /// </summary>
        public virtual int VerifySignatureP7Init(string lpszSignedData)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VerifySignatureP7Init", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.VerifySignatureP7Init(lpszSignedData);
        }

        public virtual bool VerifySignatureP7Update(int handle, string lpszPlainData)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VerifySignatureP7Update", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.VerifySignatureP7Update(handle, lpszPlainData);
        }

        /// <summary>
        /// Ends a VerifySignatureP7Init run. Like the P1 finisher, it returns VerifyInfo rather
        /// than a bool.
        /// </summary>
        public virtual evnoBex.VerifyInfo VerifySignatureP7Final(int handle)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VerifySignatureP7Final", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.VerifySignatureP7Final(handle);
        }

        /// <summary>
        /// The URL, user and password strings are passed to COM as given. The wrapper neither
        /// stores nor inspects them.
        /// </summary>
        public virtual string TimestampSign(string lpszData, int dtHash, string lpszUrl, string lpszUser, string lpszPassword)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TimestampSign", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TimestampSign(lpszData, dtHash, lpszUrl, lpszUser, lpszPassword);
        }

        /// <summary>
        /// Both certificate strings go straight to COM, and the bool result is returned without
        /// change.
        /// </summary>
        public virtual bool CheckCertificateWithRoot(string lpszCertData, string lpszRootCertData)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CheckCertificateWithRoot", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CheckCertificateWithRoot(lpszCertData, lpszRootCertData);
        }

        /// <summary>
        /// Takes a revocation-list string in the second position, where CheckCertificateWithRoot
        /// takes a root certificate.
        /// </summary>
        public virtual bool CheckCertificateWithCRL(string lpszCertData, string lpszCrlData)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CheckCertificateWithCRL", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CheckCertificateWithCRL(lpszCertData, lpszCrlData);
        }

        /// <summary>
        /// Adds a URL string after the two certificate strings, which are in the same order as in
        /// CheckCertificateWithRoot.
        /// </summary>
        public virtual bool CheckCertificateWithOCSP(string lpszCertData, string lpszRootCertData, string lpszUrl)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CheckCertificateWithOCSP", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CheckCertificateWithOCSP(lpszCertData, lpszRootCertData, lpszUrl);
        }

        /// <summary>
        /// AxHost calls this to connect events. It reads ocx, so it relies on AttachInterfaces
        /// having run first. Any exception is swallowed, for example when the object has no
        /// matching connection point. That leaves cookie null and the control without events, while
        /// its methods still work.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                // The sink must exist before the cookie is built, because the cookie constructor
                // advises the COM object with it.
                this.eventMulticaster = new AxPKCryptoEventMulticaster(this);
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(evnoBex._IPKCryptoEvents));
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Disconnects the sink that CreateSink attached. If CreateSink failed, cookie is null, and
        /// the catch absorbs the resulting exception so teardown carries on.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                this.cookie.Disconnect();
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// AxHost calls this once the COM object exists. GetOcx returns the object, and the cast
        /// gets the typed interface. If the cast throws, ocx stays null, and every member then
        /// throws InvalidActiveXStateException instead of reaching COM.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = ((evnoBex.IPKCrypto)(this.GetOcx()));
            }
            catch (System.Exception)
            {
            }
        }
    }

    /// <summary>
    /// ClassInterfaceType.None keeps .NET from generating a class interface, so COM reaches this
    /// sink only through the implemented events interface.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxPKCryptoEventMulticaster : evnoBex._IPKCryptoEvents
    {
        /// <summary>
        /// Owning control, set once in the constructor and never reassigned.
        /// </summary>
        private AxPKCrypto parent;

        public AxPKCryptoEventMulticaster(AxPKCrypto parent)
        {
            this.parent = parent;
        }
    }

    /// <summary>
    /// Same hosting pattern as AxPKCrypto, built on a different CLSID that must match the base
    /// constructor argument.
    /// </summary>
    [System.ComponentModel.DesignTimeVisible(true)]
    [System.Windows.Forms.AxHost.ClsidAttribute("{b9e0a72c-e96a-476c-b8b5-f3fc9f6ad7fa}")]
    public class AxX509Reader : System.Windows.Forms.AxHost
    {
        /// <summary>
        /// Assigned only in AttachInterfaces. While it is null, every member throws
        /// InvalidActiveXStateException.
        /// </summary>
        private evnoBex.IX509Reader ocx;
        private AxX509ReaderEventMulticaster eventMulticaster;
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// Passes the CLSID to AxHost. The COM object and ocx are not ready until AxHost creates
        /// the control.
        /// </summary>
        public AxX509Reader()
            : base("b9e0a72c-e96a-476c-b8b5-f3fc9f6ad7fa")
        {
        }

        /// <summary>
        /// The only member that takes certificate input. The getters below take no arguments, so
        /// what they return comes from state inside the COM object, which this wrapper neither sees
        /// nor resets.
        /// </summary>
        public virtual bool Decode(string lpszCertStream)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Decode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Decode(lpszCertStream);
        }

        public virtual string GetCertData()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetCertData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetCertData();
        }

        public virtual string GetVersion()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetVersion", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetVersion();
        }

        public virtual string GetSerialNumber()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSerialNumber", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetSerialNumber();
        }

        /// <summary>
        /// distName goes through as a raw int. GetSubject takes the same kind of argument, and
        /// neither is checked here.
        /// </summary>
        public virtual string GetIssuer(int distName)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetIssuer", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetIssuer(distName);
        }

        public virtual string GetSubject(int distName)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSubject", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetSubject(distName);
        }

        /// <summary>
        /// The long is returned unchanged, and the wrapper does no date conversion. GetExpdateEnd
        /// does the same.
        /// </summary>
        public virtual long GetExpdateBegin()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetExpdateBegin", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetExpdateBegin();
        }

        public virtual long GetExpdateEnd()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetExpdateEnd", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetExpdateEnd();
        }

        /// <summary>
        /// The OID string goes to COM unchanged, and whatever string comes back is returned as is.
        /// </summary>
        public virtual string GetExtion(string lpszOID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetExtion", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetExtion(lpszOID);
        }

        /// <summary>
        /// Returns the COM object's int code without mapping it to any managed type. GetUsage does
        /// the same.
        /// </summary>
        public virtual int GetSignatureAlgorithmType()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSignatureAlgorithmType", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetSignatureAlgorithmType();
        }

        public virtual int GetUsage()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetUsage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetUsage();
        }

        /// <summary>
        /// Returns the COM object's string unchanged.
        /// </summary>
        public virtual string GetPublicKey()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetPublicKey", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetPublicKey();
        }

        /// <summary>
        /// Same event hookup as AxPKCrypto.CreateSink, using this control's events interface. It
        /// also depends on ocx being set and also swallows any failure.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxX509ReaderEventMulticaster(this);
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(evnoBex._IX509ReaderEvents));
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// A null cookie left by a failed CreateSink makes Disconnect throw, and the empty catch
        /// absorbs it.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                this.cookie.Disconnect();
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// A failed cast leaves ocx null, which makes every AxX509Reader member throw
        /// InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = ((evnoBex.IX509Reader)(this.GetOcx()));
            }
            catch (System.Exception)
            {
            }
        }
    }

    /// <summary>
    /// Sink for the X509 reader's connection point. It exposes nothing to COM beyond the events
    /// interface.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxX509ReaderEventMulticaster : evnoBex._IX509ReaderEvents
    {
        /// <summary>
        /// Owning control, stored by the constructor.
        /// </summary>
        private AxX509Reader parent;

        public AxX509ReaderEventMulticaster(AxX509Reader parent)
        {
            this.parent = parent;
        }
    }
}
