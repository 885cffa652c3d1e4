/*
 * Frames payloads into packets made of a 4-byte length, a 64-byte hash field and the payload, and
 * runs the send and receive pipelines over them. SendSecurityProcess hashes the payload, frames it
 * with CreateBuffer, then encrypts the whole frame. RecvSecurityProcess reverses this: it
 * decrypts, checks the length with CheckSize, slices the payload with GetMainData and compares a
 * recomputed hash with CheckHash. Encryption happens only for types carrying
 * SecurityOptionAttribute, while hashing depends only on whether a hash tool is passed, so both
 * ends must agree on both.
 */
namespace Talvoro.Shared.Common.Protocol
{
    using System;
    using System.Linq;
    using System.Reflection;

    using Talvoro.Shared.Common.CryptTool;
    using Talvoro.Shared.Common.HashTool;

    public static class ProtocolByteBuffer
    {
        /// <summary>
        /// The payload length prefix is written with BitConverter in machine byte order, so sender
        /// and receiver must share endianness.
        /// </summary>
        public const int MainDataSize = sizeof(int);
        /// <summary>
        /// Fixed room for a digest, where a shorter digest fills the start of the field. A 32-byte
        /// SHA-256 digest occupies bytes 4 to 35 of the frame.
        /// </summary>
        public const int HashBufferSize = 64;
        /// <summary>
        /// Offset where the payload begins, 4 + 64 = 68, so a 10-byte payload makes a 78-byte
        /// frame.
        /// </summary>
        public const int HeaderSize = MainDataSize + HashBufferSize;

        public static int GetMainDataSize(ArraySegment<byte>? buffer)
        {
            // Reads the prefix without checking presence or length, so callers such as CheckSize
            // validate the segment first.
            return BitConverter.ToInt32(buffer.Value.Array, buffer.Value.Offset);
        }

        public static bool SetMainDataSize(ArraySegment<byte>? buffer, int size)
        {
            if (!buffer.HasValue)
            {
                return false;
            }

            if (buffer.Value.Count < MainDataSize)
            {
                return false;
            }

            byte[] sizeBuffer = BitConverter.GetBytes(size);

            if (sizeBuffer.Length > MainDataSize)
            {
                return false;
            }

            // Writes the prefix at the segment start, overwriting whatever bytes were there.
            Array.Copy(sizeBuffer, 0, buffer.Value.Array, buffer.Value.Offset, sizeBuffer.Length);
            return true;
        }

        public static ArraySegment<byte>? GetHashBuffer(ArraySegment<byte>? buffer)
        {
            // Returns the whole 64-byte field, including any bytes after a shorter digest.
            if (buffer.Value.Count < HeaderSize)
            {
                return null;
            }

            return new ArraySegment<byte>(buffer.Value.Array, buffer.Value.Offset + MainDataSize, HashBufferSize);
        }

        public static bool SetHashBuffer(ArraySegment<byte>? buffer, ArraySegment<byte>? hashBuffer)
        {
            if (!buffer.HasValue)
            {
                return false;
            }

            if (!hashBuffer.HasValue)
            {
                return false;
            }

            if (buffer.Value.Count < HeaderSize)
            {
                return false;
            }

            // A digest longer than the field is refused. A shorter one is copied to the start of
            // the field, and the remaining bytes keep their previous contents.
            if (HashBufferSize < hashBuffer.Value.Count)
            {
                return false;
            }

            Array.Copy(hashBuffer.Value.Array, hashBuffer.Value.Offset, buffer.Value.Array, buffer.Value.Offset + MainDataSize, hashBuffer.Value.Count);

            return true;
        }

        public static ArraySegment<byte>? GetMainData(ArraySegment<byte>? buffer)
        {
            if (!buffer.HasValue)
            {
                return null;
            }

            // CheckSize guarantees the declared length is non-negative and fits after the header,
            // so the slice below stays inside the segment.
            if (!CheckSize(buffer))
            {
                return null;
            }

            // The slice covers exactly the declared length, and any bytes beyond it are ignored.
            return new ArraySegment<byte>(buffer.Value.Array, buffer.Value.Offset + HeaderSize, GetMainDataSize(buffer));
        }

