/*
 * Loads favourite-list entries from a binary file into a caller-supplied list, one object per
 * record with an int value, two optional strings and three ints for list category, sub-category
 * flag and display flag; registerTable hands the shared singleton to DBManager.
 */
namespace DB.Base {
using System.IO;
using System.Collections.Generic;

public class CustomizeFavoriteListData : DBTable<CustomizeFavoriteListData> {
	public int enumValue;
	public string enumName;
	public string name;
	public int customizeListCategory;
	public int subCategoryFlag;
	public int displayFlag;

    private static void registerTable()
    {
        DBManager.registerTable(DBSingleton<CustomizeFavoriteListData>.Instance);
    }

    /// <summary>
    /// The list is cleared first, so records from an earlier load are dropped; fields are then read
    /// in declared order: int32, two length-prefixed UTF-8 strings, then three int32s.
    /// </summary>
    public static int loadFromFile(string filePath, List<CustomizeFavoriteListData> records)
    {
        records.Clear();

        uint recordCount = 0;
        using (BinaryReader br = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
        {
            int count = br.ReadInt32();
            var encoding = System.Text.Encoding.UTF8;

            for (recordCount = 0; recordCount < count; ++recordCount)
            {
                CustomizeFavoriteListData tableObj = new CustomizeFavoriteListData();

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

				tableObj.customizeListCategory = br.ReadInt32();

				tableObj.subCategoryFlag = br.ReadInt32();

				tableObj.displayFlag = br.ReadInt32();


                records.Add(tableObj);
            }
        }
		return (int)recordCount;
    }
}
}
