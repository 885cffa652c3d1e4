using System.Collections.Generic;
using System.Text;
using DB;
using UnityEngine;

namespace DB.Base
{
	/// <summary>
	/// One master-data row of the model-node table: an id and three length-prefixed strings, with
	/// nodePath last.
	/// </summary>
	public class GeneralModelNodeData : DBTable<GeneralModelNodeData>
	{
		public int enumValue;

		public string enumName;

		public string name;

		public string nodePath;

		private static void registerTable()
		{
			DBManager.registerTable(DBSingleton<GeneralModelNodeData>.Instance);
		}

		public static int loadFromFile(string filePath, List<GeneralModelNodeData> records)
		{
			// The list is emptied before loading. A short file throws and leaves it partly filled.
			records.Clear();
			uint num = 0u;
			using (System.IO.BinaryReader binaryReader = new System.IO.BinaryReader(new System.IO.FileStream(filePath, System.IO.FileMode.Open, System.IO.FileAccess.Read)))
			{
				// The row count is a little-endian Int32. A non-positive value reads no rows and
				// returns 0.
				int num2 = binaryReader.ReadInt32();
				Encoding uTF = Encoding.UTF8;
				for (num = 0u; (long)num < num2; num++)
				{
					GeneralModelNodeData generalModelNodeData = new GeneralModelNodeData();
					generalModelNodeData.enumValue = binaryReader.ReadInt32();
					// A byte count of 0 or less reads no bytes and leaves the string null, so
					// nodePath can be null for a row.
					int num3 = binaryReader.ReadInt32();
					if (num3 > 0)
					{
						generalModelNodeData.enumName = uTF.GetString(binaryReader.ReadBytes(num3));
					}
					num3 = binaryReader.ReadInt32();
					if (num3 > 0)
					{
						generalModelNodeData.name = uTF.GetString(binaryReader.ReadBytes(num3));
					}
					num3 = binaryReader.ReadInt32();
					if (num3 > 0)
					{
						generalModelNodeData.nodePath = uTF.GetString(binaryReader.ReadBytes(num3));
					}
					records.Add(generalModelNodeData);
				}
			}
			// The number of rows read.
			return (int)num;
		}
	}
}
