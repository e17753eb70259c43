/*
 * Reads a PFB file's three length-prefixed sections into one buffer of font program bytes. It then
 * writes that buffer through a FilterStream and returns the stream written to. Each section starts
 * with a 6-byte header: a 0x80 byte, a type byte that must be 1, 2 and 1 in turn, and a 32-bit
 * length. The three lengths are handed back through aSectionsLength.
 */
using System;
using System.Text;
using System.IO;
using App.FontFormat;

namespace FontParsing
{
    /// <summary>
    /// Represents the class that allows to parse Type 1 font (PFB) files.
    /// </summary>
    internal class PfbParser
    {
        internal PfbParser()
        {
        }

        /// <summary>
        /// Parses the Type 1 font (PFB) file.
        /// </summary>
        /// <param name="sPfbFile">A Type 1 font (PFB) file path.</param>
        /// <returns>A Stream object of a font program.</returns>
        internal static MemoryStream Parse(string sPfbFile, out int[] aSectionsLength)
        {
            if (sPfbFile.ToLower().EndsWith(".pfb") == false)
                throw new Exception("The '" + sPfbFile + "' file does not have .pfb extension.");

            FileStream fs;
            BinaryReader r;
            try
            {
                fs = new FileStream(sPfbFile, FileMode.Open, FileAccess.Read, FileShare.Read);
                r = new BinaryReader(fs, Encoding.ASCII);
            }
            catch (Exception ex)
            {
                throw new Exception("Can not open file '" + sPfbFile + "' for reading. Error: " + ex.Message);
            }

            int nFileLength = (int)fs.Length;
            int nSectionLength = 0;
            // The capacity subtracts 18 bytes, three headers of 1 + 1 + 4 bytes, because headers
            // are not copied into the program.
            MemoryStream osFontProgram = new MemoryStream(nFileLength - 18);
            aSectionsLength = new int[3];
            byte[] MarkerTypes = new byte[] { 0x01, 0x02, 0x01 };

            try
            {
                for (int i = 0; i < 3; i++)
                {
                    if (r.ReadByte() != 0x80)
                        throw new Exception("Section " + i + " identifier is invalid in file '" + sPfbFile + "'");

                    if (r.ReadByte() != MarkerTypes[i])
                        throw new Exception("Section " + i + " type is onvalid in file '" + sPfbFile + "'");

                    // Bytes are assembled low byte first: 0x10, 0x27, 0x00, 0x00 give 0x2710,
                    // which is 10000.
                    nSectionLength = r.ReadByte();
                    nSectionLength += ((int)r.ReadByte()) << 8;
                    nSectionLength += ((int)r.ReadByte()) << 16;
                    nSectionLength += ((int)r.ReadByte()) << 24;

                    aSectionsLength[i] = nSectionLength;
                    int nLength = nSectionLength;

                    // For the last section the header's length is still recorded, but the bytes
                    // read are whatever remains after the headers and the first two sections. A
                    // 1000-byte file with sections of 300 and 500 reads 182.
                    if (i == 2)
                        nLength = nFileLength - 18 - aSectionsLength[0] - aSectionsLength[1];

                    byte[] aBytes = r.ReadBytes(nLength);
                    osFontProgram.Write(aBytes, 0, nLength);
                }

                // All section bytes are already in memory, so the file can be closed before
                // filtering.
                fs.Close();
                MemoryStream osOutputStream = new MemoryStream();
                FilterStream filterStream = new FilterStream(osOutputStream, new FilterOptions(1));
                filterStream.Write(osFontProgram.ToArray(), 0, (int)osFontProgram.Length);
                filterStream.Flush();
                filterStream.vmethod_0();
                return osOutputStream;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                // Closing again covers every exit path. A second Close on a FileStream has no
                // effect, and any error from it is swallowed.
                try { fs.Close(); }
                catch { };
            }
        }
    }
}
