namespace MideVan.SOLSAVIO.Common
{
    /// <summary>
    /// 检查结果
    /// </summary>
    public enum 检查结果
    {
        通过,
        不通过,
    }
}
