/*
 * Loads WeaponPrefabData records from a binary file. The file holds an Int32 count, then for each
 * record enumValue and the length-prefixed UTF-8 strings enumName, name and prefabPath.
 * registerTable hands the DBSingleton instance to DBManager.registerTable.
 */
using System.Collections.Generic;
using System.IO;

namespace DB.Base
{
    public class WeaponPrefabData : DBTable<WeaponPrefabData>
    {

        // Type: int
        public int enumValue;

        // Type: text
        public string enumName;

        // Type: text
        public string name;

        // Type: text
        public string prefabPath;

    private static void registerTable()
    {
        DBManager.registerTable(DBSingleton<WeaponPrefabData>.Instance);
    }

        /// <summary>
        /// A record is 16 fixed bytes plus its string bytes; a 25-byte prefabPath with a 3-byte
        /// enumName and a 3-byte name is 47 bytes.
        /// </summary>
        public static int loadFromFile(string filePath, List<WeaponPrefabData> records)
        {
            // The list is emptied before the file opens, so a failed open leaves no old records.
            records.Clear();
            uint readCount = 0;

            using (var readFile = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
            {
                // A truncated file makes a later ReadInt32 throw EndOfStreamException, keeping the
                // records read so far.
                int count = readFile.ReadInt32();
                System.Text.Encoding encoding = System.Text.Encoding.UTF8;

                int strLen;
                for (readCount = 0; readCount < count; readCount++)
                {
                    WeaponPrefabData temp = new WeaponPrefabData();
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
                    // prefabPath is kept as raw text; a zero or negative length leaves it null.
                    if (strLen > 0)
                    {
                        temp.prefabPath = encoding.GetString(readFile.ReadBytes(strLen));
                    }

                    records.Add(temp);
                }
            }

            return (int)readCount;
        }
    }
}
