/*
 * Selects between JSON text and MessagePack binary serialization.
 */
namespace Talvoro.Unity
{
    public enum SerializeType
    {
        Json,
        MessagePack,
    }
}
