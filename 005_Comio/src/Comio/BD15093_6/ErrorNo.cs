/*
 * Error codes for the BD15093_6 board; Begin and None share zero, and End evaluates to seven.
 */
namespace Comio.BD15093_6
{
    public enum ErrorNo
    {
        Begin = 0,
        None = 0,
        Timeout = 1,
        SumError = 2,
        ReportError = 3,
        RecvError = 4,

        FirmError = 5,
        FirmVersionError = 6,
        End,
        Invalid = -1
    }

}
