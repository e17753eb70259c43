/*
 * Reads and changes process-wide settings held by the native PKI library. These cover the raw
 * configuration string, signing and public-key encryption algorithms, the enveloped-data cipher
 * and key-identifier choice, password caching, which certificates go into signed data, and the
 * certificate selection policy and filter. The class keeps no state of its own: each member
 * forwards to one native call, so a value set here lives in the native library, not in this class.
 * Setters that call the numeric native functions throw PkiException with the native return code
 * whenever it is not 1. Getters test a sentinel return value and, if they hit it, take the code
 * from Util.GetLastError.
 */
using System.Runtime.InteropServices;

namespace Weltano.Pki
{
    /// <summary>
    /// 配置类，主要完成对环境的配置与获取
    /// </summary>
    [ComVisible(false)]
    public static class Configure
    {

        /// <summary>
        /// 设置配置文件(注意，设置配置之后原先的配置会丢失)
        /// </summary>
        /// <param name="config">配置字符串</param>
        public static void SetConfig(string config)
        {
            // The summary says the old configuration is lost, so to keep earlier settings, read
            // GetConfig first and edit that string rather than passing a fragment.
            InteropHelper.WeltanoPKIConfigSetConfig(config);
        }

        /// <summary>
        /// 获取配置文件
        /// </summary>
        public static string GetConfig()
        {
            // Fetched from the native side on every call; no copy is kept in this class.
            return InteropHelper.WeltanoPKIConfigGetConfig();
        }

        /// <summary>
        /// 重置环境变量，所有用户设置信息将会被清除
        /// </summary>
        public static void Reset()
        {
            // Only 1 means success; any other value is used directly as the exception's error
            // code.
            int ret = Interop.WeltanoPKIConfigReset();
            if (ret != 1)
            {
                throw new PkiException(ret, "WeltanoPKIConfigReset fail");
            }
        }

        /// <summary>
        /// 根据证书返回其签名算法(WeltanoPKIConfigGetSignAlgo)
        /// </summary>
        public static int GetSignAlgo(Certificate cert, out object param)
        {
            // The algorithm comes back as the return value and any extra parameters through param;
            // the helper decides the runtime type of that object.
            return InteropHelper.WeltanoPKIConfigGetSignAlgo(cert, out param);
        }

        /// <summary>
        /// 设置签名算法(WeltanoPKIConfigSetSignAlgo)
        /// </summary>
        public static void SetSignAlgo(string publicKeyType, int algo)
        {
            // The algorithm is stored per public key type string, so each key type can be given
            // its own signing algorithm.
            InteropHelper.WeltanoPKIConfigSetSignAlgo(publicKeyType, algo);
        }

        /// <summary>
        /// 根据证书返回其公钥加密算法(WeltanoPKIConfigGetPublicKeyEncryptAlgo)
        /// </summary>
        public static int GetPublicKeyEncryptAlgo(Certificate cert, out object param)
        {
            // Same pattern as GetSignAlgo: the algorithm as the return value, its parameters
            // through param.
            return InteropHelper.WeltanoPKIConfigGetPublicKeyEncryptAlgo(cert, out param);
        }

        /// <summary>
        /// 设置公钥加密算法(WeltanoPKIConfigSetPublicKeyEncryptAlgo)
        /// </summary>
        public static void SetPublicKeyEncryptAlgo(string publicKeyType, int algo)
        {
             // Keyed by public key type string, like SetSignAlgo.
             InteropHelper.WeltanoPKIConfigSetPublicKeyEncryptAlgo(publicKeyType, algo);
        }

        /// <summary>
        /// 获得环境变量中数字信封的对称加密法(WeltanoPKIConfigEnvelopedDataGetEncryptAlgo)
        /// 返回值为<see cref="Weltano.Pki.Crypto.SymmetricAlgoSM4Cfb"/>,
        /// <see cref="Weltano.Pki.Crypto.SymmetricAlgoAesCbc"/>,
        /// <see cref="Weltano.Pki.Crypto.SymmetricAlgoDesCbc"/>
        /// </summary>
        public static int GetEnvelopedDataEncryptAlgo()
        {
            // -1 is the failure sentinel. The return value itself carries no error detail, so the
            // code comes from Util.GetLastError, unlike the setters, which throw their own return
            // code.
            int ret = Interop.WeltanoPKIConfigEnvelopedDataGetEncryptAlgo();
            if (ret == -1)
            {
                throw new PkiException(Util.GetLastError(), "WeltanoPKIConfigEnvelopedDataGetEncryptAlgo fail");
            }
            return ret;
        }

