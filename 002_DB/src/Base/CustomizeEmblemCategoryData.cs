/*
 * Reads a binary table of emblem categories into a caller's list, where each record holds an int
 * value, two optional UTF-8 strings and an int filter type; registerTable passes the shared
 * singleton instance to DBManager.
 */
namespace DB.Base {
using System.IO;
using System.Collections.Generic;

public class CustomizeEmblemCategoryData : DBTable<CustomizeEmblemCategoryData> {
	public int enumValue;
	public string enumName;
	public string name;
	public int customizeFilterType;

    private static void registerTable()
    {
        DBManager.registerTable(DBSingleton<CustomizeEmblemCategoryData>.Instance);
    }

    /// <summary>
    /// Clears the list, reads a little-endian int32 record count, then for each record reads an
    /// int32, two strings each stored as an int32 byte length followed by UTF-8 bytes, and a final
    /// int32; it returns the number of records read.
    /// </summary>
    public static int loadFromFile(string filePath, List<CustomizeEmblemCategoryData> records)
    {
        records.Clear();

        uint recordCount = 0;
        using (BinaryReader br = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
        {
            int count = br.ReadInt32();
            var encoding = System.Text.Encoding.UTF8;

            for (recordCount = 0; recordCount < count; ++recordCount)
            {
                CustomizeEmblemCategoryData tableObj = new CustomizeEmblemCategoryData();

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

				tableObj.customizeFilterType = br.ReadInt32();


                records.Add(tableObj);
            }
        }
		return (int)recordCount;
    }
}
}
