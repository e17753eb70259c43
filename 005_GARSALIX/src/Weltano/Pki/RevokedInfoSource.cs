/*
 * Immutable pair of a revocation-information source kind, CRL (1) or OCSP (2), and its raw data,
 * both set by internal code; Data returns the stored array itself, not a copy.
 */
using System;
using System.Runtime.InteropServices;
using Weltano.Pki;

namespace Weltano.Pki
{
    [ComVisible(false)]
    public class RevokedInfoSource
    {
        public const int CRL = 0x01;
        public const int OCSP = 0x02;

        private int type;
        private byte[] data;
        /// <summary>
        /// 获取信息源身份信息的类型，1为crl，2为ocsp。
        /// </summary>
        public int Type
        {
            get
            {
                return type;
            }
        }
        /// <summary>
        /// 获取获取身份信息内容。
        /// </summary>
        public byte[] Data
        {
            get
            {
                return data;
            }
        }
        internal RevokedInfoSource(int type, byte[] data)
        {
            this.type = type;
            this.data = data;
        }
    }
}
