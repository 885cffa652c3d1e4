/*
 * Reads a binary table of timeline binding records into a caller-supplied list and returns how
 * many were read; registerTable hands the table's singleton to DBManager. The file is an int32
 * record count followed by records read in fixed field order.
 */
namespace DB.Base {
using System.IO;
using System.Collections.Generic;

public partial class CutsceneTimelineBindingData : DBTable<CutsceneTimelineBindingData> {
	public int enumValue;
	public string enumName;
	public string name;

    private static void registerTable()
    {
        DBManager.registerTable(DBSingleton<CutsceneTimelineBindingData>.Instance);
    }

    public static int loadFromFile(string filePath, List<CutsceneTimelineBindingData> records)
    {
        // Clearing first means a reused list holds only this file's records.
        records.Clear();

        uint recordCount = 0;
        using (BinaryReader br = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
        {
            int count = br.ReadInt32();
            var encoding = System.Text.Encoding.UTF8;

            for (recordCount = 0; recordCount < count; ++recordCount)
            {
                CutsceneTimelineBindingData tableObj = new CutsceneTimelineBindingData();

                tableObj.enumValue = br.ReadInt32();

				// Each string is an int32 byte length then UTF-8 bytes; a length of zero or less
				// leaves the field null.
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
