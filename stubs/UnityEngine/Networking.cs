// Stand-in for UnityEngine.Networking (the namespace the parts name); its members come with the
// parts that call them.
namespace UnityEngine.Networking
{
    public partial class UnityWebRequest
    {
    }
}
