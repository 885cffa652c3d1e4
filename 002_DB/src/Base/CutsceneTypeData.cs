/*
 * Reads cutscene types from a binary file into a caller-supplied list, each an int32 value and two
 * UTF-8 strings prefixed by their byte length; registerTable registers the shared singleton with
 * DBManager.
 */
namespace DB.Base {
using System.IO;
using System.Collections.Generic;

public class CutsceneTypeData : DBTable<CutsceneTypeData> {
	public int enumValue;
	public string enumName;
	public string name;

    private static void registerTable()
    {
        DBManager.registerTable(DBSingleton<CutsceneTypeData>.Instance);
    }

    public static int loadFromFile(string filePath, List<CutsceneTypeData> records)
    {
        records.Clear();

        uint recordCount = 0;
        using (BinaryReader br = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
        {
            int count = br.ReadInt32();
            var encoding = System.Text.Encoding.UTF8;

            // Each pass builds one new object and appends it; the loop counter, cast to int,
            // becomes the return value, which DBTable.createRecords compares with the list size.
            for (recordCount = 0; recordCount < count; ++recordCount)
            {
                CutsceneTypeData tableObj = new CutsceneTypeData();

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
