/*
 * Plain serializable data holders: CheckInfoData groups three lists of CertificateAuthority, Sign
 * and Driver entries, and the two classes below carry only string and number fields with no
 * behavior of their own.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace MideVan.SOLSAVIO.Common
{
    [Serializable]
    public class CheckInfoData
    {
        /// <summary>
        /// Each list is created empty at construction, so an instance made with new has empty lists
        /// rather than null ones.
        /// </summary>
        public List<CertificateAuthority> ca = new List<CertificateAuthority>();
        public List<Sign> sign = new List<Sign>();
        public List<Driver> driver = new List<Driver>();
    }

    /// <summary>
    /// 本地驱动检测配置
    /// </summary>
    [Serializable]
    public class CertificateAuthority
    {
        public string id;
        public string pluginId;
        public string pluginName;
        public string tenantId = "";
        /// <summary>
        /// Nullable here, so an unset sort stays null, whereas Sign.sort is a plain int that
        /// defaults to 0.
        /// </summary>
        public int? sort;
        public string ownSubjectId;
        public string backName;
        public string frontName;
        public string remarks;
        public int certificateTypes;
        public string mobileConfigAddressQrcode;
        public string mobileConfigAddressSign;
        public string code;
        public string caInfoId;
        public string pluginType;
    }
    /// <summary>
    /// 本地驱动检测配置
    /// </summary>
    [Serializable]
    public class Sign
    {
        public string id;
        public string pluginId = "";
        public string pluginName;
        public string tenantId = "";
        public int sort;
        public string backName;
        public string frontName;
        public string remarks;
        public string code;
        public string signInfoId;
        public string pluginType;
    }
}
