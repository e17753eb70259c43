using System;

namespace MideVan.招投标Common
{
    /// <summary>
    /// 投标文件签名项
    /// </summary>
    [Serializable]
    public class 投标文件签名项
    {
        /// <summary>
        /// 证书业务类别
        /// </summary>
        public string Str证书业务类别
        {
            // All three strings start null. Items are stored in 投标文件信息.List投标文件签名项 and serialized
            // with it.
            get;
            set;
        }
        /// <summary>
        /// 签名项名称
        /// </summary>
        public string Str签名项名称
        {
            get;
            set;
        }
        /// <summary>
        /// 证书类别名称
        /// </summary>
        public string Str证书类别名称
        {
            get;
            set;
        }
    }
}
