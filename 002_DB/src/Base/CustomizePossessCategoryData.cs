/*
 * Loads possess-category rows from a binary file into a list, each holding an int value, two
 * optional UTF-8 strings and an item type; registerTable registers the shared singleton with
 * DBManager.
 */
namespace DB.Base {
using System.IO;
using System.Collections.Generic;

public class CustomizePossessCategoryData : DBTable<CustomizePossessCategoryData> {
	public int enumValue;
	public string enumName;
	public string name;
	public int itemType;

    private static void registerTable()
    {
        DBManager.registerTable(DBSingleton<CustomizePossessCategoryData>.Instance);
    }

    /// <summary>
    /// Clears the list, reads an int32 count, then per record reads an int32, two strings stored as
    /// int32 length plus UTF-8 bytes, and a trailing int32 item type. It returns the number of
    /// records read.
    /// </summary>
    public static int loadFromFile(string filePath, List<CustomizePossessCategoryData> records)
    {
        records.Clear();

        uint recordCount = 0;
        using (BinaryReader br = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
        {
            int count = br.ReadInt32();
            var encoding = System.Text.Encoding.UTF8;

            for (recordCount = 0; recordCount < count; ++recordCount)
            {
                CustomizePossessCategoryData tableObj = new CustomizePossessCategoryData();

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

				tableObj.itemType = br.ReadInt32();


                records.Add(tableObj);
            }
        }
		return (int)recordCount;
    }
}
}
