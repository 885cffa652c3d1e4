/*
 * Contract for building records from a named table's path plus a list of patch table paths.
 */
using System.Collections.Generic;

namespace DB.Base
{
    public interface IDBTable
    {
        void createRecords(string tname, string tablePath, List<string> patchTablePathList);
    }
}
