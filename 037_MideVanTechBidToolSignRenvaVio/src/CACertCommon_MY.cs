/*
 * Selects a signing certificate from the user's store, signs file digests with it, and packs or
 * unpacks signed and encrypted files. SetCertStore must succeed first, because it fills
 * certSigner, which DoCertSign, DoCAEncrypt and both properties read. Each DoCertSign call adds a
 * signature to lstSignStr and overwrites fileHash. CreateSingFile then writes a container of "##",
 * a 4-byte length, an XML block of those signatures and the raw file bytes, and clears the list.
 * The static SignFileVerify and SignFileVerifyWorker parse that layout, verify the signatures and
 * compare the stored hash with a hash of the extracted payload, while DoCAEncrypt and DoCADecrypt
 * wrap or unwrap a file with a symmetric key that is itself encrypted with the certificate and
 * bundled by an external archiver.
 */
using System;
using System.IO;
using System.Xml;
using System.Collections;
using System.Text;
using System.Security.Cryptography.X509Certificates;
using PTALib;
using MideVan.Common;
using AxCallaLix;
using SECURETOOLLib;

namespace MideVan.TechBidTool.Sign.RenvaVio
{
    /// <summary>
    /// An instance keeps the chosen certificate and the pending signatures between calls, so the
    /// same object must be used from certificate selection through CreateSingFile or DoCAEncrypt.
    /// </summary>
    public class CACertCommon_MY
    {
        /// <summary>
        /// Set by SetCertStore and null until a selection succeeds; it is set back to null when the
        /// chosen certificate fails the date check. Members that read it throw before then, and the
        /// sign and encrypt methods catch this and show a warning.
        /// </summary>
        ICertificate certSigner;
        iTrusPTAExtClass iTrusPTA;
        /// <summary>
        /// Candidates collected by SetCertFilter; cleared at the start of each filtering pass, so a
        /// second SetCertStore call does not keep results from the first.
        /// </summary>
        ArrayList lstCerts;
        /// <summary>
        /// Most recent signature from DoCertSign, which SignStrVerify checks against fileHash.
        /// </summary>
        string signString;
        /// <summary>
        /// Signatures waiting to be written; DoCertSign appends to it, and CreateSingFile writes
        /// one XML element for each and then clears it.
        /// </summary>
        ArrayList lstSignStr;
        /// <summary>
        /// Digest of the last file passed to DoCertSign; every element CreateSingFile writes
        /// carries this one value in its Sign attribute.
        /// </summary>
        string fileHash;

        public CACertCommon_MY()
        {
            iTrusPTA = new iTrusPTAExtClass();
            lstCerts = new ArrayList();
            signString = string.Empty;
            lstSignStr = new ArrayList();
            fileHash = string.Empty;
        }

        #region 属性

        /// <summary>
        /// 代理机构组织机构代码
        /// </summary>
        public string AgenciesCode
        {
            get
            {
                // Reads certSigner directly, so it throws NullReferenceException when no
                // certificate has been chosen yet.
                return GetAgenciesCode(certSigner.Subject);
            }
        }
        /// <summary>
        /// 代理机构组织机构名称
        /// </summary>
        public string AgenciesName
        {
            get
            {
                return certSigner.CommonName;
            }
        }

        #endregion

        /// <summary>
        /// 获得代理机构组织机构代码
        /// </summary>
        /// <param name="subject">主题</param>
        /// <returns>代理机构组织机构代码</returns>
        private static string GetAgenciesCode(string subject)
        {
            // Skips the three characters "OU=" after the first "OU" and keeps the text up to the
            // next '@'. For example, subject "CN=Acme, OU=12345678-9@Acme" gives "12345678-9@Acme"
            // and then "12345678-9". If no '@' follows, IndexOf returns -1 and Substring throws
            // ArgumentOutOfRangeException.
            string strResult = subject.Substring(subject.IndexOf("OU") + 3);
            if (!string.IsNullOrEmpty(strResult))
            {
                return strResult.Substring(0, strResult.IndexOf("@"));
            }
            return string.Empty;
        }

