/*
 * Contract for a symmetric cipher over byte segments, which ProtocolByteBuffer uses to encrypt
 * whole framed packets.
 */
namespace Talvoro.Shared.Common.CryptTool
{
    using System;

    public interface ICryptTool
    {
        byte[] Encrypt(ArraySegment<byte> data);

        byte[] Decrypt(ArraySegment<byte> data);

        int BlockSize { get; set; }

        byte[] Key { get; set; }

        byte[] IV { get; set; }
    }
}
