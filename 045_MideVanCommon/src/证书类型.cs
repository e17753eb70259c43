namespace MideVan.驱动检查.Common
{
    /// <summary>
    /// CA签名检测可选的证书类型
    /// </summary>
    public class 证书类型
    {
    }
}
