/*
 * Declares an error's category, id and message, resolved by Retry or Abort and awaited through
 * Wait.
 */
using System.Collections;

namespace Talvoro.Unity
{
    public interface IError
    {
        ErrorType   ErrorType { get; }
        long        ErrorId { get; }
        string      ErrorMessage { get; }

        bool IsErrorDone { get; set; }

        void Retry();
        void Abort();

        IEnumerator Wait();
    }
}
