/*
 * Collects XML signature settings through chained setters, converts them into a JSON description
 * in ToJson, and passes that JSON to the native signer together with a certificate and the
 * Signature element to fill. A template set through SetSignTemplate replaces the generated JSON
 * entirely. Each SignToByteArray overload follows the same steps: obtain a native document, set
 * ids, find the Signature element by Id, decode the JSON into a native object, sign, and dump the
 * whole document to bytes. Each one frees the document, id string, JSON and output blob in
 * finally. The Sign overloads reload those bytes into a new XmlDocument. Settings persist between
 * calls, and the reason reported by the latest native signing call is kept for GetErrorCode.
 */
using System;
using System.Xml;
using System.Security;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;
using System.Runtime.ConstrainedExecution;

namespace Weltano.Pki.XmlSecurity
{
    /// <summary>
    /// XML签名生成器，每次调用SignToByteArray、Sign方法均会创建一个新签名。
    /// </summary>
    [ComVisibleAttribute(false)]
    public class XMLSignatureBuilder
    {
        
        //签名中证书及其证书链的引入方式
        //略去元素KeyInfo和ds:X509Data元素及其所有子元素的生成
        public const int IncludeCertOptionNone = 1;        
        //仅将当前节点所有Reference指向的节点的签名证书添加到签名，一般不推荐使用
        public const int IncludeCertOptionSelf = 2;        
        //添加签名证书及其证书链到签名,将包括自签名证书，自签名证书将引入签名而非引用
        public const int IncludeCertOptionCertPath = 3;
        //同IncludeCertOptionCertPath，但自签名证书不会引入签名
        public const int IncludeCertOptionCertPathWithRoot = 4;
    
    
    
        /// 成功
        public const int Success = 0;
        /// 签名过程失败
        public const int Fail = 1;
        /// 引用节点HASH失败
        public const int RefFail = 2;
        /// 内存分配失败
        public const int OutOfMemory = 3;
        /// 不支持的URI
        public const int URIUnsupport = 4;
        /// URI引用过程失败
        public const int URIDeferFail = 5;
        /// 无效参数
        public const int ParamError = 6;
        /// 不支持的变换节点
        public const int TransformUnsupport = 7;
        /// 不支持的C14N方法
        public const int C14NUnsupport = 8;
        /// 未设置签名密钥
        public const int NoKey = 9;
        /// 不支持使用对称密钥进行HMAC签名
        public const int HMACUnsupport = 10;
        /// 不支持的签名方法
        public const int SignatureUnsupport = 11;
        /// 不支持的摘要算法
        public const int HashUnsupport = 12;
        /// 引用节点变换失败
        public const int TransformFail = 13;
        /// 没有需要引入签名的URI
        public const int MoreURIAbsence = 14;
        /// 存在重复的Id
        public const int IDConflict = 15;
        /// 用于生成签名的节点未在签名节点引出
        public const int BadPos = 16;
        /// 签名密钥与公钥不匹配，通常是在指定了要签名的证书时，特别是自签名证书出现此错误
        public const int KeyMismatch = 17;
        /// 非签名证书，通常是在指定了要签名的证书时出现此错误
        public const int NotSignCert = 18;
        /// 摘要计算失败
        public const int HashFail = 19;
        /// 异常
        public const int Unexpect = 20;
        /// 没有生成任何签名
        public const int NoSignature = 21;
        /// C14N过程失败
        public const int C14NFail = 22;
        /// GetTimeStamp返回错误
        public const int GetTimeStampFail = 23;
        /// 指定用于签名的证书未提供私钥
        public const int BadCertNoPrivKey = 24;
        /// 不正确的模板
        public const int BadJSON = 25;
        /// SignatureValue节点没有Id属性
        public const int SignatureValueNoID = 26;
        /// 不合理的Reference节点
        public const int NoRef = 27;
        /// 不支持的离线访问方式
        public const int OfflineDeferFail = 28;
        /// 建立证书链错误
        public const int BuildCertPathFail = 29;
        /// 最近一次签名失败原因
        private int reason = 0;

        
        /// 初始化XMLSignatureBuilder
        public XMLSignatureBuilder()
        {
        }


