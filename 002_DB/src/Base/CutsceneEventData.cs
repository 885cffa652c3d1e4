/*
 * Loads cutscene event rows from a binary table into a caller's list; each row has an int value,
 * five optional UTF-8 strings (names and resource ids) and two ints for stage and cutscene type.
 * registerTable passes the shared singleton to DBManager.
 */
namespace DB.Base {
using System.IO;
using System.Collections.Generic;

public class CutsceneEventData : DBTable<CutsceneEventData> {
	public int enumValue;
	public string enumName;
	public string name;
	public string resourceId;
	public int stage;
	public int stratCutsceneType;
	public string resourceId2;
	public string resourceIdSound;

    private static void registerTable()
    {
        DBManager.registerTable(DBSingleton<CutsceneEventData>.Instance);
    }

    /// <summary>
    /// Clears the list, reads an int32 count, then per record reads int32, three strings, two
    /// int32s and two strings, each string being an int32 length followed by UTF-8 bytes; it
    /// returns the record count.
    /// </summary>
    public static int loadFromFile(string filePath, List<CutsceneEventData> records)
    {
        records.Clear();

        uint recordCount = 0;
        using (BinaryReader br = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
        {
            int count = br.ReadInt32();
            var encoding = System.Text.Encoding.UTF8;

            for (recordCount = 0; recordCount < count; ++recordCount)
            {
                CutsceneEventData tableObj = new CutsceneEventData();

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

				// With the strings at 3, 5, 0, 2 and 0 bytes, a record takes 4 + (4+3) + (4+5) +
				// (4+0) + 4 + 4 + (4+2) + (4+0) = 42 bytes.
				readSize = br.ReadInt32();
				if (readSize > 0)
				{
					tableObj.resourceId = encoding.GetString(br.ReadBytes(readSize));
				}

				tableObj.stage = br.ReadInt32();

				tableObj.stratCutsceneType = br.ReadInt32();

				readSize = br.ReadInt32();
				if (readSize > 0)
				{
					tableObj.resourceId2 = encoding.GetString(br.ReadBytes(readSize));
				}

				readSize = br.ReadInt32();
				if (readSize > 0)
				{
					tableObj.resourceIdSound = encoding.GetString(br.ReadBytes(readSize));
				}


                records.Add(tableObj);
            }
        }
		return (int)recordCount;
    }
}
}
