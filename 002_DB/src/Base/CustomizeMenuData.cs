/*
 * Reads menu entries from a binary file into a caller-supplied list, each an int32 value followed
 * by two length-prefixed UTF-8 strings; registerTable passes the shared singleton to DBManager.
 */
namespace DB.Base {
using System.IO;
using System.Collections.Generic;

public class CustomizeMenuData : DBTable<CustomizeMenuData> {
	public int enumValue;
	public string enumName;
	public string name;

    private static void registerTable()
    {
        DBManager.registerTable(DBSingleton<CustomizeMenuData>.Instance);
    }

    public static int loadFromFile(string filePath, List<CustomizeMenuData> records)
    {
        records.Clear();

        uint recordCount = 0;
        using (BinaryReader br = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
        {
            int count = br.ReadInt32();
            var encoding = System.Text.Encoding.UTF8;

            // The unsigned counter is compared with the signed count as long, so a count of 0 or
            // below adds nothing and the method returns 0.
            for (recordCount = 0; recordCount < count; ++recordCount)
            {
                CustomizeMenuData tableObj = new CustomizeMenuData();

                tableObj.enumValue = br.ReadInt32();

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
