namespace MideVan.SOLSAVIO.Common
{
    /// <summary>
    /// 租户类型，除all外按名称作为type参数查询
    /// </summary>
    public enum 租户类型
    {
        all,
    }
}
