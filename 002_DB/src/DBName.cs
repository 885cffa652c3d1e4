// DB.DBName: PrinterErrorPageID.cs imports its static members (`using static DB.DBName;`) and
// uses none of them.
namespace DB
{
    public static class DBName { }
}
