namespace MideVan.TechBidTool.Sign.RenvaVio
{
    /// <summary>
    /// Values are explicit and non-contiguous, so a cast from an integer outside 1–4 and 100 gives
    /// an undefined member; renumbering changes stored values.
    /// </summary>
    public enum EnumCertType
    {
        /// <summary>
        /// 组织机构代码
        /// </summary>
        ORGCert = 1,

        /// <summary>
        /// 营业执照
        /// </summary>
        BUSCert = 2,

        /// <summary>
        /// 法人身份证
        /// </summary>
        PORCert = 3,

        /// <summary>
        /// 个人身份证
        /// </summary>
        PERCert = 4,

        /// <summary>
        /// 其他
        /// </summary>
        OTHCert = 100
    }
}
