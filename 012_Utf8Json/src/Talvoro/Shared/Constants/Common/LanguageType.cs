/*
 * Supported languages, with None as the default value 0.
 */
namespace Talvoro.Shared.Constants.Common
{
    public enum LanguageType
    {
        None,
        Japanese,
        English,
    }
}
