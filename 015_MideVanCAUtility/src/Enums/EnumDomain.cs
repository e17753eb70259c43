/*
 * Business application domains, explicitly numbered 1 to 3, so zero is undefined.
 */
namespace MideVan.CA.Utility.Enums
{
    /// <summary>
    /// 业务应用系统
    /// </summary>
    public enum EnumDomain
    {
        工程建设 = 1,

        政府采购=2,

        企业采购=3


    }
}
