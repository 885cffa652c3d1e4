/*
 * Loads TutorialDramaData records from a binary file. The file holds an Int32 count, then for each
 * record enumValue, enumName and name as length-prefixed UTF-8, then dramaNo. registerTable passes
 * the DBSingleton instance to DBManager.registerTable.
 */
using System.Collections.Generic;
using System.IO;

namespace DB.Base
{
    public class TutorialDramaData : DBTable<TutorialDramaData>
    {

        // Type: int
        public int enumValue;

        // Type: text
        public string enumName;

        // Type: text
        public string name;

        // Type: int
        public int dramaNo;

    private static void registerTable()
    {
        DBManager.registerTable(DBSingleton<TutorialDramaData>.Instance);
    }

        /// <summary>
        /// A record with a 5-byte enumName and a 3-byte name takes 4 + 9 + 7 + 4 = 24 bytes.
        /// </summary>
        public static int loadFromFile(string filePath, List<TutorialDramaData> records)
        {
            // The list is cleared first, so old records never survive a reload.
            records.Clear();
            uint readCount = 0;

            using (var readFile = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
            {
                int count = readFile.ReadInt32();
                System.Text.Encoding encoding = System.Text.Encoding.UTF8;

                int strLen;
                // A negative count reads nothing and returns 0, because the uint/int comparison
                // widens to long.
                for (readCount = 0; readCount < count; readCount++)
                {
                    TutorialDramaData temp = new TutorialDramaData();
                    // int
                    temp.enumValue = readFile.ReadInt32();
                    // text
                    strLen = readFile.ReadInt32();
                    // A non-positive length reads no bytes, leaving the string null.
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
                    temp.dramaNo = readFile.ReadInt32();

                    records.Add(temp);
                }
            }

            return (int)readCount;
        }
    }
}
