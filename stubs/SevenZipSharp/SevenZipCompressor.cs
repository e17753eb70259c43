// Stands in for SevenZipSharp (namespace SevenZip): SevenZipCompressor, CompressionLevel and
// OutArchiveFormat. Only the members the tree calls; the work is handed to Debian's `7z` program (p7zip-full).
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;

namespace SevenZip
{
    public enum CompressionLevel
    {
        None,
        Fast,
        Low,
        Normal,
        High,
        Ultra,
    }

    public enum OutArchiveFormat
    {
        SevenZip,
    }

    public sealed class SevenZipCompressor : SevenZipBase
    {
        // 7z's -mx value for each CompressionLevel.
        private static readonly int[] LevelSwitch = { 0, 1, 3, 5, 7, 9 };

        private readonly Dictionary<string, string> _customParameters = new Dictionary<string, string>();

        public CompressionLevel CompressionLevel { get; set; } = CompressionLevel.Normal;

        public OutArchiveFormat ArchiveFormat { get; set; } = OutArchiveFormat.SevenZip;

        /// <summary>Passed to 7z as -m{key}={value}.</summary>
        public Dictionary<string, string> CustomParameters
        {
            get { return _customParameters; }
        }

        public bool EncryptHeaders { get; set; }

        public event EventHandler<EventArgs> CompressionFinished;

        /// <summary>Packs the folder's contents (not the folder itself), with paths relative to it.</summary>
        public void CompressDirectory(string directory, string archiveName)
        {
            CompressDirectory(directory, archiveName, "");
        }

        public void CompressDirectory(string directory, string archiveName, string password)
        {
            Run(LocalPath(directory), archiveName, password, "*");
        }

        /// <summary>Each file is stored under its own name.</summary>
        public void CompressFiles(string archiveName, params string[] fileFullNames)
        {
            CompressFilesEncrypted(archiveName, "", fileFullNames);
        }

        public void CompressFilesEncrypted(string archiveName, string password, params string[] fileFullNames)
        {
            StringBuilder names = new StringBuilder();
            foreach (string file in fileFullNames)
            {
                names.AppendFormat(" \"{0}\"", Path.GetFullPath(LocalPath(file)));
            }
            Run(null, archiveName, password, names.ToString().Trim());
        }

        private void Run(string workingDirectory, string archiveName, string password, string names)
        {
            try
            {
                string archive = Path.GetFullPath(LocalPath(archiveName));
                // A new archive is written, as SevenZipSharp's create mode does; 7z would add to an old one.
                if (File.Exists(archive))
                    File.Delete(archive);
                StringBuilder args = new StringBuilder("a -y -t7z -mx=" + LevelSwitch[(int)CompressionLevel]);
                foreach (KeyValuePair<string, string> parameter in _customParameters)
                {
                    args.AppendFormat(" -m{0}={1}", parameter.Key, parameter.Value);
                }
                if (!string.IsNullOrEmpty(password))
                {
                    args.AppendFormat(" \"-p{0}\"", password);
                    if (EncryptHeaders)
                        args.Append(" -mhe=on");
                }
                args.AppendFormat(" \"{0}\" {1}", archive, names);

                ProcessStartInfo info = new ProcessStartInfo("7z", args.ToString());
                if (workingDirectory != null)
                    info.WorkingDirectory = workingDirectory;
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
            finally
            {
                CompressionFinished?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}
