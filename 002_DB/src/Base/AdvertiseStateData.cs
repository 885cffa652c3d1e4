/*
 * Decodes a binary table file into AdvertiseStateData rows: a little-endian int32 row count, then
 * per row an int32 key, two length-prefixed UTF-8 strings and three int32 flags. The caller's list
 * is cleared first and refilled in file order. registerTable passes the single shared instance to
 * DBManager.
 */
namespace DB.Base
{
    using System.Collections.Generic;
    using System.IO;
    using System.Text;

    public class AdvertiseStateData: DBTable<AdvertiseStateData>
    {
        public int enumValue;
        public string enumName;
        public string name;
        public int advertiseVolumeUnuseFlag;
        public int closeSettingDrawFlag;
        public int aimeDrawFlag;

        private static void registerTable()
        {
            DBManager.registerTable(DBSingleton<AdvertiseStateData>.Instance);
        }

        public static int loadFromFile(string filePath, List<AdvertiseStateData> records)
        {
            records.Clear();
            uint readCount = 0;

            using (BinaryReader reader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
            {
                int size = reader.ReadInt32();
                Encoding encoding = Encoding.UTF8;

                for (readCount = 0; readCount < size; readCount++)
                {
                    AdvertiseStateData tableData = new AdvertiseStateData();

                    tableData.enumValue = reader.ReadInt32();

                    int strlen;
                    strlen = reader.ReadInt32();
                    // A length of zero or less skips the byte read and leaves the string field
                    // null; the prefix counts bytes, not characters, so two characters that take
                    // three bytes each in UTF-8 arrive as strlen 6.
                    if (strlen > 0)
                        tableData.enumName = encoding.GetString(reader.ReadBytes(strlen));

                    strlen = reader.ReadInt32();
                    if (strlen > 0)
                        tableData.name = encoding.GetString(reader.ReadBytes(strlen));

                    tableData.advertiseVolumeUnuseFlag = reader.ReadInt32();

                    tableData.closeSettingDrawFlag = reader.ReadInt32();

                    tableData.aimeDrawFlag = reader.ReadInt32();

                    records.Add(tableData);
                }
            }

            return (int)readCount;
        }
    }
}
