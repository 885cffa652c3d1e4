/*
 * Loads TmlReleaseDateData records from a binary file. The file holds an Int32 count, then for
 * each record enumValue and four length-prefixed strings (enumName, name, openDatetime,
 * closeDatetime), all decoded as UTF-8. registerTable hands the DBSingleton instance to
 * DBManager.registerTable.
 */
using System.Collections.Generic;
using System.IO;

namespace DB.Base
{
    public class TmlReleaseDateData : DBTable<TmlReleaseDateData>
    {

        // Type: int
        public int enumValue;

        // Type: text
        public string enumName;

        // Type: text
        public string name;

        // Type: text
        public string openDatetime;

        // Type: text
        public string closeDatetime;

    private static void registerTable()
    {
        DBManager.registerTable(DBSingleton<TmlReleaseDateData>.Instance);
    }

        /// <summary>
        /// Each record costs 20 fixed bytes, for enumValue plus four length prefixes, plus its
        /// string bytes.
        /// </summary>
        public static int loadFromFile(string filePath, List<TmlReleaseDateData> records)
        {
            // The list is emptied first, so a failed open leaves it empty.
            records.Clear();
            uint readCount = 0;

            using (var readFile = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
            {
                int count = readFile.ReadInt32();
                // sjisEnc is set to UTF-8, and that is the decoding used for all four strings.
                System.Text.Encoding sjisEnc = System.Text.Encoding.UTF8;

                int strLen;
                // The uint-to-int comparison widens to long, so a negative count yields no records
                // and a return value of 0.
                for (readCount = 0; readCount < count; readCount++)
                {
                    TmlReleaseDateData temp = new TmlReleaseDateData();
                    // int
                    temp.enumValue = readFile.ReadInt32();
                    // text
                    strLen = readFile.ReadInt32();
                    if (strLen > 0)
                    {
                        temp.enumName = sjisEnc.GetString(readFile.ReadBytes(strLen));
                    }
                    // text
                    strLen = readFile.ReadInt32();
                    if (strLen > 0)
                    {
                        temp.name = sjisEnc.GetString(readFile.ReadBytes(strLen));
                    }
                    // text
                    strLen = readFile.ReadInt32();
                    // openDatetime and closeDatetime stay as unparsed text; a zero or negative
                    // length leaves them null.
                    if (strLen > 0)
                    {
                        temp.openDatetime = sjisEnc.GetString(readFile.ReadBytes(strLen));
                    }
                    // text
                    strLen = readFile.ReadInt32();
                    if (strLen > 0)
                    {
                        temp.closeDatetime = sjisEnc.GetString(readFile.ReadBytes(strLen));
                    }

                    records.Add(temp);
                }
            }

            return (int)readCount;
        }
    }
}
