/*
 * Loads UiBindingData records from a binary file into a list. The file holds an Int32 count, then
 * for each record enumValue and three length-prefixed UTF-8 strings: enumName, name and
 * description. registerTable passes the DBSingleton instance to DBManager.registerTable.
 */
using System.Collections.Generic;
using System.IO;

namespace DB.Base
{
    public class UiBindingData : DBTable<UiBindingData>
    {

        // Type: int
        public int enumValue;

        // Type: text
        public string enumName;

        // Type: text
        public string name;

        // Type: text
        public string description;

    private static void registerTable()
    {
        DBManager.registerTable(DBSingleton<UiBindingData>.Instance);
    }

        public static int loadFromFile(string filePath, List<UiBindingData> records)
        {
            // This runs before the file opens, so a missing file leaves an empty list and throws
            // an exception.
            records.Clear();
            uint readCount = 0;

            using (var readFile = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
            {
                // The count is a little-endian Int32. A truncated file makes a later ReadInt32
                // throw EndOfStreamException, leaving the records read so far in the list.
                int count = readFile.ReadInt32();
                System.Text.Encoding encoding = System.Text.Encoding.UTF8;

                int strLen;
                for (readCount = 0; readCount < count; readCount++)
                {
                    UiBindingData temp = new UiBindingData();
                    // int
                    temp.enumValue = readFile.ReadInt32();
                    // text
                    strLen = readFile.ReadInt32();
                    // A non-positive length skips the read and leaves the string null.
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
                        temp.description = encoding.GetString(readFile.ReadBytes(strLen));
                    }

                    records.Add(temp);
                }
            }

            // This equals count once the loop finishes without a throw.
            return (int)readCount;
        }
    }
}
