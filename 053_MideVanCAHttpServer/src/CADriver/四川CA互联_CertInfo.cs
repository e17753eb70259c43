// Written for CADriver_四川CA互联 (CADriver___CA__.cs), whose certificate list is a list of these: a key's certificate
// as the UAP service read it, with the vendor's certificate object that signs and decrypts with it.
using MideVan.CA.HttpServer.CommonTypes;

namespace MideVan.CA.HttpServer.CADriver
{
    /// <summary>
    /// A certificate as the 四川CA互联 driver lists it.
    /// </summary>
    public class 四川CA互联_CertInfo
    {
        public HT_CertInfo CertInfo;

        /// <summary>
        /// 厂商库中的证书（Certificate类型）
        /// </summary>
        public object Certificate;
    }
}
