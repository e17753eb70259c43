/*
 * Wraps an ActiveX PKI control and a separate COM PKI object to sign large files and to check such
 * files afterwards. 签名 hashes the source file, signs that hash and hands both values to 生成签名后文件.
 * 生成签名后文件 writes one output file: a nine-byte UTF-8 type tag, a four-byte length, an XML block
 * holding the hash and the signature, then the untouched source bytes copied in 10 MB chunks.
 * 签名文件验签 and DoSign parse that layout back, verify the signature, rebuild the source file in an
 * output directory and re-hash it. 验证签名数量 checks only the signature block and counts its signers.
 */
using System;
using System.Xml;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;

using MideVan.Common;

namespace MideVan.CA.深圳
{
	/// <summary>大文件签名与验签</summary>
	public class CACertCommon_LargeFiles
	{
		/// <summary>
		/// Used only by the instance method 签名; the static verification methods create their own
		/// COM PKI object for each call instead.
		/// </summary>
		private AxCallaLix.AxSZCAPKIA szcapkia;

		/// <summary>有大文件签名，从1M改为10M临时存储文件，从而减少读取文件的次数</summary>
		readonly int buffLength = 10 * 1024 * 1024;

		/// <summary>无参数构造函数</summary>
		public CACertCommon_LargeFiles()
		{
			// The control is taken from a newly created form, so every instance of this class gets
			// its own form and control.
			FormBELVOVIA frmszca=new FormBELVOVIA();
			szcapkia=frmszca.axSZCAPKIA1;
		}

        #region 签名相关

		/// <summary>签名并生成签名文件</summary>
		/// <param name="str签名前文件">签名前文件全路径</param>
		/// <param name="str签名后文件">签名文件全路径</param>
		public bool 签名(string str签名前文件, string str签名后文件)
		{
			try
			{
				// Only null or empty paths are rejected here; a path that does not exist reaches
				// the hashing call, and any exception it throws is reported by the catch below.
				if (string.IsNullOrEmpty(str签名前文件))
				{
					MideVanMessageBox.ShowWarning("源文件不存在！");
					return false;
				}

				//取签名前文件的Hash值，用以防止签名文件被篡改  2014-09-05
				string str文件Hash值 = szcapkia.AxGetHashEx(str签名前文件);

                //电子签名
				string str签名信息 = szcapkia.AxSign(str文件Hash值);

				// Called once the hash has been signed and before anything is written, so the
				// signing session is finished even if writing the output file fails later.
				szcapkia.AxFinal();

				// The result of the file write becomes the result of signing; a failed write
				// returns false with its own message.
				return 生成签名后文件(str签名前文件, str文件Hash值, str签名信息, str签名后文件);
			}
			catch (Exception ex)
			{
				MideVanMessageBox.ShowWarning("签名失败！" + "\n" + ex.Message);
				return false;
			}
		}

