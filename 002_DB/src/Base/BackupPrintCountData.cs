/*
 * Reads a binary table of BackupPrintCountData rows holding only an int32 key and two optional
 * UTF-8 strings. The list argument is cleared, the int32 row count is read, and rows are appended
 * in file order; registerTable gives DBManager the shared DBSingleton instance.
 */
namespace DB.Base
{
    using System.Collections.Generic;
    using System.IO;
    using System.Text;

    public class BackupPrintCountData: DBTable<BackupPrintCountData>
    {
        public int enumValue;
        public string enumName;
        public string name;

        private static void registerTable()
        {
            DBManager.registerTable(DBSingleton<BackupPrintCountData>.Instance);
        }

        public static int loadFromFile(string filePath, List<BackupPrintCountData> records)
        {
            records.Clear();
            uint readCount = 0;

            using (BinaryReader reader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
            {
                int size = reader.ReadInt32();
                Encoding encoding = Encoding.UTF8;

                for (readCount = 0; readCount < size; readCount++)
                {
                    BackupPrintCountData tableData = new BackupPrintCountData();

                    tableData.enumValue = reader.ReadInt32();

                    int strlen;
                    strlen = reader.ReadInt32();
                    if (strlen > 0)
                        tableData.enumName = encoding.GetString(reader.ReadBytes(strlen));

                    strlen = reader.ReadInt32();
                    if (strlen > 0)
                        tableData.name = encoding.GetString(reader.ReadBytes(strlen));

                    records.Add(tableData);
                }
            }

            // The returned value matches the header count once the loop completes, since readCount
            // only stops at size; an exception from a short file skips this return.
            return (int)readCount;
        }
    }
}
