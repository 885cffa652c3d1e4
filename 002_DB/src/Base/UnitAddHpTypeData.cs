/*
 * Reads UnitAddHpTypeData records from a binary file. The file holds an Int32 count, then for each
 * record enumValue, the length-prefixed UTF-8 strings enumName and name, and the ints spiritHeal
 * and damageFlag. registerTable gives the DBSingleton instance to DBManager.registerTable.
 */
using System.Collections.Generic;
using System.IO;

namespace DB.Base
{
    public class UnitAddHpTypeData : DBTable<UnitAddHpTypeData>
    {

        // Type: int
        public int enumValue;

        // Type: text
        public string enumName;

        // Type: text
        public string name;

        // Type: int
        public int spiritHeal;

        // Type: int
        public int damageFlag;

    private static void registerTable()
    {
        DBManager.registerTable(DBSingleton<UnitAddHpTypeData>.Instance);
    }

        /// <summary>
        /// A record takes 20 fixed bytes plus its string bytes; enumName "HEAL" and name "Heal"
        /// make 28 bytes.
        /// </summary>
        public static int loadFromFile(string filePath, List<UnitAddHpTypeData> records)
        {
            records.Clear();
            uint readCount = 0;

            using (var readFile = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
            {
                int count = readFile.ReadInt32();
                System.Text.Encoding encoding = System.Text.Encoding.UTF8;

                int strLen;
                // readCount is uint and count is int, so the comparison widens to long and a
                // negative count returns 0 records.
                for (readCount = 0; readCount < count; readCount++)
                {
                    UnitAddHpTypeData temp = new UnitAddHpTypeData();
                    // int
                    temp.enumValue = readFile.ReadInt32();
                    // text
                    strLen = readFile.ReadInt32();
                    // A length of 0 or less reads nothing, so the field stays null.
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
                    // int
                    temp.spiritHeal = readFile.ReadInt32();
                    // int
                    temp.damageFlag = readFile.ReadInt32();

                    // Only fully read records are added; a throw partway through a record drops
                    // that record.
                    records.Add(temp);
                }
            }

            return (int)readCount;
        }
    }
}
