using System.Collections.Generic;
using System.Text;
using DB;
using UnityEngine;

namespace DB.Base
{
	/// <summary>
	/// One master-data row with generalId and sortKey stored as two Int32 values after the id and
	/// two strings.
	/// </summary>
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
			// The list is emptied before reading. A truncated file throws and leaves it partly
			// filled.
			records.Clear();
			uint num = 0u;
			using (System.IO.BinaryReader binaryReader = new System.IO.BinaryReader(new System.IO.FileStream(filePath, System.IO.FileMode.Open, System.IO.FileAccess.Read)))
			{
				// The row count is a little-endian Int32. A non-positive count yields an empty
				// list.
				int num2 = binaryReader.ReadInt32();
				Encoding uTF = Encoding.UTF8;
				for (num = 0u; (long)num < num2; num++)
				{
					GeneralPetitData generalPetitData = new GeneralPetitData();
					generalPetitData.enumValue = binaryReader.ReadInt32();
					// A UTF-8 byte count of 0 or less leaves the string null.
					int num3 = binaryReader.ReadInt32();
					if (num3 > 0)
					{
						generalPetitData.enumName = uTF.GetString(binaryReader.ReadBytes(num3));
					}
					num3 = binaryReader.ReadInt32();
					if (num3 > 0)
					{
						generalPetitData.name = uTF.GetString(binaryReader.ReadBytes(num3));
					}
					// generalId must be read before sortKey to match the file order.
					generalPetitData.generalId = binaryReader.ReadInt32();
					generalPetitData.sortKey = binaryReader.ReadInt32();
					records.Add(generalPetitData);
				}
			}
			return (int)num;
		}
	}
}
