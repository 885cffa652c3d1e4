/*
 * Loads VersionData records from a binary file. The file holds an Int32 count, then for each
 * record enumValue, enumName and name as length-prefixed UTF-8, then the int ver. registerTable
 * gives the DBSingleton instance to DBManager.registerTable.
 */
using System.Collections.Generic;
using System.IO;

namespace DB.Base
{
    public class VersionData : DBTable<VersionData>
    {

        // Type: int
        public int enumValue;

        // Type: text
        public string enumName;

        // Type: text
        public string name;

        // Type: int
        public int ver;

    private static void registerTable()
    {
        DBManager.registerTable(DBSingleton<VersionData>.Instance);
    }

        /// <summary>
        /// A record with a 2-byte enumName and a 2-byte name takes 4 + 6 + 6 + 4 = 20 bytes.
        /// </summary>
        public static int loadFromFile(string filePath, List<VersionData> records)
        {
            // The list is cleared first, so a missing file leaves it empty.
            records.Clear();
            uint readCount = 0;

            using (var readFile = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
            {
                int count = readFile.ReadInt32();
                System.Text.Encoding encoding = System.Text.Encoding.UTF8;

                int strLen;
                // Fields are read in declaration order, which must match the file layout.
                for (readCount = 0; readCount < count; readCount++)
                {
                    VersionData temp = new VersionData();
                    // int
                    temp.enumValue = readFile.ReadInt32();
                    // text
                    strLen = readFile.ReadInt32();
                    // A non-positive length reads nothing, so the field stays null.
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
                    temp.ver = readFile.ReadInt32();

                    records.Add(temp);
                }
            }

            // This matches the header count when all records read.
            return (int)readCount;
        }
    }
}
