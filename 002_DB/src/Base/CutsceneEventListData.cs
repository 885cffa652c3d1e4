/*
 * Reads cutscene event-list rows from a binary file into a list, each an int value, two optional
 * UTF-8 strings and ints for cutscene event, cutscene type and sort order; registerTable registers
 * the shared singleton with DBManager.
 */
namespace DB.Base {
using System.IO;
using System.Collections.Generic;

public class CutsceneEventListData : DBTable<CutsceneEventListData> {
	public int enumValue;
	public string enumName;
	public string name;
	public int cutsceneEvent;
	public int stratCutsceneType;
	public int sortOrder;

    private static void registerTable()
    {
        DBManager.registerTable(DBSingleton<CutsceneEventListData>.Instance);
    }

    /// <summary>
    /// Empties the list, reads an int32 count, then for each record reads an int32, two
    /// length-prefixed UTF-8 strings and three int32s in declared order; it returns how many
    /// records were added.
    /// </summary>
    public static int loadFromFile(string filePath, List<CutsceneEventListData> records)
    {
        records.Clear();

        uint recordCount = 0;
        using (BinaryReader br = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
        {
            int count = br.ReadInt32();
            var encoding = System.Text.Encoding.UTF8;

            for (recordCount = 0; recordCount < count; ++recordCount)
            {
                CutsceneEventListData tableObj = new CutsceneEventListData();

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

				tableObj.cutsceneEvent = br.ReadInt32();

				tableObj.stratCutsceneType = br.ReadInt32();

				tableObj.sortOrder = br.ReadInt32();


                records.Add(tableObj);
            }
        }
		return (int)recordCount;
    }
}
}
