/*
 * Loads system-voice list entries from a binary table into a list, each an int value, two optional
 * UTF-8 strings and three ints for list category, sub-category flag and display flag;
 * registerTable passes the shared singleton to DBManager.
 */
namespace DB.Base {
using System.IO;
using System.Collections.Generic;

public class CustomizeSystemvoiceListData : DBTable<CustomizeSystemvoiceListData> {
	public int enumValue;
	public string enumName;
	public string name;
	public int customizeListCategory;
	public int subCategoryFlag;
	public int displayFlag;

    private static void registerTable()
    {
        DBManager.registerTable(DBSingleton<CustomizeSystemvoiceListData>.Instance);
    }

    /// <summary>
    /// Clears the list, reads an int32 count, then per record reads an int32, two strings each
    /// prefixed by an int32 byte length, and three int32s; it returns how many records were read.
    /// </summary>
    public static int loadFromFile(string filePath, List<CustomizeSystemvoiceListData> records)
    {
        records.Clear();

        uint recordCount = 0;
        using (BinaryReader br = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
        {
            int count = br.ReadInt32();
            var encoding = System.Text.Encoding.UTF8;

            for (recordCount = 0; recordCount < count; ++recordCount)
            {
                CustomizeSystemvoiceListData tableObj = new CustomizeSystemvoiceListData();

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
