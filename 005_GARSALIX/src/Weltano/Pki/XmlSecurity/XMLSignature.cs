/*
 * Reads XML signatures out of a document and verifies them through the native XML security
 * library. The static GetXMLSignature overloads turn an XmlDocument, raw bytes or a file into a
 * native document handle, find the signature elements under the root, and build one XMLSignature
 * per element. Each constructor decodes its element into a native verify context and copies the
 * canonicalization method and parameters, signature method, SignatureValue id and references with
 * their transforms into managed objects. All signatures from one call share one XMLDoc, which each
 * of them AddRefs and releases on Dispose. Verify runs signature validation and then reference
 * validation on the stored context, keeping either the failure reason or the signing certificate,
 * and the XAdES timestamp methods work on the same context.
 */
using System;
using System.Collections.Generic;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Xml;
namespace Weltano.Pki.XmlSecurity 
{
	[ComVisible(false)]
    public class XMLSignature : CriticalFinalizerObject, IDisposable
    {
        /// <summary>
        /// Canonicalization method ids as returned by C14NMethod; the two exclusive ones are the
        /// only methods whose inclusive-namespace parameters are read.
        /// </summary>
        public const int C14N = 1;
        public const int C14NWithComments = 2;
        public const int ExclusiveC14N = 3;
        public const int ExclusiveC14NWithComments = 4;
        public const int C14NV1_1 = 6;
        public const int C14NV1_1WithComments = 7;
        //signature value algorithm。
        public const int RsaSha1 = 65;
        public const int RsaSha224 = 67;
        public const int RsaSha256 = 68;
        public const int RsaSha384 = 69;
        public const int RsaSha512 = 70;
        public const int DsaSha1 = 72;
        public const int EcdsaSha1 = 73;
        public const int EcdsaSha224 = 74;
        public const int EcdsaSha256 = 75;
        public const int EcdsaSha384 = 76;
        public const int EcdsaSha512 = 77;
        public const int Sm2Sm3 = 83;

        /// <summary>
        /// Success is 0, which is also what GetErrorReason reports after a successful Verify.
        /// </summary>
        public const int Success = 0x00;
        public const int Fail = 0x01;                       //验证操作失败
        public const int VerifyRefFail = 0x02;              //验证引用内容失败
        public const int OutOfMemory = 0x03;                //内存不足
        public const int URIUnsupport = 0x04;               //xml签名中指定的资源类型不支持。
        public const int URIDeferFail = 0x05;               //延迟的资源验证失败，如ocsp或crl无法下载或验证不通过。
        public const int ParamError = 0x06;                 //参数错误
        public const int TransformUnsupport = 0x07;         //xml变换方法不支持
        public const int C14NUnsupport = 0x08;              //c14n方法不支持
        public const int NoKey = 0x09;                      //xml签名中没有验签公钥信息，且调用者没有设置验签证书，无法进行验签。
        public const int HMACUnsupport = 0x0A;              //配置的hmac算法不支持
        public const int SignatureUnsupport = 0x0B;         //xml中指定的签名方法不支持
        public const int HashUnsupport = 0x0C;              //xml中指定的摘要值算法不支持。
        public const int TransformFail = 0x0D;              //执行variant变换失败。
        public const int MoreURIAbsence = 0x0E;             //保护数据的uri缺失。
        public const int IDConflict = 0x0F;                 //xml中的id值冲突。
        public const int NoSignature = 0x10;                //xml文档中无签名
        public const int SignatureBadFormat = 0x11;         //签名值格式非法，不符合规范。
        public const int BadC14NParam = 0x12;               //c14n算法参数非法，不符合规范
        public const int NoRef = 0x13;                      //xml签名中无引用内容
        public const int RefNotinSignature = 0x14;          //ref不被signature所保护。
        public const int OfflineDeferFail = 0x15;           //延迟的资源验证失败，如ocsp或crl无法下载或验证不通过。
        public const int BadManifest = 0x16;                //byref类型的跟随验证数据非法，比如缺vritant变换。
        public const int MismatchSignCert = 0x17;           //签名证书不一致。
        public const int BadXpath = 0x18;                   //xml签名中包含xpath变换，格式不正确
        //验证选项
        //验证在线资源。默认情况下，不验证在线资源，如：xml签名中直接包含crl。如果不进行在线验证，只能离线验证存储在文档中签名保护数据（包含证书，crl，ocsp响应等）。
        public const int VerifyFlagOnline = 0x0001;
        //验证manifest验证。默认情况下，只验证REF元素是否通过，不会递归验证REF元素内部包含的ds:Manifest
        public const int VerifyFlagManifest = 0x2;


