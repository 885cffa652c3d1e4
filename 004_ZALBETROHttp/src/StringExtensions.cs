/*
 * Joins a base URL and a relative path with exactly one slash between them.
 */
namespace ZALBETRO.Http
{
    public static class StringExtensions
    {
        /// <summary>
        /// URLとスラッシュ("/")を結合します。
        /// </summary>
        /// <param name="baseUrl">基準になるURL</param>
        /// <param name="relativePath">基準URLに結合する文字列</param>
        /// <returns>結合したURL文字列</returns>
        public static string ToUrlCombine(this string baseUrl, string relativePath)
        {
            if (string.IsNullOrEmpty(baseUrl) || string.IsNullOrEmpty(relativePath))
            {
                return baseUrl;
            }
            else
            {
                var urlElement = baseUrl.TrimEnd('/');
                var relativeElement = relativePath.TrimStart('/');
                return urlElement + "/" + relativeElement;
            }
        }
    }
}
