// Stand-in for nsoftware.IPWorksEncrypt.Jws (IPWorks Encrypt is not served by any package
// registry): a real check of a compact JWS signed with HS256, with the members the program calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Security.Cryptography;
using System.Text;

namespace nsoftware.IPWorksEncrypt
{
    /// <summary>
    /// Verifies a compact JWS (header.payload.signature, each base64url) given in
    /// <see cref="InputMessage"/>: the header's alg must be HS256 and the signature the
    /// HMAC-SHA256 of "header.payload" keyed with the UTF-8 bytes of <see cref="Key"/>.
    /// After <see cref="Verify"/> succeeds, <see cref="OutputMessage"/> holds the payload text.
    /// </summary>
    public class Jws
    {
        [DataContract]
        private class Header
        {
            [DataMember(Name = "alg")]
            public string Alg { get; set; }
        }

        private readonly Dictionary<string, string> settings = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public string RuntimeLicense { get; set; }
        public string Key { get; set; }
        public string InputMessage { get; set; }
        public string OutputMessage { get; private set; }

        /// <summary>Records a "name=value" setting and returns "", or returns the value of "name".</summary>
        public string Config(string configurationString)
        {
            int equals = configurationString.IndexOf('=');
            if (equals < 0)
            {
                string value;
                return settings.TryGetValue(configurationString.Trim(), out value) ? value : string.Empty;
            }
            settings[configurationString.Substring(0, equals).Trim()] = configurationString.Substring(equals + 1).Trim();
            return string.Empty;
        }

        public void Verify()
        {
            OutputMessage = null;
            string[] parts = (InputMessage ?? string.Empty).Trim().Split('.');
            if (parts.Length != 3)
                throw new FormatException("The message is not a compact JWS.");
            Header header;
            try
            {
                using (MemoryStream json = new MemoryStream(Base64UrlDecode(parts[0])))
                    header = (Header)new DataContractJsonSerializer(typeof(Header)).ReadObject(json);
            }
            catch (SerializationException ex)
            {
                throw new FormatException("The JWS header is not valid JSON.", ex);
            }
            if (header == null || header.Alg != "HS256")
                throw new CryptographicException("Unsupported JWS algorithm: " + (header?.Alg ?? "none") + ".");
            byte[] signature = Base64UrlDecode(parts[2]);
            byte[] expected;
            using (HMACSHA256 hmac = new HMACSHA256(Encoding.UTF8.GetBytes(Key ?? string.Empty)))
                expected = hmac.ComputeHash(Encoding.ASCII.GetBytes(parts[0] + "." + parts[1]));
            int difference = signature.Length ^ expected.Length;
            for (int i = 0; i < Math.Min(signature.Length, expected.Length); i++)
                difference |= signature[i] ^ expected[i];
            if (difference != 0)
                throw new CryptographicException("The JWS signature is not valid.");
            OutputMessage = Encoding.UTF8.GetString(Base64UrlDecode(parts[1]));
        }

        private static byte[] Base64UrlDecode(string text)
        {
            string base64 = text.Replace('-', '+').Replace('_', '/');
            switch (base64.Length % 4)
            {
                case 2: base64 += "=="; break;
                case 3: base64 += "="; break;
                case 1: throw new FormatException("The JWS is not base64url.");
            }
            return Convert.FromBase64String(base64);
        }
    }
}
