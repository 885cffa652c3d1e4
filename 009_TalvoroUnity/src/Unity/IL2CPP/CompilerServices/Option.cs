/*
 * Names three runtime safety checks as explicit values starting at one, not zero.
 */
namespace Unity.IL2CPP.CompilerServices
{
    //  -disable-null-checks
    //  -disable-array-bounds-check
    //  -disable-divide-by-zero-check
    //  IL2CPP向けのOption
    public enum Option
    {
        NullChecks = 1,
        ArrayBoundsChecks = 2,
        DivideByZeroChecks = 3
    }
}
