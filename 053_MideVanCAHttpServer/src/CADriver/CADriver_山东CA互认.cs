/*
 * Adapts the GGZYKeyOcx COM control to the common command/result operations: listing certificates
 * on USB keys, signing, verifying, digital-envelope encryption of strings and files, and reading
 * certificate details. Listing calls EnumCert and has ClientHelper.CommonStatic reformat the
 * output into ';'-separated records. It then makes each record's key current and builds a
 * Local_CertInfo through GetCertInfo. GetCertInfo takes issuer, validity and subject text from
 * Get证书内容. It derives a type and a code through the getCa index dispatch. The sdcahr field is
 * shared: listing replaces it, and signing and envelope calls act on whichever key was made
 * current last.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using MideVan.CA.HttpServer.CommonTypes;
using System.Threading;
using System.Windows.Forms;
using GGZYKeyOcxLib;
using MideVan.CA;
using System.Runtime.InteropServices;

namespace MideVan.CA.HttpServer.CADriver
{
    public class CADriver_山东CA互认
    {
        /// <summary>
        /// Shared control. Get证书列表 replaces it, and ChangeCurrentUsingUSBKey on it selects the key
        /// that later signing and envelope calls use.
        /// </summary>
        GGZYKeyOcxClass sdcahr = new GGZYKeyOcxClass();
        bool bCreateCaSuccess = false;

        /// <summary>
        /// Never assigned in this class, so it adds an empty string wherever it is concatenated.
        /// </summary>
        String CA厂商 = null;

        /// <summary>
        /// Field selectors for Get证书内容. Only issuer, not-before, not-after, subject DN, public key
        /// and email are tested there.
        /// </summary>
        private short CERT_VER = 0x0032;
        private short CERT_SERIALNUMBER = 0x0033;
        private short CERT_SIGNALG = 0x0034;
        private short CERT_ISSUER = 0x0035;
        private short CERT_NOTBEFORE = 0x0036;
        private short CERT_NOTAFTER = 0x0037;
        private short CERT_SUBJECT_DN = 0x0038;
        private short CERT_PUBLIC_KEY = 0x003B;
        private short CERT_SUBJECT_EMAIL = 0x0039;
        private short CERT_PHONE_OWNER = 0x0053;
        private String cfca = null;
        private String cfca2 = null;
        private String sdca = null;
        private String sdca2 = null;
        private String sdca3 = null;
        private String shca = null;
        private String sdra = null;
        /// <summary>
        /// Upper-case hex digits indexed by nibble value, used by encode.
        /// </summary>
        private Char[] DIGITS = new char[] { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9', 'A', 'B', 'C', 'D', 'E', 'F' };

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CADriver_山东CA互认()
        {
        }

        /// <summary>
        /// On success the returned list is never empty. If nothing is found and isCa检测 is set, fake
        /// certificates are returned. If no records exist and the flag is off, the call throws. If
        /// records exist but none is OK, a single placeholder with isOK false and a message is
        /// returned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private List<Local_CertInfo> Get证书列表(ref HT_Command cmd, ref HT_CommandResult result)
        {
            String clientSignIsoutData0 = null;
            String certificateInfo = null;
            ClientHelper oClientHelper = null;
            List<Local_CertInfo> certInfos = new List<Local_CertInfo>();
            try
            {
                // A fresh control instance is created on every listing and replaces the shared
                // one.
                sdcahr = new GGZYKeyOcxClass();
                sdcahr.EnumCert(ref clientSignIsoutData0);
                cmd.wrapToLog("1.获取证书列表", strUtil.NVL(clientSignIsoutData0));
                oClientHelper = System.Activator.CreateInstance<ClientHelper>();
                certificateInfo = oClientHelper.CommonStatic(1, clientSignIsoutData0);
                cmd.wrapToLog("2.解析证书列表", certificateInfo);
                // RemoveEmptyEntries makes an empty or ';'-only string yield zero records. The
                // third ','-field of each record is used as the key identifier.
                String[] certInfoArray = certificateInfo.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                String certInfo = null;
                if (certInfoArray == null || certInfoArray.Length == 0)
                {
                    //未插入电子钥匙，未连接读卡器。
                    if (result.isCa检测)
                    {
                        result.结果代码 = ResultCode.成功;
                        return compatible通用接口.Get假证书list("山东CA互认");
                    }
                    throw new BizException("未发现有效证书", "Certificates null.");
                }
                for (int i = 0; i < certInfoArray.Length; i++)
                {
                    certInfo = certInfoArray[i];
                    String[] certInfoPar = certInfo.Split(',');
                    String certNo = certInfoPar[2];
                    // A negative return from switching keys is logged, and the record is skipped.
                    if (sdcahr.ChangeCurrentUsingUSBKey(ref certNo) < 0)
                    {
                        Log.p("切换CurrentUsingUSBKey失败" + certNo);
                        continue;
                    }
                    // The whole record text is passed in as the certificate, so fields are
                    // extracted from that record.
                    Local_CertInfo? lc = GetCertInfo(certInfo, null, 0);
                    strUtil.assertNotNull(lc, "2.1.获取证书状态");
                    if (lc.Value.isOK)
                    {
                        certInfos.Add(lc.Value);
                        cmd.wrapToLog("2.2.获取证书状态成功", "");
                    }
                    else
                    {
                        cmd.wrapToLog("2.2.获取证书状态未通过", "");
                    }
                }
                if (0 == certInfos.Count)
                {
                    result.结果代码 = ResultCode.成功;
                    if (result.isCa检测)
                    {
                        return compatible通用接口.Get假证书list("山东CA互认");
                    }
                    List<Local_CertInfo> cs = new List<Local_CertInfo>();
                    cs.Add(new Local_CertInfo("", "", false, "电子钥匙未插入，或者电子钥匙中无可用证书。", "", "", "", ""));
                    return cs;
                }
                return certInfos;
            }
            catch (Exception ex)
            {
                // Adds the exception detail to the description and rethrows. The finally releases
                // the ClientHelper COM object whether or not the call failed.
                strUtil.PlusException(ref result.结果附带描述);
                throw ex;
            }
            finally
            {
                if (oClientHelper != null && Marshal.IsComObject(oClientHelper))
                {
                    Marshal.FinalReleaseComObject(oClientHelper);
                }
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void 获取证书列表(ref HT_Command cmd, ref HT_CommandResult result)
        {
            cmd.wrapToLog("获取证书列表", cmd.toJsonString());

            List<Local_CertInfo> list = Get证书列表(ref cmd, ref result);
            // Sets 错误 for a null or empty list and 成功 otherwise. The list is wrapped in both
            // cases.
            if (list == null || list.Count == 0)
            {
                result.结果代码 = ResultCode.错误;
                result.结果附带描述 = "未检测到证书！ ";
            }
            else
            {
                result.结果代码 = ResultCode.成功;
            }
            result.wrapList<Local_CertInfo>(list);

            return;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void 字符串签名(ref HT_Command cmd, ref HT_CommandResult result)
        {
            int ret;
            cmd.wrapToLog("字符串签名", cmd.toJsonString());

            String strCert = cmd.证书编码.toString(null);
            int phKey = -1;
            // Makes the command's certificate code the current key; the return value is ignored.
            sdcahr.ChangeCurrentUsingUSBKey(ref strCert);
            String clientSignHexData = cmd.原文.toString(null);
            int serial = 0;
            String clientSignOutData = null;
            phKey = 0;
            // Signs with key handle 0 and the certificate ID. Any nonzero return throws
            // BizException carrying that code.
            ret = sdcahr.SignData(phKey, cmd.证书证件编码, clientSignHexData, ref serial, ref clientSignOutData);
            if (ret != 0)
            {
                throw new BizException("签名失败: 错误代码-" + ret);
            }

            String signedString = clientSignOutData;

            // The signature string is wrapped exactly as the control returned it.
            cmd.wrapToLog("", "PKCS7SignedData.DER:" + signedString);

            result.wrap(new HT_SignResult(signedString));
            result.结果代码 = ResultCode.成功;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void 字符串验签(ref HT_Command cmd, ref HT_CommandResult result)
        {
            int ret;
            cmd.wrapToLog("字符串验签", cmd.toJsonString());

            String strData = cmd.原文.toString(null);
            String signedData = cmd.签名字符串.toString(null);
            int phKey = -1;
            String strCert = null;
            phKey = 0;
            // Verifies with key handle 0. The control outputs the signer certificate through
            // strCert, which becomes the second result value next to the signature. A nonzero
            // return throws a plain Exception, not BizException.
            ret = sdcahr.VerifySignedData(phKey, strData, signedData, out strCert);
            if (ret != 0)
            {
                throw new Exception("验证签名失败: 返回值-" + ret);
            }
            String signedString = signedData;
            cmd.wrapToLog("", "PKCS7SignedData.DER:" + signedString);
            result.wrap(new HT_SignResult(signedString, strCert));
            result.结果代码 = ResultCode.成功;
            return;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void 字符串加密(ref HT_Command cmd, ref HT_CommandResult result)
        {
            cmd.wrapToLog("字符串加密", cmd.toJsonString());
            // Null text or certificate becomes an empty string before envelope encryption.
            result.wrap(new HT_SignResult(数字信封(cmd.原文.toString(""), cmd.证书Base64.toString(""))));
            result.结果代码 = ResultCode.成功;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void 字符串解密(ref HT_Command cmd, ref HT_CommandResult result)
        {
            cmd.wrapToLog("字符串解密", cmd.toJsonString());
            // Opens the envelope with the private key of whichever USB key is current.
            result.wrap(new HT_SignResult(打开数字信封(cmd.电子文件密钥协商加密记录Base64.toString(""))));
            result.结果代码 = ResultCode.成功;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void 签名结果解释证书内容(ref HT_Command cmd, ref HT_CommandResult result)
        {
            cmd.wrapToLog("签名结果解释证书内容", cmd.toJsonString());
            String cmd签名字符串 = cmd.签名字符串.toString(null);
            // Takes the first certificate out of the signed data with Bouncy Castle.
            // CommonStatic(2) reformats it, and GetCertInfo reads it with phKey -1.
            String strPkcs7 = BouncyCastle.GetCertBase64FromSignedString(cmd签名字符串);

            ClientHelper oClientHelper = null;
            try
            {
                oClientHelper = System.Activator.CreateInstance<ClientHelper>();
                String certificateInfo = oClientHelper.CommonStatic(2, strPkcs7);

                Local_CertInfo? lc = GetCertInfo(certificateInfo, null, -1);
                strUtil.assertNotNull(lc, "获取证书编码原始数据");
                // isOK is false when the validity dates fail isCertInDate, so an out-of-date
                // signer certificate throws here.
                if (!lc.Value.isOK)
                {
                    //不应该不ok
                    throw new BizException("未发现有效证书", "Certificates null.");
                }
                result.wrap(lc.Value);
                result.结果代码 = ResultCode.成功;
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                if (oClientHelper != null && Marshal.IsComObject(oClientHelper))
                {
                    Marshal.FinalReleaseComObject(oClientHelper);
                }
            }
            return;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void 解释证书内容(ref HT_Command cmd, ref HT_CommandResult result)
        {
            cmd.wrapToLog("解释证书内容", cmd.toJsonString());
            // The command's certificate bytes are re-encoded as Base64 before their details are
            // read. 证书用途, when present, supplies dataCert.
            String certBase64 = Convert.ToBase64String(cmd.证书Base64.toBytes());
            HT_Data_Cert? dataCert = cmd.证书用途 == null ? null : cmd.证书用途.Value.getBoundData<HT_Data_Cert>();

            int phKey = -1;
            Local_CertInfo? lc = GetCertInfo(certBase64, dataCert, phKey);
            strUtil.assertNotNull(lc, "7.5.获取CertInfo"); result.wrap(lc.Value);

            result.结果代码 = ResultCode.成功;
            return;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void 文件加密(ref HT_Command cmd, ref HT_CommandResult result)
        {
            cmd.wrapToLog("文件加密", cmd.toJsonString());
            string cert = cmd.证书Base64.toString("");
            // The lambda captures cert, so every string 加密文件 hands over is enveloped to the same
            // certificate.
            result.wrap(HT_FileCipherApi.加密文件(cmd.Path, s => 数字信封(s, cert)));
            result.结果代码 = ResultCode.成功;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void 文件解密(ref HT_Command cmd, ref HT_CommandResult result)
        {
            cmd.wrapToLog("文件解密", cmd.toJsonString());
            // 打开数字信封 is passed as the delegate that 解密文件 applies.
            result.wrap(HT_FileCipherApi.解密文件(cmd.Path, 打开数字信封));
            result.结果代码 = ResultCode.成功;
        }

        /// <summary>
        /// 以加密证书制作数字信封
        /// </summary>
        private String 数字信封(String data, String encCert)
        {
            // An empty envelope counts as failure and is reported with GGZY_GetErrorCode.
            String envelope = sdcahr.GGZY_MakeDigitalEnvelope(0, data, encCert, 0);
            if (envelope.isEmpty())
            {
                throw new BizException("加密失败: 错误代码-" + sdcahr.GGZY_GetErrorCode());
            }
            return envelope;
        }

        /// <summary>
        /// 以电子钥匙中的私钥打开数字信封
        /// </summary>
        private String 打开数字信封(String envelope)
        {
            // An empty result counts as failure and is reported with GGZY_GetErrorCode.
            String data = sdcahr.GGZY_GetDigitalEnvelopeInfo(0, envelope, 0);
            if (data.isEmpty())
            {
                throw new BizException("解密失败: 错误代码-" + sdcahr.GGZY_GetErrorCode());
            }
            return data;
        }

        /// <summary>
        /// Maps 签名证书 to 1 and every other usage to 2.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        int lCertType(CertUsage certType)
        {
            int lCertType = certType == CertUsage.签名证书 ? 1 : 2;
            return lCertType;
        }

        /// <summary>
        /// Maps a selector to a CommonStatic mode: issuer 1, not-before 3, not-after 4, subject DN
        /// 7. Every other selector ends as "". A null from CommonStatic also becomes "", except for
        /// subject DN, whose result is returned directly. A new ClientHelper is created on each
        /// call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private String Get证书内容(String str证书信息, short int信息类型)
        {
            ClientHelper oClientHelper = System.Activator.CreateInstance<ClientHelper>();
            String str证书内容 = null;
            if (int信息类型 == 0x0035L)
            {//发布者
                str证书内容 = oClientHelper.CommonStatic(1, str证书信息);
            }
            else if (int信息类型 == 0x0036L)
            {//有效期开始时间
                str证书内容 = oClientHelper.CommonStatic(3, str证书信息);
            }
            else if (int信息类型 == CERT_NOTAFTER)
            {//有效期结束时间
                str证书内容 = oClientHelper.CommonStatic(4, str证书信息);
            }
            else if (int信息类型 == CERT_SUBJECT_DN)
            {//主题
                return oClientHelper.CommonStatic(7, str证书信息);
            }
            else if (int信息类型 == CERT_PUBLIC_KEY)
            {//公钥

            }
            else if (int信息类型 == CERT_SUBJECT_EMAIL)
            {
                String sub = Get证书内容(str证书信息, CERT_SUBJECT_DN);
            }
            
            if (str证书内容 != null)
              {
                  return str证书内容;
              }
            return "";
        }

        /// <summary>
        /// The last CN= attribute of the issuer text supplies cn. Only the text up to the next '='
        /// is kept. cn drives the type, the code and the displayed name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private Local_CertInfo? GetCertInfo(
            String certBase64,
            HT_Data_Cert? dataCert,
            int phKey
            )
        {
            //1.
            
            String cert = certBase64;

            //2.
            String issure = Get证书内容(cert, CERT_ISSUER);

            //3.
            String cn = null;
            foreach (String str in issure.Split(','))
            {
                if (str.Trim().StartsWith("CN=")) { cn = str.Trim().Split('=')[1]; }
            }

            // getCertType and getCode both receive a null certificate, so getCa is given a null
            // issuer.
            CertType? certType = getCertType(null, cn);

            //判断是否已过有效期
            String notBefore = Get证书内容(cert, CERT_NOTBEFORE);
            String notAfter = Get证书内容(cert, CERT_NOTAFTER);
            bool isOK = false;
            // isOK is true only when isCertInDate accepts the not-before and not-after strings.
            if (compatible通用接口.isCertInDate(notBefore, notAfter))
            {
                isOK = true;
            }
            //获取证书编码结果
            String code = getCode(null, cn);
            

            return new Local_CertInfo(
                cert,
                code,
                isOK,
                userName(issure, cn) + "|" + HT_Data_CertExt.Create(certType, notBefore, notAfter, cn).toJsonString() + "|" + Thread.CurrentThread.GetApartmentState().ToString() + "|" + CA厂商,
                "山东CA互认",
                issure,
                notBefore,
                notAfter);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private String userName(String issure, String cn)
        {
            // The issuer text is passed to Get证书内容 with the subject selector, so the subject shown
            // is parsed from the issuer string.
            return Get证书内容(issure, CERT_SUBJECT_DN) + "|CA厂商:" + CA厂商 + "(" + getCa(issure) + ")"
                + "|CN:" + cn;
        }

        /// <summary>
        /// Tests substrings in order and returns the first hit. An issuer containing "SDCA2"
        /// therefore returns 3, because "SDCA" is tested first. Empty text or no match gives 0.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private int getCa(String issure)
        {
            if (issure.isEmpty()) { return 0; }
            if (issure.IndexOf("FZCA") >= 0) { return 1; }
            if (issure.IndexOf("CFCA") >= 0) { return 2; }
            if (issure.IndexOf("SDCA") >= 0) { return 3; }
            if (issure.IndexOf("SDCA2") >= 0) { return 4; }
            if (issure.IndexOf("SDCA3") >= 0) { return 5; }
            if (issure.IndexOf("SHCA") >= 0) { return 6; }
            if (issure.IndexOf("SDRA") >= 0) { return 7; }//山东省档案馆
            if (issure.IndexOf("德威德") >= 0) { return 8; }
            if (issure.IndexOf("天威诚信") >= 0) { return 9; }
            if (issure.IndexOf("工商总局") >= 0) { return 10; }
            return 0;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private String getCFCAName(String cn)
        {
            // A CN containing 外部CA互联证书 is replaced by a fixed name. Any other CN is returned
            // unchanged.
            if (cn.IndexOf("外部CA互联证书") >= 0) { return "TRUSEC CA OCA11"; }
            return cn;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private String getCode(HT_CertInfo? cert, String cn)
        {

            // Chooses a CN parser by CA index. Index 7 reads the certificate's Oid instead.
            // Indexes 9 and 10 share getGFACode, and 1, 0 or any unknown index give null.
            int ca = getCa(cert == null ? null : cert.Value.issue者);
            switch (ca)
            {
                case 1:
                    return null;
                case 2:
                    return getCFCACode(cn);
                case 3:
                    return getSDCACodeByUser(cn);
                case 4:
                    return getSDCACodeByUser(cn);
                case 5:
                    return getSDCACodeByUser(cn);
                case 6:
                    return getSHCACode(cn);
                case 7:
                    return getSDCACodeByOid(cert == null ? null : cert.Value.Oid);
                case 8:
                    return getTWCXCode(cn);
                case 9:
                    return getGFACode(cn);//天威诚信
                case 10:
                    return getGFACode(cn);//工商总局 暂时和天威诚信保持一致
            }
            return null;
        }

        //如果厂商为"CFCA"，读取证书subject里面的“CN～证件类型＠证件号@名字”里的“证件类型＠证件号”进行处理
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private String getCFCACode(String cn)
        {
            // Returns the part before the first '@', so "01@123@Li" gives "01". A CN without '@'
            // gives null.
            String[] split = cn.Split('@');
            if (split.Length > 1)
            {
                return split[0];
            }
            else
            {
                return null;
            }
        }

        //如果CA厂商为"SDCA"，读取证书extInfo里面的“证件类型=证件编号”
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private String getSDCACodeByOid(String oid)
        {
            // Returns the text after the first '=' with any later '=' turned into '@', so
            // "oid=01=123" gives "01@123". No '=', or '=' as the last char, gives null.
            int i = oid.IndexOf('=') + 1;

            if (i > 0 && i < oid.Length) { return oid.Substring(i).Replace("=", "@"); }
            return null;
        }

        //如果CA厂商为"SDCA"，读取证书extInfo里面的“证件类型=证件编号”
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private String getSDCACodeByUser(String user)
        {
            // Returns the first attribute that starts with 证件类型 after trimming, with '=' turned
            // into '@'. " 证件类型=01" becomes "证件类型@01".
            foreach (String str in user.Split(','))
            {
                if (str.Trim().StartsWith("证件类型")) { return str.Replace("=", "@").Trim(); }
            }
            return null;
        }

        //“id-mobilePhoneCode=1~证件类型@证件号码@姓名”，其中后面两段为证件类型和证件号码，用于此功能为注册审核加密使用。
        //给出的信息格式如下：证件类型用1~4位,证件号码30位对齐,个人姓名30位对齐拼接
        //(1-身份证 0001,2-港澳通行证 0004,3-台湾通行证 0009,4-护照 0005)
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private String getSHCACode(String user)
        {
            // Joins the first two '@' parts of the value, so "id-mobilePhoneCode=1~01@123@Li"
            // gives "1~01@123". A value with fewer than two parts throws IndexOutOfRangeException.
            foreach (String str in user.Split(','))
            {
                if (str.Trim().StartsWith("id-mobilePhoneCode="))
                {
                    String s = str.Split('=')[1];
                    String[] ss = s.Split('@');
                    return ss[0] + "@" + ss[1];
                }
            }
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private String getTWCXCode(String user)
        {
            // Matches any attribute starting with "CN" and returns the second '@' part of its
            // value, so "CN=0101@123@Li" gives "123".
            foreach (String str in user.Split(','))
            {
                if (str.Trim().StartsWith("CN"))
                {
                    String s = str.Split('=')[1];
                    String[] ss = s.Split('@');
                    return ss[1];
                }
            }
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private String getGFACode(String user)
        {
            // Returns only the second '@' part, so "id-mobilePhoneCode=1@123@Li" gives "123".
            foreach (String str in user.Split(','))
            {
                if (str.Trim().StartsWith("id-mobilePhoneCode="))
                {
                    String s = str.Split('=')[1];
                    String[] ss = s.Split('@');
                    return ss[1];
                }
            }
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private CertType? getCertType(HT_CertInfo? cert, String cn)
        {
            // Same CA index dispatch as getCode, producing a type. Index 7 always yields 应用身份证书.
            int ca = getCa(cert == null ? null : cert.Value.issue者);
            switch (ca)
            {
                case 1:
                    return null;
                case 2:
                    return getCFCAType(cn);
                case 3:
                    return getSDCAType(cn);
                case 4:
                    return getSDCAType(cn);
                case 5:
                    return getSDCAType(cn);
                case 6:
                    return getSHCAType(cn);
                case 7:
                    return CertType.应用身份证书;
                case 8:
                    return getTWCXType(cn);
                case 9:
                    return getGFAType(cn);
                case 10:
                    return getGFAType(cn);//天威诚信
            }
            return null;
        }

        //如果厂商为"CFCA"，读取证书subject里面的“CN～证件类型＠证件号@名字”里的“证件类型”进行处理
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private CertType getCFCAType(String cn)
        {
            // With at least one '@', the first listed document name found anywhere in the CN picks
            // its paired type, so list order decides overlaps. A CN with no '@', or with no match,
            // gets 个人普通证书.
            String[] split = cn.Split('@');
            if (split.Length > 1)
            {
                String[] usages = new String[] { "身份证", "组织机构代码证", "营业执照", "社会团体法人登记证書", "登录结果单/登记确认书",
                    "经营假烟入网许可证（烟草机构入网证书）"};
                CertType[] types = new CertType[] { CertType.个人普通证书, CertType.单位普通证书, CertType.单位普通证书, 
                    CertType.单位普通证书, CertType.单位普通证书, CertType.单位专业证书 };
                for (int i = 0; i < usages.Length; i++)
                {
                    if (cn.IndexOf(usages[i]) != -1)
                    {
                        return types[i];
                    }
                }
            }
            return CertType.个人普通证书;
        }

        //不区分证书类型此功能中用途都为登录
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private CertType getSDCAType(String user)
        {
            // Returns AutoDeal for any input.
            return CertType.AutoDeal;
        }

        //id-mobilePhoneCode字段里的“证件类型”  
        //不区分证书类型:1-身份证 2-居住证& permanent residence 3-港澳通行证  4-台湾通行证 5-护照 99-其他
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private CertType? getSHCAType(String user)
        {
            // Returns AutoDeal when an id-mobilePhoneCode attribute exists, and null otherwise.
            foreach (String str in user.Split(','))
            {
                if (str.Trim().StartsWith("id-mobilePhoneCode="))
                {
                    String s = str.Split('=')[1];
                    String[] ss = s.Split('@');
                    return CertType.AutoDeal;
                }
            }
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private CertType? getTWCXType(String user)
        {
            // The first '@' part of the value picks the type. An unmatched code does not stop the
            // loop, so a later attribute starting with "CN" can still match. No match at all gives
            // null.
            foreach (String str in user.Split(','))
            {
                if (str.Trim().StartsWith("CN"))
                {
                    String s = str.Split('=')[1];
                    String ss = s.Split('@')[0];
                    switch (ss)
                    {
                        case "0101"://个人证书(身份证)、内部职工证书(身份证)、即时通信证书(身份证)
                            return CertType.个人普通证书;
                        case "0102"://单位证书(组织机构代码证)
                            return CertType.单位普通证书;
                        case "0103"://单位证书(工商营业执照注册号)或跨境电子商务协议证书(跨境电子商务协议)、内部职工证书(身份证)
                            return CertType.即时通信证书;
                        case "0201"://内部职工证书(军官证)
                            return CertType.单位专业证书;
                        case "0501"://个人证书(台湾通行证)
                            return CertType.个人专业证书;
                        case "0599"://个人证书(港澳通行证)
                            return CertType.印章证书;
                        case "0601"://个人证书(外国护照)
                            return CertType.代码签名证书;
                    }
                }
            }
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private CertType? getGFAType(String user)
        {
            foreach (String str in user.Split(','))
            {
                if (str.Trim().StartsWith("id-mobilePhoneCode="))
                {
                    String s = str.Split('=')[1];
                    String[] ss = s.Split('@');
                    // 1 maps to 个人普通证书, 2 to 5 map to 个人专业证书, and 99 maps to 印章证书. Any other code
                    // keeps searching and finally gives null.
                    switch (ss[0])
                    {
                        case "1":
                            return CertType.个人普通证书;
                        case "2":
                            return CertType.个人专业证书;
                        case "3":
                            return CertType.个人专业证书;
                        case "4":
                            return CertType.个人专业证书;
                        case "5":
                            return CertType.个人专业证书;
                        case "99":
                            return CertType.印章证书;
                    }
                }
            }
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private String Base64ToHex(String base64String)
        {
            byte[] data = null;
            String hexString = "";
            // Invalid Base64 throws FormatException. Each byte becomes two lower-case hex digits,
            // so "AQ8=" gives bytes 01 0F and the result "010f".
            data = Convert.FromBase64String(base64String);
            for (int i = 0; i < data.Length; i++)
            {
                hexString = hexString + data[i].ToString("x").PadLeft(2, '0');
            }
            return hexString;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private char[] encode(byte[] data)
        {
            int l = data.Length;
            // The output is twice the input length. Each byte writes its high nibble and then its
            // low nibble as upper-case hex, so 0xAB gives 'A','B'.
            char[] outa = new char[l << 1];
            for (int i = 0, j = 0; i < l; ++i) {
				outa[j++] = DIGITS[(0xF0 & data[i]) >> 4];
				outa[j++] = DIGITS[0x0F & data[i]];
			}
            return outa;
        }
    }
}
