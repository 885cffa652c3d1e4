/*
 * Loads list-category rows from a binary table into a caller's list; each row has an int value,
 * three optional UTF-8 strings and int fields for category, parent, filter, possess category, item
 * type, emblem category and sort order. registerTable passes the shared singleton to DBManager.
 */
namespace DB.Base {
using System.IO;
using System.Collections.Generic;

public class CustomizeListCategoryData : DBTable<CustomizeListCategoryData> {
	public int enumValue;
	public string enumName;
	public string name;
	public int customizeCategory;
	public int parent;
	public int customizeFilter;
	public int customizePossessCategory;
	public string displayName;
	public int itemType;
	public int customizeEmblemCategory;
	public int sortOrder;

    private static void registerTable()
    {
        DBManager.registerTable(DBSingleton<CustomizeListCategoryData>.Instance);
    }

    /// <summary>
    /// Clears the list, reads an int32 count, then for each record: int32, string, string, four
    /// int32s, string, three int32s, where each string is an int32 length followed by that many
    /// UTF-8 bytes. It returns the record count.
    /// </summary>
    public static int loadFromFile(string filePath, List<CustomizeListCategoryData> records)
    {
        records.Clear();

        uint recordCount = 0;
        using (BinaryReader br = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
        {
            int count = br.ReadInt32();
            var encoding = System.Text.Encoding.UTF8;

            for (recordCount = 0; recordCount < count; ++recordCount)
            {
                CustomizeListCategoryData tableObj = new CustomizeListCategoryData();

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

				tableObj.customizeCategory = br.ReadInt32();

				tableObj.parent = br.ReadInt32();

				tableObj.customizeFilter = br.ReadInt32();

				tableObj.customizePossessCategory = br.ReadInt32();

				// displayName is the third string, placed after the four int fields, so the read
				// order here must match the file layout exactly or every later field is
				// misaligned.
				readSize = br.ReadInt32();
				if (readSize > 0)
				{
					tableObj.displayName = encoding.GetString(br.ReadBytes(readSize));
				}

				tableObj.itemType = br.ReadInt32();

				tableObj.customizeEmblemCategory = br.ReadInt32();

				tableObj.sortOrder = br.ReadInt32();


                records.Add(tableObj);
            }
        }
		return (int)recordCount;
    }
}
}
