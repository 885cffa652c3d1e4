/*
 * Decodes a binary table into BasePathData rows, each an int32 key followed by three
 * length-prefixed UTF-8 strings, the last being path. loadFromFile clears the list, reads the
 * leading int32 count and appends rows in file order; registerTable registers the shared instance
 * with DBManager.
 */
namespace DB.Base
{
    using System.Collections.Generic;
    using System.IO;
    using System.Text;

    public class BasePathData: DBTable<BasePathData>
    {
        public int enumValue;
        public string enumName;
        public string name;
        public string path;

        private static void registerTable()
        {
            DBManager.registerTable(DBSingleton<BasePathData>.Instance);
        }

        public static int loadFromFile(string filePath, List<BasePathData> records)
        {
            records.Clear();
            uint readCount = 0;

            using (BinaryReader reader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
            {
                int size = reader.ReadInt32();
                Encoding encoding = Encoding.UTF8;

                for (readCount = 0; readCount < size; readCount++)
                {
                    BasePathData tableData = new BasePathData();

                    tableData.enumValue = reader.ReadInt32();

                    int strlen;
                    strlen = reader.ReadInt32();
                    if (strlen > 0)
                        tableData.enumName = encoding.GetString(reader.ReadBytes(strlen));

                    strlen = reader.ReadInt32();
                    if (strlen > 0)
                        tableData.name = encoding.GetString(reader.ReadBytes(strlen));

                    // path ends each row, so its byte count also fixes where the next row's int32
                    // key begins; a length of zero leaves path null.
                    strlen = reader.ReadInt32();
                    if (strlen > 0)
                        tableData.path = encoding.GetString(reader.ReadBytes(strlen));

                    records.Add(tableData);
                }
            }

            return (int)readCount;
        }
    }
}
