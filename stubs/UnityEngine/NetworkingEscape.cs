// Stand-in for UnityEngine.Networking.UnityWebRequest's URL unescaping (the member 004's local
// server calls): %XX sequences as UTF-8 and '+' as a space.
using System.Net;

namespace UnityEngine.Networking
{
    public partial class UnityWebRequest
    {
        public static string UnEscapeURL(string s) => s == null ? null : WebUtility.UrlDecode(s);
    }
}
