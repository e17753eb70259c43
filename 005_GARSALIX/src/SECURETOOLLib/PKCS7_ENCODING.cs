/*
 * Declares two enums with the same three members and values, naming the PKCS#7 modes detached,
 * attached and sign-only.
 */
namespace SECURETOOLLib
{
	public enum PKCS7_ENCODING
	{
    
		PKCS7_DETACHED        = 0,
    
		PKCS7_ATTACHED        = 1,
    
		PKCS7_ONLYSIGN        = 2,
	}
    
#pragma warning disable 1591
	public enum __MIDL___MIDL_itf_SECURE_0000_0001
	{
    
		PKCS7_DETACHED        = 0,
    
		PKCS7_ATTACHED        = 1,
    
		PKCS7_ONLYSIGN        = 2,
	}
#pragma warning restore 1591
}
