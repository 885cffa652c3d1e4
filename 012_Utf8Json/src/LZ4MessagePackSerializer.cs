/*
 * Thin static wrappers that serialize and deserialize MessagePack with LZ4 block-array
 * compression, so every call here shares one options instance and bytes written by one method can
 * be read by the others.
 */
using MessagePack;
using System;

public static class LZ4MessagePackSerializer
{
    /// <summary>
    /// Built once from the default options; whatever reads these bytes must use the same
    /// compression setting.
    /// </summary>
    private static readonly MessagePackSerializerOptions Lz4Options = MessagePackSerializer.DefaultOptions.WithCompression(MessagePackCompression.Lz4BlockArray);

    public static byte[] Serialize<T>(T data)
    {
        return MessagePackSerializer.Serialize(data, Lz4Options);
    }

    public static byte[] Serialize<T>(Type type, T data)
    {
        return MessagePackSerializer.Serialize(type, data, Lz4Options);
    }

    public static T Deserialize<T>(byte[] data)
    {
        return MessagePackSerializer.Deserialize<T>(data, Lz4Options);
    }

    public static T Deserialize<T>(ArraySegment<byte> data)
    {
        return MessagePackSerializer.Deserialize<T>(data, Lz4Options);
    }

    public static object Deserialize(Type type, ArraySegment<byte> data)
    {
        return MessagePackSerializer.Deserialize(type, data, Lz4Options);
    }
}
