using MessagePack;

namespace Talvoro.Unity
{
    /// <summary>
    /// Data stored beside the hash it is checked against (see Native.IValidator).
    /// </summary>
    [MessagePackObject]
    public class DataWithHash
    {
        [Key(0)]
        public byte[] Data { get; set; }

        [Key(1)]
        public string Hash { get; set; }
    }
}
