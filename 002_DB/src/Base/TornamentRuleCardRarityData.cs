/*
 * Reads TornamentRuleCardRarityData records from a binary file. The file holds an Int32 count,
 * then for each record enumValue and the UTF-8 strings enumName and name, each preceded by an
 * Int32 byte length. registerTable gives the DBSingleton instance to DBManager.registerTable.
 */
using System.Collections.Generic;
using System.IO;

namespace DB.Base
{
    public class TornamentRuleCardRarityData : DBTable<TornamentRuleCardRarityData>
    {

        // Type: int
        public int enumValue;

        // Type: text
        public string enumName;

        // Type: text
        public string name;

    private static void registerTable()
    {
        DBManager.registerTable(DBSingleton<TornamentRuleCardRarityData>.Instance);
    }

        public static int loadFromFile(string filePath, List<TornamentRuleCardRarityData> records)
        {
            records.Clear();
            uint readCount = 0;

            // Disposing the BinaryReader at the end of the block closes the underlying FileStream
            // too.
            using (var readFile = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
            {
                int count = readFile.ReadInt32();
                System.Text.Encoding encoding = System.Text.Encoding.UTF8;

                int strLen;
                // Fields are read strictly in declaration order, so any change here must match the
                // file layout.
                for (readCount = 0; readCount < count; readCount++)
                {
                    TornamentRuleCardRarityData temp = new TornamentRuleCardRarityData();
                    // int
                    temp.enumValue = readFile.ReadInt32();
                    // text
                    strLen = readFile.ReadInt32();
                    // A length of 0 or less reads nothing and leaves enumName null.
                    if (strLen > 0)
                    {
                        temp.enumName = encoding.GetString(readFile.ReadBytes(strLen));
                    }
                    // text
                    strLen = readFile.ReadInt32();
                    if (strLen > 0)
                    {
                        temp.name = encoding.GetString(readFile.ReadBytes(strLen));
                    }

                    records.Add(temp);
                }
            }

            // Returns how many records were appended.
            return (int)readCount;
        }
    }
}
