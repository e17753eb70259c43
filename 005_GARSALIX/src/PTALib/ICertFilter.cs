namespace PTALib
{
	/// <summary>
	/// 接口, Filter
	/// </summary>
	[global::System.Runtime.InteropServices.ComImportAttribute()]
	[global::System.Runtime.InteropServices.GuidAttribute("A6E56483-8459-4888-A11B-034723A32783")]
	[global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
	public interface ICertFilter
	{
		// Methods
		[global::System.Runtime.InteropServices.DispIdAttribute(0x60020000)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Clear();
	}
}
