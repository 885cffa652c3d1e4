/*
 * Clears a list, then reads rows of an integer key and two UTF-8 strings from a binary file into
 * it.
 */
using System.Collections.Generic;
using System.Text;
using DB;
using UnityEngine;

namespace DB.Base
{
	public class GeneralVoiceLabelData : DBTable<GeneralVoiceLabelData>
	{
		public int enumValue;

		public string enumName;

		public string name;

		private static void registerTable()
		{
			DBManager.registerTable(DBSingleton<GeneralVoiceLabelData>.Instance);
		}

		public static int loadFromFile(string filePath, List<GeneralVoiceLabelData> records)
		{
			records.Clear();
			uint readCount = 0u;
			using (System.IO.BinaryReader binaryReader = new System.IO.BinaryReader(new System.IO.FileStream(filePath, System.IO.FileMode.Open, System.IO.FileAccess.Read)))
			{
				// The first four bytes give the row count. A file of exactly four bytes holding 0
				// yields an empty list and a return of 0.
				int recordCount = binaryReader.ReadInt32();
				Encoding encoding = Encoding.UTF8;
				for (readCount = 0u; (long)readCount < recordCount; readCount++)
				{
					GeneralVoiceLabelData generalVoiceLabelData = new GeneralVoiceLabelData();
					generalVoiceLabelData.enumValue = binaryReader.ReadInt32();
					// If a length is non-positive, no bytes are consumed, so the next field is
					// read from directly after the length.
					int length = binaryReader.ReadInt32();
					if (length > 0)
					{
						generalVoiceLabelData.enumName = encoding.GetString(binaryReader.ReadBytes(length));
					}
					length = binaryReader.ReadInt32();
					if (length > 0)
					{
						generalVoiceLabelData.name = encoding.GetString(binaryReader.ReadBytes(length));
					}
					records.Add(generalVoiceLabelData);
				}
			}
			return (int)readCount;
		}
	}
}