		/// <summary>生成签名后文件</summary>
		/// <param name="str签名前文件">签名前文件全路径</param>
		/// <param name="str文件Hash值">签名前文件的Hash值</param>
		/// <param name="str签名信息">签名信息</param>
		/// <param name="str签名后文件">签名文件全路径</param>
		private bool 生成签名后文件(string str签名前文件, string str文件Hash值, string str签名信息, string str签名后文件)
		{
			try
			{
				// FileMode.Create overwrites an existing output file.
				FileStream fsSave = new FileStream(str签名后文件, FileMode.Create);

				StringBuilder sb签名后 = new StringBuilder();
				// The hash is put into the fileHash attribute and the signature becomes the text
				// of the Sign element; verification reads the first child of the root and relies
				// on exactly this shape.
				sb签名后.Append("<?xml version=\"1.0\" encoding=\"UTF-8\" ?><MideVanCA>");
				sb签名后.Append("<Sign fileHash=\"" + str文件Hash值 + "\">");
                sb签名后.Append(str签名信息);
				sb签名后.Append("</Sign>");
				sb签名后.Append("</MideVanCA>");

				// The output starts with this tag as nine UTF-8 bytes, and readers check it by
				// reading exactly nine bytes.
				string str文件类型 = "MideVanCA";
				byte[] buffFileType = (new UTF8Encoding()).GetBytes(str文件类型);
				fsSave.Write(buffFileType, 0, buffFileType.Length);

				byte[] buffSignMsg = (new UTF8Encoding()).GetBytes(sb签名后.ToString()); 
				// BitConverter writes the length in the machine's byte order, and the readers
				// decode it with BitConverter.ToInt32 in the same order.
				byte[] fileLine = BitConverter.GetBytes(buffSignMsg.Length);

				fsSave.Write(fileLine, 0, fileLine.Length);
				fsSave.Write(buffSignMsg, 0, buffSignMsg.Length);

				//将签名文件数据写入签名后文件
				FileStream fsSource = File.OpenRead(str签名前文件);
				// Example: a 25 MB source (26214400 bytes) is copied as chunks of 10485760,
				// 10485760 and 5242880 bytes, after which len drops below zero and the loop ends.
				// A source of 2 GB or more overflows Convert.ToInt32, and the catch reports that
				// as a failure.
				int len = Convert.ToInt32(fsSource.Length);
				while (len > 0)//每缓冲10M读取一次
				{
					if (len >= buffLength)
					{
						buffSignMsg = new byte[buffLength];
					}
					else
					{
						// In this branch len is smaller than buffLength, so the modulo leaves len
						// unchanged and the buffer holds exactly the remaining bytes.
						buffSignMsg = new byte[(len) % buffLength];
					}

					fsSource.Read(buffSignMsg, 0, buffSignMsg.Length);//读取临时文件

					fsSave.Write(buffSignMsg, 0, buffSignMsg.Length);//写入文件并保存

					// Subtracting a full buffer even after the last partial chunk makes len zero
					// or negative, which ends the loop.
					len -= buffLength;
				}

				fsSource.Close();
				fsSource.Dispose();

				fsSave.Flush();
				fsSave.Close();
				fsSave.Dispose();
				return true;
			}
			catch (Exception ex)
			{
				MideVanMessageBox.ShowMessage("生成签名文件失败！" + Environment.NewLine + ex.Message);
				return false;
			}
		}

		#endregion

		#region 验签相关

