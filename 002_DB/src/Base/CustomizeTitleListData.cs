/*
 * Reads title-list entries from a binary file into a caller-supplied list, each holding an int
 * value, two optional UTF-8 strings and three int fields for list category, sub-category flag and
 * display flag; registerTable gives the shared singleton to DBManager.
 */
namespace DB.Base {
using System.IO;
using System.Collections.Generic;

public class CustomizeTitleListData : DBTable<CustomizeTitleListData> {
	public int enumValue;
	public string enumName;
	public string name;
	public int customizeListCategory;
	public int subCategoryFlag;
	public int displayFlag;

    private static void registerTable()
    {
        DBManager.registerTable(DBSingleton<CustomizeTitleListData>.Instance);
    }

    public static int loadFromFile(string filePath, List<CustomizeTitleListData> records)
    {
        records.Clear();

        uint recordCount = 0;
        using (BinaryReader br = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
        {
            int count = br.ReadInt32();
            var encoding = System.Text.Encoding.UTF8;

            // A negative count runs no iterations because uint and int are compared as long; if
            // the file is shorter than count records, ReadInt32 throws EndOfStreamException.
            for (recordCount = 0; recordCount < count; ++recordCount)
            {
                CustomizeTitleListData tableObj = new CustomizeTitleListData();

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
