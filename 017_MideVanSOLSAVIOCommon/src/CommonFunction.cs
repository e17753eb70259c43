/*
 * Archive helpers for the rest of the library. 7z extraction and compression use the SevenZipSharp
 * wrapper around a 7z.dll whose path the caller supplies, and RAR extraction runs an external
 * command-line extractor. Each method returns an empty string on success and a readable message on
 * failure instead of throwing. The library path is set globally before each 7z operation, so the
 * path passed last is the one in effect.
 */
using SevenZip;
using System;
using System.IO;

namespace MideVan.SOLSAVIO.Common
{
    /// <summary>
    /// 驱动程序的通用函数类
    /// </summary>
    class CommonFunction
    {
        /// <summary>
        /// Checks the library and archive paths first, then validates the archive with Check before
        /// creating the target folder and extracting. A password is passed only when one is given.
        /// </summary>
        public static string UnCompress7zZip(string str7zRunPath, string str待解压文件, string str解压文件夹, string str密码 = "")
        {
            if (!File.Exists(str7zRunPath))
            {
                return "7z.dll文件不存在！";
            }
            if (!File.Exists(str待解压文件))
            {
                return "待解压文件不存在！";
            }

            // SetLibraryPath is a static member shared by the wrapper's classes, so setting it
            // through the compressor also applies to the extractor.
            SevenZipCompressor.SetLibraryPath(str7zRunPath);

            try
            {
                SevenZipExtractor extractor;
                if (string.IsNullOrEmpty(str密码))
                {
                    extractor = new SevenZipExtractor(str待解压文件);
                }
                else
                {
                    extractor = new SevenZipExtractor(str待解压文件, str密码);
                }

                if (!extractor.Check())
                {
                    extractor.Dispose();
                    return "无效的压缩文件！";
                }

                if (!Directory.Exists(str解压文件夹))
                {
                    Directory.CreateDirectory(str解压文件夹);
                }

                extractor.ExtractArchive(str解压文件夹);
                extractor.Dispose();

                // An extraction that leaves the folder empty is reported as failure; a folder that
                // already held files passes this test in any case.
                if (Directory.GetDirectories(str解压文件夹).Length == 0 && Directory.GetFiles(str解压文件夹).Length == 0)
                {
                    return "解压缩失败，文件不存在！";
                }

                return string.Empty;
            }
            catch (Exception ex)
            {
                return "解压缩异常:" + ex.Message;
            }
        }


        /// <summary>
        /// 解压缩函数
        /// </summary>
        /// <param name="fromRarFile"></param>
        /// <param name="toRarPath"></param>
        /// <returns>成功返回空字符串，失败返回错误信息</returns>
        public static string unCompressRAR(string rarRunPath, string fromRarFile, string toRarPath)
        {
            // Keeps the unquoted target for the emptiness check after extraction, because
            // toRarPath is wrapped in quotes below.
            string str = toRarPath;
            try
            {
                if (!Directory.Exists(toRarPath))
                {
                    Directory.CreateDirectory(toRarPath);
                }
                var toFileName = "\"" + rarRunPath + "\"";
                toRarPath = "\"" + toRarPath + "\"";
                // x extracts with full paths and -y answers yes to every prompt, so existing files
                // are overwritten without asking; -p passes the archive password on the command
                // line.
                var arguments = "x \"" + fromRarFile + "\" " + toRarPath + " -y -pRAR_PASSWORD_PLACEHOLDER";

                System.Diagnostics.ProcessStartInfo p = new System.Diagnostics.ProcessStartInfo();
                p.FileName = toFileName;
                p.Arguments = arguments;
                p.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
                System.Diagnostics.Process processPackage = new System.Diagnostics.Process();
                processPackage.StartInfo = p;

                // 在执行服务端压缩程序时  隐藏服务端压缩程序的运行窗口（本来不需要设置参数，但对某机器上的360会报警，故把参数设置上）
                if (rarRunPath.StartsWith(@"\\"))
                {
                    // For an extractor on a network share (a UNC path), the shell is bypassed and
                    // output is redirected. Stdout is read to the end before waiting, so a full
                    // pipe cannot stall the child.
                    processPackage.StartInfo.UseShellExecute = false;
                    processPackage.StartInfo.RedirectStandardInput = true;
                    processPackage.StartInfo.RedirectStandardOutput = true;
                }
                processPackage.Start();
                if (processPackage.StartInfo.RedirectStandardOutput)
                {
                    processPackage.StandardOutput.ReadToEnd();
                }
                //使父进程等待压缩程序执行结束
                processPackage.WaitForExit();
                int exitCode = processPackage.ExitCode;
                processPackage.Close();
                processPackage.Dispose();

                // Only exit code 0 counts as success; otherwise the code is included in the
                // message.
                if (exitCode != 0)
                {
                    return "解压缩失败，退出代码：" + exitCode;
                }

                // Success also requires the target folder to be non-empty.
                if (Directory.GetDirectories(str).Length == 0 && Directory.GetFiles(str).Length == 0)
                {
                    return "解压缩失败，文件不存在！";
                }

                return string.Empty;
            }
            catch (Exception ex)
            {
                return string.Format("解压缩失败，错误信息：{0}；参数：fromRarFile：{1}；toRarPath：{2}",
                    ex.Message, fromRarFile, toRarPath);
            }
        }

