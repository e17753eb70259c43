/*
 * Detects a file's type from its leading bytes and returns .pdf, .doc, .xls, .docx or .xlsx, or an
 * empty string when nothing matches or the file can't be read. DetectExtension first calls
 * RawMagic, which opens the file and checks its start against each entry of the Magic table
 * through StartsWith. For Office matches it then calls RefineOfficeType, which opens the file
 * again, reads a prefix and searches it as text for marker names. The read-only Magic table is the
 * only shared state. Exceptions in either step are swallowed, so callers get an empty or unrefined
 * result instead of an error.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace MideVan.CA.Utility;

/// <summary>
/// 文件魔数（Magic Bytes）识别。返回原始扩展名（.pdf / .doc / .xls / .docx / .xlsx）。
/// </summary>
internal static class FileTypeDetector
{
    /// <summary>
    /// 根据魔数返回应使用的扩展名。识别不出时返回空字符串，调用方应按原逻辑处理。
    /// </summary>
    public static string DetectExtension(string filePath)
    {
        // An empty result skips refinement below and is returned unchanged.
        string ext = RawMagic(filePath);

        // OLE Compound 格式下 .doc 和 .xls 共享同一前 8 字节魔数，
        // 魔数阶段统一认成 .doc，再由 RefineOfficeType 细化。
        if (ext == ".doc" || ext == ".xls" || ext == ".docx" || ext == ".xlsx")
        {
            // Each Office pair shares identical header bytes, so the raw result only names the
            // format family and this step picks the member.
            ext = RefineOfficeType(filePath, ext);
        }

        return ext;
    }

    /// <summary>
    /// 纯魔数匹配。OLE 格式下可能把 .xls 识别成 .doc，需要再细化。
    /// </summary>
    private static string RawMagic(string filePath)
    {
        try
        {
            using FileStream fs = new(filePath, FileMode.Open, FileAccess.Read);
            // StartsWith seeks back to offset 0 before every comparison, so earlier failed tests
            // don't shift later ones.
            foreach (KeyValuePair<string, byte[]> kv in Magic)
            {
                if (StartsWith(fs, kv.Value))
                {
                    return kv.Key;
                }
            }
        }
        catch
        {
            // 文件读取失败 / 被占用时静默返回空；调用方按原扩展名处理
        }
        return string.Empty;
    }

    private static bool StartsWith(Stream fs, byte[] header)
    {
        // A file shorter than the header can't match; for example, a 3-byte file is never taken as
        // a 4-byte %PDF header.
        if (fs.Length < header.Length)
        {
            return false;
        }

        byte[] buf = new byte[header.Length];
        fs.Seek(0, SeekOrigin.Begin);
        fs.Read(buf, 0, header.Length);
        for (int i = 0; i < header.Length; i++)
        {
            if (buf[i] != header[i])
            {
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// 当魔数只能识别出 "OLE 复合文档" 时，通过在文件前部查找 Workbook/Book 流名
    /// 进一步判断是 .doc 还是 .xls。对于 OOXML（docx/xlsx），通过在文件前部查找
    /// `word/document.xml` 或 `xl/workbook.xml` 判断。
    /// </summary>
    private static string RefineOfficeType(string filePath, string raw)
    {
        try
        {
            if (raw == ".doc" || raw == ".xls")
            {
                // OLE 格式里 stream 名以 UTF-16 形式出现在文件中；只读前 1MB
                byte[] buf = new byte[Math.Min(1024 * 1024, new FileInfo(filePath).Length)];
                using (FileStream fs = new(filePath, FileMode.Open, FileAccess.Read))
                {
                    fs.Read(buf, 0, buf.Length);
                }

                string text = System.Text.Encoding.ASCII.GetString(buf);
                // "Book" also occurs inside "Workbook", so the second test alone matches any
                // prefix containing either name.
                if (text.IndexOf("Workbook") >= 0 || text.IndexOf("Book") >= 0)
                {
                    return ".xls";
                }
                return ".doc";
            }

            if (raw == ".docx" || raw == ".xlsx")
            {
                // Reads at most 64 KB; a 10 KB file is read whole.
                byte[] buf = new byte[Math.Min(64 * 1024, new FileInfo(filePath).Length)];
                using (FileStream fs = new(filePath, FileMode.Open, FileAccess.Read))
                {
                    fs.Read(buf, 0, buf.Length);
                }

                string text = System.Text.Encoding.ASCII.GetString(buf);
                // The xlsx marker is tested first, so a prefix holding both names yields .xlsx.
                if (text.IndexOf("xl/workbook.xml") >= 0)
                {
                    return ".xlsx";
                }
                if (text.IndexOf("word/document.xml") >= 0)
                {
                    return ".docx";
                }
            }
        }
        catch
        {
            // 细化失败保留魔数阶段的结果
        }

        // Reached when refinement throws or an OOXML prefix contains neither marker.
        return raw;
    }

    /// <summary>
    /// Paired entries have the same bytes, so this table separates PDF, OLE and ZIP only.
    /// </summary>
    private static readonly Dictionary<string, byte[]> Magic = new()
    {
        { ".pdf",  new byte[] { 0x25, 0x50, 0x44, 0x46 } }, // %PDF
        { ".doc",  new byte[] { 0xD0, 0xCF, 0x11, 0xE0, 0xA1, 0xB1, 0x1A, 0xE1 } }, // OLE Compound (Word/Excel 老版本)
        { ".xls",  new byte[] { 0xD0, 0xCF, 0x11, 0xE0, 0xA1, 0xB1, 0x1A, 0xE1 } }, // 留着让 RefineOfficeType 细化
        { ".docx", new byte[] { 0x50, 0x4B, 0x03, 0x04 } }, // ZIP / OOXML
        { ".xlsx", new byte[] { 0x50, 0x4B, 0x03, 0x04 } }
    };
}
