/*
 * Contract for a salted hasher. ProtocolByteBuffer stores its digest in a 64-byte header field, so
 * the output must not exceed 64 bytes.
 */
namespace Talvoro.Shared.Common.HashTool
{
    using System;

    public interface IHashTool
    {
        int HashSize { get; }

        byte[] Solt { get; set; }

        Type AlgorithmType { get; }

        byte[] ComputeHash(byte[] data, int offset, int length);

        byte[] ComputeHash(ArraySegment<byte> data);
    }
}
