/*
 * Loads switch-condition tag records, each an int32 and two length-prefixed UTF-8 strings, from a
 * binary file into a caller-supplied list and returns the count read; registerTable passes the
 * table's singleton to DBManager.
 */
namespace DB.Base {
using System.IO;
using System.Collections.Generic;

public partial class CutsceneTrackSwitchConditionTagData : DBTable<CutsceneTrackSwitchConditionTagData> {
	public int enumValue;
	public string enumName;
	public string name;

    private static void registerTable()
    {
        DBManager.registerTable(DBSingleton<CutsceneTrackSwitchConditionTagData>.Instance);
    }

    public static int loadFromFile(string filePath, List<CutsceneTrackSwitchConditionTagData> records)
    {
        records.Clear();

        uint recordCount = 0;
        // The using block closes the file even if a read throws; a file shorter than its count
        // makes ReadInt32 throw EndOfStreamException, leaving earlier records in the list.
        using (BinaryReader br = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
        {
            int count = br.ReadInt32();
            var encoding = System.Text.Encoding.UTF8;

            for (recordCount = 0; recordCount < count; ++recordCount)
            {
                CutsceneTrackSwitchConditionTagData tableObj = new CutsceneTrackSwitchConditionTagData();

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
