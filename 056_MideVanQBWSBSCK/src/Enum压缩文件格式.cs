namespace MideVan.QBWS.BSCK
{
    /// <summary>
    /// 压缩文件格式
    /// </summary>
    internal enum Enum压缩文件格式
    {
        未知格式,
        _rar,
        _7z
    }
}
