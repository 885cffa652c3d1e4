/*
 * Carries an HTTP status and a curl code for a request; both being zero means no error, and
 * CreateEmpty returns one shared instance.
 */
namespace ZALBETRO.Http
{
    public sealed class HttpError
    {
        private static HttpError _empty = new HttpError();
        public  int              HttpStatus;
        public  int              CurlCode;

        public bool IsEmpty()
        {
            return HttpStatus == 0 && CurlCode == 0;
        }

        public static HttpError CreateEmpty()
        {
            return _empty;
        }
    }
}
