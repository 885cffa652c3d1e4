namespace Talvoro.Shared.Common.Protocol
{
    /// <summary>
    /// Values of SecurityOptionAttribute.Option. ProtocolByteBuffer reads -1 as "no attribute"
    /// (plain frame); a type marked with any option has its frame encrypted.
    /// </summary>
    public static class SecurityOptions
    {
        public const int Sign = 1;
    }
}