        /// <summary>
        /// 7Z压缩
        /// </summary>
        /// <param name="str压缩对象">要压缩的文件或文件夹名称（带文件路径）</param>
        /// <param name="str压缩后文件">压缩后文件的保存路径和名称（带文件路径）</param>
        /// <returns>成功返回空字符串，失败返回错误信息</returns>
        public static string CompressSevenZip(string str7zRunPath, string str压缩对象, string str压缩后文件,
            string str密码 = "", string str压缩等级 = "1")
        {
            // Set by the CompressionFinished handler and polled below, so the method returns only
            // after the library reports completion.
            bool isCompressionFinished;
            if (!File.Exists(str7zRunPath))
            {
                return "7z.dll文件不存在！";
            }
            if (!Directory.Exists(str压缩对象) && !File.Exists(str压缩对象))
            {
                return "压缩对象不存在！"; ;
            }

            isCompressionFinished = false;
            try
            {
                SevenZipCompressor.SetLibraryPath(str7zRunPath);
                SevenZipCompressor compressor = new SevenZipCompressor();
                // A level text that matches no CompressionLevel member throws here and is returned
                // as a compression error.
                compressor.CompressionLevel = (CompressionLevel)Enum.Parse(typeof(CompressionLevel), str压缩等级);
                compressor.ArchiveFormat = OutArchiveFormat.SevenZip;
                // Custom parameter d=22 sets the dictionary size to 2^22 bytes, i.e. 4194304 bytes
                // (4 MB).
                compressor.CustomParameters.Add("d", "22");
                if (!string.IsNullOrEmpty(str密码))
                {
                    // With a password, the file list inside the archive is encrypted as well, not
                    // only the file data.
                    compressor.EncryptHeaders = true;
                }
                compressor.CompressionFinished += (sender, eventArgs) => isCompressionFinished = true;
                // A folder is compressed with all its contents; otherwise str压缩对象 is treated as a
                // single file.
                if (Directory.Exists(str压缩对象))
                {
                    if (string.IsNullOrEmpty(str密码))
                    {
                        compressor.CompressDirectory(str压缩对象, str压缩后文件);
                    }
                    else
                    {
                        compressor.CompressDirectory(str压缩对象, str压缩后文件, str密码);
                    }
                }
                else
                {
                    if (string.IsNullOrEmpty(str密码))
                    {
                        compressor.CompressFiles(str压缩后文件, str压缩对象);
                    }
                    else
                    {

                        compressor.CompressFilesEncrypted(str压缩后文件, str密码, str压缩对象);
                    }
                }

                while (!isCompressionFinished)
                {
                    System.Threading.Thread.Sleep(200);
                }
                if (compressor.ArchiveFormat != OutArchiveFormat.SevenZip)
                {
                    return "压缩失败，没有通过检测！";
                }
                return string.Empty;
            }
            catch (Exception ex)
            {
                return "压缩异常:" + ex.Message;
            }
        }
    }


}