        /// <summary>
        /// Inclusive-namespace parameters of an exclusive canonicalization method; null for other
        /// methods or when the signature lists none.
        /// </summary>
        private string[] c14nMethodParam;
        /// <summary>
        /// Id of the signature value as read at construction, or null when there is none.
        /// </summary>
        private string signatureValueId;
        private List<Reference> references;
        /// <summary>
        /// Reason from the most recent Verify; 0 until a Verify fails and again after one succeeds.
        /// </summary>
        private int reason;
        /// <summary>
        /// Certificate from the last successful Verify; replaced by each later success and disposed
        /// with this object.
        /// </summary>
        private Certificate signCert;
        private bool disposed;
        /// <summary>
        /// Shared document this signature holds a reference to; released in Dispose.
        /// </summary>
        private XMLDoc doc;

        public static List<XMLSignature> GetXMLSignature(XmlDocument xmlDoc)
        {
            // The XmlDocument is serialized and reparsed natively; a parse failure throws before
            // any signature is built.
            IntPtr docHandle = XML.ToXMLDocHandle(xmlDoc);
            return GetXMLSignature(docHandle);
        }
        public static List<XMLSignature> GetXMLSignature(byte[] xmlData)
        {
            IntPtr docHandle = Interop.weltano_xml_parse(xmlData, xmlData.Length);
            if (docHandle == IntPtr.Zero)
            {
                throw new PkiException(Util.NoError, "weltano_xml_parse fail");
            }
            return GetXMLSignature(docHandle);
        }
        public static List<XMLSignature> GetXMLSignatureFromFile(String fileName)
        {
            // A zero handle from the file parser throws before any signature is built.
            IntPtr docHandle = InteropHelper.weltano_xml_parsefile(fileName);
            if (docHandle == IntPtr.Zero)
            {
                throw new PkiException(Util.NoError, "weltano_xml_parsefile fail");
            }

            return GetXMLSignature(docHandle);
            
        }
        private static List<XMLSignature> GetXMLSignature(IntPtr docHandle)
        {
            // Every created signature is collected here so that all of them can be disposed if a
            // later step fails.
            List<XMLSignature> signatures = new List<XMLSignature>();

            IntPtr rootHandle = IntPtr.Zero;
            IntPtr signListHandle = IntPtr.Zero;
            XMLDoc doc = null;

            try
            {
                // The XMLDoc wrapper is created first so the finally block can release it whatever
                // happens next; each signature built below takes its own reference.
                doc = new XMLDoc(docHandle);

                // This native call on the whole document must return ERR_OK before signatures are
                // searched for; any other result throws.
                int ret = Interop.weltano_xml_signature_setid(docHandle);
                if (ret != Interop.ERR_OK)
                {
                    throw new PkiException(Util.NoError, "weltano_xml_signature_setid fail");
                }

                rootHandle = Interop.weltano_xml_doc_getrootelement(docHandle);
                if (rootHandle == IntPtr.Zero)
                {
                    throw new PkiException(Util.NoError, "weltano_xml_doc_getrootelement fail");
                }

                // On success, signListHandle holds a list of signature nodes that this method
                // frees in finally.
                ret = Interop.weltano_xml_node_findsignature(rootHandle, out signListHandle);
                if (ret != Interop.ERR_OK)
                {
                    // Cleared so the finally block does not free an out value the failed call may
                    // not have set.
                    signListHandle = IntPtr.Zero;
                    throw new PkiException(ret, "weltano_xml_node_findsignature fail");
                }
                int signListCount = Interop.weltano_arraylist_count(signListHandle);
                for (int i = 0; i < signListCount; i++)
                {
                    // getitemref returns a node held in the list, which is not freed on its own;
                    // the list itself is freed in finally after every signature has been built.
                    IntPtr xmlSignatureNodeHandle = Interop.weltano_arraylist_getitemref(signListHandle, i);
                    XMLSignature signature = new XMLSignature(doc, xmlSignatureNodeHandle);
                    signatures.Add(signature);
                }

                return signatures;
            }
            catch
            {
                // A failure partway through disposes the signatures already built, which also
                // drops their document references, and then rethrows.
                foreach (XMLSignature created in signatures)
                {
                    created.Dispose();
                }
                throw;
            }
            finally
            {
                if (signListHandle != IntPtr.Zero)
                {
                    Interop.weltano_arraylist_free(signListHandle);
                }
                // The factory's own reference to the document is dropped here in every case,
                // balanced against the references each signature took with AddRef.
                if (doc != null)
                {
                    doc.Dispose();
                }
            }
        }

