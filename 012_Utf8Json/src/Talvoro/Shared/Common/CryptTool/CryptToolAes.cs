/*
 * Encrypts and decrypts byte segments with AES in CBC mode and PKCS7 padding, using the key, IV
 * and block size held on the instance. Each call builds a fresh AesManaged from those values, so
 * they must be set before the first call. Every call on the same instance reuses one IV.
 */
namespace Talvoro.Shared.Common.CryptTool
{
    using System;
    using System.Security.Cryptography;

    public class CryptToolAes : ICryptTool
    {
        public int BlockSize { get; set; }

        public byte[] Key { get; set; }

        public byte[] IV { get; set; }

        public CryptToolAes()
        {
        }

        public CryptToolAes(CryptToolOptions options)
        {
            this.BlockSize = options.BlockSize;
            this.Key = options.Key;
            this.IV = options.IV;
        }

        public byte[] Encrypt(ArraySegment<byte> data)
        {
            // The key length sets the key size, so 16, 24 or 32 bytes give 128, 192 or 256 bits.
            // BlockSize is in bits, and PKCS7 pads the output to a whole block, so a 78-byte input
            // becomes 80 bytes with 128-bit blocks.
            using (var aes = new AesManaged { KeySize = Key.Length * 8, BlockSize = this.BlockSize, Mode = CipherMode.CBC, IV = this.IV, Key = this.Key, Padding = PaddingMode.PKCS7 })
            {
                return aes.CreateEncryptor().TransformFinalBlock(data.Array, data.Offset, data.Count);
            }
        }

        public byte[] Decrypt(ArraySegment<byte> data)
        {
            using (var aes = new AesManaged { KeySize = Key.Length * 8, BlockSize = this.BlockSize, Mode = CipherMode.CBC, IV = this.IV, Key = this.Key, Padding = PaddingMode.PKCS7 })
            {
                return aes.CreateDecryptor().TransformFinalBlock(data.Array, data.Offset, data.Count);
            }
        }
    }
}
