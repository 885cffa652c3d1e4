/*
 * Loads BattleEffectData rows from a binary table: each row holds an int32 key, three
 * length-prefixed UTF-8 strings ending with prefabName, then five int32 values. loadFromFile
 * clears the list, reads the int32 row count and appends rows in file order; registerTable hands
 * the shared instance to DBManager.
 */
namespace DB.Base
{
    using System.Collections.Generic;
    using System.IO;
    using System.Text;

    public class BattleEffectData: DBTable<BattleEffectData>
    {
        public int enumValue;
        public string enumName;
        public string name;
        public string prefabName;
        public int loopFlag;
        public int defaultPoolSize;
        public int poolType;
        public int disableStopmodePauseFlag;
        public int controlType;

        private static void registerTable()
        {
            DBManager.registerTable(DBSingleton<BattleEffectData>.Instance);
        }

        public static int loadFromFile(string filePath, List<BattleEffectData> records)
        {
            records.Clear();
            uint readCount = 0;

            using (BinaryReader reader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
            {
                int size = reader.ReadInt32();
                Encoding encoding = Encoding.UTF8;

                for (readCount = 0; readCount < size; readCount++)
                {
                    BattleEffectData tableData = new BattleEffectData();

                    tableData.enumValue = reader.ReadInt32();

                    int strlen;
                    strlen = reader.ReadInt32();
                    if (strlen > 0)
                        tableData.enumName = encoding.GetString(reader.ReadBytes(strlen));

                    strlen = reader.ReadInt32();
                    if (strlen > 0)
                        tableData.name = encoding.GetString(reader.ReadBytes(strlen));

                    strlen = reader.ReadInt32();
                    if (strlen > 0)
                        tableData.prefabName = encoding.GetString(reader.ReadBytes(strlen));

                    // The five integers are read in a fixed order with no tags, so inserting or
                    // reordering one here shifts every following value in this row and in every
                    // later row; a file laid out differently would be misread.
                    tableData.loopFlag = reader.ReadInt32();

                    tableData.defaultPoolSize = reader.ReadInt32();

                    tableData.poolType = reader.ReadInt32();

                    tableData.disableStopmodePauseFlag = reader.ReadInt32();

                    tableData.controlType = reader.ReadInt32();

                    records.Add(tableData);
                }
            }

            return (int)readCount;
        }
    }
}
