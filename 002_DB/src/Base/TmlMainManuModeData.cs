/*
 * Reads TmlMainManuModeData records from a binary file. An Int32 count is followed, for each
 * record, by enumValue and the length-prefixed UTF-8 strings enumName and name, in that order.
 * registerTable registers the DBSingleton instance with DBManager.
 */
using System.Collections.Generic;
using System.IO;

namespace DB.Base
{
    public class TmlMainManuModeData : DBTable<TmlMainManuModeData>
    {

        // Type: int
        public int enumValue;

        // Type: text
        public string enumName;

        // Type: text
        public string name;

    private static void registerTable()
    {
        DBManager.registerTable(DBSingleton<TmlMainManuModeData>.Instance);
    }

        public static int loadFromFile(string filePath, List<TmlMainManuModeData> records)
        {
            // Previous contents are discarded even if opening the file then fails.
            records.Clear();
            uint readCount = 0;

            using (var readFile = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
            {
                int count = readFile.ReadInt32();
                System.Text.Encoding encoding = System.Text.Encoding.UTF8;

                int strLen;
                // A record with enumName "AB" and an empty name takes 4 + 6 + 4 = 14 bytes.
                for (readCount = 0; readCount < count; readCount++)
                {
                    TmlMainManuModeData temp = new TmlMainManuModeData();
                    // int
                    temp.enumValue = readFile.ReadInt32();
                    // text
                    strLen = readFile.ReadInt32();
                    // A non-positive length skips the byte read and leaves the string null.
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

            // This is the count of records appended to the list.
            return (int)readCount;
        }
    }
}
