/*
 * Reads TitlePlayerGeneralData rows from a binary file into a list. The file holds an Int32 count,
 * then for each row enumValue, enumName and name as length-prefixed UTF-8, then availableFlag, in
 * that exact order. registerTable gives the DBSingleton instance to DBManager.registerTable.
 */
using System.Collections.Generic;
using System.IO;

namespace DB.Base
{
    public class TitlePlayerGeneralData : DBTable<TitlePlayerGeneralData>
    {

        // Type: int
        public int enumValue;

        // Type: text
        public string enumName;

        // Type: text
        public string name;

        // Type: int
        public int availableFlag;

    private static void registerTable()
    {
        DBManager.registerTable(DBSingleton<TitlePlayerGeneralData>.Instance);
    }

        public static int loadFromFile(string filePath, List<TitlePlayerGeneralData> records)
        {
            // The list is cleared before the file opens, so a missing file leaves it empty. A
            // truncated file keeps the rows read before ReadInt32 throws EndOfStreamException.
            records.Clear();
            uint readCount = 0;

            using (var readFile = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
            {
                int count = readFile.ReadInt32();
                System.Text.Encoding encoding = System.Text.Encoding.UTF8;

                int strLen;
                for (readCount = 0; readCount < count; readCount++)
                {
                    TitlePlayerGeneralData temp = new TitlePlayerGeneralData();
                    // int
                    temp.enumValue = readFile.ReadInt32();
                    // text
                    strLen = readFile.ReadInt32();
                    // A length of 0 or below reads nothing, so the field stays null.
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
                    temp.availableFlag = readFile.ReadInt32();

                    records.Add(temp);
                }
            }

            // This equals the header count when every row reads, for example 12 for a count of 12.
            return (int)readCount;
        }
    }
}