		/// <summary>验签，（生成验签后文件，删除临时文件）</summary>
		/// <param name="str验签文件">验签文件路径</param>
		/// <param name="str输出目录">验签后输出目录</param>
		/// <param name="is是否删除临时文件">验签，生成验签后文件后，是否删除验签后输出的文件</param>
		/// <returns>签名者信息</returns>
		public static string 签名文件验签(string str验签文件, string str输出目录, bool is是否删除临时文件)
		{
			// A local copy of the chunk size, because this static method cannot read the instance
			// field.
			int buffLength = 10 * 1024 * 1024;

			try
			{
				//验签文件不存在
				if (!File.Exists(str验签文件))
				{
					MideVanMessageBox.ShowMessage("签名文件不存在，无法验签！");
					return string.Empty;
				}
				//验签后输出文件目录不存在，创建目录
				if (!Directory.Exists(str输出目录))
				{
					Directory.CreateDirectory(str输出目录);
				}

				//1: 读取签名文件
				FileStream fsSource = File.OpenRead(str验签文件);

				//2: 验证签名文件类型
				byte[] buffFileType = new byte[9];//MideVanCA
				// The tag is compared as text, so any file whose first nine bytes decode to a
				// different string is rejected before its length field is read.
				fsSource.Read(buffFileType, 0, buffFileType.Length);
				string str文件类型 = (new UTF8Encoding()).GetString(buffFileType);

				if (!str文件类型.Equals("MideVanCA"))
				{
					MideVanMessageBox.ShowMessage("签名验证失败。\r\n签名值与原文不匹配，内容已遭篡改。");//文件类型不正确
					return string.Empty;
				}

				//3: 签名信息长度（获取签名信息长度）
				byte[] buffSignMsgLen = new byte[4];//4
				fsSource.Read(buffSignMsgLen, 0, buffSignMsgLen.Length);
				// This value sizes the next read, so it must match the length written after the
				// tag, or the XML parse below fails and the catch reports the error.
				int signLen = BitConverter.ToInt32(buffSignMsgLen, 0);

				//4: 获取签名信息
				byte[] buffSignMsg = new byte[signLen];
				fsSource.Read(buffSignMsg, 0, buffSignMsg.Length);
				string str签名信息 = (new UTF8Encoding()).GetString(buffSignMsg);

				//5：开始验签
				XmlDocument xmlDoc = new XmlDocument();
				xmlDoc.LoadXml(str签名信息);

				string str签名者列表 = string.Empty;//多个签名者之间用|隔开
				string str文件Hash值 = string.Empty;

				PKICOMLib.szcapkicomClass certpkiSign = new PKICOMLib.szcapkicomClass();
				certpkiSign.Adv_Init();
				// The first child of the root is the Sign element; its fileHash attribute holds
				// the hash recorded at signing time, and its text holds the base64 signature.
				XmlNode xmlNode = xmlDoc.DocumentElement.ChildNodes[0];
				str文件Hash值 = xmlNode.Attributes["fileHash"].Value;

				string str证书列表 = string.Empty;//多个证书之间用分号隔开
				string str原始文件 = string.Empty;

				//验签失败
				if (certpkiSign.Adv_VerifyB64(xmlNode.InnerText, out str原始文件) == 0)
				{
					MideVanMessageBox.ShowError("验签失败！");
					return string.Empty;
				}

				//签名原文须与记录的文件Hash值一致
				if (!str文件Hash值.Equals(str原始文件))
				{
					MideVanMessageBox.ShowWarning("签名验证失败。\r\n签名值与原文不匹配，内容已遭篡改。");
					return string.Empty;
				}

				//获取签名者列表
				certpkiSign.Adv_GetDnList(out str证书列表);

				// The list ends with a separator, so the last split entry is empty and the loop
				// skips it. Example: "a;b;" splits into three entries, and two signers are listed.
				string[] strSignDnSplit = (str证书列表).Split(';');//单位与个人证书与时间签名

				int i = 0;
				for (int j = 0; j < strSignDnSplit.Length - 1; j++)
				{
					// Each signer takes two placeholder numbers, {0}/{1}, then {2}/{3}, one for
					// its OU part and one for its CN part, and every entry ends with "|".
					str签名者列表 = str签名者列表 + "签名信息：【{" + i + "}" + "：" + CACertCommon.获取证书内容(strSignDnSplit[j], "OU=") + "， {" + (i + 1) + "}" + "：" + CACertCommon.获取证书内容(strSignDnSplit[j], "CN=") + "】|";
					i = i + 2;
				}

				// The embedded original is everything after the 9 tag bytes, the 4 length bytes
				// and signLen bytes of XML; for a 1000-byte signature block on a 5000-byte source
				// this gives 5000.
				int writeLen = Convert.ToInt32(fsSource.Length - 9L - 4L - signLen);

				byte[] buffFile = null;

				// The directory and file name are joined by plain concatenation, so the directory
				// string needs its trailing separator for the file to land inside it.
				string str输出文件 = str输出目录 + Path.GetFileName(str验签文件);
				FileStream fsSave = new FileStream(str输出文件, FileMode.Create);
				while (writeLen > 0)//每缓冲10M读取一次
				{
					if (writeLen >= buffLength)
					{
						buffFile = new byte[buffLength];
					}
					else
					{
						buffFile = new byte[(writeLen) % buffLength];
					}

					fsSource.Read(buffFile, 0, buffFile.Length);//读取临时文件
					fsSave.Write(buffFile, 0, buffFile.Length);//写入文件并保存

					writeLen -= buffLength;
				}

				fsSource.Close();
				fsSource.Dispose();
				fsSave.Flush();
				fsSave.Close();
				fsSave.Dispose();

				//验签，计算文档Hash值并与签名前验证签名

				string str保存文件 = CommonFunction.ComputeMD5(str输出文件);

				string str文件Hash值2 = string.Empty;
				// A second hash computed by the COM object, used as an alternative match.
				certpkiSign.Adv_GetHashEx(str输出文件, ref str文件Hash值2);

				if (is是否删除临时文件)
				{
					// Resetting the attributes clears flags such as read-only that would make
					// File.Delete throw.
					File.SetAttributes(str输出文件, FileAttributes.Normal);
					File.Delete(str输出文件);
				}

				// The rebuilt file passes when the recorded hash equals either the MD5 value or
				// the COM object's hash, and fails only when both differ.
				if (!str文件Hash值.Equals(str保存文件) && !str文件Hash值.Equals(str文件Hash值2))
				{
					MideVanMessageBox.ShowWarning("签名验证失败。\r\n签名值与原文不匹配，内容已遭篡改。");//字符串验签失败
					return string.Empty;
				}

				// An empty string always means failure, so callers test the result for emptiness.
				return str签名者列表;
			}
			catch (Exception ex)
			{
				MideVanMessageBox.ShowMessage("签名验证失败，签名值与原文不匹配！" + Environment.NewLine + ex.Message);
				return string.Empty;
			}
		}
		#endregion
		#region 验签相关

