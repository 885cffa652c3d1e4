/*
 * Formats an error's number as text, as "No-SubNo" when the sub number is nonzero and as the
 * number alone otherwise, e.g. "12-3" or "12".
 */
namespace DB
{
    public static class ErrorDataExtension
    {
        public static string GetErrorNumString(this IErrorData id)
        {
            if (id.GetErrorSubNo() != 0)
            {
                return string.Format("{0}-{1}", id.GetErrorNo(), id.GetErrorSubNo());
            }
            else
            {
                return string.Format("{0}", id.GetErrorNo());
            }
        }
    }
}
