/*
 * Attack kinds as combinable bit flags, so Near | Heal is 5.
 */
namespace Talvoro.Shared.Master
{
    using System;

    [Flags]
    public enum MstAttackTypeFlags : long
    {
        Near = 1,
        Far = 2,
        Heal = 4,
    }
}
