/*
 * Drives one shared JITVCTKExClass COM instance to list certificates and to sign, verify, encrypt
 * and decrypt strings for a command/result pair. Each operation first calls LoadCert to select a
 * certificate, then sets the toolkit's Standard* properties. Later calls therefore start from
 * whatever certificate and settings the previous call left on jitVCTK. Results go back by wrapping
 * an HT_SignResult or a list into the result and setting its result code. Encryption can also
 * reload key text from a file under the certificate directory into the shared 电子文件密钥协商 holder, and
 * decryption reads from that holder too.
 */
using System;
using System.Collections.Generic;
using System.IO;
using MideVan.CA.HttpServer.CommonTypes;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Windows.Forms;
using JITComVCTKExLib;
using MideVan.CA;
using Newtonsoft.Json.Linq;

namespace MideVan.CA.HttpServer.CADriver
{
    public partial class CADriver_吉大正元
    {
        String DNIssuer;

        /// <summary>
        /// Toolkit instance shared by every method here. LoadCert selections and Standard* values
        /// stay on it from one call to the next.
        /// </summary>
        JITVCTKExClass jitVCTK = new JITVCTKExClass();

        #region 吉大正元方法实现通用接口

        /// <summary>
        /// Loads each usage from JIT证书类型, which always yields exactly one, and reads the
        /// certificate details back from the toolkit. Only entries whose isOk is true are kept.
        /// </summary>
        public List<HT_CertInfo> Get证书列表(ref HT_Command cmd, ref HT_CommandResult result)
        {
            String[] certTypeList = JIT证书类型(cmd.证书类型.toEnum<CertUsage>(), false);

            //获取所有证书
            List<HT_CertInfo> certInfos = new List<HT_CertInfo>();
            foreach (String str证书用途 in certTypeList)
            {
                // Only the "encrypt" usage loads with the first flag set to true and with the
                // Base64 password. "smart" and any other usage use the plain password.
                bool isJIT1 = false;
                if (str证书用途 == "smart") { isJIT1 = false; }
                else if (str证书用途 == "encrypt") { isJIT1 = true; } else { isJIT1 = false; }
                String PIN = isJIT1 ? cmd.证书密码加密Base64 : cmd.证书密码;
                if (cmd.CA厂商.strEquals("吉大正元"))
                {
                    // When no identifier can be taken from the subject, 0 is passed as the
                    // certificate index. Otherwise the extracted value selects the certificate.
                    if (Get主体编号(cmd.Subject).isEmpty())
                    {
                        jitVCTK.LoadCert(isJIT1, 0, PIN, str证书用途);
                    }
                    else
                    {
                        jitVCTK.LoadCert(isJIT1, Get主体编号(cmd.Subject), PIN, str证书用途);
                    }
                }
                else
                {
                    jitVCTK.LoadCert(isJIT1, 0, PIN, str证书用途);
                }
                // GetCertInfo reads whatever certificate is currently loaded on jitVCTK, so it has
                // to run after LoadCert.
                HT_CertInfo? ci = GetCertInfo(cmd.证书类型.toEnum<CertUsage>(), cmd.CertType(), result.getBoundBean<HT_Data_Cert>(), str证书用途);
                if (ci != null && ci.Value.isOk) { certInfos.Add(ci.Value); }

            }
            return certInfos;
        }

        public void 获取证书列表(ref HT_Command cmd, ref HT_CommandResult result)
        {
            List<HT_CertInfo> list = Get证书列表(ref cmd, ref result);
            // The assert's condition is the failure case, a null or empty list, reported as no
            // valid certificate found. Otherwise the list is wrapped and the call reports success.
            strUtil.assert(list == null || list.Count == 0, "未发现有效证书", "certInfos:null");
            result.结果代码 = ResultCode.成功;
            result.wrapList<HT_CertInfo>(list);
        }

