/*
 * Derives a per-account secure id string by hashing the account id together with a settable salt.
 */
using Talvoro.Shared.Common;
using System;
using System.Security.Cryptography;
using System.Text;

namespace Talvoro.Shared.Common
{
    public class AppSecureIdTool : ISecureIdTool
    {
        public string DigestSalt { get; set; } = "APPEXAMPLE";

        public string ComputeSecureId(string accountId)
        {
            using (var md5 = new MD5CryptoServiceProvider())
            {
                // Hashes the ASCII bytes of the account id written twice and followed by the salt;
                // the 16-byte MD5 digest becomes 32 uppercase hex characters once the dashes are
                // removed.
                return BitConverter.ToString(md5.ComputeHash(Encoding.ASCII.GetBytes(accountId + accountId + DigestSalt))).Replace("-", "");
            }
        }
    }
}
