/*
 * Fills a list with BattleDetailData rows read from a binary table, where each row is just an
 * int32 key and two length-prefixed UTF-8 strings. loadFromFile clears the list first, reads the
 * int32 row count, then decodes rows in order; registerTable passes the shared instance to
 * DBManager.
 */
namespace DB.Base
{
    using System.Collections.Generic;
    using System.IO;
    using System.Text;

    public class BattleDetailData: DBTable<BattleDetailData>
    {
        public int enumValue;
        public string enumName;
        public string name;

        private static void registerTable()
        {
            DBManager.registerTable(DBSingleton<BattleDetailData>.Instance);
        }

        public static int loadFromFile(string filePath, List<BattleDetailData> records)
        {
            records.Clear();
            uint readCount = 0;

            // Disposing the BinaryReader at the end of the using block also closes the FileStream
            // it wraps, including when a read throws.
            using (BinaryReader reader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
            {
                int size = reader.ReadInt32();
                Encoding encoding = Encoding.UTF8;

                for (readCount = 0; readCount < size; readCount++)
                {
                    BattleDetailData tableData = new BattleDetailData();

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

            return (int)readCount;
        }
    }
}
