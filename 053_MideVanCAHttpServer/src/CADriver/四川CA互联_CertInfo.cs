// Written for CADriver_四川CA互联 (CADriver___CA__.cs), whose certificate list is a list of these; the driver reads
// and writes none of its members, so it has none.
namespace MideVan.CA.HttpServer.CADriver
{
    /// <summary>
    /// A certificate as the 四川CA互联 driver lists it.
    /// </summary>
    public class 四川CA互联_CertInfo
    {
    }
}