        /// <summary>
        /// Both stay -1 until Init reads the real values.
        /// </summary>
        private int c14nMethod = -1;
        private int signatureMethod = -1;
        /// <summary>
        /// Native verify context; set only after Init has read everything else successfully.
        /// </summary>
        private IntPtr verifyCtx = IntPtr.Zero;

        private XMLSignature(XMLDoc doc, IntPtr xmlSignatureNodeHandle)
        {
            // Init runs before AddRef, so a decoding failure leaves the document without an extra
            // reference from this object.
            this.Init(xmlSignatureNodeHandle);
            doc.AddRef();
            this.doc = doc;
        }

        ~XMLSignature()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// The verify context and the signing certificate are released on both paths. The
        /// document reference is dropped only on the disposing path, so a finalizer run leaves it.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposed)
            {
                return;
            }

            if (verifyCtx != IntPtr.Zero)
            {
                Interop.weltano_xml_free_signature(verifyCtx);
                verifyCtx = IntPtr.Zero;
            }
            if (signCert != null)
            {
                signCert.Dispose();
            }
            if (disposing)
            {
                doc.Dispose();
            }
            disposed = true;
        }
        private void Init(IntPtr xmlSignatureNodeHandle)
        {
            // Decodes the signature element into a verify context that this object will keep; a
            // zero result throws before any other handle is allocated.
            IntPtr verifyCtxHandle = Interop.weltano_xml_decode_signature(xmlSignatureNodeHandle);
            if (verifyCtxHandle == IntPtr.Zero)
            {
                throw new PkiException(Util.NoError, "weltano_xml_decode_signature fail");
            }
            IntPtr signedInfoCtxHandle = IntPtr.Zero;
            IntPtr refListHandle = IntPtr.Zero;
            IntPtr signIdHandle = IntPtr.Zero;

            try
            {
                // The id string handle is converted and freed at once; when there is no id,
                // signatureValueId stays null.
                signIdHandle = Interop.weltano_xml_signature_getid(verifyCtxHandle);
                if (signIdHandle == IntPtr.Zero)
                {
                    this.signatureValueId = null;
                }
                else
                {
                    try
                    {
                        this.signatureValueId = InteropHelper.weltano_ustring2string(signIdHandle);
                    }
                    finally
                    {
                        Interop.weltano_ustring_free(signIdHandle);
                    }
                }

                signedInfoCtxHandle = Interop.weltano_xml_signature_getsignedinfo(verifyCtxHandle);
                if (signedInfoCtxHandle == IntPtr.Zero)
                {
                    throw new PkiException(Util.NoError, "weltano_xml_signature_getsignedinfo fail");
                }

                this.c14nMethod = Interop.weltano_xml_signature_signedinfoctx_getc14nmethon(signedInfoCtxHandle);
                // Parameters are read only for the two exclusive methods, and only when the native
                // side returns a list.
                if (this.c14nMethod == ExclusiveC14N || this.c14nMethod == ExclusiveC14NWithComments)
                {
                    IntPtr c14nParamHandle = Interop.weltano_xml_signature_signedinfoctx_getc14nparam(signedInfoCtxHandle);
                    if (c14nParamHandle != IntPtr.Zero)
                    {
                        try
                        {
                            c14nMethodParam = GetExcC14NParam(c14nParamHandle);
                        }
                        finally
                        {
                            Interop.weltano_arraylist_free(c14nParamHandle);
                        }
                    }
                }

                this.signatureMethod = Interop.weltano_xml_signature_signedinfoctx_getsignalgoid(signedInfoCtxHandle);

                refListHandle = Interop.weltano_xml_signature_signedinfoctx_getrefs(signedInfoCtxHandle);
                if (refListHandle == IntPtr.Zero)
                {
                    throw new PkiException(Util.NoError, "weltano_xml_signature_signedinfoctx_getrefs fail");
                }
                // The references are copied into managed Reference objects here, so the native
                // list can be freed in finally.
                this.references = ToReferences(refListHandle);

                // Assigned last, so Dispose never frees a context whose decoding did not finish.
                this.verifyCtx = verifyCtxHandle;

            }
            catch (PkiException e)
            {
                // A PkiException from any step frees the decoded context, which has not been
                // stored in verifyCtx, and rethrows.
                Interop.weltano_xml_free_signature(verifyCtxHandle);
                throw e;
            }
            finally
            {
                // The reference list and the SignedInfo context are temporary and are freed on
                // success and failure alike.
                if (refListHandle != IntPtr.Zero)
                {
                    Interop.weltano_arraylist_free(refListHandle);
                }
                if (signedInfoCtxHandle != IntPtr.Zero)
                {
                    Interop.weltano_xml_signature_signedinfoctx_free(signedInfoCtxHandle);
                }
            }
        }

