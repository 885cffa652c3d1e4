/*
 * Categories of failure that IError reports through its ErrorType property.
 */
namespace Talvoro.Unity
{
    public enum ErrorType
    {
        AssetLoad,
        Download,
        WebApi,
        Network,
        User,
    }
}
