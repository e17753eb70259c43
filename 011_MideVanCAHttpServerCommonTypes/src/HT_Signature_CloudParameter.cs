using System;

namespace MideVan.CA.HttpServer.CommonTypes
{
    /// <summary>
    /// 云签章
    /// </summary>
    public class HT_Signature_CloudParameter
    {
        /// <summary>
        /// 云签章组织机构码
        /// </summary>
        public string OrganizationCode { get; set; }

        /// <summary>
        /// 云签章ID
        /// </summary>
        public string ICNumber { get; set; }

        /// <summary>
        /// 扩展属性（可选）
        /// </summary>
        public string Type { get; set; }
    }
}
