/*
 * Fills a list of TitlePlayerGradeData from a binary file. The file holds an Int32 record count,
 * then for each record enumValue and the length-prefixed UTF-8 strings enumName and name.
 * registerTable registers this type's DBSingleton instance with DBManager.
 */
using System.Collections.Generic;
using System.IO;

namespace DB.Base
{
    public class TitlePlayerGradeData : DBTable<TitlePlayerGradeData>
    {

        // Type: int
        public int enumValue;

        // Type: text
        public string enumName;

        // Type: text
        public string name;

    private static void registerTable()
    {
        DBManager.registerTable(DBSingleton<TitlePlayerGradeData>.Instance);
    }

        public static int loadFromFile(string filePath, List<TitlePlayerGradeData> records)
        {
            records.Clear();
            uint readCount = 0;

            using (var readFile = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
            {
                // BinaryReader reads little-endian, so a header of bytes 03 00 00 00 means three
                // records follow.
                int count = readFile.ReadInt32();
                System.Text.Encoding encoding = System.Text.Encoding.UTF8;

                int strLen;
                // Fields are read in declaration order; reordering them misaligns every later read
                // in the file.
                for (readCount = 0; readCount < count; readCount++)
                {
                    TitlePlayerGradeData temp = new TitlePlayerGradeData();
                    // int
                    temp.enumValue = readFile.ReadInt32();
                    // text
                    strLen = readFile.ReadInt32();
                    // A zero or negative length reads no bytes and leaves the string null.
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
