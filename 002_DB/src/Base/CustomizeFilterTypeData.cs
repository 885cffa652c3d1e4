/*
 * Reads filter-type rows from a binary file into a caller-supplied list, where each row is an int
 * value plus two length-prefixed UTF-8 strings; registerTable registers the single shared instance
 * with DBManager.
 */
namespace DB.Base {
using System.IO;
using System.Collections.Generic;

public class CustomizeFilterTypeData : DBTable<CustomizeFilterTypeData> {
	public int enumValue;
	public string enumName;
	public string name;

    private static void registerTable()
    {
        DBManager.registerTable(DBSingleton<CustomizeFilterTypeData>.Instance);
    }

    public static int loadFromFile(string filePath, List<CustomizeFilterTypeData> records)
    {
        records.Clear();

        uint recordCount = 0;
        using (BinaryReader br = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
        {
            int count = br.ReadInt32();
            var encoding = System.Text.Encoding.UTF8;

            // Because recordCount is uint and count is int, the comparison is done as long; a
            // negative count therefore runs no iterations and the method returns 0.
            for (recordCount = 0; recordCount < count; ++recordCount)
            {
                CustomizeFilterTypeData tableObj = new CustomizeFilterTypeData();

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
