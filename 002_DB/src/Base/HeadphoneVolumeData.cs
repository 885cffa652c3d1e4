/*
 * Reads rows of an integer key, two UTF-8 strings and two integers, volume and defaultFlag, from a
 * binary file into a list, and registers the table singleton with DBManager.
 */
using System.Collections.Generic;
using System.Text;
using DB;
using UnityEngine;

namespace DB.Base
{
	public class HeadphoneVolumeData : DBTable<HeadphoneVolumeData>
	{
		public int enumValue;

		public string enumName;

		public string name;

		public int volume;

		public int defaultFlag;

		private static void registerTable()
		{
			DBManager.registerTable(DBSingleton<HeadphoneVolumeData>.Instance);
		}

		public static int loadFromFile(string filePath, List<HeadphoneVolumeData> records)
		{
			records.Clear();
			uint readCount = 0u;
			using (System.IO.BinaryReader binaryReader = new System.IO.BinaryReader(new System.IO.FileStream(filePath, System.IO.FileMode.Open, System.IO.FileAccess.Read)))
			{
				int recordCount = binaryReader.ReadInt32();
				Encoding encoding = Encoding.UTF8;
				// One new row object is made per pass and added only after all its fields are
				// read, so a failed read never leaves a half-filled row in the list.
				for (readCount = 0u; (long)readCount < recordCount; readCount++)
				{
					HeadphoneVolumeData headphoneVolumeData = new HeadphoneVolumeData();
					headphoneVolumeData.enumValue = binaryReader.ReadInt32();
					int length = binaryReader.ReadInt32();
					if (length > 0)
					{
						headphoneVolumeData.enumName = encoding.GetString(binaryReader.ReadBytes(length));
					}
					length = binaryReader.ReadInt32();
					if (length > 0)
					{
						headphoneVolumeData.name = encoding.GetString(binaryReader.ReadBytes(length));
					}
					// volume and defaultFlag are copied as stored with no range check, and nothing
					// here limits how many rows set defaultFlag.
					headphoneVolumeData.volume = binaryReader.ReadInt32();
					headphoneVolumeData.defaultFlag = binaryReader.ReadInt32();
					records.Add(headphoneVolumeData);
				}
			}
			return (int)readCount;
		}
	}
}
