namespace PTALib
{
	/// <summary>
	/// 枚举类型: PKCS12_OPTION enum.
	/// </summary>
	[global::System.FlagsAttribute]
	public enum PKCS12_OPTION
	{
		/// <summary>
		/// These are flags. For example, key, certificate and chain together give 1 | 2 | 4 = 7.
		/// </summary>
		PFX_WITH_KEY = 1,

		PFX_WITH_CERT = 2,

		PFX_WITH_CHAIN = 4,

		PFX_WITH_PASSWORD = 8
	}
}
