using System.Collections.Generic;
using System.Text;
using DB;
using UnityEngine;

namespace DB.Base
{
	/// <summary>
	/// One master-data row of the voice-selector label table: an id followed by two length-prefixed
	/// strings.
	/// </summary>
	public class GeneralVoiceSelectorLabelData : DBTable<GeneralVoiceSelectorLabelData>
	{
		public int enumValue;

		public string enumName;

		public string name;

		private static void registerTable()
		{
			DBManager.registerTable(DBSingleton<GeneralVoiceSelectorLabelData>.Instance);
		}

		public static int loadFromFile(string filePath, List<GeneralVoiceSelectorLabelData> records)
		{
			// The list is cleared before loading, so stale rows never remain. A read failure
			// leaves it partly filled.
			records.Clear();
			uint num = 0u;
			using (System.IO.BinaryReader binaryReader = new System.IO.BinaryReader(new System.IO.FileStream(filePath, System.IO.FileMode.Open, System.IO.FileAccess.Read)))
			{
				// The row count is a little-endian Int32. A value of 0 or less reads no rows.
				int num2 = binaryReader.ReadInt32();
				Encoding uTF = Encoding.UTF8;
				for (num = 0u; (long)num < num2; num++)
				{
					GeneralVoiceSelectorLabelData generalVoiceSelectorLabelData = new GeneralVoiceSelectorLabelData();
					generalVoiceSelectorLabelData.enumValue = binaryReader.ReadInt32();
					// Each string is an Int32 byte count and UTF-8 bytes. A count of 0 or less
					// leaves the field null.
					int num3 = binaryReader.ReadInt32();
					if (num3 > 0)
					{
						generalVoiceSelectorLabelData.enumName = uTF.GetString(binaryReader.ReadBytes(num3));
					}
					num3 = binaryReader.ReadInt32();
					if (num3 > 0)
					{
						generalVoiceSelectorLabelData.name = uTF.GetString(binaryReader.ReadBytes(num3));
					}
					records.Add(generalVoiceSelectorLabelData);
				}
			}
			// The row count read, equal to records.Count on success.
			return (int)num;
		}
	}
}
