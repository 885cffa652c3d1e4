/*
 * Minimal shape of a master record: a long Id and a Name.
 */
namespace Talvoro.Shared.Master
{
    public interface IMasterRecord
    {
        long Id { get; set; }

        string Name { get; set; }
    }
}
