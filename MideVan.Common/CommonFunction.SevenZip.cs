using System.IO;

namespace MideVan.Common
{
    public static partial class CommonFunction
    {
        #region 压缩与解压

        /// <summary>
        /// 用7z把文件夹fromPath中的全部内容压缩为toFile（password非空时加密，level为压缩级别0-9），
        /// isDeleteSource为true时压缩后删除源文件夹。sevenZipPath为7z.dll的路径，同目录的7z.exe执行压缩。
        /// 成功返回空字符串，失败返回错误信息
        /// </summary>
        public static string CompressBySevenZipExe(string sevenZipPath, string fromPath, string toFile, string password, string level, bool isDeleteSource)
        {
            if (File.Exists(toFile))
            {
                File.Delete(toFile);
            }
            string sevenZipArguments = string.Format("a -t7z -y -mx={0} {1} \"{2}\" \"{3}\"", level,
                string.IsNullOrEmpty(password) ? string.Empty : "-p" + password, toFile, Path.Combine(fromPath, "*"));
            string error = RunArchiver(Path.Combine(Path.GetDirectoryName(sevenZipPath) ?? string.Empty, "7z.exe"), sevenZipArguments, sevenZipArguments);
            if (string.IsNullOrEmpty(error) && isDeleteSource)
            {
                TryDeleteFolder(fromPath);
            }
            return error;
        }

        #endregion
    }
}
