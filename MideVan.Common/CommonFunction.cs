using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Management;
using System.Net;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using System.Windows.Forms;
using Microsoft.Win32;

namespace MideVan.Common
{
    /// <summary>
    /// 公共方法：文件与文件夹、压缩解压、加密与摘要、注册表与配置、网络
    /// </summary>
    public static partial class CommonFunction
    {
        /// <summary>Word版本号（"2003"、"2007"…），由系统初始化时设置</summary>
        public static string WordVersion = string.Empty;

        //默认密钥向量
        private static byte[] Keys = { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };

        #region 字符串与路径

        /// <summary>对象转字符串，null及DBNull返回空字符串</summary>
        public static string ObjectToString(this object obj)
        {
            if (obj == null || obj == DBNull.Value)
            {
                return string.Empty;
            }
            return obj.ToString();
        }

        /// <summary>合并路径</summary>
        public static string FilePathCombine(string path1, string path2)
        {
            return Path.Combine(path1 ?? string.Empty, (path2 ?? string.Empty).TrimStart('\\', '/'));
        }

        /// <summary>当前用户临时目录下本程序的工作目录 MideVan（以目录分隔符结尾，同 API.Utility.GetUserTempPath）</summary>
        public static string GetUserTempPath()
        {
            string path = Path.Combine(Path.GetTempPath(), "MideVan") + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(path);
            return path;
        }

        /// <summary>检查文件名，文件名为空或含非法字符时返回true</summary>
        public static bool CheckFileName(string fileName)
        {
            string name = Path.GetFileNameWithoutExtension(fileName);
            return string.IsNullOrEmpty(name) || name.Trim().Length == 0 || name.IndexOfAny(new char[] { '\\', '/', ':', '*', '?', '"', '<', '>', '|' }) >= 0;
        }

