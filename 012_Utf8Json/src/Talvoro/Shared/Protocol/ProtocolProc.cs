/*
 * Operation kinds with explicit values 0 to 3, so their numbers stay fixed if the members are
 * reordered.
 */
namespace Talvoro.Shared.Protocol
{
    public enum ProtocolProc
    {
        Replace = 0,
        Override = 1,
        Append = 2,
        Remove = 3,
    }
}
