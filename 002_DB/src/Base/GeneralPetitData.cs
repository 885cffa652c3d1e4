/*
 * Reads rows of an integer key, two UTF-8 strings and two integers, generalId and sortKey, from a
 * binary file into a list.
 */
using System.Collections.Generic;
using System.Text;
using DB;
using UnityEngine;

namespace DB.Base
{
	public class GeneralPetitData : DBTable<GeneralPetitData>
	{
		public int enumValue;

		public string enumName;

		public string name;

		public int generalId;

		public int sortKey;

		private static void registerTable()
		{
			DBManager.registerTable(DBSingleton<GeneralPetitData>.Instance);
		}

		public static int loadFromFile(string filePath, List<GeneralPetitData> records)
		{
			records.Clear();
			uint readCount = 0u;
			// The list is cleared before the file is opened, so a missing file throws
			// FileNotFoundException and leaves the list empty.
			using (System.IO.BinaryReader binaryReader = new System.IO.BinaryReader(new System.IO.FileStream(filePath, System.IO.FileMode.Open, System.IO.FileAccess.Read)))
			{
				int recordCount = binaryReader.ReadInt32();
				Encoding encoding = Encoding.UTF8;
				for (readCount = 0u; (long)readCount < recordCount; readCount++)
				{
					GeneralPetitData generalPetitData = new GeneralPetitData();
					generalPetitData.enumValue = binaryReader.ReadInt32();
					int length = binaryReader.ReadInt32();
					if (length > 0)
					{
						generalPetitData.enumName = encoding.GetString(binaryReader.ReadBytes(length));
					}
					length = binaryReader.ReadInt32();
					if (length > 0)
					{
						generalPetitData.name = encoding.GetString(binaryReader.ReadBytes(length));
					}
					// The loader keeps file order and does no sorting on sortKey; both integers
					// are taken as stored.
					generalPetitData.generalId = binaryReader.ReadInt32();
					generalPetitData.sortKey = binaryReader.ReadInt32();
					records.Add(generalPetitData);
				}
			}
			// The uint counter is cast back to int. It cannot pass int.MaxValue, since the loop
			// stops at the int count.
			return (int)readCount;
		}
	}
}