        /// 设置标准化方法及其参数
        public XMLSignatureBuilder SetCanonicalizationMethod(int c14nMethod)
        {
            // Replaces only the method. Parameters from an earlier two-argument call remain in
            // c14nMethodParam and are still emitted by ToJson.
            this.c14nMethod = c14nMethod;
            return this;
        }
        
        /// 设置标准化方法及其参数
        public XMLSignatureBuilder SetCanonicalizationMethod(int c14nMethod, string[] param)
        {
            this.c14nMethod = c14nMethod;
            // Each entry becomes one string in the C14NParam array; null leaves that key out.
            this.c14nMethodParam = param;
            return this;
        }
    
        
        /// 设置签名值计算方法
        public XMLSignatureBuilder SetSignatureMethod(int signatureMethod)
        {
            // ToJson accepts only the values GetSignatureMethodName maps (65, 67–70 and 72–77);
            // any other value is accepted here but makes ToJson throw. Until this is called the
            // field is -1, which ToJson rejects unless a template is set.
            this.signatureMethod = signatureMethod; 
            return this;
        }

        
        /// 设置签名值元素id属性
        public XMLSignatureBuilder SetSignatureValueId(string signatureValueId)
        {
            // When non-null, the id is emitted as SignatureValueId; null leaves the key out.
            this.signatureValueId = signatureValueId;
            return this;
        }

        
        /// 新增待签名引用
        public XMLSignatureBuilder AddReference(Reference reference)
        {
            // References accumulate in call order and nothing in this class removes them, so every
            // later signature from this builder includes all of them. ToJson needs at least one.
            references.Add(reference);  
            return this;
        }

        
        /// 设置签名中是否包含证书及其证书链信息
        public XMLSignatureBuilder SetIncludeCertOption(int includeCertOption)
        {
            // The default is IncludeCertOptionSelf. Setting -1 leaves IncludeCertOption out of the
            // JSON, and any other value outside 1–4 makes ToJson throw.
            this.includeCertOption = includeCertOption; 
            return this;
        }
        
        
        /// 设置在签名值之上添加时间戳
        public XMLSignatureBuilder SetSignatureTimeStamp(int hashAlgo, string url, string id, int c14nMethod, string[] param)
        {
            // Turns on the XAdES SignatureTimeStamp block. hashAlgo is named through
            // Reference.GetHashAlgoName, and url becomes the TSA entry. No member of this class
            // turns the flag off again.
            this.signatureTimeSatmpHashAlgo = hashAlgo;
            this.signatureTimeSatmpUrl = url;
            this.signatureTimeSatmpId = id;
            this.signatureTimeSatmpC14nMethod = c14nMethod;
            this.signatureTimeSatmpC14nMethodParam = param;
            this.hasSignatureTimeSatmp = true;
            return this;
        }
        
        
        /// 设置在签名值之上添加时间戳
        public XMLSignatureBuilder SetSignatureTimeStamp(int hashAlgo, string url)
        {
            // With the canonicalization method at -1 and a null id, GetSignatureTimeStampJson
            // emits only TSA and HashAlgo. The null parameters are never reached.
            this.signatureTimeSatmpHashAlgo = hashAlgo;
            this.signatureTimeSatmpUrl = url;
            this.signatureTimeSatmpId = null;
            this.signatureTimeSatmpC14nMethod = -1;
            this.signatureTimeSatmpC14nMethodParam = null;
            this.hasSignatureTimeSatmp = true;
            return this;
        }


