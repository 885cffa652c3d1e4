/*
 * General result codes, where only Success is positive and every failure is a negative value from
 * -1 to -8.
 */
namespace Talvoro.Shared.Constants.ResCode
{
    public enum SystemResCode
    {
        Success = 1,
        Error = -1,
        FatalError = -2,
        SessionTimeOut = -3,
        FatalErrorEmptyQueryParamater = -4,
        TokenCheckError = -5,
        MemoryDbError = -6,
        ProcessingLock = -7,
        ServerRedirection = -8,
    }
}
