/*
 * Extracts an archive into a folder, either inside this process through the SevenZipSharp library
 * (7z.dll) or by running an external rar executable. The result comes back as a string: empty on
 * success, or a message. Exceptions raised inside the try blocks are caught and returned as that
 * message.
 */
using System;
using System.IO;
using SevenZip;

namespace MideVan.QBWS.BSCK
{
    internal class CommonFunction
    {
        /// <summary>
        /// Checks that the library file and the archive exist before doing anything else. It points
        /// SevenZipSharp at the given 7z.dll before any extractor is built, then extracts
        /// everything into the target folder, creating the folder if needed. An empty password
        /// selects the constructor that takes no password.
        /// </summary>
        internal static string UnCompressSevenZip(string str7zRunPath, string str待解压文件, string str解压文件夹, string str密码)
        {
            if (!File.Exists(str7zRunPath))
                return "7z.dll文件不存在！";
            if (!File.Exists(str待解压文件))
                return "待解压文件不存在！";

            SevenZipBase.SetLibraryPath(str7zRunPath);
            try
            {
                SevenZipExtractor zip;
                if (string.IsNullOrEmpty(str密码))
                    zip = new SevenZipExtractor(str待解压文件);
                else
                    zip = new SevenZipExtractor(str待解压文件,str密码);
                
                if (!Directory.Exists(str解压文件夹))
                    Directory.CreateDirectory(str解压文件夹);
                zip.ExtractArchive(str解压文件夹);
                zip.Dispose();
                return string.Empty;
            }
            catch (Exception ex)
            {
                return "解压缩异常:" + ex.Message;
            }
        }

        /// <summary>
        /// 解压文件
        /// </summary>
        /// <param name="rarRunPath">rar.exe地址</param>
        /// <param name="fromRarFile">解压文件地址</param>
        /// <param name="toRarPath">解压到目录</param>
        /// <returns></returns>
        internal static string unCompressRAR(string rarRunPath, string fromRarFile, string toRarPath)
        {
            // The unquoted path is kept because toRarPath is wrapped in quotes below. The
            // directory checks after extraction need the plain path, while the error message
            // reports the quoted one.
            string oldToPath = toRarPath;
            try
            {
                if (!Directory.Exists(toRarPath))
                {
                    Directory.CreateDirectory(toRarPath);
                }
                var app = "\"" + rarRunPath + "\"";
                toRarPath = "\"" + toRarPath + "\"";
                // Builds the command line. x extracts and keeps folder paths, and both paths are
                // quoted so that spaces survive. -y answers yes to every prompt, so the hidden
                // process never waits for input.
                string sParam = "x " + "\"" + fromRarFile + "\" " + toRarPath + " -y -pARCHIVE_PASSWORD";

                System.Diagnostics.ProcessStartInfo StartInfo = new System.Diagnostics.ProcessStartInfo();
                StartInfo.FileName = app;
                StartInfo.Arguments = sParam;
                StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;

                System.Diagnostics.Process p = new System.Diagnostics.Process();
                p.StartInfo = StartInfo;
                // For a UNC path to rar, ShellExecute is turned off and the streams are
                // redirected. The output is read to its end so that the pipe never fills.
                if (rarRunPath.StartsWith(@"\\"))
                {
                    p.StartInfo.UseShellExecute = false;
                    p.StartInfo.RedirectStandardInput = true;    //接受来自调用程序的输入信息
                    p.StartInfo.RedirectStandardOutput = true;  //由调用程序获取输出信息
                }
                p.Start();
                if (p.StartInfo.RedirectStandardOutput)
                    p.StandardOutput.ReadToEnd();
                // ExitCode is read before Close and Dispose because it can no longer be read once
                // the process object is released.
                p.WaitForExit();
                int exitCode = p.ExitCode;
                p.Close();
                p.Dispose();

                // Success needs a zero rar exit code and something existing in the target folder.
                if (exitCode != 0 || (Directory.GetDirectories(oldToPath).Length == 0 && Directory.GetFiles(oldToPath).Length == 0))
                    return "当前路径无法打开文件，请修改文件路径再次打开！";
                else
                    return string.Empty;
            }
            catch (Exception e)
            {
                return String.Format("解压缩失败，错误信息：{0}；参数：fromRarFile：{1}；toRarPath：{2}", e.Message, fromRarFile, toRarPath);
            }
        }
    }
}
