/*
 * Defines constants that name the TLS 1.2 and TLS 1.1 SslProtocols values.
 */
namespace System.Security.Authentication
{
    public static class SslProtocolsExtensions
    {
        public const SslProtocols Tls12 = SslProtocols.Tls12;
        public const SslProtocols Tls11 = SslProtocols.Tls11;
    }
}
