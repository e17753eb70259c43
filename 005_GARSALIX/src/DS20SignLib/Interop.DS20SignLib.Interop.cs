/*
 * Certificate encodings DER, PEM and Base64, numbered zero to two.
 */
namespace DS20SignLib
{
	public enum CERT_ENCODING {
		CERT_ENCODE_DER = 0, 
		CERT_ENCODE_PEM = 1, 
		CERT_ENCODE_BASE64 = 2
	}
}
