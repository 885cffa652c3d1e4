/*
 * Loads TitleTypeData records from a binary file into the given list. The file holds an Int32
 * count, then each record's enumValue and two UTF-8 strings, enumName and name, each preceded by
 * its byte length. registerTable passes the DBSingleton instance to DBManager.registerTable.
 */
using System.Collections.Generic;
using System.IO;

namespace DB.Base
{
    public class TitleTypeData : DBTable<TitleTypeData>
    {

        // Type: int
        public int enumValue;

        // Type: text
        public string enumName;

        // Type: text
        public string name;

    private static void registerTable()
    {
        DBManager.registerTable(DBSingleton<TitleTypeData>.Instance);
    }

        public static int loadFromFile(string filePath, List<TitleTypeData> records)
        {
            records.Clear();
            uint readCount = 0;

            // FileMode.Open throws if the file is absent, and by then the list has already been
            // cleared.
            using (var readFile = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
            {
                int count = readFile.ReadInt32();
                System.Text.Encoding encoding = System.Text.Encoding.UTF8;

                int strLen;
                for (readCount = 0; readCount < count; readCount++)
                {
                    TitleTypeData temp = new TitleTypeData();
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

                    records.Add(temp);
                }
            }

            // This is the number of records added, equal to the header count on a complete file.
            return (int)readCount;
        }
    }
}
