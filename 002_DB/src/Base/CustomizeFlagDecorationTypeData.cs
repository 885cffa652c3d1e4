/*
 * Fills a caller's list with flag-decoration types read from a binary file, each an int32 value
 * followed by two length-prefixed UTF-8 strings; registerTable passes the shared singleton to
 * DBManager.
 */
namespace DB.Base {
using System.IO;
using System.Collections.Generic;

public class CustomizeFlagDecorationTypeData : DBTable<CustomizeFlagDecorationTypeData> {
	public int enumValue;
	public string enumName;
	public string name;

    private static void registerTable()
    {
        DBManager.registerTable(DBSingleton<CustomizeFlagDecorationTypeData>.Instance);
    }

    public static int loadFromFile(string filePath, List<CustomizeFlagDecorationTypeData> records)
    {
        records.Clear();

        uint recordCount = 0;
        using (BinaryReader br = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
        {
            int count = br.ReadInt32();
            var encoding = System.Text.Encoding.UTF8;

            for (recordCount = 0; recordCount < count; ++recordCount)
            {
                CustomizeFlagDecorationTypeData tableObj = new CustomizeFlagDecorationTypeData();

                tableObj.enumValue = br.ReadInt32();

				// A length of zero or less skips the read and leaves enumName null rather than
				// empty; for example, a 4-byte enumName with an empty name takes 4 + 4 + 4 + 4 + 0
				// = 16 bytes.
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
