/*
 * A single battle kind. Start and End bound the real kinds Near to Heal inclusive, so loops
 * between them skip None. Heal is 3 here but 4 in the flags.
 */
namespace Talvoro.Shared.Master
{
    public enum MstBattleTypeEnum
    {
        None = 0,

        Near = 1,

        Far = 2,

        Heal = 3,
    }

    public static class MstBattleTypeEnumConst
    {
        public const MstBattleTypeEnum Start = MstBattleTypeEnum.Near;

        public const MstBattleTypeEnum End = MstBattleTypeEnum.Heal;
    }
}
