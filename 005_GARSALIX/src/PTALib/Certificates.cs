namespace PTALib
{
	/// <summary>
	/// 实现ICertificates接口.
	/// </summary>
	[global::System.Reflection.DefaultMemberAttribute("Item")]
	[global::System.Runtime.InteropServices.CoClassAttribute(typeof(CertificatesClass))]
	[global::System.Runtime.InteropServices.GuidAttribute("213DA655-2E0F-43c5-8810-EA0BEF09CFC1")]
	[global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
	public interface Certificates : ICertificates
	{
	}
}
