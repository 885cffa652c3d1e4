/*
 * Builds a UnityEngine.Color32 from any IColor32 source by casting each of its red, green, blue
 * and alpha values to byte.
 */
namespace DB
{
    public static class Color32Extension
    {
        public static UnityEngine.Color32 MakeColor32(this IColor32 values)
        {
            return new UnityEngine.Color32(
                (byte)values.GetRed(),
                (byte)values.GetGreen(),
                (byte)values.GetBlue(),
                (byte)values.GetAlpha());
        }
    }
}
