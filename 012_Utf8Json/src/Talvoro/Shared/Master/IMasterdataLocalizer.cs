/*
 * Text conversion hook, reached through a static Instance that stays null until it is assigned.
 */
namespace Talvoro.Shared.Master
{
    public interface IMasterdataLocalizer
    {
        string Convert(string str);
    }

    public static class MasterdataLocalizer
    {
        public static IMasterdataLocalizer Instance;
    }
}