        /// 将签名生成器参数转换成Json格式
        private Json ToJson()
        {
            // A template is returned as is, bypassing every setter value and every check below.
            if(template != null)
            {
                return template;
            }
            
            Json sig = Json.NewObject();

            // c14nMethod starts at 1, so this check only fires if -1 was passed in explicitly.
            if(this.c14nMethod == -1)
            {
                throw new PkiException(0, "no c14nMethod");
            }
            // Example: the default value 1 is written as "C14NAlgo": "C14N".
            sig.Add("C14NAlgo", Json.NewString(GetC14NAlgoName(this.c14nMethod)));

            Json arr;
            if(this.c14nMethodParam != null)
            {
                arr = Json.NewArray();
                foreach(string s in this.c14nMethodParam)
                {
                    arr.Add(Json.NewString(s));
                }
                sig.Add("C14NParam", arr);
            }

            // signatureMethod starts at -1, so a builder without a template must call
            // SetSignatureMethod. For example, 68 is emitted as "Sha256WithRSA".
            if(this.signatureMethod == -1)
            {
                throw new PkiException(0, "no signatureMethod");
            }
            sig.Add("SignAlgo", Json.NewString(GetSignatureMethodName(this.signatureMethod)));

            if(references.Count == 0)
            {
                throw new PkiException(0, "no references");
            }
            // Each Reference serializes itself, and the entries go into the array in the order
            // they were added.
            arr = Json.NewArray();
            foreach(Reference r in references)
            {
                arr.Add(r.ToJson());
            }
            sig.Add("References", arr);

            if(this.signatureValueId != null)
            {
                sig.Add("SignatureValueId", Json.NewString(this.signatureValueId));
            }

            // With the default IncludeCertOptionSelf, this writes "IncludeCertOption": "Self".
            if(this.includeCertOption != -1)
            {
                sig.Add("IncludeCertOption", Json.NewString(GetIncludeCertOptionName(this.includeCertOption)));
            }

            if(this.hasSignatureTimeSatmp)
            {
                // The timestamp settings are nested under XAdES.SignatureTimeStamp instead of
                // sitting at the top level of the signature JSON.
                Json xades = Json.NewObject();
                xades.Add("SignatureTimeStamp", GetSignatureTimeStampJson());
                sig.Add("XAdES", xades);
            }

            return sig;
        }
        

        /// 将时间戳签名属性参数转换成Json格式
        private Json GetSignatureTimeStampJson()
        {
            // Id and C14NAlgo are optional. C14NParam is written only when a canonicalization
            // method is also set, so parameters given without one are dropped.
            Json json = Json.NewObject();

            if(signatureTimeSatmpId != null)
            {
                json.Add("Id", Json.NewString(signatureTimeSatmpId));
            }

            if(signatureTimeSatmpC14nMethod != -1)
            {
                json.Add("C14NAlgo", Json.NewString(GetC14NAlgoName(signatureTimeSatmpC14nMethod)));
                if(signatureTimeSatmpC14nMethodParam != null)
                {
                    Json arr = Json.NewArray();
                    foreach(string s in this.signatureTimeSatmpC14nMethodParam)
                    {
                        arr.Add(Json.NewString(s));
                    }
                    json.Add("C14NParam", arr);
                }
            }

            // TSA and HashAlgo are written every time the timestamp block is built.
            json.Add("TSA", Json.NewString(signatureTimeSatmpUrl));
            json.Add("HashAlgo", Json.NewString(Reference.GetHashAlgoName(signatureTimeSatmpHashAlgo)));

            return json;
        }

        
        /// 将签名中引入的证书选项转换为名称
        private string GetIncludeCertOptionName(int includeCertOption)
        {
            // Maps the four IncludeCertOption constants to the names used in the JSON; any other
            // value, including 0, throws.
            switch(includeCertOption)
            {
            case IncludeCertOptionNone:
                return "None";
            case IncludeCertOptionSelf:
                return "Self";
            case IncludeCertOptionCertPath:
                return "CertPath";
            case IncludeCertOptionCertPathWithRoot:
                return "CertPathWithRoot";
            }
            throw new PkiException(0, "unknown includeCertOption:" + includeCertOption);
        }

