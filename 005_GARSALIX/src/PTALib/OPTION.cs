namespace PTALib
{
	/// <summary>
	/// 枚举类型: OPTION enum.
	/// </summary>
	[global::System.FlagsAttribute]
	public enum OPTION
	{
		/// <summary>
		/// These values can be combined with |, for example OUTPUT_BASE64 | OUTPUT_WITH_LF = 130.
		/// </summary>
		OUTPUT_HEX = 64,

		OUTPUT_BASE64 = 128,

		/// <summary>
		/// 255 sets every low bit, so combining it with any other member still gives 255.
		/// </summary>
		OUTPUT_WITHOUT_CODE = 255,

		OUTPUT_WITH_FORMAT = 1,

		OUTPUT_WITH_LF = 2
	}
}
