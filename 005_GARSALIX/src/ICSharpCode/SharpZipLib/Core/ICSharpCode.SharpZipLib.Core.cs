/*
 * Declares contracts only, with no behaviour of their own. There are six event-handler delegates,
 * each taking a sender and an argument object for scan, directory, failure or progress events.
 * There is also an interface that maps file and directory names to new names, one that filters
 * names, and one that accumulates a checksum.
 */
namespace ICSharpCode.SharpZipLib.Core
{
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;
    using System.Security.Permissions;

    [ComVisible(false)]
    public delegate void CompletedFileHandler(object sender, ScanEventArgs e);

    [ComVisible(false)]
    public delegate void DirectoryFailureHandler(object sender, ScanFailureEventArgs e);

    [ComVisible(false)]
    public delegate void FileFailureHandler(object sender, ScanFailureEventArgs e);

    [ComVisible(false)]
    public interface INameTransform
    {
        string TransformDirectory(string name);
        string TransformFile(string name);
    }

    [ComVisible(false)]
    public interface IScanFilter
    {
        /// <summary>
        /// Returns true when the given name passes the filter; how a match is decided is left
        /// entirely to the implementer.
        /// </summary>
        bool IsMatch(string name);
    }

    [ComVisible(false)]
    public delegate void ProcessDirectoryHandler(object sender, DirectoryEventArgs e);

    [ComVisible(false)]
    public delegate void ProcessFileHandler(object sender, ScanEventArgs e);

    [ComVisible(false)]
    public delegate void ProgressHandler(object sender, ProgressEventArgs e);
}

namespace ICSharpCode.SharpZipLib.Checksums
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public interface IChecksum
    {
        void Reset();
        /// <summary>
        /// Whole-buffer overload; the three-argument form below limits the bytes used to count
        /// bytes starting at offset.
        /// </summary>
        void Update(byte[] buffer);
        void Update(byte[] buffer, int offset, int count);
        void Update(int value);

        long Value { get; }
    }
}
