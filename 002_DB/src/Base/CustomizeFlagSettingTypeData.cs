/*
 * Reads flag-setting types from a binary file into a caller-supplied list, each record being an
 * int32 value and two UTF-8 strings prefixed by their byte length; registerTable registers the
 * shared singleton with DBManager.
 */
namespace DB.Base {
using System.IO;
using System.Collections.Generic;

public class CustomizeFlagSettingTypeData : DBTable<CustomizeFlagSettingTypeData> {
	public int enumValue;
	public string enumName;
	public string name;

    private static void registerTable()
    {
        DBManager.registerTable(DBSingleton<CustomizeFlagSettingTypeData>.Instance);
    }

    public static int loadFromFile(string filePath, List<CustomizeFlagSettingTypeData> records)
    {
        records.Clear();

        uint recordCount = 0;
        using (BinaryReader br = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
        {
            int count = br.ReadInt32();
            var encoding = System.Text.Encoding.UTF8;

            for (recordCount = 0; recordCount < count; ++recordCount)
            {
                CustomizeFlagSettingTypeData tableObj = new CustomizeFlagSettingTypeData();

                tableObj.enumValue = br.ReadInt32();

				// Each string is preceded by an int32 byte count; a count of zero stores nothing,
				// so the field stays null.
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
