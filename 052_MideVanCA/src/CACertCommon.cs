/*
 * Wraps an ActiveX PKI control and a COM PKI object to pick a certificate, sign files into .p7s
 * output, verify signatures and list their signers, and encrypt or decrypt files. Encryption uses
 * a symmetric key wrapped in an envelope, and both parts are packed into a RAR archive. Instance
 * state carries over between calls: 浏览数字证书 selects a certificate and stores its serial, subject DN
 * and the OU/CN values, and each successful sign or encrypt then adds a row for that certificate
 * to 签名证书信息. 签名后文件 links the calls: the first signature sets it, a later browse then initialises
 * on it for the append path, and the one-argument 验签 verifies it. The static verify and decrypt
 * methods create their own COM object on each call and share no instance state.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PKICOMLib;
using MideVan.Common;
using System.Data;

namespace MideVan.CA.深圳
{
    public class CACertCommon
    {
        #region Fields

        /// <summary>
        /// Control taken from a form built in the constructor; signing, encrypting, decrypting,
        /// hashing and certificate browsing on an instance all go through this one object.
        /// </summary>
        private AxCallaLix.AxSZCAPKIA szcapkia;
        /// <summary>
        /// Subject DN read as "DN" from the selected certificate; written into the Subject column
        /// of each 签名证书信息 row and returned by 证书主题().
        /// </summary>
        private string str证书主题 = string.Empty;//签名者
        /// <summary>
        /// Serial number read as "SN" by 浏览数字证书; it stays empty until a browse gets that far, and
        /// it is copied into every row that 添加证书信息 adds.
        /// </summary>
        private string str证书序列号 = string.Empty;

        #endregion

        #region Properties

        /// <summary>
        /// 获取或设置 机构代码
        /// </summary>
        public string 机构代码
        {
            // Filled by 浏览数字证书 from the OU= attribute of the selected certificate's subject DN.
            get;
            set;
        }

        /// <summary>
        /// 获取或设置 机构名称
        /// </summary>
        public string 机构名称
        {
            // Filled by 浏览数字证书 from the CN= attribute of the same subject DN.
            get;
            set;
        }

        /// <summary>
        /// 获取或设置 签名后文件
        /// </summary>
        public string 签名后文件
        {
            // Set by both 签名 overloads. When it is non-empty, 浏览数字证书 initialises the control on
            // this file, the append overload of 签名 finalises into it, and 验签(string) verifies it.
            get;
            set;
        }

        /// <summary>
        /// 获取或设置 签名证书信息
        /// </summary>
        public DataTable 签名证书信息
        {
            // Null until the first successful sign or encrypt; 添加证书信息 then creates it with four
            // text columns, and rows build up for the life of the instance.
            get;
            set;
        }

        /// <summary>
        /// 获取或设置 标书文件哈希值
        /// </summary>
        public string 标书文件哈希值
        {
            get;
            set;
        }

        #endregion

        #region Constructors

        /// <summary>
        /// 实例化一个 CACertCommon 对象
        /// </summary>
        public CACertCommon()
        {
            // The form is created only to reach its hosted control; the form reference itself is
            // not kept in a field.
            FormBELVOVIA caform = new FormBELVOVIA();
            szcapkia = caform.axSZCAPKIA1;

            return;
        }

        #endregion

        #region Methods

        /// <summary>
        /// 获取CA证书之过滤条件,格式为：";CA标识(BELVOVIA);用途;证书序列号;证书类型"
        /// </summary>
        /// <param name="enum证书类型"></param>
        /// <param name="enum证书用途"></param>
        /// <param name="str证书序列号"></param>
        /// <returns></returns>
        public static string 获取证书过滤条件(Enum证书类型 enum证书类型, Enum证书用途 enum证书用途, string str证书序列号)
        {
            // An enum value outside the four cases leaves this empty, so the result is just the
            // usage name with nothing after it.
            string str证书过滤条件 = string.Empty;
            // The four cases differ only in the last segment; the serial goes into the fourth
            // segment, and the decrypt paths pass "#" there.
            switch (enum证书类型)
            {
                case Enum证书类型.机构证书:
                    str证书过滤条件 = string.Format(";BELVOVIA;#;{0};1.2.86.11.7.7550201:Organizational", str证书序列号);
                    break;
                case Enum证书类型.个人证书:
                    str证书过滤条件 = string.Format(";BELVOVIA;#;{0};1.2.86.11.7.7550201:Personal|User", str证书序列号);
                    break;
                case Enum证书类型.加密证书:
                    str证书过滤条件 = string.Format(";BELVOVIA;#;{0};1.2.86.11.7.7550202:SZJS", str证书序列号);
                    break;
                case Enum证书类型.无:
                    str证书过滤条件 = string.Format(";BELVOVIA;#;{0};1.2.86.11.7.7550202", str证书序列号);
                    break;
            }
            // The result starts with the usage enum's name, followed by ";BELVOVIA;#;serial;type". For
            // example, EC with serial "#" and 加密证书 gives "EC;BELVOVIA;#;#;1.2.86.11.7.7550202:SZJS".
            return enum证书用途.ToString() + str证书过滤条件;
        }

        /// <summary>
        /// 浏览数字证书
        /// </summary>
        /// <param name="enum证书类型"></param>
        /// <param name="enum证书用途"></param>
        /// <param name="str证书序列号"></param>
        /// <returns></returns>
        public bool 浏览数字证书(Enum证书类型 enum证书类型, Enum证书用途 enum证书用途, string str证书序列号
            , bool is是否存在lic文件 = false)
        {
            // Returns true only when a certificate is selected and its serial, subject, OU and CN
            // are all non-empty. Every failed check returns false and shows a message only when
            // is是否存在lic文件 is true, so with the default value each failure is silent.
            try
            {
                // Without a prior signed file, the control is plainly initialised. After a first
                // signature it is initialised on that .p7s instead, which sets up the append path
                // that 签名(file, true) finishes.
                if (string.IsNullOrEmpty(签名后文件))
                {
                    szcapkia.AxInit();
                }
                else
                {
                    szcapkia.AxSign2InitEx(签名后文件);
                    szcapkia.AxSetSameSign(true);
                }

                // The filter is set before AxSetKeyStore runs, and a false result from
                // AxSetKeyStore is reported to the user as no certificate being inserted.
                szcapkia.AxSetCertFilterStr(获取证书过滤条件(enum证书类型, enum证书用途, str证书序列号));
                if (!szcapkia.AxSetKeyStore())
                {
                    if (is是否存在lic文件)
                    {
                        MideVanMessageBox.ShowMessage("请插入数字证书！");
                    }
                    return false;
                }

                // The fields are overwritten step by step, so a browse that fails at a later check
                // still leaves the serial or subject from this attempt in place.
                this.str证书序列号 = szcapkia.AxGetCertInfo("SN");
                if (string.IsNullOrEmpty(this.str证书序列号))
                {
                    if (is是否存在lic文件)
                    {
                        MideVanMessageBox.ShowMessage("数字证书序列号为空！");
                    }
                    return false;
                }

                str证书主题 = szcapkia.AxGetCertInfo("DN");
                if (string.IsNullOrEmpty(str证书主题))
                {
                    if (is是否存在lic文件)
                    {
                        MideVanMessageBox.ShowMessage("数字证书主题信息为空！");
                    }
                    return false;
                }
                // Example: with DN "CN=Foo,OU=123,O=Bar", the text after "OU=" is "123,O=Bar",
                // which is cut at the comma to give "123".
                机构代码 = 获取证书内容(str证书主题, "OU=");
                if (string.IsNullOrEmpty(机构代码))
                {
                    if (is是否存在lic文件)
                    {
                        MideVanMessageBox.ShowMessage("数字证书主题信息为空！");
                    }
                    return false;
                }

                // With the same DN, the text after "CN=" is "Foo,OU=123,O=Bar", which is cut at
                // the first comma to give "Foo".
                机构名称 = 获取证书内容(str证书主题, "CN=");
                if (string.IsNullOrEmpty(机构名称))
                {
                    if (is是否存在lic文件)
                    {
                        MideVanMessageBox.ShowMessage("数字证书主题信息为空！");
                    }
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                // Any exception from the control is turned into a false result; the message
                // appears only under the same flag as the checks above.
                if (is是否存在lic文件)
                {
                    MideVanMessageBox.ShowMessage("浏览数字证书失败！" + Environment.NewLine + ex.Message);
                }
                return false;
            }
        }

        /// <summary>
        /// 签名
        /// </summary>
        /// <param name="str签名前文件"></param>
        /// <returns></returns>
        public bool 签名(string str签名前文件, bool is是否追加签名)
        {
            try
            {
                bool is签名成功;

                // A fresh signature writes a sibling file with ".p7s" appended, so "bid.doc" gives
                // "bid.doc.p7s", and records that path in 签名后文件. The append path instead relies on
                // 签名后文件 and on the init done by an earlier 浏览数字证书.
                if (!is是否追加签名)
                {
                    签名后文件 = str签名前文件 + ".p7s";
                    is签名成功 = szcapkia.AxSignEx(str签名前文件, 签名后文件);
                }
                else
                {
                    is签名成功 = szcapkia.AxSign2FinalEx(签名后文件);
                }
                if (!is签名成功)
                {
                    // On failure the control is finalised, then its error code is shown and false
                    // is returned.
                    szcapkia.AxFinal();
                    MideVanMessageBox.ShowMessage("数字签名失败！" + Environment.NewLine + "错误信息：" + szcapkia.AxGetErrorCode());
                    return false;
                }

                // A successful signature records the currently selected certificate as a signing
                // row, with IsEncryptCert set to "false".
                添加证书信息(false);
                return true;
            }
            catch (Exception ex)
            {
                szcapkia.AxFinal();
                MideVanMessageBox.ShowMessage("数字签名失败！" + Environment.NewLine + "错误信息：" + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// 描述多个文件进行签名
        /// </summary>
        /// <param name="str签名前文件"></param>
        /// <returns></returns>
        public bool 签名(string str签名前文件, string str签名后文件)
        {
            try
            {
                // The caller chooses the output path here, and it is stored so that a later browse
                // or the one-argument 验签 works on this file.
                签名后文件 = str签名后文件;
                bool is签名成功;
                is签名成功 = szcapkia.AxSignEx(str签名前文件, str签名后文件);

                if (!is签名成功)
                {
                    szcapkia.AxFinal();
                    MideVanMessageBox.ShowMessage("数字签名失败！" + Environment.NewLine + "错误信息：" + szcapkia.AxGetErrorCode());
                    return false;
                }

                添加证书信息(false);
                return true;
            }
            catch (Exception ex)
            {
                MideVanMessageBox.ShowMessage("数字签名失败！" + Environment.NewLine + "错误信息：" + ex.Message);
                return false;
            }
        }


        /// <summary>
        /// 添加证书信息
        /// </summary>
        /// <param name="is是否加密证书"></param>
        private void 添加证书信息(bool is是否加密证书)
        {
            // The table is created lazily, so every sign and encrypt on this instance adds to the
            // same table.
            if (签名证书信息 == null)
            {
                签名证书信息 = new DataTable();
                签名证书信息.Columns.Add("SerialNumber");
                签名证书信息.Columns.Add("Subject");
                签名证书信息.Columns.Add("IsEncryptCert");
                签名证书信息.Columns.Add("CAType");
            }
            DataRow row = null;
            try
            {
                row = 签名证书信息.NewRow();
                row["SerialNumber"] = str证书序列号;
                row["Subject"] = str证书主题;
                // Stored as the text "true" or "false" in lower case, not as a boolean.
                row["IsEncryptCert"] = is是否加密证书.ToString().ToLower();
                row["CAType"] = "BELVOVIA";
                签名证书信息.Rows.Add(row);
            }
            catch (Exception ex)
            {
                if (row != null)
                {
                    签名证书信息.Rows.Remove(row);
                }
                throw ex;
            }
        }

        /// <summary>
        /// 验签
        /// </summary>
        /// <param name="str验签文件"></param>
        /// <param name="str文件输出路径"></param>
        /// <param name="is是否删除临时文件"></param>
        /// <returns></returns>
        public static string 验签(string str验签文件, string str文件输出路径, bool is是否删除临时文件)
        {
            // Returns the joined signer text, or an empty string when verification fails or
            // throws; each failure is also shown in a message box.
            string str返回 = "";
            string str证书内容 = "";
            string str验签后文件 = "";
            szcapkicomClass cpkicom = null;
            try
            {
                if (!System.IO.Directory.Exists(str文件输出路径))
                {
                    System.IO.Directory.CreateDirectory(str文件输出路径);
                }
                cpkicom = new szcapkicomClass();
                cpkicom.Adv_Init();
                // The folder and the file name are joined with no separator, so str文件输出路径 must end
                // with one: "C:\\out\\" plus "a.p7s" gives "C:\\out\\a.p7s".
                str验签后文件 = str文件输出路径 + System.IO.Path.GetFileName(str验签文件);
                // Adv_VerifyEx returning zero or less is treated as failure. The instance overload
                // does the same.
                if (cpkicom.Adv_VerifyEx(str验签文件, str验签后文件) <= 0)
                {
                    MideVanMessageBox.ShowMessage("验签失败!");
                }
                else
                {
                    // The signers' DNs come back as one string separated by ';'.
                    cpkicom.Adv_GetDnList(out str证书内容);
                    if (string.IsNullOrEmpty(str证书内容))
                    {
                        MideVanMessageBox.ShowMessage("验签失败!");
                    }
                    else
                    {
                        string[] str证书信息集合 = str证书内容.Split(';');
                        int i = 0;
                        // The loop stops at Length - 1, so any text after the last ';' is skipped:
                        // "DN1;DN2;" splits into three parts and yields two entries.
                        for (int j = 0; j < str证书信息集合.Length - 1; j++)
                        {
                            // Each signer gets a pair of numbered labels, {0}/{1}, then {2}/{3},
                            // and so on, and each entry ends with '|'. For example, "CN=A,OU=1;"
                            // gives "签名信息：【{0}：1， {1}：A】|".
                            str返回 += "签名信息：【{" + i.ToString() + "}："
                                   + 获取证书内容(str证书信息集合[j], "OU=")
                                   + "， {" + (i + 1).ToString() + "}："
                                   + 获取证书内容(str证书信息集合[j], "CN=")
                                   + "】|";
                            i += 2;
                        }
                    }
                }
                cpkicom.Adv_Final();
                cpkicom = null;
                // The verified output is deleted only on request, and only when no exception was
                // raised before this point.
                if (is是否删除临时文件)
                {
                    System.IO.File.Delete(str验签后文件);
                }
            }
            catch (Exception e)
            {
                MideVanMessageBox.ShowMessage("验签失败！" + Environment.NewLine + "错误信息：" + e.Message);
            }
            return str返回;
        }

        /// <summary>
        /// 验签
        /// </summary>
        /// <param name="str验签文件"></param>
        /// <param name="str文件输出路径"></param>
        /// <param name="is是否删除临时文件"></param>
        /// <returns></returns>
        public static string 验签(string str验签文件, string str文件输出路径, bool is是否删除临时文件, out string str错误信息)
        {
            // Same steps as the overload above, but it shows no message box; any failure returns
            // an empty string and puts the reason in str错误信息.
            string str返回 = "";
            string str证书内容 = "";
            str错误信息 = string.Empty;
            szcapkicomClass cpkicom = null;
            try
            {
                if (!System.IO.Directory.Exists(str文件输出路径))
                {
                    System.IO.Directory.CreateDirectory(str文件输出路径);
                }
                cpkicom = new szcapkicomClass();
                cpkicom.Adv_Init();
                string str验签后文件 = str文件输出路径 + System.IO.Path.GetFileName(str验签文件);
                if (cpkicom.Adv_VerifyEx(str验签文件, str验签后文件) <= 0)
                {
                    str错误信息 = "CA验签失败！";
                    return string.Empty;
                }
                cpkicom.Adv_GetDnList(out str证书内容);
                if (string.IsNullOrEmpty(str证书内容))
                {
                    str错误信息 = "CA验签失败，返回的验签信息为空！";
                    return string.Empty;
                }

                string[] str证书信息集合 = str证书内容.Split(';');
                int i = 0;
                for (int j = 0; j < str证书信息集合.Length - 1; j++)
                {
                    str返回 += "签名信息：【{" + i.ToString() + "}："
                           + 获取证书内容(str证书信息集合[j], "OU=")
                           + "， {" + (i + 1).ToString() + "}："
                           + 获取证书内容(str证书信息集合[j], "CN=")
                           + "】|";
                    i += 2;
                }
                cpkicom.Adv_Final();
                cpkicom = null;
                if (is是否删除临时文件)
                {
                    System.IO.File.Delete(str验签后文件);
                }
            }
            catch (Exception ex)
            {
                str错误信息 = "CA验签失败！" + Environment.NewLine + "错误信息：" + ex.Message;
                return string.Empty;
            }
            return str返回;
        }

        /// <summary>
        /// 验签
        /// </summary>
        /// <param name="str文件输出路径"></param>
        /// <returns></returns>
        public string 验签(string str文件输出路径)
        {
            string str返回 = string.Empty;
            string str证书内容 = string.Empty;
            szcapkicomClass cpkicom = null;
            if (!System.IO.Directory.Exists(str文件输出路径))
            {
                System.IO.Directory.CreateDirectory(str文件输出路径);
            }
            // Unlike the static overloads, this one adds the "\\" itself, so the folder is passed
            // without a trailing separator. It verifies the file named in 签名后文件.
            string str验签后文件 = str文件输出路径 + "\\" + System.IO.Path.GetFileName(签名后文件);

            try
            {
                cpkicom = new szcapkicomClass();
                cpkicom.Adv_Init();
                if (cpkicom.Adv_VerifyEx(签名后文件, str验签后文件) <= 0)
                {
                    MideVanMessageBox.ShowMessage("验签失败!");
                }
                else
                {
                    cpkicom.Adv_GetDnList(out str证书内容);
                    if (string.IsNullOrEmpty(str证书内容))
                    {
                        MideVanMessageBox.ShowMessage("验签失败!");
                    }
                    else
                    {
                        string[] str证书信息集合 = str证书内容.Split(';');
                        int i = 0;
                        for (int j = 0; j < str证书信息集合.Length - 1; j++)
                        {
                            str返回 += "签名信息：【{" + i.ToString() + "}："
                                   + 获取证书内容(str证书信息集合[j], "OU=")
                                   + "， {" + (i + 1).ToString() + "}："
                                   + 获取证书内容(str证书信息集合[j], "CN=")
                                   + "】|";
                            i += 2;
                        }
                    }
                }
                cpkicom.Adv_Final();
                cpkicom = null;
            }
            catch (Exception ex)
            {
                MideVanMessageBox.ShowMessage("验签失败！" + Environment.NewLine + "错误信息：" + ex.Message);
            }
            finally
            {
                // The finally block removes the verified output whenever it exists, whether
                // verification succeeded, failed or threw.
                if (System.IO.File.Exists(str验签后文件))
                {
                    System.IO.File.Delete(str验签后文件);
                }
            }
            return str返回;
        }

        /// <summary>
        /// 获取证书内容
        /// </summary>
        /// <param name="str证书信息"></param>
        /// <param name="subject"></param>
        /// <returns></returns>
        public static string 获取证书内容(string str证书信息, string subject)
        {
            // The offset of 3 is fixed, so subject must be a three-character key such as "OU=" or
            // "CN=". Example: for "OU=123,CN=X" with "OU=", the text from index 3 is "123,CN=X",
            // which gives "123".
            if (string.IsNullOrEmpty(str证书信息))
            {
                return string.Empty;
            }
            string str证书内容 = str证书信息.Substring(str证书信息.IndexOf(subject) + 3);
            if (!string.IsNullOrEmpty(str证书内容))
            {
                // Keeps text up to the next comma, or to the end when the attribute is the last
                // one in the DN.
                int i逗号位置 = str证书内容.IndexOf(",");
                if (i逗号位置 >= 0)
                {
                    str证书内容 = str证书内容.Substring(0, i逗号位置);
                }
            }
            else
            {
                str证书内容 = string.Empty;
            }
            return str证书内容;
        }

        /// <summary>
        /// 获取CA的文件类型
        /// </summary>
        /// <param name="str文件名称"></param>
        /// <returns></returns>
        public int 获取CA的文件类型(string str文件名称)
        {
            // The control is initialised on every call, and its integer file type code is returned
            // unchanged.
            szcapkia.AxInit();
            return szcapkia.AxGetFileTypeEx(str文件名称);
        }

        /// <summary>
        /// 加密
        /// </summary>
        /// <param name="str加密前的文件"></param>
        /// <param name="str加密后的文件"></param>
        /// <returns></returns>
        public bool 加密(string strRar文件路径, string str加密前的文件, string str加密后的文件)
        {
            // Only an empty path is rejected here; the file's existence is not checked at this
            // point.
            if (string.IsNullOrEmpty(str加密前的文件))
            {
                MideVanMessageBox.ShowMessage("要加密的原文件不存在，加密失败！");
                return false;
            }

            // A new GUID-named folder next to the source keeps the working files of separate runs
            // apart. Every return inside the try and the catch removes this folder.
            string strRAR文件夹路径 = System.IO.Path.GetDirectoryName(str加密前的文件) + "\\" + Guid.NewGuid().ToString() + "\\";
            if (!System.IO.Directory.Exists(strRAR文件夹路径))
            {
                System.IO.Directory.CreateDirectory(strRAR文件夹路径);
            }

            string str密钥 = strRAR文件夹路径 + "Key.key";
            string str密钥加密文件 = strRAR文件夹路径 + "Key.enc";
            string str文件加密文件 = strRAR文件夹路径 + "Source.enc";
            // The three steps run in order, and each one reads the file written by the step
            // before: Key.key, then Source.enc, then Key.enc.
            try
            {
                /*
                 * 生成对称密钥
                 */
                if (!szcapkia.AxGenkeyEx(str密钥))
                {
                    CommonFunction.DeleteInDir(strRAR文件夹路径, 1);
                    return false;
                }

                /*
                 * 对称加密文件
                 */
                if (!szcapkia.AxEncryptSymmEx(str加密前的文件, str密钥, str文件加密文件))
                {
                    CommonFunction.DeleteInDir(strRAR文件夹路径, 1);
                    return false;
                }

                /*
                 * 加密对称密钥信封，获得密钥密文
                 */
                if (!szcapkia.AxEnvelopEx(str密钥, str密钥加密文件))
                {
                    CommonFunction.DeleteInDir(strRAR文件夹路径, 1);
                    return false;
                }

                // The plain key file is deleted before compressing, so the archive holds only
                // Key.enc and Source.enc. The plaintext source is deleted once the archive exists.
                if (System.IO.File.Exists(str密钥))
                {
                    System.IO.File.Delete(str密钥);
                }

                // The archive goes into the target's folder and is named after the target's file
                // name without its extension, so "D:\\x\\bid.enc" gives folder "D:\\x" and name
                // "bid". strRar文件路径 is passed through to CompressRAR.
                CommonFunction.CompressRAR(strRar文件路径, strRAR文件夹路径, System.IO.Path.GetDirectoryName(str加密后的文件)
                    , System.IO.Path.GetFileNameWithoutExtension(str加密后的文件));

                // The original source file is deleted on success, so a caller that needs to keep
                // it must copy it first.
                if (System.IO.File.Exists(str加密前的文件))
                {
                    System.IO.File.Delete(str加密前的文件);
                }

                CommonFunction.DeleteInDir(strRAR文件夹路径, 1);

                // The row uses whatever serial and subject the last browse stored, and
                // IsEncryptCert is "true".
                添加证书信息(true);
                return true;
            }
            catch (Exception ex)
            {
                szcapkia.AxFinal();
                MideVanMessageBox.ShowMessage("加密失败！" + Environment.NewLine + ex.Message);
                CommonFunction.DeleteInDir(strRAR文件夹路径, 1);
                return false;
            }
        }

        /// <summary>
        /// 解密
        /// </summary>
        /// <param name="str解密前的文件"></param>
        /// <param name="str解密后的文件"></param>
        /// <returns></returns>
        public bool 解密(string str解密前的文件, string str解密后的文件, string strRar文件路径)
        {
            // A fresh GUID-named folder under the user's temp path receives the unpacked Key.enc
            // and Source.enc.
            string strRAR文件夹路径 = CommonFunction.GetUserTempPath() + Guid.NewGuid().ToString() + "\\";
            string str密钥 = strRAR文件夹路径 + "Key.key";
            string str密钥加密文件 = strRAR文件夹路径 + "Key.enc";
            string str文件加密文件 = strRAR文件夹路径 + "Source.enc";
            // Any existing output at the target path is removed first, so no old result remains
            // there if decryption then fails.
            if (System.IO.File.Exists(str解密后的文件))
            {
                System.IO.File.Delete(str解密后的文件);
            }
            try
            {
                // The archive is expected to hold Key.enc and Source.enc in the layout that 加密
                // produces.
                CommonFunction.unCompressRAR(strRar文件路径, System.IO.Path.GetDirectoryName(str解密前的文件), strRAR文件夹路径, System.IO.Path.GetFileName(str解密前的文件));
                szcapkia.AxInit();
                // Selects an encryption certificate by passing "#" as the serial segment, with the
                // same filter that DecryptKey uses.
                szcapkia.AxSetCertFilterStr(获取证书过滤条件(Enum证书类型.加密证书, Enum证书用途.EC, "#"));
                if (!szcapkia.AxSetKeyStore())
                {
                    MideVanMessageBox.ShowMessage("请插入数字证书！");
                    return false;
                }
                /*
                 * 用根或自用CA公钥打开数字水印密文的密钥密文信封，解密信封获得解密后密钥
                 */
                if (!szcapkia.AxDecodeEx(str密钥加密文件, str密钥))
                {
                    CommonFunction.DeleteInDir(strRAR文件夹路径, 1);
                    MideVanMessageBox.ShowMessage("解密失败！" + szcapkia.AxGetErrorMsg());
                    return false;
                }

                /*
                 * 导入解密后密钥解密信封打开数字水印密钥信封，获得密钥明文
                 */
                if (!szcapkia.AxDecryptSymmEx(str文件加密文件, str密钥, str解密后的文件))
                {
                    CommonFunction.DeleteInDir(strRAR文件夹路径, 1);
                    MideVanMessageBox.ShowMessage("解密失败！" + szcapkia.AxGetErrorMsg());
                    return false;
                }

                CommonFunction.DeleteInDir(strRAR文件夹路径, 1);
                return true;
            }
            catch (Exception ex)
            {
                MideVanMessageBox.ShowMessage("解密失败！" + Environment.NewLine + ex.Message);
                CommonFunction.DeleteInDir(strRAR文件夹路径, 1);
                return false;
            }
        }

        /// <summary>
        /// 获取文件Hash
        /// </summary>
        /// <param name="str文件名称"></param>
        /// <returns></returns>
        public string 获取文件Hash(string str文件名称)
        {
            // The control's hash text for the file is returned unchanged; it does not depend on a
            // prior browse.
            return szcapkia.AxGetHashEx(str文件名称);
        }

        /// <summary>
        /// 解密
        /// </summary>
        /// <param name="strEncryptKey"></param>
        /// <param name="str错误信息"></param>
        /// <returns></returns>
        public string DecryptKey(string strEncryptKey, out string str错误信息)
        {
            try
            {
                // Unwraps the enveloped key into "Key.key" in the same folder as strEncryptKey and
                // returns that path, which the static DecryptFile then takes as its key file. On
                // failure it returns an empty string with the reason in str错误信息.
                str错误信息 = string.Empty;
                /*
                * 用根或自用CA公钥打开数字水印密文的密钥密文信封，解密信封获得解密后密钥
                */
                string str解密后Key = System.IO.Path.GetDirectoryName(strEncryptKey) + "\\Key.key";
                szcapkia.AxInit();
                szcapkia.AxSetCertFilterStr(获取证书过滤条件(Enum证书类型.加密证书, Enum证书用途.EC, "#"));
                if (!szcapkia.AxSetKeyStore())
                {
                    str错误信息 = "请插入数字证书！";
                    return string.Empty;
                }
                if (!szcapkia.AxDecodeEx(strEncryptKey, str解密后Key))
                {
                    str错误信息 = "解密失败！" + szcapkia.AxGetErrorMsg();
                    return string.Empty;
                }

                return str解密后Key;
            }
            catch (Exception ex)
            {
                str错误信息 = "解密失败！" + ex.Message;
                return string.Empty;
            }
        }

        /// <summary>
        /// 解密文件
        /// </summary>
        /// <param name="str加密文件"></param>
        /// <param name="str解密后文件"></param>
        /// <param name="strKeyFile"></param>
        /// <returns></returns>
        public static string DecryptFile(string str加密文件, string str解密后文件, string strKeyFile)
        {
            // The return value is reversed from the other methods: an empty string means success,
            // and any non-empty text is the failure message.
            string str错误信息 = string.Empty;
            szcapkicomClass cpkicom = null;
            try
            {
                cpkicom = new szcapkicomClass();
                cpkicom.Adv_Init();

                if (cpkicom.Adv_DecryptSymmEx(str加密文件, strKeyFile, str解密后文件) <= 0)
                {
                    // On failure the COM object fills str错误信息 with its own error text, and this is
                    // appended to the returned message.
                    cpkicom.Adv_GetErrorMsg(ref str错误信息);
                    return "解密失败！" + Environment.NewLine + str错误信息;
                }

                cpkicom.Adv_Final();
                cpkicom = null;
                return str错误信息;
            }
            catch (Exception ex)
            {
                if (cpkicom != null)
                {
                    cpkicom.Adv_Final();
                    cpkicom = null; 
                }
                return "解密失败！" + ex.Message;
            }
        }


        /// <summary>
        /// 验证签名数量
        /// </summary>
        /// <param name="str签名文件"></param>
        /// <param name="i签名数量"></param>
        /// <returns></returns>
        public bool 验证签名数量(string str签名文件, int i签名数量)
        {
            // Returns true when the signed file verifies and lists at least i签名数量 signers. Signers
            // are counted as Length - 1, like the 验签 loops, so "DN1;DN2;" counts as 2 and passes a
            // limit of 2 but fails a limit of 3.
            bool bo签名数量是否为限制数量 = false;
            string str证书内容 = "";
            szcapkicomClass cpkicom = null;
            try
            {
                cpkicom = new szcapkicomClass();
                cpkicom.Adv_Init();
                // The temporary output sits next to the input with ".ss" appended, and it is
                // deleted after the check when no exception occurs.
                string str验签后文件 = str签名文件 + ".ss";
                if (cpkicom.Adv_VerifyEx(str签名文件, str验签后文件) <= 0)
                {
                    bo签名数量是否为限制数量 = false;
                }
                else
                {
                    cpkicom.Adv_GetDnList(out str证书内容);
                    if (string.IsNullOrEmpty(str证书内容))
                    {
                        bo签名数量是否为限制数量 = false;
                    }
                    else
                    {
                        string[] str证书信息集合 = str证书内容.Split(';');
                        if (str证书信息集合.Length - 1 >= i签名数量)
                        {
                            bo签名数量是否为限制数量 = true;
                        }
                    }
                }
                cpkicom.Adv_Final();
                cpkicom = null;

                System.IO.File.Delete(str验签后文件);
            }
            catch (Exception ex)
            {
                MideVanMessageBox.ShowMessage("验签失败！" + Environment.NewLine + "错误信息：" + ex.Message);
            }
            return bo签名数量是否为限制数量;
        }

        /// <summary>
        /// 对文本签名
        /// </summary>
        /// <param name="待签名文本"></param>
        /// <returns></returns>
        public string 对文本签名(string 待签名文本)
        {

            // Signs the text directly with the control and returns the control's result string
            // unchanged.
            return szcapkia.AxSign(待签名文本);
        }
        /// <summary>
        /// Returns the subject DN stored by the last browse that got past the DN read; the string
        /// is empty before any such browse.
        /// </summary>
        public string 证书主题()
        {
            return str证书主题;
        }
        #endregion
    }
}
