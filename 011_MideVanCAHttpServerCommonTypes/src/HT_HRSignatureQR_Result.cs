/*
 * Holds a signature result as plain string and integer properties: identifiers of the signing
 * machine and its network, a completion time, a trading system code, and a list of per-file
 * entries that pair each file awaiting signature with its signed file.
 */
using System.Collections.Generic;

namespace MideVan.CA.HttpServer.CommonTypes
{
    public class HT_HRSignatureQR_Result
    {
        public string callbackRequestType { get; set; }
        public string completedSignatureTime { get; set; }
        public string cpuSn { get; set; }
        public string hardDiskSn { get; set; }
        public string ipAddress { get; set; }
        public string macAddress { get; set; }
        public string tradingSystemCode { get; set; }
        /// <summary>
        /// One Document per file; it has no initializer, so it stays null until assigned.
        /// </summary>
        public List<Document> document { get; set; }
    }

    public class Document
    {
        public string awaitingSignatureFileHash { get; set; }
        public string awaitingSignatureFileName { get; set; }
        public int fileCurrentSealCount { get; set; }
        public string fileSignatureStatus { get; set; }
        public int fileTotalPages { get; set; }
        public int fileTotalSealCount { get; set; }
        public string signatureFileHash { get; set; }
        public string signatureFileName { get; set; }
    }
}
