/*
 * Loads AvatarTypeData rows from a binary table: each row is an int32 key, five length-prefixed
 * UTF-8 strings and three int32 values. loadFromFile clears the target list, reads an int32 row
 * count and appends one object per row in file order, returning how many were read. Because
 * strings carry their own lengths, rows have no fixed size and can only be walked sequentially.
 * registerTable passes the shared DBSingleton instance to DBManager.
 */
namespace DB.Base
{
    using System.Collections.Generic;
    using System.IO;
    using System.Text;

    public class AvatarTypeData: DBTable<AvatarTypeData>
    {
        public int enumValue;
        public string enumName;
        public string name;
        public string prefix;
        public string suffix;
        public string fileExt;
        public int minimumBorder;
        public int basePath;
        public int patternImageFlag;

        private static void registerTable()
        {
            DBManager.registerTable(DBSingleton<AvatarTypeData>.Instance);
        }

        public static int loadFromFile(string filePath, List<AvatarTypeData> records)
        {
            records.Clear();
            uint readCount = 0;

            using (BinaryReader reader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
            {
                int size = reader.ReadInt32();
                Encoding encoding = Encoding.UTF8;

                for (readCount = 0; readCount < size; readCount++)
                {
                    AvatarTypeData tableData = new AvatarTypeData();

                    tableData.enumValue = reader.ReadInt32();

                    int strlen;
                    strlen = reader.ReadInt32();
                    if (strlen > 0)
                        tableData.enumName = encoding.GetString(reader.ReadBytes(strlen));

                    strlen = reader.ReadInt32();
                    if (strlen > 0)
                        tableData.name = encoding.GetString(reader.ReadBytes(strlen));

                    // The next three strings follow the same length-prefix rule; any one with
                    // length zero stays null while the reader still advances past its four-byte
                    // prefix, so later fields remain aligned.
                    strlen = reader.ReadInt32();
                    if (strlen > 0)
                        tableData.prefix = encoding.GetString(reader.ReadBytes(strlen));

                    strlen = reader.ReadInt32();
                    if (strlen > 0)
                        tableData.suffix = encoding.GetString(reader.ReadBytes(strlen));

                    strlen = reader.ReadInt32();
                    if (strlen > 0)
                        tableData.fileExt = encoding.GetString(reader.ReadBytes(strlen));

                    tableData.minimumBorder = reader.ReadInt32();

                    tableData.basePath = reader.ReadInt32();

                    tableData.patternImageFlag = reader.ReadInt32();

                    records.Add(tableData);
                }
            }

            return (int)readCount;
        }
    }
}
