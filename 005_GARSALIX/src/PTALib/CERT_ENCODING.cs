namespace PTALib
{
	/// <summary>
	/// 枚举类型: CERT_ENCODING enum.
	/// </summary>
	public enum CERT_ENCODING
	{
		/// <summary>
		/// This enum is not marked Flags, so pass only one of the two values.
		/// </summary>
		CERT_ENCODE_PEM = 48,

		CERT_ENCODE_DER = 32,

		/// <summary>
		/// Name the encryption code (CACertCommon_MY) passes; its typelib value is not in the tree.
		/// </summary>
		EncodingBase64 = 64
	}
}