        public static bool SetMainData(ArraySegment<byte>? buffer, ArraySegment<byte>? mainBuffer)
        {
            if (!buffer.HasValue)
            {
                return false;
            }

            if (!mainBuffer.HasValue)
            {
                return false;
            }

            // Requires room for the header plus the payload but writes only the payload, because
            // the length prefix and hash are set by their own setters.
            if (buffer.Value.Count < mainBuffer.Value.Count + HeaderSize)
            {
                return false;
            }

            Array.Copy(mainBuffer.Value.Array, mainBuffer.Value.Offset, buffer.Value.Array, buffer.Value.Offset + HeaderSize, mainBuffer.Value.Count);
            return true;
        }

        /// <summary>
        /// Accepts a frame only if it has at least 68 bytes and a declared length between 0 and the
        /// number of bytes after the header. For a 78-byte frame, declared lengths 0 to 10 pass and
        /// 11 fails.
        /// </summary>
        public static bool CheckSize(ArraySegment<byte>? buffer)
        {
            if (!buffer.HasValue)
            {
                return false;
            }

            if (buffer.Value.Count < HeaderSize)
            {
                return false;
            }

            int mainDataSize = GetMainDataSize(buffer);

            // A negative prefix is refused so GetMainData never builds a slice with a negative
            // length.
            if (mainDataSize < 0)
            {
                return false;
            }

            if (buffer.Value.Count - HeaderSize < mainDataSize)
            {
                return false;
            }

            return true;
        }

