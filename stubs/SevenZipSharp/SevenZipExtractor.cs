// Stands in for SevenZipSharp (namespace SevenZip), the managed wrapper over 7-Zip's 7z.dll.
// Only the members the tree calls; the work is handed to Debian's `7z` program (p7zip-full).
using System;
using System.Diagnostics;
using System.IO;

namespace SevenZip
{
    public abstract class SevenZipBase
    {
        internal static string LibraryPath;

        public static void SetLibraryPath(string libraryPath)
        {
            if (!File.Exists(libraryPath))
                throw new FileNotFoundException("7-Zip library not found.", libraryPath);
            LibraryPath = libraryPath;
        }

        /// <summary>The callers pass Windows paths; on Unix their backslashes are separators.</summary>
        internal static string LocalPath(string path)
        {
            return Path.DirectorySeparatorChar == '/' ? path.Replace('\\', '/') : path;
        }
    }

    public sealed partial class SevenZipExtractor : SevenZipBase, IDisposable
    {
        private readonly string _archiveFullName;
        private readonly string _password;

        public SevenZipExtractor(string archiveFullName) : this(archiveFullName, "")
        {
        }

        public SevenZipExtractor(string archiveFullName, string password)
        {
            _archiveFullName = LocalPath(archiveFullName);
            if (!File.Exists(_archiveFullName))
                throw new ArgumentException("The archive does not exist.", "archiveFullName");
            _password = password ?? "";
        }

        public void ExtractArchive(string directory)
        {
            ProcessStartInfo info = new ProcessStartInfo("7z");
            // -p is always given, so an encrypted archive never waits for a password on the console.
            info.Arguments = string.Format("x -y \"-p{0}\" \"-o{1}\" \"{2}\"", _password, LocalPath(directory), _archiveFullName);
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            info.RedirectStandardError = true;
            using (Process p = Process.Start(info))
            {
                p.StandardOutput.ReadToEnd();
                string error = p.StandardError.ReadToEnd();
                p.WaitForExit();
                if (p.ExitCode != 0)
                    throw new IOException("7z exit code " + p.ExitCode + ": " + error.Trim());
            }
        }

        public void Dispose()
        {
        }
    }
}
