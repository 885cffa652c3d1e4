/*
 * Reads rows holding only an integer key and two length-prefixed UTF-8 strings, enumName and name,
 * from a binary file into a list.
 */
using System.Collections.Generic;
using System.Text;
using DB;
using UnityEngine;

namespace DB.Base
{
	public class GeneralVoiceAwbData : DBTable<GeneralVoiceAwbData>
	{
		public int enumValue;

		public string enumName;

		public string name;

		private static void registerTable()
		{
			DBManager.registerTable(DBSingleton<GeneralVoiceAwbData>.Instance);
		}

		public static int loadFromFile(string filePath, List<GeneralVoiceAwbData> records)
		{
			records.Clear();
			uint readCount = 0u;
			using (System.IO.BinaryReader binaryReader = new System.IO.BinaryReader(new System.IO.FileStream(filePath, System.IO.FileMode.Open, System.IO.FileAccess.Read)))
			{
				int recordCount = binaryReader.ReadInt32();
				Encoding encoding = Encoding.UTF8;
				for (readCount = 0u; (long)readCount < recordCount; readCount++)
				{
					GeneralVoiceAwbData generalVoiceAwbData = new GeneralVoiceAwbData();
					generalVoiceAwbData.enumValue = binaryReader.ReadInt32();
					// A row here is 12 bytes plus the two string lengths. With an enumName of 5
					// bytes and a name of 3, it takes 12 + 5 + 3 = 20 bytes.
					int length = binaryReader.ReadInt32();
					if (length > 0)
					{
						generalVoiceAwbData.enumName = encoding.GetString(binaryReader.ReadBytes(length));
					}
					length = binaryReader.ReadInt32();
					if (length > 0)
					{
						generalVoiceAwbData.name = encoding.GetString(binaryReader.ReadBytes(length));
					}
					records.Add(generalVoiceAwbData);
				}
			}
			// Returns the loop counter, which matches the rows added unless an exception ends the
			// method first.
			return (int)readCount;
		}
	}
}
