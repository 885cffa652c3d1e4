/*
 * Reads BattleEffectControlTypeData rows, an int32 key plus two optional UTF-8 strings each, from
 * a binary table into the caller's list after clearing it. registerTable gives DBManager the
 * shared DBSingleton instance.
 */
namespace DB.Base
{
    using System.Collections.Generic;
    using System.IO;
    using System.Text;

    public class BattleEffectControlTypeData: DBTable<BattleEffectControlTypeData>
    {
        public int enumValue;
        public string enumName;
        public string name;

        private static void registerTable()
        {
            DBManager.registerTable(DBSingleton<BattleEffectControlTypeData>.Instance);
        }

        public static int loadFromFile(string filePath, List<BattleEffectControlTypeData> records)
        {
            records.Clear();
            uint readCount = 0;

            using (BinaryReader reader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
            {
                int size = reader.ReadInt32();
                Encoding encoding = Encoding.UTF8;

                // Each pass builds a fresh object so rows share no state; with an empty enumName
                // and a 3-byte name, a row is 4 + 4 + 0 + 4 + 3 = 15 bytes, after which the next
                // row's key starts.
                for (readCount = 0; readCount < size; readCount++)
                {
                    BattleEffectControlTypeData tableData = new BattleEffectControlTypeData();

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