        /// <summary>
        /// The text is Base64-encoded by the toolkit and signed. The Base64 signature is then
        /// decoded back before it is wrapped as the result.
        /// </summary>
        public void 字符串签名(ref HT_Command cmd, ref HT_CommandResult result)
        {
            strUtil.assert(cmd.证书编码.isEmpty(), "没有选择证书证件编码", "证书证件编码不能为空");   

            // 签名证书 selects the "smart" usage. Every other usage selects "encrypt".
            String str证书用途 = cmd.证书类型.toEnum<CertUsage>() == CertUsage.签名证书 ? "smart" : "encrypt";
            jitVCTK.LoadCert(false, cmd.证书证件编码, cmd.证书密码, str证书用途);
            // Both branches assign identical Standard* values. A vendor-specific setting would go
            // in the 四川CA branch.
            if (cmd.CA厂商.strEquals("四川CA"))
            {
                jitVCTK.StandardCertID = 1;
                jitVCTK.StandardContainerID = 2;
                jitVCTK.StandardSealID = 3;
                jitVCTK.StandardKeyID = 4;
                jitVCTK.StandardDataID = 5; 
                jitVCTK.StandardSignDataFormat = 8;
                jitVCTK.StandardEncipherDataFormat = 9;
            }
            else
            {
                jitVCTK.StandardCertID = 1;
                jitVCTK.StandardContainerID = 2;
                jitVCTK.StandardSealID = 3;
                jitVCTK.StandardKeyID = 4;
                jitVCTK.StandardDataID = 5;
                jitVCTK.StandardSignDataFormat = 8;
                jitVCTK.StandardEncipherDataFormat = 9;
            }
            
            String str源数据Base64加密 = jitVCTK.Base64Encoding(cmd.原文.toString(null));
            String str签名Base64加密 = jitVCTK.SignData(str源数据Base64加密, false);
            String str签名Base64解密 = jitVCTK.Base64Decoding(str签名Base64加密);

            result.wrap(new HT_SignResult(str签名Base64解密));
            result.结果代码 = ResultCode.成功; 

            // Runs after wrapping. It tests for an empty Base64 signature or an empty raw result
            // value.
            strUtil.assert( str签名Base64加密.isEmpty() || result.原始值.toStrBuilder().length()==0, "签名失败", "签名失败原始值为空！"); 
        }

        public void 字符串验签(ref HT_Command cmd, ref HT_CommandResult result)
        {
            {// 与深圳ca一致
                // The certificate is loaded twice: first as "smart", then with the usage chosen
                // from the command. The second load decides which certificate is active for
                // verification.
                jitVCTK.LoadCert(false, cmd.证书证件编码, cmd.证书密码, "smart");
                string usage = "smart";
                if (cmd.证书类型.toEnum<CertUsage>() == CertUsage.签名证书)
                {
                    usage = "smart";
                }
                else
                {
                    usage = "encrypt";
                }
                jitVCTK.LoadCert(false, cmd.证书证件编码, cmd.证书密码, usage);

                // For 吉大正元 the container and seal IDs are zeroed. Other vendors set Standard to 4
                // instead.
                if (cmd.CA厂商.strEquals("吉大正元"))
                {
                    jitVCTK.StandardContainerID = 0;
                    jitVCTK.StandardSealID = 0;
                }
                else
                {
                    jitVCTK.Standard = 4;
                }


                string str_wwsj_base64 = jitVCTK.Base64Encoding(cmd.原文.toString(null));
                // An empty certificate identifier is reset to null on the command after it has
                // been used for LoadCert. Because cmd is passed by ref, the caller sees this.
                if (string.IsNullOrEmpty(cmd.证书证件编码))
                {
                    cmd.证书证件编码 = null;
                }

                String cmd签名字符串 = cmd.签名字符串.toString(null);

                // The key ID is taken from the command's SlotID just before verification.
                jitVCTK.StandardKeyID = cmd.SlotID;
                
                // VerifySignedData returns Base64 content. It becomes the second result value, and
                // its decoded form becomes the first.
                String str_wwsj_base64Old = jitVCTK.VerifySignedData(str_wwsj_base64, cmd签名字符串);

                // Container and seal IDs are set back to 0 after verification, and the shared
                // toolkit keeps that state for the next call.
                jitVCTK.StandardContainerID = 0;
                jitVCTK.StandardSealID = 0;
                str_wwsj_base64 = jitVCTK.Base64Decoding(str_wwsj_base64Old);

                result.wrap(new HT_SignResult(str_wwsj_base64,str_wwsj_base64Old));
            }
            result.结果代码 = ResultCode.成功;
            return;
        }