        /// 将签名算法方法转换为名称
        private string GetSignatureMethodName(int signatureMethod)
        {
            // Values 66 and 71 have no entry, so they throw like any other unlisted number.
            switch(signatureMethod)
            {
            case 65:
                return "Sha1WithRSA";
            case 67:
                return "Sha224WithRSA";
            case 68:
                return "Sha256WithRSA";
            case 69:
                return "Sha384WithRSA";
            case 70:
                return "Sha512WithRSA";
            case 72:
                return "DSAWithSha1";
            case 73:
                return "ECDSAWithSha1";
            case 74:
                return "ECDSAWithSha224";
            case 75:
                return "ECDSAWithSha256";
            case 76:
                return "ECDSAWithSha384";
            case 77:
                return "ECDSAWithSha512";
            }
            throw new PkiException(0, "unknown signatureMethod:" + signatureMethod);
        }

        
        /// 将标准化方法转换为名称
        private string GetC14NAlgoName(int c14nMethod)
        {
            // Accepts 1–4, 6 and 7; 5 and every other value throw. For example, 3 maps to
            // "ExcC14N".
            switch(c14nMethod)
            {
            case 1:
                return "C14N";
            case 2:
                return "C14NWithComments";
            case 6:
                return "C14N11";
            case 7:
                return "C14N11WithComments";
            case 3:
                return "ExcC14N";
            case 4:
                return "ExcC14NWithComments";
            }
            throw new PkiException(0, "unknown c14nMethod:" + c14nMethod);
        }
        

        /// 设置签名模板
        public XMLSignatureBuilder SetSignTemplate(Json template)
        {
            // ToJson returns a non-null template unchecked. Passing null switches back to
            // generating the JSON from the setters.
            this.template = template;
            return this;
        }
        
        /// XML文档签名，将生成的签名按指定Id引入并返回被签名文档，若要生成带ds:Object元素的签名，需确保<ds:Signature->ds:Object>节点包含指定Id
        public byte[] SignToByteArray(string xmlFileName, string signNodeId, Certificate signCert)
        {
            // All handles start at zero so that finally frees only what was actually allocated
            // before a failure.
            IntPtr doc = IntPtr.Zero, id = IntPtr.Zero, snode = IntPtr.Zero, json = IntPtr.Zero, outdata = IntPtr.Zero;
            try
            {
                // A zero document handle aborts with error code 0 before any other native object
                // exists.
                doc = InteropHelper.weltano_xml_parsefile(xmlFileName);
                if(doc == IntPtr.Zero)
                {
                    throw new PkiException(0, "weltano_xml_parsefile fail");
                }
                // Must succeed before the Id lookup below; any status other than 1 aborts.
                int ret = Interop.weltano_xml_signature_setid(doc);
                if(ret != 1)
                {
                    throw new PkiException(0, "weltano_xml_signature_setid fail");
                }
                
                // signNodeId becomes a native UTF-8 string, which is released in finally.
                id = InteropHelper.weltano_ustring_newutf8(signNodeId);
                if(id == IntPtr.Zero)
                {
                    throw new PkiException(0, "weltano_ustring_newutf8 fail");
                }

                // If no element has the Id signNodeId, signing stops here.
                snode = Interop.weltano_xml_getidelemnode(doc, id);
                if(snode == IntPtr.Zero)
                {
                    throw new PkiException(0, "weltano_xml_getidelemnode fail,no signature node");
                }
                
                // Called only after the document and node are found, so a bad document fails
                // before any ToJson check. The JSON then passes through its text form to become a
                // native JSON object.
                Json sig = ToJson();

                byte[] param = System.Text.Encoding.UTF8.GetBytes(sig.Encode());
                json = Interop.weltano_json_decode(param, param.Length);
                if(json == IntPtr.Zero)
                {
                    throw new PkiException(0, "weltano_json_decode fail");
                }

                // reason is written only by calls that reach this point; earlier failures leave
                // the previous value for GetErrorCode. A status other than 1 is thrown with that
                // status.
                ret = Interop.weltano_xml_signature_sign_ex(snode, signCert.Handle, json, out reason);
                if(ret != 1)
                {
                    throw new PkiException(ret, "weltano_xml_signature_sign_ex fail");
                }

                // Dumps the whole signed document, not just the Signature element.
                outdata = Interop.weltano_xml_doc_dump(doc, 0);
                if(outdata == IntPtr.Zero)
                {
                    throw new PkiException(0, "weltano_xml_doc_dump fail");
                }

                // res is a managed array, so freeing outdata in finally does not touch the
                // returned bytes.
                byte[] res = InteropHelper.Blob2ByteArray(outdata);
                
                return res;
                
            }
            finally
            {
                // The document is freed last, after the id string, the JSON and the output blob.
                if(id != IntPtr.Zero)
                {
                    Interop.weltano_ustring_free(id);
                }
                if(json != IntPtr.Zero)
                {
                    Interop.weltano_json_free(json);
                }
                if(outdata != IntPtr.Zero)
                {
                    Interop.weltano_data_blob_free(outdata);
                }
                if(doc != IntPtr.Zero)
                {
                    Interop.weltano_xml_doc_free(doc);
                }
            }
        }
        
