/*
 * Describes one reference for an XML signature: a hash algorithm code plus an optional URI, type,
 * Id and list of transforms, all fixed at construction and exposed read-only. ToJson turns it into
 * a JSON object for use inside the assembly, with the hash algorithm written as a name string and
 * the other fields written only when they are set.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Weltano.Pki.XmlSecurity
{
    /// <summary>
    /// 签名引用类
    /// </summary>
    [ComVisible(false)]
    public class Reference
    {
        /// <summary>
        /// 哈希算法SHA1
        /// </summary>
        public const int Sha1 = 1;

        /// <summary>
        /// 哈希算法SHA224
        /// </summary>
        public const int Sha224 = 3;

        /// <summary>
        /// 哈希算法SHA256
        /// </summary>
        public const int Sha256 = 4;

        /// <summary>
        /// 哈希算法SHA384
        /// </summary>
        public const int Sha384 = 5;

        /// <summary>
        /// 哈希算法SHA512
        /// </summary>
        public const int Sha512 = 6;

        /// <summary>
        /// 哈希算法SM3
        /// </summary>
        public const int Sm3 = 8;

        /// <summary>
        /// URI地址
        /// </summary>
        private string uri;

        /// <summary>
        /// 转换包
        /// </summary>
        private List<Transform> transforms;

        /// <summary>
        /// 类型
        /// </summary>
        private string type;

        /// <summary>
        /// ID值
        /// </summary>
        private string id;

        /// <summary>
        /// 哈希算法
        /// </summary>
        private int hashAlgo = -1;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="hashAlgo">哈希算法，取值为SHA1、SHA224、SHA256、SHA384、SHA512、SM3</param>
        /// <param name="uri">URI地址</param>
        /// <param name="type">类型</param>
        /// <param name="id">ID值</param>
        /// <param name="transforms">转换包</param>
        public Reference(int hashAlgo, string uri, string type, string id, List<Transform> transforms)
        {
            // Nothing is checked here; an unknown hash code fails only later, when ToJson calls
            // GetHashAlgoName.
            this.hashAlgo = hashAlgo;
            this.uri = uri;
            this.type = type;
            this.id = id;
            // The list is stored, not copied, so later changes the caller makes to it also appear
            // in Transforms and in ToJson.
            this.transforms = transforms;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="hashAlgo">哈希算法，取值为SHA1、SHA224、SHA256、SHA384、SHA512、SM3</param>
        /// <param name="uri">URI地址</param>
        /// <param name="transforms">转换包</param>
        public Reference(int hashAlgo, string uri, List<Transform> transforms)
            : this(hashAlgo, uri, null, null, transforms)
        {    
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="hashAlgo">哈希算法，取值为Sha1、Sha224、Sha256、Sha384、Sha512、Sm3</param>
        /// <param name="uri">URI地址</param>
        public Reference(int hashAlgo, string uri)
            : this(hashAlgo, uri, null, null, null)
        {
        }
        /// <summary>
        /// 得到哈希算法
        /// </summary>
        public int HashAlgorithm
        {
            get
            {
                // Returned exactly as given, with no check that it is one of the constants above.
                return this.hashAlgo;
            }
        }

        /// <summary>
        /// 得到类型
        /// </summary>
        public string Type
        {
            get
            {
                return this.type;
            }
        }

        /// <summary>
        /// 得到Id值
        /// </summary>
        public string Id
        {
            get
            {
                return this.id;
            }
        }

        /// <summary>
        /// 得到uri地址
        /// </summary>
        public string Uri
        {
            get
            {
                return this.uri;
            }
        }

        /// <summary>
        /// 得到转换包
        /// </summary>
        public List<Transform> Transforms
        {
            get
            {
                // Returns the stored list itself, so callers can change it and affect ToJson.
                return this.transforms;
            }
        }

        internal Json ToJson()
        {
            Json json = Json.NewObject();
            // HashAlgo is always written and throws for an unsupported code; 4 becomes "Sha256".
            json.Add("HashAlgo", Json.NewString(GetHashAlgoName(this.HashAlgorithm)));
            // The optional fields are written only when non-null, so a reference built with just a
            // hash and a URI yields the keys HashAlgo and URI only.
            if (this.id != null)
            {
                json.Add("Id", Json.NewString(this.id));
            }

            if (this.uri != null)
            {
                json.Add("URI", Json.NewString(this.uri));
            }

            if (this.type != null)
            {
                json.Add("Type", Json.NewString(this.type));
            }

            // An empty list still yields an empty Transforms array, while a null list leaves the
            // key out.
            if (this.transforms != null)
            {
                // Each transform serialises itself, and the array keeps the list order.
                Json jsonTransforms = Json.NewArray();
                foreach (Transform tf in this.transforms)
                {
                    jsonTransforms.Add(tf.ToJson());
                }
                json.Add("Transforms", jsonTransforms);
            }
            return json;
        }

        internal static string GetHashAlgoName(int hashAlgo)
        {
            // Maps the public constants to the names used in the JSON; Sm3 maps to "SM3" in
            // capitals while the others keep the constant's spelling, and any other value, such as
            // 2, throws PkiException with code 0.
            switch (hashAlgo)
            {
                case Sha1:
                    return "Sha1";
                case Sha224:
                    return "Sha224";
                case Sha256:
                    return "Sha256";
                case Sha384:
                    return "Sha384";
                case Sha512:
                    return "Sha512";
                case Sm3:
                    return "SM3";
                default:
                    throw new PkiException(0, "unknown hash algorithm:" + hashAlgo);
            }
        }
    }
}