        /// <summary>
        /// 字符串加密
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="result"></param>
        public void 字符串加密(ref HT_Command cmd, ref HT_CommandResult result)
        {
            {
                String str证书编码 = cmd.证书编码.toString(null);
                String str报文要素名称 = cmd.报文要素名称.toStr(null);
                String str证书用途 = cmd.证书类型.toEnum<CertUsage>() == CertUsage.加密证书 ? "encrypt" : "smart";
                {
                    // Loads the certificate by its code string with a fixed PIN, then sets
                    // Standard* values that are identical in both vendor branches.
                    jitVCTK.LoadCert(true, str证书编码, "123456", str证书用途);
                    if (cmd.CA厂商.strEquals("四川CA"))
                    {
                        jitVCTK.StandardCertID = 1;
                        jitVCTK.StandardContainerID = 2;
                        jitVCTK.StandardSealID = 3;
                        jitVCTK.StandardKeyID = 4;
                        jitVCTK.StandardDataID = 5;
                        jitVCTK.StandardSignDataFormat = 8;
                        jitVCTK.StandardEncipherDataFormat = 9;
                    }
                    else
                    {
                        jitVCTK.StandardCertID = 1;
                        jitVCTK.StandardContainerID = 2;
                        jitVCTK.StandardSealID = 3;
                        jitVCTK.StandardKeyID = 4;
                        jitVCTK.StandardDataID = 5;
                        jitVCTK.StandardSignDataFormat = 8;
                        jitVCTK.StandardEncipherDataFormat = 9;
                    }

                    // The file name is the current key text concatenated with the message element
                    // name, joined under the configured certificate directory.
                    string file = strUtil.路径合并(ServerSetting.证书文件路径, 电子文件密钥协商.Base64decryption + str报文要素名称);
                    // The key is reloaded only when the resolved path stays inside the certificate
                    // directory and the file exists. Otherwise the key text already held is used.
                    if( 位于证书目录内(ServerSetting.证书文件路径, file) && System.IO.File.Exists(file))
                    {// 采用热加载的方式重新加载提供给hpimage的加密密钥
                        // When the cached path does not contain the new path (pos below 0), 强制释放
                        // runs before the cache is replaced.
                        if(strUtil.NVL(电子文件密钥协商.Base64decryption_FilePath).pos(file) < 0)
                        {// 如果和已知路径不一致 则释放已知
                            强制释放();
                        }
                        // Text and path are cleared and then set together, so both always describe
                        // the same file.
                        电子文件密钥协商.Base64decryption = null;
                        电子文件密钥协商.Base64decryption_FilePath = null;
                        电子文件密钥协商.Base64decryption = File.ReadAllText(file);
                        电子文件密钥协商.Base64decryption_FilePath = file; 
                    }
                    // The key text is decoded and re-encoded through the toolkit. encodeEx
                    // receives both that Base64 and its Base64ToHex form before encryption.
                    string origin = jitVCTK.Base64Decoding(电子文件密钥协商.Base64decryption); 
                    string str源数据Base64加密 = jitVCTK.Base64Encoding(origin);
                    电子文件密钥协商.encodeEx(str源数据Base64加密, Base64ToHex(str源数据Base64加密));

                    // Format 9 is assigned above, so Standard becomes 1 only if the encipher
                    // format is 3.
                    if (jitVCTK.StandardEncipherDataFormat == 3)
                    {
                        jitVCTK.Standard = 1;
                    }

                    string str签名Base64加密 = jitVCTK.EncipherData(str源数据Base64加密);
                    // The Base64 ciphertext from EncipherData is decoded before it is wrapped into
                    // the result.
                    result.wrap(new HT_SignResult(jitVCTK.Base64Decoding(str签名Base64加密)));
                    result.结果代码 = ResultCode.成功;
                }
            }  
             
        }

