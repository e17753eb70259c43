using System;
using System.Diagnostics;

namespace MideVan.BillConvert.DataBase
{
    /// <summary>
    /// 压缩文件操作（用系统的7z程序）
    /// </summary>
    public static class CSharpCompress
    {
        /// <summary>
        /// 解压7z文件到文件夹，成功返回空串，失败返回错误信息
        /// </summary>
        public static string UnZip7zFile(string strFileName, string strFolder)
        {
            try
            {
                ProcessStartInfo info = new ProcessStartInfo("7z", "x -y \"-o" + strFolder + "\" \"" + strFileName + "\"");
                info.UseShellExecute = false;
                info.RedirectStandardOutput = true;
                info.RedirectStandardError = true;
                using (Process process = Process.Start(info))
                {
                    process.StandardOutput.ReadToEnd();
                    string strError = process.StandardError.ReadToEnd();
                    process.WaitForExit();
                    return process.ExitCode == 0 ? "" : "解压文件失败：" + strError;
                }
            }
            catch (Exception ex)
            {
                return "解压文件失败：" + ex.Message;
            }
        }
    }
}
