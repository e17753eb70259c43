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

		CERT_ENCODE_DER = 32
	}
}
