/*
 * Decodes rows of an integer key and two length-prefixed UTF-8 strings from a binary file into a
 * list and returns how many rows it read.
 */
using System.Collections.Generic;
using System.Text;
using DB;
using UnityEngine;

namespace DB.Base
{
	public class GeneralVoiceSelectorLabelData : DBTable<GeneralVoiceSelectorLabelData>
	{
		public int enumValue;

		public string enumName;

		public string name;

		/// <summary>
		/// Registration passes the DBSingleton instance, not the loaded list, to DBManager.
		/// </summary>
		private static void registerTable()
		{
			DBManager.registerTable(DBSingleton<GeneralVoiceSelectorLabelData>.Instance);
		}

		public static int loadFromFile(string filePath, List<GeneralVoiceSelectorLabelData> records)
		{
			records.Clear();
			uint readCount = 0u;
			using (System.IO.BinaryReader binaryReader = new System.IO.BinaryReader(new System.IO.FileStream(filePath, System.IO.FileMode.Open, System.IO.FileAccess.Read)))
			{
				// If the stated count exceeds the rows present, a ReadInt32 past the end throws
				// EndOfStreamException and the rows already added stay in the list.
				int recordCount = binaryReader.ReadInt32();
				Encoding encoding = Encoding.UTF8;
				for (readCount = 0u; (long)readCount < recordCount; readCount++)
				{
					GeneralVoiceSelectorLabelData generalVoiceSelectorLabelData = new GeneralVoiceSelectorLabelData();
					generalVoiceSelectorLabelData.enumValue = binaryReader.ReadInt32();
					int length = binaryReader.ReadInt32();
					if (length > 0)
					{
						generalVoiceSelectorLabelData.enumName = encoding.GetString(binaryReader.ReadBytes(length));
					}
					length = binaryReader.ReadInt32();
					if (length > 0)
					{
						generalVoiceSelectorLabelData.name = encoding.GetString(binaryReader.ReadBytes(length));
					}
					records.Add(generalVoiceSelectorLabelData);
				}
			}
			return (int)readCount;
		}
	}
}
