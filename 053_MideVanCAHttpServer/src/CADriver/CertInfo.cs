namespace MideVan.CA.HttpServer.CADriver
{
    /// <summary>
    /// Members number from zero in this order, so reordering shifts every later value.
    /// </summary>
    enum CertInfo
    {
        EntprsCode,
        PersonIC,
        SerialNumber,
        CommonName,
        Issure,
        ValidBegin,
        ValidEnd,// 有效期截至日
        Algorithm
    }
}
