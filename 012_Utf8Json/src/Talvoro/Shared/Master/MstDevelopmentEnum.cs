/*
 * Development stages whose numbers mirror their names, such as Ver101 = 101, with Release as 0.
 */
namespace Talvoro.Shared.Master
{
    public enum MstDevelopmentEnum
    {
        Release = 0,
        Ver100 = 100,
        Ver101 = 101,
        Ver102 = 102,
    }
}