		/// <summary>验签，（生成验签后文件，删除临时文件）</summary>
		/// <param name="str验签文件">验签文件路径</param>
		/// <param name="str输出目录">验签后输出目录</param>
		/// <param name="is是否删除临时文件">验签，生成验签后文件后，是否删除验签后输出的文件</param>
		/// <returns>签名者信息</returns>
		public static string DoSign(string str验签文件, string str输出目录, bool is是否删除临时文件)
		{
			// Runs the same steps as 签名文件验签, with the same messages and the same return values.
			int buffLength = 10 * 1024 * 1024;

			try
			{
				//验签文件不存在
				if (!File.Exists(str验签文件))
				{
					MideVanMessageBox.ShowMessage("签名文件不存在，无法验签！");
					return string.Empty;
				}
				//验签后输出文件目录不存在，创建目录
				if (!Directory.Exists(str输出目录))
				{
					Directory.CreateDirectory(str输出目录);
				}

				//1: 读取签名文件
				FileStream fsSource = File.OpenRead(str验签文件);

				//2: 验证签名文件类型
				byte[] buffFileType = new byte[9];//MideVanCA
				fsSource.Read(buffFileType, 0, buffFileType.Length);
				string str文件类型 = (new UTF8Encoding()).GetString(buffFileType);

				if (!str文件类型.Equals("MideVanCA"))
				{
					MideVanMessageBox.ShowMessage("签名验证失败。\r\n签名值与原文不匹配，内容已遭篡改。");//文件类型不正确
					return string.Empty;
				}

				//3: 签名信息长度（获取签名信息长度）
				byte[] buffSignMsgLen = new byte[4];//4
				fsSource.Read(buffSignMsgLen, 0, buffSignMsgLen.Length);
				int signLen = BitConverter.ToInt32(buffSignMsgLen, 0);

				//4: 获取签名信息
				byte[] buffSignMsg = new byte[signLen];
				fsSource.Read(buffSignMsg, 0, buffSignMsg.Length);
				string str签名信息 = (new UTF8Encoding()).GetString(buffSignMsg);

				//5：开始验签
				XmlDocument xmlDoc = new XmlDocument();
				xmlDoc.LoadXml(str签名信息);

				string str签名者列表 = string.Empty;//多个签名者之间用|隔开
				string str文件Hash值 = string.Empty;

				PKICOMLib.szcapkicomClass certpkiSign = new PKICOMLib.szcapkicomClass();
				certpkiSign.Adv_Init();
				XmlNode xmlNode = xmlDoc.DocumentElement.ChildNodes[0];
				str文件Hash值 = xmlNode.Attributes["fileHash"].Value;

				string str证书列表 = string.Empty;//多个证书之间用分号隔开
				string str原始文件 = string.Empty;

				//验签失败
				if (certpkiSign.Adv_VerifyB64(xmlNode.InnerText, out str原始文件) == 0)
				{
					MideVanMessageBox.ShowError("验签失败！");
					return string.Empty;
				}

				//签名原文须与记录的文件Hash值一致
				if (!str文件Hash值.Equals(str原始文件))
				{
					MideVanMessageBox.ShowWarning("签名验证失败。\r\n签名值与原文不匹配，内容已遭篡改。");
					return string.Empty;
				}

				//获取签名者列表
				certpkiSign.Adv_GetDnList(out str证书列表);

				string[] strSignDnSplit = (str证书列表).Split(';');//单位与个人证书与时间签名

				int i = 0;
				for (int j = 0; j < strSignDnSplit.Length - 1; j++)
				{
					str签名者列表 = str签名者列表 + "签名信息：【{" + i + "}" + "：" + CACertCommon.获取证书内容(strSignDnSplit[j], "OU=") + "， {" + (i + 1) + "}" + "：" + CACertCommon.获取证书内容(strSignDnSplit[j], "CN=") + "】|";
					i = i + 2;
				}

				// Same size rule as in 签名文件验签: file length minus tag, length field and signature
				// block.
				int writeLen = Convert.ToInt32(fsSource.Length - 9L - 4L - signLen);

				byte[] buffFile = null;

				string str输出文件 = str输出目录 + Path.GetFileName(str验签文件);
				FileStream fsSave = new FileStream(str输出文件, FileMode.Create);
				while (writeLen > 0)//每缓冲10M读取一次
				{
					if (writeLen >= buffLength)
					{
						buffFile = new byte[buffLength];
					}
					else
					{
						buffFile = new byte[(writeLen) % buffLength];
					}

					fsSource.Read(buffFile, 0, buffFile.Length);//读取临时文件
					fsSave.Write(buffFile, 0, buffFile.Length);//写入文件并保存

					writeLen -= buffLength;
				}

				fsSource.Close();
				fsSource.Dispose();
				fsSave.Flush();
				fsSave.Close();
				fsSave.Dispose();

				//验签，计算文档Hash值并与签名前验证签名

				string str保存文件 = CommonFunction.ComputeMD5(str输出文件);

				string str文件Hash值2 = string.Empty;
				certpkiSign.Adv_GetHashEx(str输出文件, ref str文件Hash值2);

				if (is是否删除临时文件)
				{
					File.SetAttributes(str输出文件, FileAttributes.Normal);
					File.Delete(str输出文件);
				}

				// Either hash matching is enough for the rebuilt file to pass.
				if (!str文件Hash值.Equals(str保存文件) && !str文件Hash值.Equals(str文件Hash值2))
				{
					MideVanMessageBox.ShowWarning("签名验证失败。\r\n签名值与原文不匹配，内容已遭篡改。");//字符串验签失败
					return string.Empty;
				}

				return str签名者列表;
			}
			catch (Exception ex)
			{
				MideVanMessageBox.ShowMessage("签名验证失败，签名值与原文不匹配！" + Environment.NewLine + ex.Message);
				return string.Empty;
			}
		}
		#endregion
        #region 验当前签名数量