        /// <summary>毫秒级时间戳（自1970-01-01 UTC）</summary>
        public static long Get_Millisecond_TimeStamp(DateTime dateTime)
        {
            return (long)(dateTime.ToUniversalTime() - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalMilliseconds;
        }

        #endregion

        #region 文件夹

        /// <summary>复制文件夹（含子文件夹）</summary>
        public static void CopyFolder(string sourcePath, string destPath)
        {
            if (!Directory.Exists(destPath))
            {
                Directory.CreateDirectory(destPath);
            }
            foreach (string file in Directory.GetFiles(sourcePath))
            {
                File.Copy(file, Path.Combine(destPath, Path.GetFileName(file)), true);
            }
            foreach (string dir in Directory.GetDirectories(sourcePath))
            {
                CopyFolder(dir, Path.Combine(destPath, Path.GetFileName(dir)));
            }
        }

        /// <summary>复制文件夹，成功返回空字符串，失败返回错误信息</summary>
        public static string 复制文件夹(string sourcePath, string destPath)
        {
            try
            {
                CopyFolder(sourcePath, destPath);
                return string.Empty;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>删除文件夹中的内容，type为1时连同文件夹本身一起删除</summary>
        public static void DeleteInDir(string dirPath, int type)
        {
            if (!Directory.Exists(dirPath))
            {
                return;
            }
            foreach (string file in Directory.GetFiles(dirPath))
            {
                File.SetAttributes(file, FileAttributes.Normal);
                File.Delete(file);
            }
            foreach (string dir in Directory.GetDirectories(dirPath))
            {
                DeleteInDir(dir, 1);
            }
            if (type == 1)
            {
                Directory.Delete(dirPath, true);
            }
        }

        /// <summary>尝试删除文件夹，失败时不抛出异常</summary>
        public static bool TryDeleteFolder(string dirPath)
        {
            try
            {
                DeleteInDir(dirPath, 1);
                return true;
            }
            catch
            {
                return false;
            }
        }

        #endregion

        #region 压缩与解压

        /// <summary>
        /// 压缩文件夹中的全部内容为 toPath\fileName.rar
        /// </summary>
        public static void CompressRAR(string rarRunPath, string fromPath, string toPath, string fileName)
        {
            CompressRAR(rarRunPath, fromPath, toPath, fileName, false, string.Empty);
        }

        /// <summary>压缩，isDeleteSource为true时压缩后删除源文件夹</summary>
        public static void CompressRAR(string rarRunPath, string fromPath, string toPath, string fileName, bool isDeleteSource)
        {
            CompressRAR(rarRunPath, fromPath, toPath, fileName, isDeleteSource, string.Empty);
        }

        /// <summary>压缩，switches为附加的压缩开关，按rar的写法（如"-m0"只存储）；交给7z时压缩级别-m0～-m5换成7z的-mx0～-mx9</summary>
        public static void CompressRAR(string rarRunPath, string fromPath, string toPath, string fileName, string switches)
        {
            CompressRAR(rarRunPath, fromPath, toPath, fileName, false, switches);
        }

        private static void CompressRAR(string rarRunPath, string fromPath, string toPath, string fileName, bool isDeleteSource, string switches)
        {
            string rarFile = Path.Combine(toPath, fileName + ".rar");
            if (File.Exists(rarFile))
            {
                File.Delete(rarFile);
            }
            string source = Path.Combine(fromPath, "*");
            string error = RunArchiver(rarRunPath,
                string.Format("a -ep1 -r -y {0} \"{1}\" \"{2}\"", switches, rarFile, source),
                string.Format("a -t7z -y {0} \"{1}\" \"{2}\"", Regex.Replace(switches, @"(?<=^|\s)-m([0-5])(?=\s|$)", m => "-mx" + "013579"[m.Groups[1].Value[0] - '0']), rarFile, source));
            if (!string.IsNullOrEmpty(error))
            {
                throw new Exception(error);
            }
            if (isDeleteSource)
            {
                TryDeleteFolder(fromPath);
            }
        }

        /// <summary>
        /// 解压 rarPath\fileName 到 toPath，成功返回空字符串，失败返回错误信息
        /// </summary>
        public static string unCompressRAR(string rarRunPath, string rarPath, string toPath, string fileName)
        {
            string rarFile = Path.Combine(rarPath, fileName);
            if (!File.Exists(rarFile))
            {
                return "文件" + rarFile + "不存在！";
            }
            if (!Directory.Exists(toPath))
            {
                Directory.CreateDirectory(toPath);
            }
            string error = RunArchiver(rarRunPath,
                string.Format("x -y -o+ -p- \"{0}\" \"{1}\"", rarFile, toPath.TrimEnd('\\', '/') + "\\"),
                string.Format("x -y -p- \"{0}\" \"-o{1}\"", rarFile, toPath.TrimEnd('\\', '/')));
            return string.IsNullOrEmpty(error) ? string.Empty : "解压文件" + Path.GetFileName(rarFile) + "失败！" + error;
        }

        /// <summary>
        /// 判断标书文件是否已加密（压缩包中含证书加密的密钥文件）
        /// </summary>
        public static bool IsFileEncrypted(string fileName, string rarRunPath)
        {
            string output;
            string error = RunArchiver(rarRunPath, string.Format("lb -p- \"{0}\"", fileName), string.Format("l -slt -p- \"{0}\"", fileName), out output);
            if (!string.IsNullOrEmpty(error))
            {
                throw new Exception("读取文件" + Path.GetFileName(fileName) + "失败！" + error);
            }
            string[] keyFiles = { "Key.enc", "Source.enc", "originalKey.key", "encryptedKey.txt" };
            foreach (string line in output.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string name = line.StartsWith("Path = ") ? line.Substring(7) : line;
                if (keyFiles.Any(k => string.Equals(Path.GetFileName(name.Replace('\\', '/')), k, StringComparison.OrdinalIgnoreCase)))
                {
                    return true;
                }
            }
            return false;
        }

        private static string RunArchiver(string programPath, string rarArguments, string sevenZipArguments)
        {
            string output;
            return RunArchiver(programPath, rarArguments, sevenZipArguments, out output);
        }

        /// <summary>
        /// 调用指定的压缩程序；该程序在本机不能运行时（非Windows或文件不存在）交给系统的7z程序。返回错误信息
        /// </summary>
        private static string RunArchiver(string programPath, string rarArguments, string sevenZipArguments, out string output)
        {
            bool useNamed = Environment.OSVersion.Platform == PlatformID.Win32NT && File.Exists(programPath);
            bool isSevenZip = Path.GetFileName(programPath ?? string.Empty).StartsWith("7z", StringComparison.OrdinalIgnoreCase);
            ProcessStartInfo psi = new ProcessStartInfo(useNamed ? programPath : "7z", useNamed && !isSevenZip ? rarArguments : sevenZipArguments);
            if (!useNamed)
            {
                psi.Arguments = psi.Arguments.Replace('\\', '/');
            }
            psi.UseShellExecute = false;
            psi.CreateNoWindow = true;
            psi.RedirectStandardOutput = true;
            psi.RedirectStandardError = true;
            psi.StandardOutputEncoding = Encoding.UTF8;
            using (Process process = Process.Start(psi))
            {
                string error = string.Empty;
                process.ErrorDataReceived += (s, e) => { if (e.Data != null) error += e.Data + Environment.NewLine; };
                process.BeginErrorReadLine();
                output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                if (process.ExitCode != 0)
                {
                    return string.IsNullOrEmpty(error.Trim()) ? "返回码" + process.ExitCode : error.Trim();
                }
            }
            return string.Empty;
        }

        #endregion

        #region 加密与摘要

        /// <summary>对字符串进行DES加密，返回Base64</summary>
        public static string Encrypt(string encryptString)
        {
            byte[] inputByteArray = Encoding.UTF8.GetBytes(encryptString ?? string.Empty);
            using (DESCryptoServiceProvider dCSP = new DESCryptoServiceProvider())
            using (ICryptoTransform transform = dCSP.CreateEncryptor(Encoding.UTF8.GetBytes("CHANGEME"), Keys))
            {
                return Convert.ToBase64String(transform.TransformFinalBlock(inputByteArray, 0, inputByteArray.Length));
            }
        }

        /// <summary>DES解密Base64字符串，失败返回空字符串</summary>
        public static string Decrypt(string decryptString)
        {
            try
            {
                byte[] inputByteArray = Convert.FromBase64String(decryptString);
                using (DESCryptoServiceProvider dCSP = new DESCryptoServiceProvider())
                using (ICryptoTransform transform = dCSP.CreateDecryptor(Encoding.UTF8.GetBytes("CHANGEME"), Keys))
                {
                    return Encoding.UTF8.GetString(transform.TransformFinalBlock(inputByteArray, 0, inputByteArray.Length));
                }
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>Base64解码（UTF-8）</summary>
        public static string Base64Decode(string base64String)
        {
            return Encoding.UTF8.GetString(Convert.FromBase64String(base64String));
        }

        /// <summary>字符串MD5（十六进制大写）</summary>
        public static string Md5Encrypt(string str, Encoding encoding)
        {
            using (MD5 md5 = MD5.Create())
            {
                return ToHex(md5.ComputeHash(encoding.GetBytes(str)));
            }
        }

        /// <summary>字符串SHA1（UTF-8，十六进制大写）</summary>
        public static string SHA1Encrypt(string str)
        {
            using (SHA1 sha1 = SHA1.Create())
            {
                return ToHex(sha1.ComputeHash(Encoding.UTF8.GetBytes(str)));
            }
        }

        /// <summary>文件MD5（十六进制大写）</summary>
        public static string ComputeMD5(string fileName)
        {
            using (MD5 md5 = MD5.Create())
            using (FileStream fs = File.OpenRead(fileName))
            {
                return ToHex(md5.ComputeHash(fs));
            }
        }

        /// <summary>文件SHA1（十六进制大写）</summary>
        public static string ComputeSHA1(string fileName)
        {
            using (SHA1 sha1 = SHA1.Create())
            using (FileStream fs = File.OpenRead(fileName))
            {
                return ToHex(sha1.ComputeHash(fs));
            }
        }

        private static string ToHex(byte[] bytes)
        {
            StringBuilder sb = new StringBuilder();
            foreach (byte b in bytes)
            {
                sb.Append(b.ToString("X2"));
            }
            return sb.ToString();
        }

        #endregion

        #region 硬件信息

        /// <summary>CPU序列号</summary>
        public static string GetCPUSN()
        {
            return GetWmiValue("Win32_Processor", "ProcessorId");
        }

        /// <summary>硬盘序列号</summary>
        public static string GetIDESN()
        {
            return GetWmiValue("Win32_PhysicalMedia", "SerialNumber");
        }

        /// <summary>网卡MAC地址</summary>
        public static string GetMacSN()
        {
            NetworkInterface nic = NetworkInterface.GetAllNetworkInterfaces().FirstOrDefault(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback && n.GetPhysicalAddress().GetAddressBytes().Length == 6);
            return nic == null ? string.Empty : string.Join("-", nic.GetPhysicalAddress().GetAddressBytes().Select(b => b.ToString("X2")));
        }

        private static string GetWmiValue(string className, string propertyName)
        {
            try
            {
                using (ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT " + propertyName + " FROM " + className))
                {
                    foreach (ManagementObject mo in searcher.Get())
                    {
                        string value = ObjectToString(mo[propertyName]);
                        if (!string.IsNullOrEmpty(value.Trim()))
                        {
                            return value;
                        }
                    }
                }
            }
            catch
            {
            }
            return string.Empty;
        }

        #endregion

        #region 注册表、配置、界面

        /// <summary>读取注册表值，不存在时返回空字符串</summary>
        public static string GetRegisterValue(string path, string name, RegistryKey rootKey)
        {
            using (RegistryKey key = rootKey.OpenSubKey(path))
            {
                return key == null ? string.Empty : ObjectToString(key.GetValue(name));
            }
        }

        /// <summary>读取应用程序配置appSettings</summary>
        public static string GetAppConfig(string key)
        {
            return ObjectToString(ConfigurationManager.AppSettings[key]);
        }

        /// <summary>选中鼠标所在位置的树节点并返回</summary>
        public static TreeNode MouseRightButtonSelectedNode(TreeView tv, int x, int y)
        {
            TreeNode node = tv.GetNodeAt(x, y);
            if (node != null)
            {
                tv.SelectedNode = node;
            }
            return node;
        }

        /// <summary>读取HTML元素属性值，元素不存在时返回默认值</summary>
        public static string ReadHtmlElementValue(HtmlDocument htmlDocument, string elementId, string attributeName, string defaultValue)
        {
            HtmlElement element = htmlDocument == null ? null : htmlDocument.GetElementById(elementId);
            return element == null ? defaultValue : element.GetAttribute(attributeName);
        }

        #endregion

        #region 网络

        /// <summary>检查是否连接网络</summary>
        public static bool CheckIsConnectNetWork()
        {
            return NetworkInterface.GetIsNetworkAvailable();
        }

        /// <summary>以JSON提交数据，返回响应内容；出错时返回空字符串并给出错误信息</summary>
        public static string GetHttpServiceResult(string url, string data, out string errorMessage)
        {
            return Post请求(url, data, new Dictionary<string, string>() { { "Content-Type", "application/json" } }, out errorMessage);
        }

        /// <summary>以表单提交参数，返回响应内容；出错时返回空字符串并给出错误信息</summary>
        public static string GetHttpServiceResult(string url, Dictionary<string, string> parameters, out string errorMessage)
        {
            string data = string.Join("&", parameters.Select(p => HttpUtility.UrlEncode(p.Key) + "=" + HttpUtility.UrlEncode(p.Value)));
            return Post请求(url, data, new Dictionary<string, string>() { { "Content-Type", "application/x-www-form-urlencoded" } }, out errorMessage);
        }

        /// <summary>POST请求（UTF-8），headers中可含Content-Type；出错时返回空字符串并给出错误信息</summary>
        public static string Post请求(string url, string data, Dictionary<string, string> headers, out string errorMessage)
        {
            errorMessage = string.Empty;
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = "POST";
                if (headers != null)
                {
                    foreach (KeyValuePair<string, string> header in headers)
                    {
                        if (string.Equals(header.Key, "Content-Type", StringComparison.OrdinalIgnoreCase))
                        {
                            request.ContentType = header.Value;
                        }
                        else
                        {
                            request.Headers[header.Key] = header.Value;
                        }
                    }
                }
                byte[] bytes = Encoding.UTF8.GetBytes(data ?? string.Empty);
                request.ContentLength = bytes.Length;
                using (Stream stream = request.GetRequestStream())
                {
                    stream.Write(bytes, 0, bytes.Length);
                }
                using (WebResponse response = request.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                {
                    return reader.ReadToEnd();
                }
            }
            catch (Exception ex)
            {
                errorMessage = ex.Message;
                return string.Empty;
            }
        }

        #endregion
    }
}
