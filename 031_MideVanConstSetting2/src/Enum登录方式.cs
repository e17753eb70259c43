/*
 * Enumerates login methods with contiguous values 0 to 16, and each combination is its own member.
 */
namespace MideVan.ConstSetting2
{
    #region 登录方式
    /// <summary>
    /// 登录方式
    /// </summary>
    public enum Enum登录方式
    {
        证书登录 = 0,

        扫码登录 = 1,

        帐号登录 = 2,

        /// <summary>
        /// Combined methods are distinct values, not bit flags, so OR-ing single members does not
        /// produce them.
        /// </summary>
        证书登录加扫码登录 = 3,

        证书登录加帐号登录 = 4,

        扫码登录加帐号登录 = 5,

        扫码登录加帐号加电子营业执照登录 = 6,

        证书登录加帐号加移动数字证书互认登录 = 7,

        证书登录加扫码加移动数字证书互认登录 = 8,

        证书登录加移动数字证书互认登录 = 9,

        地区网站用户 = 10,

        天津认证 = 11,

        全国互认扫码 = 12,

        扫码加全国互认扫码 = 13,

        证书加全国互认扫码 = 14,

        统一门户登录 = 15,

        电子营业执照 = 16
    }
    #endregion
}
