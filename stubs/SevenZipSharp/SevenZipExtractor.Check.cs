// Stands in for SevenZipSharp (namespace SevenZip): SevenZipExtractor.Check, testing the whole archive
// with Debian's `7z` program (p7zip-full).
using System.Diagnostics;

namespace SevenZip
{
    public sealed partial class SevenZipExtractor
    {
        /// <summary>Tests every entry; a damaged archive or a wrong password gives false.</summary>
        public bool Check()
        {
            ProcessStartInfo info = new ProcessStartInfo("7z");
            info.Arguments = string.Format("t \"-p{0}\" \"{1}\"", _password, _archiveFullName);
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            info.RedirectStandardError = true;
            using (Process p = Process.Start(info))
            {
                p.StandardOutput.ReadToEnd();
                p.StandardError.ReadToEnd();
                p.WaitForExit();
                return p.ExitCode == 0;
            }
        }
    }
}
