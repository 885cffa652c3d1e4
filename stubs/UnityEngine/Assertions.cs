// Stand-in for UnityEngine.Assertions: 002 imports the namespace (PrinterErrorPageID.cs) and
// calls none of its members, so Assert is declared here only for others to add to.
namespace UnityEngine.Assertions
{
    public static partial class Assert { }
}
