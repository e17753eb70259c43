using System.Collections.Generic;
using System.IO;
using MideVan.Common;
using Org.BouncyCastle.X509;

namespace MideVan.Tests
{
    /// <summary>
    /// A tender or bid file as 042's signing forms lay it out: the documents packed and signed (PKCS#7 with the content,
    /// a self-signed certificate) as SignedBidFile.p7s, packed with a BidFileInterface.xml that names the file's suffix
    /// and the signer.
    /// </summary>
    internal static class 签名标书
    {
        /// <summary>A one-page PDF.</summary>
        internal const string PDF = "%PDF-1.4\n1 0 obj<</Type/Catalog/Pages 2 0 R>>endobj\n2 0 obj<</Type/Pages/Kids[3 0 R]/Count 1>>endobj\n"
            + "3 0 obj<</Type/Page/Parent 2 0 R/MediaBox[0 0 99 99]>>endobj\ntrailer<</Root 1 0 R>>\n%%EOF\n";

        internal static string 生成(string dir, string fileName, string subject, IDictionary<string, string> 文档)
        {
            string work = Path.Combine(dir, Path.GetRandomFileName());
            string docs = Path.Combine(work, "docs");
            string outer = Path.Combine(work, "outer");
            Directory.CreateDirectory(docs);
            Directory.CreateDirectory(outer);
            foreach (KeyValuePair<string, string> doc in 文档)
            {
                File.WriteAllText(Path.Combine(docs, doc.Key), doc.Value);
            }
            CommonFunction.CompressRAR("Rar.exe", docs, work, "SignedBidFile");

            X509Certificate cert;
            byte[] archive = File.ReadAllBytes(Path.Combine(work, "SignedBidFile.rar"));
            File.WriteAllBytes(Path.Combine(outer, "SignedBidFile.p7s"), 自签证书.签名(archive, subject, out cert));
            File.WriteAllText(Path.Combine(outer, "BidFileInterface.xml"), "<root><fileExtension>" + Path.GetExtension(fileName).TrimStart('.')
                + "</fileExtension><projectInfo><signInfos><signInfo subject=\"" + cert.SubjectDN + "\"/></signInfos></projectInfo></root>");
            CommonFunction.CompressRAR("Rar.exe", outer, work, "outer");

            string file = Path.Combine(dir, fileName);
            File.Move(Path.Combine(work, "outer.rar"), file);
            CommonFunction.TryDeleteFolder(work);
            return file;
        }
    }
}
