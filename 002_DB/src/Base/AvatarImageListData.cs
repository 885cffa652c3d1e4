/*
 * Turns a binary table file into a list of AvatarImageListData rows, each an int32 key, two
 * length-prefixed UTF-8 strings and an int32 sortKey. loadFromFile clears the list, reads the row
 * count and then each row in declared order; registerTable hands the shared instance to DBManager.
 */
namespace DB.Base
{
    using System.Collections.Generic;
    using System.IO;
    using System.Text;

    public class AvatarImageListData: DBTable<AvatarImageListData>
    {
        public int enumValue;
        public string enumName;
        public string name;
        public int sortKey;

        private static void registerTable()
        {
            DBManager.registerTable(DBSingleton<AvatarImageListData>.Instance);
        }

        public static int loadFromFile(string filePath, List<AvatarImageListData> records)
        {
            records.Clear();
            uint readCount = 0;

            using (BinaryReader reader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
            {
                int size = reader.ReadInt32();
                Encoding encoding = Encoding.UTF8;

                // readCount is unsigned and size is signed, so the comparison widens both to long;
                // a negative size therefore yields no rows instead of a huge loop.
                for (readCount = 0; readCount < size; readCount++)
                {
                    AvatarImageListData tableData = new AvatarImageListData();

                    tableData.enumValue = reader.ReadInt32();

                    int strlen;
                    strlen = reader.ReadInt32();
                    if (strlen > 0)
                        tableData.enumName = encoding.GetString(reader.ReadBytes(strlen));

                    strlen = reader.ReadInt32();
                    if (strlen > 0)
                        tableData.name = encoding.GetString(reader.ReadBytes(strlen));

                    tableData.sortKey = reader.ReadInt32();

                    records.Add(tableData);
                }
            }

            return (int)readCount;
        }
    }
}