        public static bool CheckHash(ArraySegment<byte>? buffer, ArraySegment<byte>? hashBuffer)
        {
            if (!buffer.HasValue)
            {
                return false;
            }

            if (!hashBuffer.HasValue)
            {
                return false;
            }

            if (buffer.Value.Count < HeaderSize)
            {
                return false;
            }

            if (hashBuffer.Value.Count > HashBufferSize)
            {
                return false;
            }

            // Compares only as many bytes as the expected hash has, starting at the field start. A
            // 32-byte digest checks bytes 4 to 35 and ignores the rest of the field.
            for (int i = 0; i < hashBuffer.Value.Count; ++i)
            {
                if (hashBuffer.Value.Array[hashBuffer.Value.Offset + i] != buffer.Value.Array[buffer.Value.Offset + MainDataSize + i])
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Builds a new array of 68 bytes plus the payload. A null hash leaves a zeroed 64-byte
        /// field, and a hash longer than 64 bytes returns null.
        /// </summary>
        public static byte[] CreateBuffer(ArraySegment<byte>? mainBuffer, ArraySegment<byte>? hashBuffer)
        {
            if (!mainBuffer.HasValue)
            {
                return null;
            }

            if (!hashBuffer.HasValue)
            {
                hashBuffer = new ArraySegment<byte>(new byte[HashBufferSize]);
            }
            else if (hashBuffer.Value.Count > HashBufferSize)
            {
                return null;
            }

            byte[] buffer = new byte[HeaderSize + mainBuffer.Value.Count];
            var segment = new ArraySegment<byte>(buffer);

            // Length, payload and hash are written in that order. Each setter's size check always
            // passes here, because the array was sized for the header plus the payload and the
            // hash was already limited to 64 bytes.
            SetMainDataSize(segment, mainBuffer.Value.Count);
            SetMainData(segment, mainBuffer);
            SetHashBuffer(segment, hashBuffer);

            return buffer;
        }

        /// <summary>
        /// Frames data, hashing it when hashTool is given, then encrypts the whole frame when the
        /// type has SecurityOptionAttribute and cryptTool is given. It returns the resulting bytes,
        /// also copies them into buffer when one is given, and returns null if that buffer is too
        /// small.
        /// </summary>
        public static byte[] SendSecurityProcess(Type type, ArraySegment<byte>? data, IHashTool hashTool, ICryptTool cryptTool, ArraySegment<byte>? buffer = null)
        {
            if (!data.HasValue)
            {
                return null;
            }

            // Types without the attribute are sent unencrypted even when a cryptTool is passed.
            if (GetSecurityOption(type) == -1)
            {
                cryptTool = null;
            }

            byte[] sendBuffer
                = hashTool == null
                  ? ProtocolByteBuffer.CreateBuffer(data, null)
                  : ProtocolByteBuffer.CreateBuffer(data, new ArraySegment<byte>(hashTool.ComputeHash(data.Value)));

            byte[] body
                = cryptTool != null
                  ? cryptTool.Encrypt(new ArraySegment<byte>(sendBuffer)) ?? sendBuffer
                  : sendBuffer;

            if (!buffer.HasValue)
            {
                return body;
            }

            if (buffer.Value.Count < body.Length)
            {
                return null;
            }

            Array.Copy(body, 0, buffer.Value.Array, buffer.Value.Offset, body.Length);

            return body;
        }

        /// <summary>
        /// Reverses SendSecurityProcess and returns the payload slice. It returns null when the
        /// frame is too short, the length prefix is out of range or the hash does not match.
        /// Without buffer, the result points into the decrypted or input array. With buffer, the
        /// payload is copied into it and the returned segment covers the copied bytes.
        /// </summary>
        public static ArraySegment<byte>? RecvSecurityProcess(Type type, ArraySegment<byte>? data, IHashTool hashTool, ICryptTool cryptTool, ArraySegment<byte>? buffer = null)
        {
            if (!data.HasValue)
            {
                return null;
            }

            // Applies the same attribute test as on send, so both sides decide about decryption
            // from the same type.
            if (GetSecurityOption(type) == -1)
            {
                cryptTool = null;
            }

            ArraySegment<byte>? recvBuffer
                = cryptTool == null
                  ? data
                  : new ArraySegment<byte>(cryptTool.Decrypt(data.Value));

            if (!ProtocolByteBuffer.CheckSize(recvBuffer))
            {
                return null;
            }

            var mainBuffer = ProtocolByteBuffer.GetMainData(recvBuffer);

            if (!mainBuffer.HasValue)
            {
                return null;
            }

            var hash = hashTool != null
                       ? hashTool.ComputeHash(mainBuffer.Value) ?? new byte[HashBufferSize]
                       : new byte[HashBufferSize];

            if (!ProtocolByteBuffer.CheckHash(recvBuffer, new ArraySegment<byte>(hash)))
            {
                return null;
            }

            if (!buffer.HasValue)
            {
                return mainBuffer;
            }

            // A target smaller than the payload yields null, and nothing is copied.
            if (buffer.Value.Count < mainBuffer.Value.Count)
            {
                return null;
            }

            Array.Copy(mainBuffer.Value.Array, mainBuffer.Value.Offset, buffer.Value.Array, buffer.Value.Offset, mainBuffer.Value.Count);

            return new ArraySegment<byte>(buffer.Value.Array, buffer.Value.Offset, mainBuffer.Value.Count);
        }

        /// <summary>
        /// Returns the attribute's Option, or -1 when the type has none. Both pipelines treat -1 as
        /// "no encryption", so an explicit Option of -1 also turns encryption off.
        /// </summary>
        public static int GetSecurityOption(Type type)
        {
            var attribute = type.GetTypeInfo().GetCustomAttribute<SecurityOptionAttribute>();

            if (attribute == null)
            {
                return -1;
            }

            return attribute.Option;
        }
    }

    /// <summary>
    /// Marks a message class for encryption. The attribute's presence turns encryption on for any
    /// Option except -1, and the parameterless constructor leaves Option at 0.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public class SecurityOptionAttribute : Attribute
    {
        public SecurityOptionAttribute()
        {
        }

        public SecurityOptionAttribute(int option)
        {
            this.Option = option;
        }

        public int Option { get; set; }
    }
}
