/*
 * Turns text into uppercase hex ciphertext and back, using AES in CBC mode with PKCS7 padding. The
 * key comes from a string's UTF-8 bytes, and the IV is the one static byte array that every call
 * shares. EncrypttoStr encrypts the text's UTF-8 bytes and then hex-encodes them. DecrypttoStr
 * hex-decodes, decrypts and reads the result as UTF-8.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace RemoteSign
{
	/// <summary>
	/// AES加密工具类
	/// </summary>
	internal class AesUtils
	{
		public static string EncrypttoStr(string content, string key)
		{
			byte[] binaryData = Encrypt(Encoding.UTF8.GetBytes(content), key);

			return  AesUtils.ParseByte2HexStr(binaryData);
		}
		//byte数组转16进制的字符串
		public static string ParseByte2HexStr(byte[] buf )
		{
			StringBuilder sb = new StringBuilder();
			for(int i = 0; i < buf.Length; i++)
			{
				// Base 16 gives lowercase digits with no leading zero, so byte 10 becomes "a",
				// then "0a", then "0A".
				string hex = Convert.ToString(buf[i],16);
				if(hex.Length==1)
				{
					hex = '0'+hex;
				}
				sb.Append(hex.ToUpper());
			}
			return sb.ToString();
		}
		//16进制的字符串转byte数组
		public static byte[] ParseHexStr2Byte(string hexStr)
		{
			if(hexStr.Length<1)
				return null;
			// With an odd length the last character is ignored, so "ABC" yields the single byte
			// 0xAB.
			byte[] result = new byte[hexStr.Length/2];
			for (int i = 0;i< hexStr.Length/2; i++)
			{
				int high = Convert.ToInt16(hexStr.Substring(i*2,1),16);
				int low = Convert.ToInt16(hexStr.Substring(i*2+1,1),16);
				result[i] = (byte)(high * 16 + low);
			}
			return result;
		}
		private static byte[] Keys = Encoding.Default.GetBytes("IV_PLACEHOLDER16");
		/// <summary> 
		/// AES 加密 
		/// </summary> 
		/// <param name="content"></param>
		/// <param name="key"></param>
		/// <returns></returns>
		public static byte[] Encrypt(byte[] content, string key)
		{
			byte[] keyArray = Encoding.UTF8.GetBytes(key);

			byte[] contentArray = content;

			RijndaelManaged rm = new RijndaelManaged();

			// The key must be 16, 24 or 32 bytes once UTF-8 encoded, otherwise this throws,
			// uncaught.
			rm.Key = keyArray;
			rm.IV = Keys;
			rm.Mode = CipherMode.CBC;
			rm.Padding = PaddingMode.PKCS7;

			ICryptoTransform cTransform = rm.CreateEncryptor();

			byte[] resultArray = cTransform.TransformFinalBlock(contentArray, 0, contentArray.Length);

			return resultArray;
		}

		public static byte[] Decrypt(byte[] decryptString, string decryptKey)
		{
			try
			{
				byte[] keyArray = Encoding.UTF8.GetBytes(decryptKey);

				byte[] contentArray = Keys;
				byte[] inputByteArray = decryptString;

				RijndaelManaged rm = new RijndaelManaged();
				MemoryStream mStream = new MemoryStream();
				CryptoStream cStream = new CryptoStream(mStream, rm.CreateDecryptor(keyArray, contentArray), CryptoStreamMode.Write);
				cStream.Write(inputByteArray, 0, inputByteArray.Length);
				cStream.FlushFinalBlock();
				return mStream.ToArray();
			}
			catch
			{
				// On any exception the input comes back unchanged. A null from an empty hex string
				// therefore stays null, which DecrypttoStr maps to an empty string.
				return decryptString;
			}
		}
		public static byte[] Decrypt(string content, string keyWord)
		{
			return Decrypt(ParseHexStr2Byte(content), keyWord);
		}
		//对解密后的数据转utf8字符串
		public static string DecrypttoStr(string content, string keyWord)
		{
			byte[] data = Decrypt(content, keyWord);
			return data == null ? string.Empty : Encoding.UTF8.GetString(data);
		}

	}
}