        /// <summary>
        /// Converts each string in a native list. Items are borrowed references, and freeing the
        /// list is left to the caller.
        /// </summary>
        private string[] GetExcC14NParam(IntPtr list)
        {
            int count = Interop.weltano_arraylist_count(list);
            string[] param = new string[count];
            for (int i = 0; i < count; i++)
            {
                IntPtr paramHandle = Interop.weltano_arraylist_getitemref(list, i);
                param[i] = InteropHelper.weltano_ustring2string(paramHandle);
            }
            return param;
        }

        private List<Reference> ToReferences(IntPtr refList)
        {
            int count = Interop.weltano_arraylist_count(refList);
            List<Reference> list = new List<Reference>(count);
            for (int i = 0; i < count; i++)
            {
                IntPtr refCtx = Interop.weltano_arraylist_getitemref(refList, i);
                Reference reference = ToReference(refCtx);
                list.Add(reference);
            }
            return list;
        }

        /// <summary>
        /// Reads the id, URI and type strings, freeing each native string right after conversion
        /// and using null where the reference has none, then reads the digest algorithm and the
        /// transforms.
        /// </summary>
        private Reference ToReference(IntPtr refCtx)
        {
            IntPtr idHandle = Interop.weltano_xml_signature_referencectx_getid(refCtx);
            string id;
            if (idHandle == IntPtr.Zero)
            {
                id = null;
            }
            else
            {
                try
                {
                    id = InteropHelper.weltano_ustring2string(idHandle);
                }
                finally
                {
                    Interop.weltano_ustring_free(idHandle);
                }
            }

            IntPtr uriHandle = Interop.weltano_xml_signature_referencectx_geturi(refCtx);
            string uri;
            if (uriHandle == IntPtr.Zero)
            {
                uri = null;
            }
            else
            {
                try
                {
                    uri = InteropHelper.weltano_ustring2string(uriHandle);
                }
                finally
                {
                    Interop.weltano_ustring_free(uriHandle);
                }
            }

            IntPtr typeHandle = Interop.weltano_xml_signature_referencectx_gettype(refCtx);
            string type;
            if (typeHandle == IntPtr.Zero)
            {
                type = null;
            }
            else
            {
                try
                {
                    type = InteropHelper.weltano_ustring2string(typeHandle);
                }
                finally
                {
                    Interop.weltano_ustring_free(typeHandle);
                }
            }

            int digestMethod = Interop.weltano_xml_signature_referencectx_gethashalgoid(refCtx);

            IntPtr transformListHandle = Interop.weltano_xml_signature_referencectx_gettransforms(refCtx);
            List<Transform> transforms;
            // A missing transform list gives null transforms rather than an empty list.
            if (transformListHandle == IntPtr.Zero)
            {
                transforms = null;
            }
            else
            {
                try
                {
                    transforms = ToTransforms(transformListHandle);
                }
                finally
                {
                    Interop.weltano_arraylist_free(transformListHandle);
                }
            }

            return new Reference(digestMethod, uri, type, id, transforms);
        }

