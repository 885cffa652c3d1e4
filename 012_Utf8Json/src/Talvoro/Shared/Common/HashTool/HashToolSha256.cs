/*
 * SHA-256 variant of HashTool, where the salt defaults to none and the result is a plain 32-byte
 * digest.
 */
namespace Talvoro.Shared.Common.HashTool
{
    using System.Security.Cryptography;

    public class HashToolSha256 : HashTool<SHA256Managed>
    {
        public HashToolSha256(byte[] solt = null)
            : base(solt)
        {
        }
    }
}
