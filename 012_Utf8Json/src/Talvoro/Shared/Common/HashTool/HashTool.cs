/*
 * Hashes a byte segment followed by an optional salt, with the algorithm chosen by the generic
 * type argument. A new algorithm instance is created for each call, so separate calls share only
 * the salt array.
 */
namespace Talvoro.Shared.Common.HashTool
{
    using System;
    using System.Security.Cryptography;

    public abstract class HashTool<THashAlgorithm> : IHashTool where THashAlgorithm : HashAlgorithm, new()
    {
        public byte[] Solt { get; set; }

        public int HashSize { get; private set; }

        public Type AlgorithmType { get; private set; } = typeof(THashAlgorithm);

        public HashTool(byte[] solt)
        {
            using (var algorithm = new THashAlgorithm())
            {
                // HashSize is in bits, not bytes: 256 for SHA-256, whose digest is 32 bytes.
                this.HashSize = algorithm.HashSize;
            }

            this.Solt = solt;
        }

        public virtual byte[] ComputeHash(byte[] data, int offset, int length)
        {
            return this.ComputeHash(new ArraySegment<byte>(data, offset, length));
        }

        public virtual byte[] ComputeHash(ArraySegment<byte> data)
        {
            using (var algorithm = new THashAlgorithm())
            {
                // The data is hashed first and the salt after it, so both sides need the same salt
                // to get equal digests.
                var totalLen = algorithm.TransformBlock(data.Array, data.Offset, data.Count, null, 0);

                if (Solt != null && Solt.Length > 0)
                {
                    totalLen += algorithm.TransformBlock(this.Solt, 0, this.Solt.Length, null, 0);
                }

                // Finishing with an empty block makes Hash available. A null or empty salt hashes
                // the data alone.
                algorithm.TransformFinalBlock(new byte[0], 0, 0);

                return algorithm.Hash;
            }
        }
    }
}
