/*
 * Loads flag-list entries from a binary table into a list, each with an int value, two optional
 * UTF-8 strings and three int fields for list category, sub-category flag and display flag;
 * registerTable gives the shared singleton to DBManager.
 */
namespace DB.Base {
using System.IO;
using System.Collections.Generic;

public class CustomizeFlagListData : DBTable<CustomizeFlagListData> {
	public int enumValue;
	public string enumName;
	public string name;
	public int customizeListCategory;
	public int subCategoryFlag;
	public int displayFlag;

    private static void registerTable()
    {
        DBManager.registerTable(DBSingleton<CustomizeFlagListData>.Instance);
    }

    /// <summary>
    /// Reads an int32 count, then the fields of each record in declared order; if the file ends
    /// early, ReadInt32 throws EndOfStreamException, the using block closes the file, and records
    /// read so far stay in the list.
    /// </summary>
    public static int loadFromFile(string filePath, List<CustomizeFlagListData> records)
    {
        records.Clear();

        uint recordCount = 0;
        using (BinaryReader br = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
        {
            int count = br.ReadInt32();
            var encoding = System.Text.Encoding.UTF8;

            for (recordCount = 0; recordCount < count; ++recordCount)
            {
                CustomizeFlagListData tableObj = new CustomizeFlagListData();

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
