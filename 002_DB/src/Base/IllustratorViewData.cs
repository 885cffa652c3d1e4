using System.Collections.Generic;
using System.Text;
using DB;
using UnityEngine;

namespace DB.Base
{
	/// <summary>
	/// One master-data row of the illustrator-view table: an id and three strings, with format
	/// last.
	/// </summary>
	public class IllustratorViewData : DBTable<IllustratorViewData>
	{
		public int enumValue;

		public string enumName;

		public string name;

		public string format;

		private static void registerTable()
		{
			DBManager.registerTable(DBSingleton<IllustratorViewData>.Instance);
		}

		public static int loadFromFile(string filePath, List<IllustratorViewData> records)
		{
			// The list is cleared before reading. A truncated file throws and leaves a partial
			// list.
			records.Clear();
			uint num = 0u;
			using (System.IO.BinaryReader binaryReader = new System.IO.BinaryReader(new System.IO.FileStream(filePath, System.IO.FileMode.Open, System.IO.FileAccess.Read)))
			{
				// The row count is a little-endian Int32. A non-positive count reads nothing and
				// returns 0.
				int num2 = binaryReader.ReadInt32();
				Encoding uTF = Encoding.UTF8;
				for (num = 0u; (long)num < num2; num++)
				{
					IllustratorViewData illustratorViewData = new IllustratorViewData();
					illustratorViewData.enumValue = binaryReader.ReadInt32();
					// Each string has an Int32 UTF-8 byte-count prefix. A count of 0 or less
					// leaves the field null, so format may be null.
					int num3 = binaryReader.ReadInt32();
					if (num3 > 0)
					{
						illustratorViewData.enumName = uTF.GetString(binaryReader.ReadBytes(num3));
					}
					num3 = binaryReader.ReadInt32();
					if (num3 > 0)
					{
						illustratorViewData.name = uTF.GetString(binaryReader.ReadBytes(num3));
					}
					num3 = binaryReader.ReadInt32();
					if (num3 > 0)
					{
						illustratorViewData.format = uTF.GetString(binaryReader.ReadBytes(num3));
					}
					records.Add(illustratorViewData);
				}
			}
			// The number of rows read.
			return (int)num;
		}
	}
}