        /// XML文档签名，将生成的签名按指定Id引入并返回被签名文档，若要生成带ds:Object元素的签名，需确保<ds:Signature->ds:Object>节点包含指定Id
        public byte[] SignToByteArray(byte[] xmlData, string signNodeId, Certificate signCert)
        {
            IntPtr doc = IntPtr.Zero, id = IntPtr.Zero, snode = IntPtr.Zero, json = IntPtr.Zero, outdata = IntPtr.Zero;
            try
            {
                // Same steps as the file-path overload, but the document is parsed from xmlData,
                // which must be non-null because its Length is read.
                doc = Interop.weltano_xml_parse(xmlData, xmlData.Length);
                if(doc == IntPtr.Zero)
                {
                    throw new PkiException(0, "weltano_xml_parse fail");
                }
                int ret = Interop.weltano_xml_signature_setid(doc);
                if(ret != 1)
                {
                    throw new PkiException(0, "weltano_xml_signature_setid fail");
                }
                
                id = InteropHelper.weltano_ustring_newutf8(signNodeId);
                if(id == IntPtr.Zero)
                {
                    throw new PkiException(0, "weltano_ustring_newutf8 fail");
                }

                snode = Interop.weltano_xml_getidelemnode(doc, id);
                if(snode == IntPtr.Zero)
                {
                    throw new PkiException(0, "weltano_xml_getidelemnode fail,no signature node");
                }
                
                Json sig = ToJson();

                byte[] param = System.Text.Encoding.UTF8.GetBytes(sig.Encode());
                json = Interop.weltano_json_decode(param, param.Length);
                if(json == IntPtr.Zero)
                {
                    throw new PkiException(0, "weltano_json_decode fail");
                }

                // As in the file overload, reason is updated only when signing is reached, and a
                // status other than 1 is thrown.
                ret = Interop.weltano_xml_signature_sign_ex(snode, signCert.Handle, json, out reason);
                if(ret != 1)
                {
                    throw new PkiException(ret, "weltano_xml_signature_sign_ex fail");
                }

                outdata = Interop.weltano_xml_doc_dump(doc, 0);
                if(outdata == IntPtr.Zero)
                {
                    throw new PkiException(0, "weltano_xml_doc_dump fail");
                }

                // The returned array is managed, so freeing outdata in finally leaves it intact.
                byte[] res = InteropHelper.Blob2ByteArray(outdata);
                
                return res;
                
            }
            finally
            {
                if(id != IntPtr.Zero)
                {
                    Interop.weltano_ustring_free(id);
                }
                if(json != IntPtr.Zero)
                {
                    Interop.weltano_json_free(json);
                }
                if(outdata != IntPtr.Zero)
                {
                    Interop.weltano_data_blob_free(outdata);
                }
                if(doc != IntPtr.Zero)
                {
                    Interop.weltano_xml_doc_free(doc);
                }
            }
        }

        
        /// xml节点签名，返回被签名的xml文档，若要生成带ds:Object元素的Reference,应在<ds:Signature>节点下添加ds:Object节点并设置Id属性到Reference代表的节点中
        public byte[] SignToByteArray(XmlElement signNode, Certificate signCert)
        {
            // Rejects any element that is not Signature in the XML-DSig namespace before any
            // native work starts.
            if(!IsXMLSignatureNode(signNode))
            {
                throw new PkiException(0, "not XML Signature node");
            }

            // GetAttribute returns an empty string when Id is missing, so the length test is what
            // triggers generation. The generated id is written onto the caller's element and
            // remains there even if signing later fails.
            string id = signNode.GetAttribute("Id");
            if(id == null || id.Length == 0)
            {
                id = GenId();
                signNode.SetAttribute("Id", id);
            }
            
            // The whole owner document is converted, so the Id has to be on the element before
            // this point for the native lookup to find it.
            XmlDocument doc = signNode.OwnerDocument;
            
            IntPtr pdoc = IntPtr.Zero, pid = IntPtr.Zero, psnode = IntPtr.Zero, json = IntPtr.Zero, outdata = IntPtr.Zero;
            try
            {
                // pdoc is converted from the managed document and is freed in finally just like a
                // parsed one.
                pdoc = XML.ToXMLDocHandle(doc);
                int ret = Interop.weltano_xml_signature_setid(pdoc);
                if(ret != 1)
                {
                    throw new PkiException(0, "weltano_xml_signature_setid fail");
                }
                
                pid = InteropHelper.weltano_ustring_newutf8(id);
                if(pid == IntPtr.Zero)
                {
                    throw new PkiException(0, "weltano_ustring_newutf8 fail");
                }
            
                psnode = Interop.weltano_xml_getidelemnode(pdoc, pid);
                if(psnode == IntPtr.Zero)
                {
                    throw new PkiException(0, "weltano_xml_getidelemnode fail");
                }
                
                Json sig = ToJson();

                byte[] param = System.Text.Encoding.UTF8.GetBytes(sig.Encode());
                json = Interop.weltano_json_decode(param, param.Length);
                if(json == IntPtr.Zero)
                {
                    throw new PkiException(0, "weltano_json_decode fail");
                }

                // reason is updated only when this call is reached, and a status other than 1 is
                // thrown with that status.
                ret = Interop.weltano_xml_signature_sign_ex(psnode, signCert.Handle, json, out reason);
                if(ret != 1)
                {
                    throw new PkiException(ret, "weltano_xml_signature_sign_ex fail");
                }
                
                outdata = Interop.weltano_xml_doc_dump(pdoc, 0);
                if(outdata == IntPtr.Zero)
                {
                    throw new PkiException(0, "weltano_xml_doc_dump fail");
                }

                // Blob2ByteArray's managed result is returned before finally frees outdata.
                return InteropHelper.Blob2ByteArray(outdata);
            }
            finally
            {                
                if(pid != IntPtr.Zero)
                {
                    Interop.weltano_ustring_free(pid);
                }
                if(json != IntPtr.Zero)
                {
                    Interop.weltano_json_free(json);
                }
                if(outdata != IntPtr.Zero)
                {
                    Interop.weltano_data_blob_free(outdata);
                }
                if(pdoc != IntPtr.Zero)
                {
                    Interop.weltano_xml_doc_free(pdoc);
                }
            }
        }
        

