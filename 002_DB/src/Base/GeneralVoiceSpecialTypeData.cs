/*
 * Clears a list, then reads rows of an integer key plus enumName and name strings from a binary
 * file into it.
 */
using System.Collections.Generic;
using System.Text;
using DB;
using UnityEngine;

namespace DB.Base
{
	public class GeneralVoiceSpecialTypeData : DBTable<GeneralVoiceSpecialTypeData>
	{
		public int enumValue;

		public string enumName;

		public string name;

		private static void registerTable()
		{
			DBManager.registerTable(DBSingleton<GeneralVoiceSpecialTypeData>.Instance);
		}

		public static int loadFromFile(string filePath, List<GeneralVoiceSpecialTypeData> records)
		{
			records.Clear();
			uint readCount = 0u;
			using (System.IO.BinaryReader binaryReader = new System.IO.BinaryReader(new System.IO.FileStream(filePath, System.IO.FileMode.Open, System.IO.FileAccess.Read)))
			{
				int recordCount = binaryReader.ReadInt32();
				Encoding encoding = Encoding.UTF8;
				// Comparing through long keeps the uint counter and the int count on one scale.
				// For a count of 3, the loop reads rows 0, 1 and 2 and returns 3.
				for (readCount = 0u; (long)readCount < recordCount; readCount++)
				{
					GeneralVoiceSpecialTypeData generalVoiceSpecialTypeData = new GeneralVoiceSpecialTypeData();
					generalVoiceSpecialTypeData.enumValue = binaryReader.ReadInt32();
					int length = binaryReader.ReadInt32();
					if (length > 0)
					{
						// Bytes that are not valid UTF-8 are decoded by Encoding.UTF8 into
						// replacement characters rather than causing an error.
						generalVoiceSpecialTypeData.enumName = encoding.GetString(binaryReader.ReadBytes(length));
					}
					length = binaryReader.ReadInt32();
					if (length > 0)
					{
						generalVoiceSpecialTypeData.name = encoding.GetString(binaryReader.ReadBytes(length));
					}
					records.Add(generalVoiceSpecialTypeData);
				}
			}
			return (int)readCount;
		}
	}
}
