/*
 * Loads UnitLoopEffectData records from a binary file. The file holds an Int32 count, then for
 * each record enumValue, enumName and name as length-prefixed UTF-8, and three ints: priority,
 * effect and se. registerTable hands the DBSingleton instance to DBManager.registerTable.
 */
using System.Collections.Generic;
using System.IO;

namespace DB.Base
{
    public class UnitLoopEffectData : DBTable<UnitLoopEffectData>
    {

        // Type: int
        public int enumValue;

        // Type: text
        public string enumName;

        // Type: text
        public string name;

        // Type: int
        public int priority;

        // Type: int
        public int effect;

        // Type: int
        public int se;

    private static void registerTable()
    {
        DBManager.registerTable(DBSingleton<UnitLoopEffectData>.Instance);
    }

        /// <summary>
        /// Each record is 24 fixed bytes plus its string bytes, so a 6-byte enumName and a 6-byte
        /// name give 36 bytes.
        /// </summary>
        public static int loadFromFile(string filePath, List<UnitLoopEffectData> records)
        {
            // The list is emptied before the file opens, so a failed open leaves no stale records.
            records.Clear();
            uint readCount = 0;

            using (var readFile = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
            {
                int count = readFile.ReadInt32();
                System.Text.Encoding encoding = System.Text.Encoding.UTF8;

                int strLen;
                // Fields must be read in this order to stay aligned with the file layout.
                for (readCount = 0; readCount < count; readCount++)
                {
                    UnitLoopEffectData temp = new UnitLoopEffectData();
                    // int
                    temp.enumValue = readFile.ReadInt32();
                    // text
                    strLen = readFile.ReadInt32();
                    // A length of zero or less reads no bytes and keeps the string null.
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
                    temp.priority = readFile.ReadInt32();
                    // int
                    temp.effect = readFile.ReadInt32();
                    // int
                    temp.se = readFile.ReadInt32();

                    records.Add(temp);
                }
            }

            // This is the number of records appended to the list.
            return (int)readCount;
        }
    }
}
