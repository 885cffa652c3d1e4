/*
 * Gacha kinds numbered implicitly 0 to 2, so reordering the members changes their numeric values.
 */
namespace Talvoro.Shared.Constants.Gacha
{
    public enum GachaType
    {
        SIMPLE,
        BOX,
        PACK,
    }
}
