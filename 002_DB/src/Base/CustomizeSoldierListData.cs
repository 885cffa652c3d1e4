/*
 * Reads soldier-list entries from a binary table into a caller's list, each with an int value, two
 * optional UTF-8 strings and three ints for list category, sub-category flag and display flag;
 * registerTable hands the shared singleton to DBManager.
 */
namespace DB.Base {
using System.IO;
using System.Collections.Generic;

public class CustomizeSoldierListData : DBTable<CustomizeSoldierListData> {
	public int enumValue;
	public string enumName;
	public string name;
	public int customizeListCategory;
	public int subCategoryFlag;
	public int displayFlag;

    private static void registerTable()
    {
        DBManager.registerTable(DBSingleton<CustomizeSoldierListData>.Instance);
    }

    /// <summary>
    /// The list is emptied before reading, so a repeated load replaces its contents; the count and
    /// all int fields are little-endian int32s read in declared order, and the loop count is
    /// returned.
    /// </summary>
    public static int loadFromFile(string filePath, List<CustomizeSoldierListData> records)
    {
        records.Clear();

        uint recordCount = 0;
        using (BinaryReader br = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
        {
            int count = br.ReadInt32();
            var encoding = System.Text.Encoding.UTF8;

            for (recordCount = 0; recordCount < count; ++recordCount)
            {
                CustomizeSoldierListData tableObj = new CustomizeSoldierListData();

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
