/*
 * Reads UnitTypeData records from a binary file. The file holds an Int32 count, then for each
 * record enumValue and the length-prefixed UTF-8 strings enumName, name and alterName.
 * registerTable passes the DBSingleton instance to DBManager.registerTable.
 */
using System.Collections.Generic;
using System.IO;

namespace DB.Base
{
    public class UnitTypeData : DBTable<UnitTypeData>
    {

        // Type: int
        public int enumValue;

        // Type: text
        public string enumName;

        // Type: text
        public string name;

        // Type: text
        public string alterName;

    private static void registerTable()
    {
        DBManager.registerTable(DBSingleton<UnitTypeData>.Instance);
    }

        /// <summary>
        /// A record takes 16 fixed bytes plus its string bytes; with a 4-byte enumName, name and
        /// alterName it is 28 bytes.
        /// </summary>
        public static int loadFromFile(string filePath, List<UnitTypeData> records)
        {
            records.Clear();
            uint readCount = 0;

            // Disposing the reader closes its FileStream, even if a read throws.
            using (var readFile = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
            {
                int count = readFile.ReadInt32();
                System.Text.Encoding encoding = System.Text.Encoding.UTF8;

                int strLen;
                // A negative count reads nothing and returns 0, because the uint/int comparison
                // widens to long.
                for (readCount = 0; readCount < count; readCount++)
                {
                    UnitTypeData temp = new UnitTypeData();
                    // int
                    temp.enumValue = readFile.ReadInt32();
                    // text
                    strLen = readFile.ReadInt32();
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
                    // text
                    strLen = readFile.ReadInt32();
                    // alterName, like the other strings, stays null when its length is 0 or below.
                    if (strLen > 0)
                    {
                        temp.alterName = encoding.GetString(readFile.ReadBytes(strLen));
                    }

                    records.Add(temp);
                }
            }

            return (int)readCount;
        }
    }
}
