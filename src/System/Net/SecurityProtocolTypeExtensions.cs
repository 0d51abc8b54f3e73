namespace System.Net
{
    /// <summary>
    /// Poder utilizar los extensions en pre-.NET 4.5
    /// </summary>
    public static class SecurityProtocolTypeExtensions
    {
        /// <summary>
        /// These values match the enum members that later framework versions define for TLS 1.2
        /// (0xC00) and TLS 1.1 (0x300), so they can be OR-ed into SecurityProtocol on .NET 4.0 when
        /// the installed runtime supports them.
        /// </summary>
        public const SecurityProtocolType Tls12 = (SecurityProtocolType) 0xc00;
        public const SecurityProtocolType Tls11 = (SecurityProtocolType) 0x300;
        /// <summary>
        /// Zero means no protocol flags; OR-ing it changes nothing.
        /// </summary>
        public const SecurityProtocolType SystemDefault = (SecurityProtocolType) 0;
    }
}

namespace System.Security.Authentication
{
    /// <summary>
    /// Poder utilizar los extensions en pre-.NET 4.5
    /// </summary>
    public static class SslProtocolsExtensions
    {
        public const SslProtocols Tls12 = (SslProtocols) 0xc00;
        public const SslProtocols Tls11 = (SslProtocols) 0x300;
    }
}
