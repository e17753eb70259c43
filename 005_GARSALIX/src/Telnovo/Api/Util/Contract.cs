/*
 * Describes a file payload that reports its details and writes its bytes to an output stream.
 */
using System.IO;

namespace Telnovo.Api.Util
{
    internal interface Contract
    {
        bool IsValid();

        string GetFileName();

        string GetMimeType();

        long GetFileLength();

        void Write(Stream output);
    }
}
