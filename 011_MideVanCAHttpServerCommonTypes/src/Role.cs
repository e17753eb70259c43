/*
 * Numbers the roles 0 through 7 in declared order; the default is 0.
 */
namespace MideVan.CA.HttpServer.CommonTypes
{
    public enum Role
    {
        无限制 = 0,
        法定代表人,
        造价师,
        造价员,
        其他,
        评标专家,
        负责人,
        自然人,
    }

}