        /// 添加XML签名元素
        public XmlDocument Sign(XmlElement signNode, Certificate signCert)
        {
            // The result is a new XmlDocument built from the dumped bytes, separate from
            // signNode's owner document.
            byte[] byteArray = SignToByteArray(signNode, signCert);
            XmlDocument signedDocument = new XmlDocument();
            // Keeps whitespace exactly as dumped. Canonicalization includes whitespace text, so
            // dropping it could change the signed content.
            signedDocument.PreserveWhitespace = true;
            // The dumped bytes are decoded as UTF-8 for LoadXml. This relies on the output flag 0
            // passed to weltano_xml_doc_dump.
            signedDocument.LoadXml(System.Text.Encoding.UTF8.GetString(byteArray));            
            return signedDocument;
        }
        
        
        /// 添加XML签名元素
        public XmlDocument Sign(string xmlFileName, string signNodeId, Certificate signCert)
        {
            // Same reload as the XmlElement overload, starting from a file path.
            byte[] byteArray = SignToByteArray(xmlFileName, signNodeId, signCert);
            XmlDocument signedDocument = new XmlDocument();
            signedDocument.PreserveWhitespace = true;
            signedDocument.LoadXml(System.Text.Encoding.UTF8.GetString(byteArray));            
            return signedDocument;
        }
        
        
        /// 添加XML签名元素
        public XmlDocument Sign(byte[] xmlData, string signNodeId, Certificate signCert)
        {
            // Same reload as the XmlElement overload, starting from raw bytes.
            byte[] byteArray = SignToByteArray(xmlData, signNodeId, signCert);
            XmlDocument signedDocument = new XmlDocument();
            signedDocument.PreserveWhitespace = true;
            signedDocument.LoadXml(System.Text.Encoding.UTF8.GetString(byteArray));            
            return signedDocument;
        }