        private List<Transform> ToTransforms(IntPtr transformList)
        {
            int count = Interop.weltano_arraylist_count(transformList);
            List<Transform> list = new List<Transform>(count);
            for (int i = 0; i < count; i++)
            {
                IntPtr transformCtx = Interop.weltano_arraylist_getitemref(transformList, i);
                Transform transform = ToTransform(transformCtx);
                list.Add(transform);
            }
            return list;
        }
        /// <summary>
        /// param ends up as a string for an XPath transform, as a string array for exclusive
        /// canonicalization, and as null otherwise or when those parameters are absent.
        /// </summary>
        private Transform ToTransform(IntPtr transformCtx)
        {
            object param = null;
            int algoid = Interop.weltano_xml_signature_transformctx_getalgoid(transformCtx);
            // Transform algorithm id for XPath, the only transform whose parameter is read as a
            // single string.
            const int XPath = 32;
            if (algoid == XPath)
            {
                IntPtr paramHandle = Interop.weltano_xml_signature_transformctx_getparam(transformCtx);
                if (paramHandle == IntPtr.Zero)
                {
                    param = null;
                }
                else
                {
                    try
                    {
                        param = InteropHelper.weltano_ustring2string(paramHandle);
                    }
                    finally
                    {
                        Interop.weltano_ustring_free(paramHandle);
                    }
                }
            }
            else if (algoid == ExclusiveC14N || algoid == ExclusiveC14NWithComments)
            {
                IntPtr paramHandle = Interop.weltano_xml_signature_transformctx_getparam(transformCtx);
                if (paramHandle != IntPtr.Zero)
                {
                    try
                    {
                        param = GetExcC14NParam(paramHandle);
                    }
                    finally
                    {
                        Interop.weltano_arraylist_free(paramHandle);
                    }
                }
            }
            return new Transform(algoid, param);
        }

        public List<Reference> References
        {
            get
            {
                return references;
            }
        }
        public int C14NMethod
        {
            get
            {
                return c14nMethod;
            }
        }
		/// <summary>
		/// Throws unless the canonicalization method is exclusive c14n with comments; it can still
		/// return null when no parameters were listed.
		/// </summary>
		public string[] GetExclusiveC14NWithCommentsParam()
		{
			if (this.C14NMethod != ExclusiveC14NWithComments)
			{
				throw new PkiException(Util.NoError, "not excc14n with comments transform");
			}
			return c14nMethodParam;
		}
		/// <summary>
		/// Same check for exclusive c14n without comments.
		/// </summary>
		public string[] GetExclusiveC14NParam()
		{
			if (this.C14NMethod != ExclusiveC14N)
			{
				throw new PkiException(Util.NoError, "not excc14n transform");
			}
			return c14nMethodParam;
		}
        public int SignatureMethod
        {
            get
            {
                return signatureMethod;
            }
        }
        public string SignatureValueId
        {
            get
            {
                return signatureValueId;
            }
        }