        /// <summary>
        /// 设置环境密钥加密方式(WeltanoPKIConfigEnvelopedDataSetEncryptAlgo)
        /// 参数为<see cref="Weltano.Pki.Crypto.SymmetricAlgoSM4Cfb"/>,
        /// <see cref="Weltano.Pki.Crypto.SymmetricAlgoAesCbc"/>,
        /// <see cref="Weltano.Pki.Crypto.SymmetricAlgoDesCbc"/>
        /// </summary>
        public static void SetEnvelopedDataEncryptAlgo(int algo)
        {
            // A result other than 1 is thrown with that result as the code, and no change is
            // recorded on the managed side.
            int ret = Interop.WeltanoPKIConfigEnvelopedDataSetEncryptAlgo(algo);
            if (ret != 1)
            {
                throw new PkiException(ret, "WeltanoPKIConfigEnvelopedDataSetEncryptAlgo fail");
            }
        }

        /// <summary>
        /// 数字信封加密时是否使用证书扩展项SubjectKeyIdentifier
        /// </summary>
        public static bool IsEnvelopedDataUseSubjectKeyIdentifier()
        {
            // Any non-zero native value counts as true, not only 1; a return of 2 also yields
            // true.
            int useSkid = Interop.WeltanoPKIConfigEnvelopedDataIsUseSubjectKeyIdentifier();
            if (useSkid != 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// 数字信封加密时是否使用证书扩展项SubjectKeyIdentifier
        /// </summary>
        public static void SetEnvelopedDataUseSubjectKeyIdentifier(bool value)
        {
            // The bool is sent as 1 or 0, and any result other than 1 is thrown as the error code.
            int ret = Interop.WeltanoPKIConfigEnvelopedDataSetUseSubjectKeyIdentifier(value ? 1 : 0);
            if (ret != 1)
            {
                throw new PkiException(ret, "WeltanoPKIConfigEnvelopedDataSetUseSubjectKeyIdentifier fail");
            }
        }

        /// <summary>
        /// 设置是否缓存连续输入的密码(WeltanoPKIConfigSetPwdCacheOption)
        /// 在输入证书口令较多的情况下设置密码缓存标志位可以减少用户输入口令的次数，从而提高程序性能
        /// 如果是不可缓存的，每次使用口令时都需要用户重新输入密码
        /// 如果是可缓存的，用户输入的密码会被保存，只要保存期内没有再次输入新的密码，原有密码会一直被使用。
        /// 各选项参考:
        ///     <see cref="Weltano.Pki.PinCacheAdvice.PinCacheAdviceAlwaysCache"/>
        ///     <see cref="Weltano.Pki.PinCacheAdvice.PinCacheAdviceInRegisterring"/>
        ///     <see cref="Weltano.Pki.PinCacheAdvice.PinCacheAdviceNoCache"/>
        /// </summary>
        public static void SetPwdCacheOption(int option)
        {
            // The option is expected to be one of the PinCacheAdvice values. Native result 1 means
            // accepted, and anything else is thrown with that code.
            int ret = Interop.WeltanoPKIConfigSetPwdCacheOption(option);
            if (ret != 1)
            {
                throw new PkiException(ret, "WeltanoPKIConfigSetPwdCacheOption fail");
            }
        }

        /// <summary>
        /// 获得输入密码是否可以被缓存的标志位，详见<see cref="Weltano.Pki.Configure.SetPwdCacheOption(int)"/>
        /// </summary>
        public static int GetPwdCacheOption()
        {
            // Only -2 marks failure here, not the -1 used by the other getters, so every other
            // value, including -1, is returned as the option.
            int ret = Interop.WeltanoPKIConfigGetPwdCacheOption();
            if (ret == -2)
            {
                throw new PkiException(Util.GetLastError(), "WeltanoPKIConfigGetPwdCacheOption fail");
            }

            return ret;
        }

        /// <summary>
        /// 获得签名文件中原文的证书包含类型(WeltanoPKIConfigSignedDataGetIncludeCertOption)
        /// 返回值可参考:
        ///     <see cref="Weltano.Pki.IncludeCertOption.IncludeCertOptionInCmsNone"/>,
        ///     <see cref="Weltano.Pki.IncludeCertOption.IncludeCertOptionInCmsEECert"/>,
        ///     <see cref="Weltano.Pki.IncludeCertOption.IncludeCertOptionInCmsEECertAndRootCert"/>,
        ///     <see cref="Weltano.Pki.IncludeCertOption.IncludeCertOptionInCmsCertChainNoRoot"/>
        /// </summary>
        public static int GetSignedDataIncludeCertOption()
        {
            // -1 marks failure, and the code is then taken from the last error rather than from
            // the return value.
            int ret = Interop.WeltanoPKIConfigSignedDataGetIncludeCertOption();
            if (ret == -1)
            {
                throw new PkiException(Util.GetLastError(), "WeltanoPKIConfigSignedDataGetIncludeCertOption fail");
            }
            return ret;
        }

        /// <summary>
        /// 设置签名文件中原文的证书包含类型(WeltanoPKIConfigSignedDataSetIncludeCertOption)
        /// 参数可参考:
        ///     <see cref="Weltano.Pki.IncludeCertOption.IncludeCertOptionInCmsNone"/>,
        ///     <see cref="Weltano.Pki.IncludeCertOption.IncludeCertOptionInCmsEECert"/>,
        ///     <see cref="Weltano.Pki.IncludeCertOption.IncludeCertOptionInCmsEECertAndRootCert"/>,
        ///     <see cref="Weltano.Pki.IncludeCertOption.IncludeCertOptionInCmsCertChainNoRoot"/>
        /// </summary>
        public static void SetSignedDataIncludeCertOption(int option)
        {
            // Any result other than 1 is thrown as the error code.
            int ret = Interop.WeltanoPKIConfigSignedDataSetIncludeCertOption(option);
            if (ret != 1)
            {
                throw new PkiException(ret, "WeltanoPKIConfigSignedDataSetIncludeCertOption fail");
            }
        }

        /// <summary>
        /// 设置证书选择策略。
        /// 当调用的函数中准备选择证书时，根据此策略进行证书选择。
        /// 如果想知道目前证书选择策略，可以调用GetSelectCertPolicy函数获得
        /// </summary>
        public static void SetSelectCertPolicy(string policy)
        {
            // The policy string goes to the helper as is; nothing on the managed side checks its
            // content.
            InteropHelper.WeltanoPKIConfigSetSelectCertPolicy(policy);
        }

        /// <summary>
        /// 获得证书选择策略
        /// </summary>
        public static string GetSelectCertPolicy()
        {
            // Read back from the native side on every call.
            return InteropHelper.WeltanoPKIConfigGetSelectCertPolicy();
        }

        /// <summary>
        /// 设置证书过滤条件表达式( WeltanoPKIConfigSetFilterCertCondition)
        /// 使用C\C++语言中条件表达式的规则书写
        ///       条件运算符主要有：
        ///       == 等于
        ///       != 不等
        ///       && 且
        ///       || 或
        ///       !  取反
        ///       
        ///       描述项标识主要有;
        ///       CertVersion,SerialNumber,SignAlgorithm,HashAlgorithm,PublicKeyAlgorithm,
        ///       UsageAlgorithm,UsageFlags,KeyLength,Issuer,IssuerDN(IssuerName),IssuerCN,
        ///       IssuerO,IssuerOU,IssuerL,IssuerST,IssuerC,IssuerE,AuthorityKeyIdentifier,
        ///       NotBefore,NotAfter,Subject,SubjectDN(SubjectName),SubjectCN,SubjectO,
        ///       SubjectOU,SubjectL,SubjectST,SubjectC,SubjectE,SubjectKeyIdentifier,
        ///       KeyUsage,BaseKeyUsage,PolicyIdentifier,SubjectAltName,SubjectAltNameIdentity,
        ///       SubjectAltNameDNSName,SubjectAltNameRFC822,SubjectAltNameURI,
        ///       CRLDPURI,AIACAIssuerURI,AIAOCSPURI
        ///       具体描述项如何获得，可参考<see cref="Weltano.Pki.CertAttribute"/>。
        /// </summary>
        public static void SetFilterCertCondition(string condition)
        {
            // The expression text is forwarded unchanged, so its syntax is not checked on the
            // managed side.
            InteropHelper.WeltanoPKIConfigSetFilterCertCondition(condition);
        }

        /// <summary>
        /// 获得证书过滤条件表达式
        /// </summary>
        public static string GetFilterCertCondition()
        {
            // Read back from the native side on every call.
            return InteropHelper.WeltanoPKIConfigGetFilterCertCondition();
        }

    }
}
