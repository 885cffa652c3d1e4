/*
 * Loads TitlePlayerData records from a binary file. The file holds a leading record count, then
 * for each record enumValue, three length-prefixed UTF-8 strings and three ints, read in the order
 * the fields are declared. registerTable passes this type's DBSingleton instance to
 * DBManager.registerTable.
 */
using System.Collections.Generic;
using System.IO;

namespace DB.Base
{
    public class TitlePlayerData : DBTable<TitlePlayerData>
    {

        // Type: int
        public int enumValue;

        // Type: text
        public string enumName;

        // Type: text
        public string name;

        // Type: text
        public string titleText;

        // Type: int
        public int grade;

        // Type: int
        public int color;

        // Type: int
        public int sortKey;

    private static void registerTable()
    {
        DBManager.registerTable(DBSingleton<TitlePlayerData>.Instance);
    }

        /// <summary>
        /// The list is replaced, not appended to. A record takes 28 fixed bytes plus its string
        /// bytes, so a 10-byte titleText with empty enumName and name is 38 bytes.
        /// </summary>
        public static int loadFromFile(string filePath, List<TitlePlayerData> records)
        {
            records.Clear();
            uint readCount = 0;

            // Disposing the reader at the end of the using block also closes the FileStream.
            using (var readFile = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
            {
                int count = readFile.ReadInt32();
                System.Text.Encoding encoding = System.Text.Encoding.UTF8;

                int strLen;
                // readCount is uint and count is int, so both widen to long; a negative count runs
                // no iterations and the method returns 0.
                for (readCount = 0; readCount < count; readCount++)
                {
                    TitlePlayerData temp = new TitlePlayerData();
                    // int
                    temp.enumValue = readFile.ReadInt32();
                    // text
                    strLen = readFile.ReadInt32();
                    // A non-positive length skips the read, leaving the string null rather than
                    // empty.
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
                    if (strLen > 0)
                    {
                        temp.titleText = encoding.GetString(readFile.ReadBytes(strLen));
                    }
                    // int
                    temp.grade = readFile.ReadInt32();
                    // int
                    temp.color = readFile.ReadInt32();
                    // int
                    temp.sortKey = readFile.ReadInt32();

                    records.Add(temp);
                }
            }

            return (int)readCount;
        }
    }
}
