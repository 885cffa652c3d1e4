/*
 * Compares loop effects by priority and tests whether one is active. ComparePriority is true only
 * when both IDs are valid and the target's priority value is strictly lower than the other's. The
 * IsHighFrom overloads wrap Def values into UnitLoopEffectID and forward to it.
 */
namespace DB
{
    public static class UnitLoopEffectHelper
    {
        public static bool ComparePriority(UnitLoopEffectID target, UnitLoopEffectID other)
        {
            if (!target.IsValid() || !other.IsValid())
            {
                return false;
            }

            // Equal priorities give false, so neither effect counts as higher than the other.
            return target.GetPriority() < other.GetPriority();
        }

        public static bool IsActiveEffect(UnitLoopEffectID target)
        {
            return target.IsValid() && target != (UnitLoopEffectID)UnitLoopEffectID.None;
        }
    }

    public static class UnitLoopEffectExtensions
    {
        public static bool IsHighFrom(this UnitLoopEffectID self, UnitLoopEffectID other)
        {
            return UnitLoopEffectHelper.ComparePriority(self, other);
        }

        public static bool IsHighFrom(this UnitLoopEffectID.Def self, UnitLoopEffectID.Def other)
        {
            return IsHighFrom(new UnitLoopEffectID(self), (UnitLoopEffectID)other);
        }

        public static bool IsHighFrom(this UnitLoopEffectID.Def self, UnitLoopEffectID other)
        {
            return IsHighFrom(new UnitLoopEffectID(self), other);
        }
    }
}
