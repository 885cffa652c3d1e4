/*
 * Reads VersionDataData records from a binary file. The file holds an Int32 count, then for each
 * record enumValue and three length-prefixed UTF-8 strings: enumName, name and text. registerTable
 * passes the DBSingleton instance to DBManager.registerTable.
 */
using System.Collections.Generic;
using System.IO;

namespace DB.Base
{
    public class VersionDataData : DBTable<VersionDataData>
    {

        // Type: int
        public int enumValue;

        // Type: text
        public string enumName;

        // Type: text
        public string name;

        // Type: text
        public string text;

    private static void registerTable()
    {
        DBManager.registerTable(DBSingleton<VersionDataData>.Instance);
    }

        /// <summary>
        /// A record is 16 fixed bytes plus its string bytes; empty names and an 8-byte text give 24
        /// bytes.
        /// </summary>
        public static int loadFromFile(string filePath, List<VersionDataData> records)
        {
            records.Clear();
            uint readCount = 0;

            // The using block closes the reader and its FileStream on return or on a throw.
            using (var readFile = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
            {
                int count = readFile.ReadInt32();
                System.Text.Encoding encoding = System.Text.Encoding.UTF8;

                int strLen;
                // The uint/int comparison widens to long, so a negative count yields 0 records.
                for (readCount = 0; readCount < count; readCount++)
                {
                    VersionDataData temp = new VersionDataData();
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
                    // strLen counts bytes, so multi-byte UTF-8 text has fewer characters than
                    // strLen; a non-positive length leaves text null.
                    if (strLen > 0)
                    {
                        temp.text = encoding.GetString(readFile.ReadBytes(strLen));
                    }

                    records.Add(temp);
                }
            }

            return (int)readCount;
        }
    }
}
