/*
 * Reads a binary table whose rows each carry an int32 key, two optional UTF-8 strings and one
 * float, appending an AiParamData per row to the list passed in after clearing it. registerTable
 * registers the shared DBSingleton instance with DBManager.
 */
namespace DB.Base
{
    using System.Collections.Generic;
    using System.IO;
    using System.Text;

    public class AiParamData: DBTable<AiParamData>
    {
        public int enumValue;
        public string enumName;
        public string name;
        public float val;

        private static void registerTable()
        {
            DBManager.registerTable(DBSingleton<AiParamData>.Instance);
        }

        public static int loadFromFile(string filePath, List<AiParamData> records)
        {
            records.Clear();
            uint readCount = 0;

            using (BinaryReader reader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
            {
                int size = reader.ReadInt32();
                Encoding encoding = Encoding.UTF8;

                for (readCount = 0; readCount < size; readCount++)
                {
                    AiParamData tableData = new AiParamData();

                    tableData.enumValue = reader.ReadInt32();

                    int strlen;
                    strlen = reader.ReadInt32();
                    if (strlen > 0)
                        tableData.enumName = encoding.GetString(reader.ReadBytes(strlen));

                    strlen = reader.ReadInt32();
                    if (strlen > 0)
                        tableData.name = encoding.GetString(reader.ReadBytes(strlen));

                    // ReadSingle consumes a four-byte little-endian float; with a 5-byte enumName
                    // and an empty name, one row spans 4 + 4 + 5 + 4 + 0 + 4 = 21 bytes.
                    tableData.val = reader.ReadSingle();

                    records.Add(tableData);
                }
            }

            return (int)readCount;
        }
    }
}