		/// <summary>验当前签名数量</summary>
		/// <param name="str签名文件">签名文件路径</param>
		/// <param name="i签名数量">指定文件的签名数量</param>
		public bool 验证签名数量(string str签名文件, int i签名数量)
		{
			// The result stays false unless every step succeeds and the signer count exceeds the
			// given number.
			bool b验签 = false;
			FileStream fsSource = null;
			try
			{
				//1: 读取签名文件
				fsSource = File.OpenRead(str签名文件);
				
				//2: 验证签名文件类型
				byte[] buffFileType = new byte[9];//MideVanCA
				fsSource.Read(buffFileType, 0, buffFileType.Length);
				string str文件类型 = (new UTF8Encoding()).GetString(buffFileType);

				if (!str文件类型.Equals("MideVanCA"))
				{
					MideVanMessageBox.ShowMessage("签名验证失败。\r\n签名值与原文不匹配，内容已遭篡改。");//文件类型不正确

					return b验签;
				}

				//3: 签名信息长度（获取签名信息长度）
				byte[] buffSignMsgLen = new byte[4];//4
				fsSource.Read(buffSignMsgLen, 0, buffSignMsgLen.Length);
				int signLen = BitConverter.ToInt32(buffSignMsgLen, 0);

				//4: 获取签名信息
				byte[] buffSignMsg = new byte[signLen];
				fsSource.Read(buffSignMsg, 0, buffSignMsg.Length);
				string str签名信息 = (new UTF8Encoding()).GetString(buffSignMsg);

				//5：开始验签
				XmlDocument xmlDoc = new XmlDocument();
				xmlDoc.LoadXml(str签名信息);

				string str签名者列表 = string.Empty;
				string str文件Hash值 = string.Empty;

				PKICOMLib.szcapkicomClass certpkiSign = new PKICOMLib.szcapkicomClass();
				certpkiSign.Adv_Init();
				XmlNode xmlNode = xmlDoc.DocumentElement.ChildNodes[0];
				str文件Hash值 = xmlNode.Attributes["fileHash"].Value;

				string str证书列表 = string.Empty;//多个证书之间用分号隔开
				string str原始文件 = string.Empty;

				//验签失败
				if (certpkiSign.Adv_VerifyB64(xmlNode.InnerText, out str原始文件) == 0)
				{
					MideVanMessageBox.ShowError("验签失败！");
					return b验签;
				}

				//获取签名者列表
				certpkiSign.Adv_GetDnList(out str证书列表);

				string[] strSignDnSplit = (str证书列表).Split(';');//单位与个人证书与时间签名

				//证书数量大于指定的签名数量，说明签名数量有效
				if (strSignDnSplit.Length - 1 > i签名数量)
				{
					// Only the signature block is checked here; the embedded original is neither
					// copied nor re-hashed. With "a;b;" there are two signers, so a required count
					// of 1 returns true and a count of 2 returns false.
					b验签 = true;
				}
			}
			catch (Exception ex)
			{
				MideVanMessageBox.ShowMessage("验签失败！" + Environment.NewLine + "错误信息：" + ex.Message);
			}
			finally
			{
				// The stream is closed on every path, including the early returns and the
				// exceptions caught above.
				if (fsSource != null)
				{
					fsSource.Close();
				}
			}

			return b验签;
		}



		#endregion

	}
}
