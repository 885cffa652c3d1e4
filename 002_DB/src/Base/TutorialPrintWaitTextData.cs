/*
 * Reads TutorialPrintWaitTextData records from a binary file. The file holds an Int32 count, then
 * for each record enumValue followed by three length-prefixed UTF-8 strings: enumName, name and
 * text. registerTable registers the DBSingleton instance with DBManager.
 */
using System.Collections.Generic;
using System.IO;

namespace DB.Base
{
    public class TutorialPrintWaitTextData : DBTable<TutorialPrintWaitTextData>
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
        DBManager.registerTable(DBSingleton<TutorialPrintWaitTextData>.Instance);
    }

        /// <summary>
        /// Each record is 16 fixed bytes plus its string bytes; a 30-byte text with empty names is
        /// 46 bytes.
        /// </summary>
        public static int loadFromFile(string filePath, List<TutorialPrintWaitTextData> records)
        {
            records.Clear();
            uint readCount = 0;

            // The using block disposes the reader and its FileStream even when a read throws.
            using (var readFile = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
            {
                int count = readFile.ReadInt32();
                System.Text.Encoding encoding = System.Text.Encoding.UTF8;

                int strLen;
                for (readCount = 0; readCount < count; readCount++)
                {
                    TutorialPrintWaitTextData temp = new TutorialPrintWaitTextData();
                    // int
                    temp.enumValue = readFile.ReadInt32();
                    // text
                    strLen = readFile.ReadInt32();
                    // A length of zero or less reads nothing and leaves the field null.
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
                    // text may hold multi-byte UTF-8 characters, so strLen counts bytes, not
                    // characters.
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
