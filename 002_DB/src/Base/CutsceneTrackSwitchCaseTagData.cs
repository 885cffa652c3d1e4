/*
 * Loads switch-case tag records from a binary file into a caller-supplied list and returns the
 * count read; registerTable passes the table's singleton to DBManager. Each record is an int32,
 * two length-prefixed UTF-8 strings and a trailing int32, read in that order.
 */
namespace DB.Base {
using System.IO;
using System.Collections.Generic;

public partial class CutsceneTrackSwitchCaseTagData : DBTable<CutsceneTrackSwitchCaseTagData> {
	public int enumValue;
	public string enumName;
	public string name;
	public int conditionTag;

    private static void registerTable()
    {
        DBManager.registerTable(DBSingleton<CutsceneTrackSwitchCaseTagData>.Instance);
    }

    public static int loadFromFile(string filePath, List<CutsceneTrackSwitchCaseTagData> records)
    {
        records.Clear();

        uint recordCount = 0;
        using (BinaryReader br = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
        {
            // The uint counter and this int are compared as long, so a negative count loads
            // nothing, e.g. -1 returns 0.
            int count = br.ReadInt32();
            var encoding = System.Text.Encoding.UTF8;

            for (recordCount = 0; recordCount < count; ++recordCount)
            {
                CutsceneTrackSwitchCaseTagData tableObj = new CutsceneTrackSwitchCaseTagData();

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

				// conditionTag follows both strings, so the writer's field order must match or
				// every later record is misread.
				tableObj.conditionTag = br.ReadInt32();


                records.Add(tableObj);
            }
        }
		return (int)recordCount;
    }
}
}
