/*
 * Names certificate items, such as serial number, common name and validity bounds, as one enum.
 */
namespace MideVan.CA.HttpServer.CADriver
{
    enum CertInfo
    {
        /// <summary>
        /// Values are implicit and follow declaration order from zero, so inserting a member
        /// renumbers all later ones.
        /// </summary>
        EntprsCode,
        PersonIC,
        SerialNumber,
        CommonName,
        Issure,
        ValidBegin,
        ValidEnd,// 有效期截至日
        Algorithm,
        // 福莱易通API读取的证书项
        AlertTime,
        BeginTime,
        BindType,
        Company,
        EncryptableType,
        ExtraInfo,
        GroupName,
        IDCode,
        IDNumber,
        LinkMan,
        OrganisationCode,
        PurchaserCertificateType,
        QuyuCode,
        SCACode,
        SignableType,
        SignAlgorithm,
        SN,
        TbrTel,
        ValidTime
    }
}