        public void 字符串解密(ref HT_Command cmd, ref HT_CommandResult result)
        {
            {
                // Registers the currently loaded certificate's serial number with the command's
                // envelope record before any new certificate is loaded.
                电子文件密钥协商.secrityKeyEncode(jitVCTK.GetCertificate("serialNumber"), cmd.电子文件密钥协商加密记录Base64);

                String str证书编码 = cmd.证书编码.toString(null);
                // With no code on the command, the code is looked up in certSNs, keyed by the JSON
                // of the result's raw value, and then falls back to the first entry of certInfos.
                // If both fail, the code stays empty.
                if (string.IsNullOrEmpty(str证书编码))
                {
                    SN_CertInfoExt certInfo =电子文件密钥协商.certSNs.Get(result.原始值.toJsonString());
                    if (certInfo != null)
                    {
                        str证书编码 = certInfo.证书证件编码;
                    }
                    else if(电子文件密钥协商.certInfos.Count >0)
                    {
                        str证书编码 = 电子文件密钥协商.certInfos[0].证书证件编码;
                    } 
                }

                // For 成都CA four loads are tried in order: command PIN with 2, command PIN with 1,
                // fixed PIN with 1, fixed PIN with 2. secrityKeyInit2 records the first success
                // with its PIN and last argument, or records a load failure. Convert.ToInt32
                // throws on a non-numeric code.
                if (cmd.CA厂商.strEquals("成都CA"))
                {
                    if (!jitVCTK.LoadCert(true, Convert.ToInt32(str证书编码), cmd.证书密码, "encrypt", 2))
                    {
                        if (!jitVCTK.LoadCert(true, Convert.ToInt32(str证书编码), cmd.证书密码, "encrypt", 1))
                        {
                            if (!jitVCTK.LoadCert(true, Convert.ToInt32(str证书编码), "123456", "encrypt", 1))
                            {
                                if (!jitVCTK.LoadCert(true, Convert.ToInt32(str证书编码), "123456", "encrypt", 2))
                                {
                                    电子文件密钥协商.secrityKeyInit2("加载证书失败");
                                }
                                else
                                {
                                    电子文件密钥协商.secrityKeyInit2("123456:2,加载证书成功");
                                }
                            }
                            else
                            {
                                电子文件密钥协商.secrityKeyInit2("123456:1,加载证书成功");
                            }
                        }
                        else
                        {
                            电子文件密钥协商.secrityKeyInit2(cmd.证书密码 + ":1,加载证书成功");
                        }
                    }
                    else
                    {
                        电子文件密钥协商.secrityKeyInit2(cmd.证书密码 + ":2,加载证书成功");
                    }
                }
                else
                {
                    jitVCTK.LoadCert(true, str证书编码, cmd.证书密码, "encrypt");
                    // These two assignments are overwritten below, which leaves key ID 4 and data
                    // ID 5.
                    jitVCTK.StandardDataID = 1; jitVCTK.StandardKeyID = 1;

                    jitVCTK.StandardCertID = 1;
                    jitVCTK.StandardContainerID = 2;
                    jitVCTK.StandardSealID = 3;
                    jitVCTK.StandardKeyID = 4;
                    jitVCTK.StandardDataID = 5;
                    jitVCTK.StandardSignDataFormat = 8;
                    jitVCTK.StandardEncipherDataFormat = 9;
                }


                // Clears the raw value buffer so that only the decrypted result wrapped below
                // remains.
                result.原始值.toStrBuilder().Length = 0;
                String str签名Base64加密 = cmd.电子文件密钥协商加密记录Base64;
                // Only when the encipher format is 3 is the record converted to hex and re-encoded
                // as Base64 before deciphering. For 成都CA the format is whatever the toolkit
                // already holds.
                if (jitVCTK.StandardEncipherDataFormat == 3)
                {//11月28日解决 采用此机制2017/11/20 改为成都
                    jitVCTK.Standard = 1;
                    str签名Base64加密 = jitVCTK.Base64Encoding(Base64ToHex(str签名Base64加密));
                    
                }
                 
                // An empty decryption result triggers exactly one retry with the same input.
                String str签名Base64解密 = jitVCTK.DecipherData(str签名Base64加密);
                if (str签名Base64解密.isEmpty())
                {
                    str签名Base64解密 = jitVCTK.DecipherData(str签名Base64加密);  
                }

                // The decrypted Base64 is returned twice: decoded as text, and in its Base64ToHex
                // form.
                string str源数据Base64解密 = jitVCTK.Base64Decoding(str签名Base64解密); 
                string strhex = Base64ToHex(str签名Base64解密);  
                 
                result.wrap(new HT_SignResult(str源数据Base64解密, strhex));
                result.结果代码 = ResultCode.成功;
            }
        }

        /// <summary>
        /// Copies the input to a new GUID-named ".encrypt" file relative to the working directory
        /// and returns that name with a serial number from generateSerialNumber. File.Copy throws
        /// if the source is missing.
        /// </summary>
        public void 文件加密(ref HT_Command cmd, ref HT_CommandResult result)
        {
            //没有实际的功能处理，只是给出约定好的返回结果
            HT_文件加密结果 文件加密结果 = new HT_文件加密结果();
            文件加密结果.filePath = Guid.NewGuid() + ".encrypt";
            文件加密结果.serialNumber = HT_FileCipherApi.generateSerialNumber(cmd.Path);
            File.Copy(cmd.Path, 文件加密结果.filePath);
            result.wrap(文件加密结果);
            result.结果代码 = ResultCode.成功;
        }