        /// <summary>
        /// Adds a certificate to the native verify context that Verify validates; a non-OK result
        /// throws.
        /// </summary>
        public void AddSignCert(Certificate cert)
        {
            int ret = Interop.weltano_xml_signature_addcert(verifyCtx, cert.Handle);
            if (ret != Interop.ERR_OK)
            {
                throw new PkiException(Util.NoError, "weltano_xml_signature_addcert fail");
            }
        }
        /// <summary>
        /// Runs two stages on the same context: signature validation first, which also yields the
        /// key, then reference validation with the given flags. Either failure stores the native
        /// reason and returns false without touching signCert.
        /// </summary>
        public bool Verify(int flag)
        {
            IntPtr signCertHandle;
            int reason;
            int ret = Interop.weltano_xml_signature_signaturevalidation(verifyCtx, out signCertHandle, out reason);
            if (ret != Interop.ERR_OK)
            {
                this.reason = reason;
                return false;
            }
            // The certificate is taken out of the key before the key handle is freed, and the
            // certificate handle must then be freed or wrapped on every path from here.
            IntPtr signKeyCertHandle = Interop.weltano_xml_signature_key_getcert(signCertHandle);
            Interop.weltano_xml_signature_key_free(signCertHandle);
            ret = Interop.weltano_xml_signature_referencevalidation_ex(verifyCtx, flag, IntPtr.Zero, 0, out reason);
            if (ret != Interop.ERR_OK)
            {
                this.reason = reason;
				Interop.WeltanoPKICertFreeCert(signKeyCertHandle);
				return false;
            }
            // Only a fully successful run resets reason to 0 and replaces the previous signing
            // certificate.
            this.reason = 0;

            if (signCert != null)
            {
                signCert.Dispose();
                this.signCert = null;
            }

            try
            {
                signCert = new Certificate(signKeyCertHandle);
            }
            catch (Exception e)
            {
                // If wrapping the handle throws, the raw certificate handle is freed before the
                // exception is rethrown.
                Interop.WeltanoPKICertFreeCert(signKeyCertHandle);
                throw e;
            }
            return true;
        }
        public int GetErrorReason()
        {
            return reason;
        }
        public Certificate GetSignCert()
        {
            if (signCert == null)
            {
                return null;
            }
            // Returns a clone, so the caller can dispose it without affecting the certificate held
            // here; null before any successful Verify.
            return (Certificate)signCert.Clone();
        }
        public bool HasSigntureTimeStemp()
        {
            // True when the native count of signature timestamps is positive; zero or a negative
            // result gives false.
            int ret = Interop.weltano_xml_signature_xades_getsignaturetimestampcount(verifyCtx);
            if (ret > 0)
            {
                return true;
            }
            return false;
        }
        public bool VerifySigntureTimeStamp(Certificate tsaCert,out TimeStamp timestampObj)
        {
            IntPtr timestampHandle;
            // The second argument is fixed at 0, and a null TSA certificate is passed as
            // IntPtr.Zero. Failure returns false with timestampObj null instead of throwing.
            int ret = Interop.weltano_xml_signature_xades_verifysignaturetimestamp(verifyCtx, 0, tsaCert == null ? IntPtr.Zero : tsaCert.Handle, out timestampHandle);
            if (ret != Interop.ERR_OK)
            {
                timestampObj = null;
                return false;
            }
            try
            {
                timestampObj = new TimeStamp(timestampHandle);
            }
            catch (Exception e)
            {
                // If the managed wrapper cannot be built, the native timestamp is freed before
                // rethrowing.
                Interop.WeltanoPKIMsgFreeTimeStamp(timestampHandle);
                throw e;
            }
            return true;
        }
        public bool VerifySigntureTimeStamp(out TimeStamp timestampObj)
        {
            // Convenience overload that passes no TSA certificate.
            return VerifySigntureTimeStamp(null, out timestampObj);
        }
    }
}
