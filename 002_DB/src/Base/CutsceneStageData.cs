/*
 * Fills a caller's list with cutscene stage rows from a binary file, each an int32 value followed
 * by three length-prefixed UTF-8 strings, the last being fileName; registerTable passes the shared
 * singleton to DBManager.
 */
namespace DB.Base {
using System.IO;
using System.Collections.Generic;

public class CutsceneStageData : DBTable<CutsceneStageData> {
	public int enumValue;
	public string enumName;
	public string name;
	public string fileName;

    private static void registerTable()
    {
        DBManager.registerTable(DBSingleton<CutsceneStageData>.Instance);
    }

    public static int loadFromFile(string filePath, List<CutsceneStageData> records)
    {
        records.Clear();

        uint recordCount = 0;
        using (BinaryReader br = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
        {
            int count = br.ReadInt32();
            var encoding = System.Text.Encoding.UTF8;

            for (recordCount = 0; recordCount < count; ++recordCount)
            {
                CutsceneStageData tableObj = new CutsceneStageData();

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

				// fileName uses the same layout as the other strings: an int32 byte count, then
				// UTF-8 bytes, with a count of 0 leaving the field null.
				readSize = br.ReadInt32();
				if (readSize > 0)
				{
					tableObj.fileName = encoding.GetString(br.ReadBytes(readSize));
				}


                records.Add(tableObj);
            }
        }
		return (int)recordCount;
    }
}
}
