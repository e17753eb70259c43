/*
 * Classifies the service phone and QQ contact as government, enterprise or other.
 */
namespace MideVan.ConstSetting2
{
    #region 电话QQ类型
    /// <summary>
    /// 电话QQ类型
    /// </summary>
    public enum Enum电话QQ类型
    {
        政府类 = 0,

        企业类 = 1,

        其他类 = 2
    }
    #endregion
}
