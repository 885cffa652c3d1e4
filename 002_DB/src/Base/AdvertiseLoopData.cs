/*
 * Loads rows of a binary table into AdvertiseLoopData objects, each holding an integer key, two
 * optional UTF-8 strings and five integers. loadFromFile empties the caller's list, reads a
 * leading record count, then decodes records one after another in the exact field order declared
 * below, so the file layout and the read order must stay in step. registerTable hands the shared
 * DBSingleton instance to DBManager.
 */
namespace DB.Base
{
    using System.Collections.Generic;
    using System.IO;
    using System.Text;

    public class AdvertiseLoopData: DBTable<AdvertiseLoopData>
    {
        public int enumValue;
        public string enumName;
        public string name;
        public int checkDeviceNextState;
        public int titleNextState;
        public int replay;
        public int ranking;
        public int nextLoop;

        private static void registerTable()
        {
            DBManager.registerTable(DBSingleton<AdvertiseLoopData>.Instance);
        }

        /// <summary>
        /// Returns how many records were added; a count of zero or below reads nothing and returns
        /// 0, while a truncated file throws partway and leaves the records read so far in the list.
        /// </summary>
        public static int loadFromFile(string filePath, List<AdvertiseLoopData> records)
        {
            records.Clear();
            uint readCount = 0;

            using (BinaryReader reader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
            {
                int size = reader.ReadInt32();
                Encoding encoding = Encoding.UTF8;

                for (readCount = 0; readCount < size; readCount++)
                {
                    AdvertiseLoopData tableData = new AdvertiseLoopData();

                    tableData.enumValue = reader.ReadInt32();

                    int strlen;
                    strlen = reader.ReadInt32();
                    if (strlen > 0)
                        tableData.enumName = encoding.GetString(reader.ReadBytes(strlen));

                    strlen = reader.ReadInt32();
                    if (strlen > 0)
                        tableData.name = encoding.GetString(reader.ReadBytes(strlen));

                    tableData.checkDeviceNextState = reader.ReadInt32();

                    tableData.titleNextState = reader.ReadInt32();

                    tableData.replay = reader.ReadInt32();

                    tableData.ranking = reader.ReadInt32();

                    tableData.nextLoop = reader.ReadInt32();

                    records.Add(tableData);
                }
            }

            return (int)readCount;
        }
    }
}