        /// 生成随机id
        private string GenId()
        {
            // An underscore plus a 36-character uppercase GUID, 37 characters in all. The
            // underscore keeps the id a valid XML name even when the GUID starts with a digit.
            return "_" + Guid.NewGuid().ToString().ToUpper();
        }


        /// 是不是Signature元素
        private bool IsXMLSignatureNode(XmlElement signNode)
        {
            // Matches on local name and namespace URI, so the element passes with any prefix or
            // with none.
            if(signNode.LocalName == "Signature" &&
                signNode.NamespaceURI == "http://www.w3.org/2000/09/xmldsig#")
            {
                return true;
            }
            return false;   
        }
        
        
        /// 获得最近一次签名失败原因
        public int GetErrorCode()
        {
            // Returns the reason from the latest native signing call, which is 0 before any such
            // call. Failures before that call do not change it.
            return this.reason;
        }
         
        
        /// 签名使用的json模板
        private Json template = null;

        
        /// 签名值标准化方法
        private int c14nMethod = 1;
        
        
        /// 签名值标准化方法的参数
        private string[] c14nMethodParam = null;
        
        
        /// 签名值计算方法
        private int signatureMethod = -1;

        
        /// 签名值元素id属性
        private string signatureValueId = null;

        
        /// 签名中是否包含证书信息
        private int includeCertOption = IncludeCertOptionSelf;


        /// 引用列表
        private List<Reference> references = new List<Reference>();

        
        /// 是否需要签名时间戳
        bool hasSignatureTimeSatmp = false;

        
        /// 签名时间戳id
        string signatureTimeSatmpId = null;
        
        
        /// TSA地址
        string signatureTimeSatmpUrl = null;
        
        
        /// 时间戳摘要算法
        int signatureTimeSatmpHashAlgo;
        
        
        /// 标准化方法
        int signatureTimeSatmpC14nMethod;
        
        
        /// 标准化方法参数
        string[] signatureTimeSatmpC14nMethodParam = null;
    }
}