        /// <summary>
        /// 对文件进行数字签名
        /// </summary>    
        /// <returns>成功返回true，否则返回false</returns>        
        public bool DoCertSign(string sourceFileName)
        {
            try
            {
                if (string.IsNullOrEmpty(sourceFileName))
                {
                    MideVanMessageBox.ShowWarning("无法对文件进行签名操作，源文件为空！");

                    return false;
                }
                CCertificateClass certHash = new CCertificateClass();
                // The digest of the file on disk is kept in fileHash; the same text is later
                // stored as the Sign attribute and recomputed by the verify methods to detect a
                // changed payload.
                fileHash = certHash.GetFileHash(sourceFileName, string.Empty); // 文件摘要
                // Signs the digest rather than the file content; this needs certSigner from
                // SetCertStore, otherwise the resulting exception lands in the catch below.
                signString = certSigner.SignMessage(fileHash, OPTION.DIGEST_Hash);
                // Appending lets several signatures accumulate before CreateSingFile writes them
                // all.
                lstSignStr.Add(signString);
                return true;
            }
            catch
            {
                MideVanMessageBox.ShowWarning("进行数字签名时发生错误，请重新尝试该操作！");

                return false;
            }
        }

        #region private 方法

        #region 指定备案类型的证书

        /// <summary>
        /// 获取证书
        /// </summary>
        private void SetCertFilter(EnumCertType certType)
        {
            CertFilterClass certFilter = new CertFilterClass();
            CertificatesClass certCls = new CertificatesClass();

            // The filter object belongs to the iTrusPTA instance, so setting Issuer on it narrows
            // what MyCertificates returns next.
            certFilter = (CertFilterClass)iTrusPTA.Filter;
            string strHospitalName = string.Empty;
            string[] strCertIssuers = { "CN=示例用户@生产环境@示例CA认证系统@示例中心@RSA@示例系统颁发证书(SHA1)" };
            EnumCertType certTypeEnum = certType;
            // PORCert and OTHCert have no case here, so strHospitalName stays empty; Contains("")
            // is true, and every certificate from the issuer is accepted for those types.
            switch (certTypeEnum)
            {
                case EnumCertType.ORGCert:
                    strHospitalName = "示例单位";
                    break;
                case EnumCertType.PERCert:
                    strHospitalName = "四川试用测试";
                    break;
                case EnumCertType.BUSCert:
                    strHospitalName = "四川试用测试";
                    break;
            }
            lstCerts.Clear();
            for (int i = 0; i < strCertIssuers.Length; i++)
            {
                // Clearing before each issuer makes the filter hold only that issuer; with the
                // single entry in strCertIssuers the loop runs once.
                certFilter.Clear();
                // The "CN=" prefix is dropped so that only the text after it is used as the filter
                // value.
                certFilter.Issuer = strCertIssuers[i].Replace("CN=", "");
                certCls = (CertificatesClass)iTrusPTA.MyCertificates;
                // The collection is indexed from 1 to Count inclusive, not from 0.
                for (int j = 1; j <= certCls.Count; j++)
                {
                    ICertificate certIte = (ICertificate)certCls[j];
                    // Removing "OU=" lets the unit name match even where it directly follows that
                    // prefix in the subject.
                    if (certIte.Subject.Replace("OU=", "").Contains(strHospitalName))
                    {
                        lstCerts.Add(certIte);
                    }
                }
            }
        }
        /// <summary>
        /// 获取指定备案类型的Store对象
        /// </summary>     
        /// <returns>指定备案类型的Store对象</returns>        
        public bool SetCertStore(EnumCertType certType)
        {
            try
            {
                SetCertFilter(certType);
                // With no candidate no dialog is shown; a type-specific warning appears and the
                // method returns false.
                if (lstCerts.Count == 0)
                {
                    string strCertType = string.Empty;
                    EnumCertType certTypeEnum = certType;
                    switch (certTypeEnum)
                    {
                        case EnumCertType.ORGCert:
                            strCertType = "未发现组织机构证书";
                            break;
                        case EnumCertType.BUSCert:
                            strCertType = "未发现营业执照证书";
                            break;
                        case EnumCertType.PORCert:
                            strCertType = "未发现私章证书";
                            break;
                        case EnumCertType.PERCert:
                            strCertType = "未发现人员数字证书";
                            break;
                        case EnumCertType.OTHCert:
                            strCertType = "未发现工程备案编号证书证书";
                            break;
                    }
                    MideVanMessageBox.ShowWarning(strCertType);
                    return false;
                }
                //获取系统CA证书库
                X509Store x509Store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
                x509Store.Open(OpenFlags.ReadOnly);
                //将数字证书加载到证书集合
                X509Certificate2Collection coll = new X509Certificate2Collection();
                // Each candidate is matched to the current user's personal store by serial number;
                // passing false to Find keeps certificates that are not currently valid, so
                // validity is judged by the date check below instead.
                for (int i = 0; i < lstCerts.Count; i++)
                {
                    ICertificate certCls = (ICertificate)lstCerts[i];
                    //通过证书序列号选择证书
                    coll.AddRange(x509Store.Certificates.Find(X509FindType.FindBySerialNumber, certCls.SerialNumber, false));
                }
                //显示证书UI界面
                X509Certificate2Collection selCollection = X509Certificate2UI.SelectFromCollection(coll, "数字证书选择", "选择您想使用的个人数字证书。", X509SelectionFlag.SingleSelection);
                // An empty selection means the user closed the dialog without choosing; false is
                // returned with no message.
                if (selCollection.Count > 0)
                {
                    for (int i = 0; i < lstCerts.Count; i++)
                    {
                        ICertificate certCls = (ICertificate)lstCerts[i];
                        // Lower-casing both sides makes the hex serial comparison
                        // case-insensitive; this maps the X509 certificate chosen in the dialog
                        // back to its ICertificate candidate.
                        if (certCls.SerialNumber.ToLower().Equals(selCollection[0].SerialNumber.ToLower()))
                        {
                            certSigner = certCls;
                            break;
                        }
                    }
                    // Uses local time; both a start date in the future and an end date in the past
                    // fail this test, and certSigner is cleared so a rejected certificate cannot
                    // be used for signing.
                    if (DateTime.Now < certSigner.ValidFrom || DateTime.Now > certSigner.ValidTo)
                    {
                        certSigner = null;
                        MideVanMessageBox.ShowWarning("您选择的证书已过期。");
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                MideVanMessageBox.ShowWarning("获取投标人数字证书时发生错误，请重新尝试该操作！");
                return false;
            }
        }

        #endregion

        /// <summary>
        /// 测试数字签名验证
        /// </summary>
        /// <param name="certType">备案类型</param>
        /// <returns>成功返回数字证书信息，否则返回空</returns>
        public string SignStrVerify(string certType)
        {
            CertificateClass certCls = null;
            string certInfo = string.Empty;
            try
            {
                // Checks the last signature from DoCertSign against fileHash, so it only gives a
                // result after DoCertSign has run on this instance; certType is only copied into
                // the returned text.
                certCls = (CertificateClass)iTrusPTA.VerifySignature(fileHash, signString, OPTION.PKCS7Data);
                certInfo = "备案类型：" + certType + "\r\n机构代码：" + GetAgenciesCode(certCls.Subject) + "\r\n备案类型：" + certType + "\r\n机构名称：" + certCls.CommonName;
            }
            catch
            { 
                MideVanMessageBox.ShowWarning("数字签名验证时发生错误，请重新尝试该操作");
                certInfo = string.Empty;
            }
            return certInfo;
        }

        /// <summary>
        /// 对文件进行数字签名验证(以临时文件方式进行源文件和签名文件的生成)
        /// </summary>
        /// <param name="sourceFileName">已经签名的文件包括文件完整路径</param>
        /// <returns>如果有签名，则返回相应的备案类型和签名单位；若无签名，则返回空</returns>
        public static string SignFileVerify(string sourceFileName)
        {
            // Passes an empty output path, so the payload goes to the user temp folder, and asks
            // for the temp files to be deleted.
            return SignFileVerify(sourceFileName, string.Empty, true);
        }

        /// <summary>
        /// 对文件进行数字签名验证
        /// </summary>
        /// <param name="signFileName">已经签名的文件包括文件完整路径</param>
        /// <param name="outFileFullPath">源文件完整路径目录.为空则系统自动生成存储在临时文件夹下的文件;不为空则保存至指定目录</param>
        /// <param name="isDelTempFile">是否删除临时文件</param>
        /// <returns>如果有签名，则返回相应的备案类型和签名单位；若无签名，则返回空</returns>
        public static string SignFileVerify(string signFileName, string outFileFullPath, bool isDelTempFile)
        {
            try
            {
                if (!File.Exists(signFileName))
                {
                    MideVanMessageBox.ShowError("源文件不存在");
                    return string.Empty;
                }

                // A fresh GUID-named folder keeps the worker's output apart from that of other
                // runs.
                string tempDirPath = CommonFunction.GetUserTempPath() + Guid.NewGuid() + "\\";
                Directory.CreateDirectory(tempDirPath);                                    //在临时文件目录下需要新建文件夹
                string signTempPath = tempDirPath + Path.GetFileName(signFileName) + ".temp";
                // The worker writes the payload to signTempPath only when the first signer is the
                // expected unit, and returns true without writing anything for other signers; a
                // false result ends verification here.
                if (!SignFileVerifyWorker(signFileName, signTempPath))
                {
                    return string.Empty;
                }
                // When the worker extracted a payload, that payload is parsed below as the signed
                // container in place of the outer file, so an outer signature from that unit wraps
                // another signed container.
                if (File.Exists(signTempPath))
                {
                    signFileName = signTempPath;
                }
                FileStream fileStreamReader = File.OpenRead(signFileName);

                // The layout is the one CreateSingFile writes: two bytes "##", a 4-byte length in
                // machine byte order, that many bytes of UTF-8 XML, then the payload to the end of
                // the file.
                byte[] tempbytes = new byte[2];
                fileStreamReader.Read(tempbytes, 0, tempbytes.Length);
                string tempStr = new UTF8Encoding().GetString(tempbytes);
                if (!tempStr.Equals("##"))
                {
                    MideVanMessageBox.ShowError("请确认该文件是否为正确的签名文件");
                    return string.Empty;
                }
                byte[] intbytes = new byte[4];
                fileStreamReader.Read(intbytes, 0, intbytes.Length);
                int nLength = BitConverter.ToInt32(intbytes, 0);
                //读取申明签名的字符串
                byte[] SignStringBytes = new byte[nLength];
                fileStreamReader.Read(SignStringBytes, 0, SignStringBytes.Length);
                string signString = new UTF8Encoding().GetString(SignStringBytes);
                XmlDocument xmldoc = new XmlDocument();
                xmldoc.XmlResolver = null;
                // With XmlResolver null, no external resources are fetched while the signature XML
                // is parsed.
                xmldoc.LoadXml(signString);
                CertificateClass certCls = null;
                string checkMessage = string.Empty;
                string strSignSubter = string.Empty;
                int i = 0;
                iTrusPTAExtClass ptaEntity = new iTrusPTAExtClass();
                // Each Subter element is verified on its own, and a failing verification throws
                // and is reported by the outer catch. After the loop, strSignSubter holds the Sign
                // value of the last element, which is the hash compared with the payload below.
                foreach (XmlNode xmlNode in xmldoc.DocumentElement.ChildNodes)
                {
                    strSignSubter = xmlNode.Attributes["Sign"].Value;
                    certCls = (CertificateClass)ptaEntity.VerifySignature(strSignSubter, xmlNode.InnerText, OPTION.PKCS7Data);
                    checkMessage = checkMessage + "\r\n备案类型：" + i + "\r\n机构代码：" + GetAgenciesCode(certCls.Subject) + "\r\n签名次序：" + (i + 1) + "\r\n机构代码：" + certCls.CommonName + "\r\n";
                    // The counter steps by 2, so three elements are labelled 0, 2 and 4, with
                    // order values 1, 3 and 5.
                    i += 2;
                }
                //获取工程文件数据，存储临时文件
                string strOutName = string.Empty;
                // With no output directory the payload goes to the user temp folder. When the
                // worker already produced signTempPath, signFileName is that path, so a file
                // "a.doc" ends up as "a.doc.temp.temp".
                if (string.IsNullOrEmpty(outFileFullPath))
                {
                    strOutName = CommonFunction.GetUserTempPath() + Path.GetFileName(signFileName) + ".temp";
                }
                else
                {
                    if (!outFileFullPath.EndsWith("\\"))
                    {
                        outFileFullPath += "\\";
                    }
                    if (!Directory.Exists(outFileFullPath))
                    {
                        Directory.CreateDirectory(outFileFullPath);
                    }
                    strOutName = string.Format("{0}{1}", outFileFullPath, Path.GetFileName(signFileName));
                }
                //读取文件内容，存储临时文件                
                int nFileLength = Convert.ToInt32(fileStreamReader.Length - 2 - 4 - SignStringBytes.Length);
                byte[] bytes = new byte[nFileLength];
                fileStreamReader.Read(bytes, 0, nFileLength);
                fileStreamReader.Close();
                fileStreamReader.Dispose();

                File.WriteAllBytes(strOutName, bytes);

                //文件哈希值
                CCertificateClass certHash = new CCertificateClass();
                string fileHash = certHash.GetFileHash(strOutName, string.Empty);
                // A mismatch means the payload differs from the file that was signed; on this path
                // the temp files are left in place.
                if (!strSignSubter.Equals(fileHash))
                {
                    MideVanMessageBox.ShowWarning("请确认该文件是否为正确的签名文件");
                    return string.Empty;
                }
                else
                {
                    // Temp files are removed only after a successful match and only when the
                    // caller asks for it.
                    if (isDelTempFile)
                    {
                        if (File.Exists(strOutName))
                        {
                            File.SetAttributes(strOutName, FileAttributes.Normal);
                            File.Delete(strOutName);
                        }
                        if (File.Exists(signTempPath))
                        {
                            File.SetAttributes(signTempPath, FileAttributes.Normal);
                            File.Delete(signTempPath);
                        }
                    }
                    return checkMessage;
                }
            }
            catch (Exception ex)
            {
                MideVanMessageBox.ShowError("验证文件出错,错误原因：" + ex.Message);
                return string.Empty;
            }
        }

        /// <summary>
        /// 生成CA验证文件
        /// </summary>
        /// <param name="signFileName">数字签名的文件完整名称</param>
        /// <param name="outFileFullName">输出文件完整名称</param>
        /// <returns>验证通过返回true，否则返回false</returns>
        public static bool SignFileVerifyWorker(string signFileName, string outFileFullName)
        {
            try
            {
                // Parses the same header and XML layout as SignFileVerify.
                FileStream fileStreamReader = File.OpenRead(signFileName);

                byte[] tempbytes = new byte[2];
                fileStreamReader.Read(tempbytes, 0, tempbytes.Length);
                string tempStr = new UTF8Encoding().GetString(tempbytes);
                if (!tempStr.Equals("##"))
                {
                    MideVanMessageBox.ShowError("请确认该文件是否为正确的签名文件");
                    return false;
                }
                byte[] intbytes = new byte[4];
                fileStreamReader.Read(intbytes, 0, intbytes.Length);
                int nLength = BitConverter.ToInt32(intbytes, 0);
                //读取申明签名的字符串
                byte[] SignStringBytes = new byte[nLength];
                fileStreamReader.Read(SignStringBytes, 0, SignStringBytes.Length);
                string signString = new UTF8Encoding().GetString(SignStringBytes);
                XmlDocument xmldoc = new XmlDocument();
                xmldoc.XmlResolver = null;
                xmldoc.LoadXml(signString);
                iTrusPTAExtClass ptaEntity = new iTrusPTAExtClass();
                //进行签名验证，只验证第一部分的签名
                XmlNode xmlNode = xmldoc.DocumentElement.ChildNodes[0];
                string strSignSubter = xmlNode.Attributes["Sign"].Value;
                CertificateClass certCls = (CertificateClass)ptaEntity.VerifySignature(strSignSubter, xmlNode.InnerText, OPTION.PKCS7Data);

                // A first signer from any other unit needs no unwrapping, so true is returned with
                // nothing written, and the caller keeps reading the original file.
                if (!certCls.Subject.Replace("OU=", string.Empty).Contains("四川试用测试"))
                {
                    return true;
                }
                string msg = "此文件示例中心使用专用工具生成" + Environment.NewLine + "请勿擅自使用其它工具打开" + "颁证机构：" + certCls.CommonName;
                int nFileLength = Convert.ToInt32(fileStreamReader.Length - 2 - 4 - SignStringBytes.Length);
                byte[] bytes = new byte[nFileLength];
                fileStreamReader.Read(bytes, 0, nFileLength);
                fileStreamReader.Close();
                fileStreamReader.Dispose();

                File.WriteAllBytes(outFileFullName, bytes);

                //文件哈希值
                CCertificateClass certHash = new CCertificateClass();
                string fileHash = certHash.GetFileHash(outFileFullName, string.Empty);
                // The Sign attribute of the first element must equal the hash of the extracted
                // payload; only then is the notice naming the issuing unit shown.
                if (!strSignSubter.Equals(fileHash))
                {
                    MideVanMessageBox.ShowWarning("请确认该文件是否为正确的签名文件");
                    return false;
                }
                else
                {
                    MideVanMessageBox.ShowMessage(msg);
                    return true;
                }
            }
            catch (Exception ex)
            {
                MideVanMessageBox.ShowError("验证文件出错,错误原因：" + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// 创建申明签名的文件
        /// </summary>
        /// <returns>成功返回文件名，失败返回string.Empty</returns>
        public string CreateSingFile(string sourceFileName)
        {
            // Delegates with isEncrypted false, so no IsEncrypted attribute is written.
            return CreateSingFile(sourceFileName, false);
        }


    

    /// <summary>
    /// 创建申明签名的文件
    /// </summary>
    /// <param name="isEncrypted">是否加密 true加密 false不加密</param>
    /// <returns>成功返回文件名，失败返回string.Empty</returns>
    public string CreateSingFile(string sourceFileName, bool isEncrypted)
    {
        try
        {
            // The container is written next to the source with ".DSFA" appended; FileMode.Create
            // replaces any existing file of that name.
            string strSignFileName = sourceFileName + ".DSFA";

            FileStream fileStreamWrite = new FileStream(strSignFileName, FileMode.Create);
            StringBuilder strSignString = new StringBuilder();
            strSignString.Append("<SignSubter>");
            // Writes one Subter per pending signature, each with the same current fileHash; with
            // an empty list the XML is just the empty SignSubter element.
            foreach (string signString in lstSignStr)
            {
                strSignString.Append("<Subter Sign=\"" + fileHash + "\"");
                if (isEncrypted)
                {
                    strSignString.Append(" IsEncrypted=\"1\"");  //1表示加密，0表示不加密
                }
                strSignString.Append(">");
                strSignString.Append(signString);
                strSignString.Append("</Subter>");
            }
            strSignString.Append("</SignSubter>");
            // Clearing here means each signature is written once; a later call needs new
            // DoCertSign calls to have anything to include.
            lstSignStr.Clear();
            string strHead = "##";
            byte[] bytes = (new UTF8Encoding()).GetBytes(strHead);

            fileStreamWrite.Write(bytes, 0, bytes.Length);
            bytes = (new UTF8Encoding()).GetBytes(strSignString.ToString());
            // The length is the byte count of the UTF-8 XML, not its character count, because the
            // readers allocate exactly that many bytes.
            byte[] intbytes = BitConverter.GetBytes(bytes.Length);

            fileStreamWrite.Write(intbytes, 0, intbytes.Length);
            fileStreamWrite.Write(bytes, 0, bytes.Length);
            // The whole source file is appended after the XML, and the readers later take it as
            // the payload.
            FileStream fileStreamReader = File.OpenRead(sourceFileName);
            bytes = new byte[fileStreamReader.Length];
            fileStreamReader.Read(bytes, 0, bytes.Length);
            fileStreamWrite.Write(bytes, 0, bytes.Length);
            fileStreamWrite.Flush();
            fileStreamWrite.Close();
            fileStreamWrite.Dispose();
            return strSignFileName;
        }
        catch
        {
            MideVanMessageBox.ShowError("创建带数字签名的文件时发生失败！");
            return string.Empty;
        }
    }
    /// <summary>
    /// 对文件进行加密
    /// </summary>
    /// <param name="sourceFileName">所要加密的文件</param>
    /// <param name="outFileFullName">输出文件</param>
    /// <returns>成功返回true，失败返回false</returns>
    public bool DoCAEncrypt(AxSZCAPKIA axSZCAPKIA, string rarRunPath,
        string sourceFileName, string outFileFullName)
    {
        if (string.IsNullOrEmpty(sourceFileName))
        {
            MideVanMessageBox.ShowWarning("无法对文件进行操作，源文件为空！");

            return false;
        }
        try
        {
            // When signatures are pending, the file handled from here on is the .DSFA container
            // rather than the caller's file.
            if (lstSignStr.Count > 0)
            {
                sourceFileName = CreateSingFile(sourceFileName);
            }
            // The working folder sits beside the file being encrypted and holds the files that end
            // up in the archive.
            string tempDirPath = Path.GetDirectoryName(sourceFileName) + "\\" + Guid.NewGuid().ToString() + "\\";
            if (!Directory.Exists(tempDirPath))
            {
                Directory.CreateDirectory(tempDirPath);
            }

            string gfkFile = tempDirPath + "key.gfk";
            string originalKeyFile = tempDirPath + "originalKey.key";
            string encryptedKeyFile = tempDirPath + "encryptedKey.txt";

            // The symmetric key stays in symmKeyCipher for the certificate encryption below;
            // key.gfk only carries it to AxEncryptSymmEx.
            string symmKeyCipher = axSZCAPKIA.AxGenkey();


            StreamWriter streamWriterSymmKey = new StreamWriter(gfkFile, false);//生成gfk文件
            streamWriterSymmKey.Write(symmKeyCipher);
            streamWriterSymmKey.Flush();
            streamWriterSymmKey.Close();
            streamWriterSymmKey.Dispose();

            // The third path receives the encrypted file content; DoCADecrypt later decrypts this
            // same encryptedKey.txt.
            if (!axSZCAPKIA.AxEncryptSymmEx(sourceFileName, gfkFile, encryptedKeyFile))
            {
                CommonFunction.DeleteInDir(tempDirPath, 1);                 //删除临时文件
                return false;
            }
            //使用证书对对称密钥加密

            CCertificateClass certDES = new CCertificateClass();

            // Sets the chosen certificate as recipient, so SetCertStore must have succeeded before
            // this call.
            certDES.SetEncryptCertificate(certSigner.GetEncodedCert(CERT_ENCODING.EncodingBase64));

            if (File.Exists(outFileFullName))
            {
                File.Delete(outFileFullName);
            }
            string Cipher = certDES.EncryptMessage(symmKeyCipher);
            streamWriterSymmKey = new StreamWriter(originalKeyFile, false);
            streamWriterSymmKey.Write(Cipher);
            streamWriterSymmKey.Flush();
            streamWriterSymmKey.Close();
            streamWriterSymmKey.Dispose();
            // key.gfk is removed before compressing, so the archive holds only originalKey.key,
            // with the certificate-encrypted key, and encryptedKey.txt.
            if (File.Exists(gfkFile))
            {
                File.Delete(gfkFile);
            }
            // The archive is placed in the folder of outFileFullName and named from that file name
            // without its extension.
            CommonFunction.CompressRAR(rarRunPath, tempDirPath, Path.GetDirectoryName(outFileFullName), Path.GetFileNameWithoutExtension(outFileFullName));
            // When no signature was pending, sourceFileName is still the caller's input file, so
            // that file is deleted here; otherwise it is the .DSFA container.
            if (File.Exists(sourceFileName))//可能没有进行数字签名
            {
                File.Delete(sourceFileName);
            }
            CommonFunction.DeleteInDir(tempDirPath, 1);                 //删除临时文件
            return true;
        }
        catch
        {
            MideVanMessageBox.ShowWarning("在签名文件对文件进行加密时发生错误，请重新尝试该操作！");
            return false;
        }
    }
    /// <summary>
    /// 对文件进行解密
    /// </summary>
    /// <param name="sourceFileName">所要解密的文件</param>
    /// <param name="outFileFullName">输出文件</param>
    /// <returns>成功返回true，失败返回false</returns>
    public bool DoCADecrypt(AxSZCAPKIA axSZCAPKIA, string rarRunPath, string sourceFileName, string outFileFullName)
    {
        // Decryption works in a fresh GUID folder under the user temp path; the three names match
        // those DoCAEncrypt put into the archive.
        string tempDirPath = CommonFunction.GetUserTempPath() + Guid.NewGuid().ToString() + @"\";
        string gfkFile = tempDirPath + "key.gfk";
        string originalKeyFile = tempDirPath + "originalKey.key";
        string encryptedKeyFile = tempDirPath + "encryptedKey.txt";
        // Any earlier output is removed first, so a failed run does not leave an old file that
        // looks like a result.
        if (File.Exists(outFileFullName))
        {
            File.Delete(outFileFullName);
        }
        try
        {
            string strResult = CommonFunction.unCompressRAR(rarRunPath, Path.GetDirectoryName(sourceFileName), tempDirPath, Path.GetFileName(sourceFileName));
            // unCompressRAR returns error text on failure and an empty string on success.
            if (!string.IsNullOrEmpty(strResult))
            {
                CommonFunction.DeleteInDir(tempDirPath, 1);                 //删除临时文件
                MideVanMessageBox.ShowWarning(strResult);
                return false;
            }
            CCertificateClass certDES = new CCertificateClass();
            //依次读取那两个文件，解密
            StreamReader keyReader = new StreamReader(originalKeyFile);
            string encryptedKey = keyReader.ReadToEnd();
            keyReader.Close();
            keyReader.Dispose();
            // Reverses the EncryptMessage step of DoCAEncrypt and gives back the symmetric key
            // text.
            string originalKey = certDES.DecryptMessage(encryptedKey);

            StreamWriter symmKeyWrite = new StreamWriter(gfkFile, false);
            symmKeyWrite.Write(originalKey);
            symmKeyWrite.Flush();
            symmKeyWrite.Close();
            symmKeyWrite.Dispose();

            // Decrypts the archived content straight into outFileFullName using the recovered key.
            if (!axSZCAPKIA.AxDecryptSymmEx(encryptedKeyFile, gfkFile, outFileFullName))
            {
                CommonFunction.DeleteInDir(tempDirPath, 1);                 //删除临时文件
                MideVanMessageBox.ShowWarning("在签名文件对文件进行解密时发生错误，请确认证书是否匹配或原文件是否正确！");

                return false;
            }
        }
        catch
        {
            MideVanMessageBox.ShowError("在签名文件对文件进行解密时发生错误，请确认证书是否匹配或原文件是否正确！");
            return false;
        }
        // The temp folder is removed here, after the try block, when the run succeeds; the catch
        // returns without removing it.
        CommonFunction.DeleteInDir(tempDirPath, 1);                 //删除临时文件
        return true;
    }

        #endregion
}
}
