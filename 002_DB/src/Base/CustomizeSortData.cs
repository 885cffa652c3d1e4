/*
 * Fills a caller's list with sort entries read from a binary file, each an int32 value and two
 * length-prefixed UTF-8 strings; registerTable passes the shared singleton to DBManager.
 */
namespace DB.Base {
using System.IO;
using System.Collections.Generic;

public class CustomizeSortData : DBTable<CustomizeSortData> {
	public int enumValue;
	public string enumName;
	public string name;

    private static void registerTable()
    {
        DBManager.registerTable(DBSingleton<CustomizeSortData>.Instance);
    }

    public static int loadFromFile(string filePath, List<CustomizeSortData> records)
    {
        records.Clear();

        uint recordCount = 0;
        using (BinaryReader br = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
        {
            int count = br.ReadInt32();
            var encoding = System.Text.Encoding.UTF8;

            for (recordCount = 0; recordCount < count; ++recordCount)
            {
                CustomizeSortData tableObj = new CustomizeSortData();

                tableObj.enumValue = br.ReadInt32();

				// A zero length leaves the string null; a name "ab" is stored as int32 2 followed
				// by 2 bytes, which makes 6 bytes in total.
				int readSize = br.ReadInt32();
				if (readSize > 0)
				{
					tableObj.enumName = encoding.GetString(br.ReadBytes(readSize));
				}

				readSize = br.ReadInt32();
				if (readSize > 0)
				{
					tableObj.name = encoding.GetString(br.ReadBytes(readSize));
				}


                records.Add(tableObj);
            }
        }
		return (int)recordCount;
    }
}
}
