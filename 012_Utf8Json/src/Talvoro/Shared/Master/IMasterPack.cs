/*
 * Name-keyed store of master data objects, untyped, so callers cast what Get returns.
 */
namespace Talvoro.Shared.Master
{
    public interface IMasterPack
    {
        object Get(string name);

        void Set(string name, object data);
    }
}