        /// <summary>
        /// The GUID name of the copy is not returned, only the success code.
        /// </summary>
        public void 文件解密(ref HT_Command cmd, ref HT_CommandResult result)
        {
            //没有实际的功能处理，只是给出约定好的返回结果
            File.Copy(cmd.Path, Guid.NewGuid() + ".decrypt");
            result.结果代码 = ResultCode.成功; 
        }

        #endregion

        #region 吉大正元内部实现

        /// <summary>
        /// Resolves both paths to absolute form and compares prefixes case-insensitively. The root
        /// gets exactly one trailing separator, so "certs2\a" does not match root "certs". An empty
        /// base directory means the current directory. Any exception during resolution yields
        /// false.
        /// </summary>
        private static bool 位于证书目录内(string baseDir, string path)
        {
            try
            {
                string root = Path.GetFullPath(string.IsNullOrEmpty(baseDir) ? "." : baseDir)
                    .TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
                return Path.GetFullPath(path).StartsWith(root, StringComparison.OrdinalIgnoreCase);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Always returns a single usage: "smart" for 签名证书 or when 验签解密 is true, otherwise
        /// "encrypt".
        /// </summary>
        private String[] JIT证书类型(CertUsage certType, bool 验签解密)
        {
            if (certType == CertUsage.签名证书 || 验签解密)
            {
                return new String[] { "smart" };
            }
            else
            {
                return new string[] { "encrypt" };
            }
        }

        /// <summary>
        /// Splits the subject by ';' into entries and each entry by ',' into attributes, skipping
        /// entries shorter than 5 chars. Every attribute overwrites result, so the last attribute
        /// of an entry decides it. "CN=Ann,OU=Dev" gives "Dev", and "CN=Ann,X=1" gives "". The
        /// first entry that yields a value wins. Only the text up to the next '=' is kept.
        /// </summary>
        private String Get主体编号(String subject)
        {
            String result = "";

            foreach (string user in subject.Split(';'))
            {
                if (string.IsNullOrEmpty(user) || user.Length < 5) { continue; }
                foreach (string str in user.Split(','))
                {
                    if (str.Trim().StartsWith("serialNumber=") ||
                        str.Trim().StartsWith("CN=") ||
                        str.Trim().StartsWith("L=") ||
                        str.Trim().StartsWith("S=") ||
                        str.Trim().StartsWith("C=") ||
                        str.Trim().StartsWith("T=") ||
                        str.Trim().StartsWith("O=") ||
                        str.Trim().StartsWith("OU="))
                    {
                        result = str.Trim().Split('=')[1];
                    }
                    else
                    {
                        result = "";
                    }
                }
                if (result.isNotEmpty())
                {
                    break;
                }
            }
            if (result.isEmpty())
            {
                return "";
            }
            return result;
        }

        /// <summary>
        /// Reads every field from the certificate currently loaded on jitVCTK. It returns null when
        /// is有效证书编码 rejects the serial number. The description joins subject, issuer, the
        /// HT_Data_CertExt JSON and the thread's apartment state with '|'.
        /// </summary>
        private HT_CertInfo? GetCertInfo(
            CertUsage usage,
            CertType certType,
             HT_Data_Cert dataCert,
            String str证书用途
            )
        {
            String issure = jitVCTK.GetCertificate("issuer");
            String subject = jitVCTK.GetCertificate("subject");
            String str证书编码 = jitVCTK.GetCertificate("serialNumber");
            String str证书内容 = jitVCTK.GetCertificate("certBase64");

            if (!strUtil.is有效证书编码(str证书编码)) { return null; }

            return new HT_CertInfo(
                  str证书内容,
                  str证书编码,
                  null,
                  subject + "|" + issure + "|" +
                   HT_Data_CertExt.Create(
                       certType,
                       jitVCTK.GetCertificate("notBefore"),
                       jitVCTK.GetCertificate("notAfter"),
                       jitVCTK.GetCertificate("subjectCN")).toJsonString() + "|" +
                  Thread.CurrentThread.GetApartmentState().ToString(),
                  "吉大正元",
                  issure,
                  jitVCTK.GetCertificate("notBefore"),
                  jitVCTK.GetCertificate("notAfter")
                  );
        }
        #endregion
    }
}
