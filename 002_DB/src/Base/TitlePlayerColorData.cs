/*
 * Reads a binary table of records, each an int followed by two length-prefixed UTF-8 strings, into
 * a list the caller supplies. loadFromFile does the reading, and registerTable passes this type's
 * DBSingleton instance to DBManager.registerTable.
 */
using System.Collections.Generic;
using System.IO;

namespace DB.Base
{
    public class TitlePlayerColorData : DBTable<TitlePlayerColorData>
    {

        // Type: int
        public int enumValue;

        // Type: text
        public string enumName;

        // Type: text
        public string name;

    private static void registerTable()
    {
        DBManager.registerTable(DBSingleton<TitlePlayerColorData>.Instance);
    }

        /// <summary>
        /// Each record is 4 bytes of enumValue, then a 4-byte length and that many bytes for
        /// enumName, then the same for name; names "RED" and "Red" give 4 + 7 + 7 = 18 bytes.
        /// </summary>
        public static int loadFromFile(string filePath, List<TitlePlayerColorData> records)
        {
            records.Clear();
            uint readCount = 0;

            using (var readFile = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
            {
                int count = readFile.ReadInt32();
                System.Text.Encoding encoding = System.Text.Encoding.UTF8;

                int strLen;
                for (readCount = 0; readCount < count; readCount++)
                {
                    TitlePlayerColorData temp = new TitlePlayerColorData();
                    // int
                    temp.enumValue = readFile.ReadInt32();
                    // text
                    strLen = readFile.ReadInt32();
                    // A length of zero or less reads no bytes and leaves the field null.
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

            return (int)readCount;
        }
    }
}
