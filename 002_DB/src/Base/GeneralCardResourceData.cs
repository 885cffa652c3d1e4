using System.Collections.Generic;
using System.Text;
using DB;
using UnityEngine;

namespace DB.Base
{
	/// <summary>
	/// One master-data row describing a card resource path: basePath is an Int32 read between name
	/// and the three strings prefix, suffix and fileExt.
	/// </summary>
	public class GeneralCardResourceData : DBTable<GeneralCardResourceData>
	{
		public int enumValue;

		public string enumName;

		public string name;

		public int basePath;

		public string prefix;

		public string suffix;

		public string fileExt;

		private static void registerTable()
		{
			DBManager.registerTable(DBSingleton<GeneralCardResourceData>.Instance);
		}

		public static int loadFromFile(string filePath, List<GeneralCardResourceData> records)
		{
			// The list is cleared first. If the file is cut short, the read throws and leaves only
			// the rows read so far.
			records.Clear();
			uint num = 0u;
			using (System.IO.BinaryReader binaryReader = new System.IO.BinaryReader(new System.IO.FileStream(filePath, System.IO.FileMode.Open, System.IO.FileAccess.Read)))
			{
				// The row count is a little-endian Int32. A count of 0 or less gives an empty
				// list.
				int num2 = binaryReader.ReadInt32();
				Encoding uTF = Encoding.UTF8;
				for (num = 0u; (long)num < num2; num++)
				{
					GeneralCardResourceData generalCardResourceData = new GeneralCardResourceData();
					generalCardResourceData.enumValue = binaryReader.ReadInt32();
					// Each string is an Int32 UTF-8 byte count followed by the bytes. A count of 0
					// or less leaves the field null, so prefix, suffix or fileExt may be null.
					int num3 = binaryReader.ReadInt32();
					if (num3 > 0)
					{
						generalCardResourceData.enumName = uTF.GetString(binaryReader.ReadBytes(num3));
					}
					num3 = binaryReader.ReadInt32();
					if (num3 > 0)
					{
						generalCardResourceData.name = uTF.GetString(binaryReader.ReadBytes(num3));
					}
					// basePath is an Int32, not a string, and must be read at this point to keep
					// the following strings aligned.
					generalCardResourceData.basePath = binaryReader.ReadInt32();
					num3 = binaryReader.ReadInt32();
					if (num3 > 0)
					{
						generalCardResourceData.prefix = uTF.GetString(binaryReader.ReadBytes(num3));
					}
					num3 = binaryReader.ReadInt32();
					if (num3 > 0)
					{
						generalCardResourceData.suffix = uTF.GetString(binaryReader.ReadBytes(num3));
					}
					num3 = binaryReader.ReadInt32();
					if (num3 > 0)
					{
						generalCardResourceData.fileExt = uTF.GetString(binaryReader.ReadBytes(num3));
					}
					records.Add(generalCardResourceData);
				}
			}
			return (int)num;
		}
	}
}
