/*
 * Clears a list, then reads rows of an integer key and three UTF-8 strings from a binary file into
 * it, the last string being nodePath.
 */
using System.Collections.Generic;
using System.Text;
using DB;
using UnityEngine;

namespace DB.Base
{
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
			records.Clear();
			uint readCount = 0u;
			using (System.IO.BinaryReader binaryReader = new System.IO.BinaryReader(new System.IO.FileStream(filePath, System.IO.FileMode.Open, System.IO.FileAccess.Read)))
			{
				int recordCount = binaryReader.ReadInt32();
				Encoding encoding = Encoding.UTF8;
				for (readCount = 0u; (long)readCount < recordCount; readCount++)
				{
					GeneralModelNodeData generalModelNodeData = new GeneralModelNodeData();
					generalModelNodeData.enumValue = binaryReader.ReadInt32();
					int length = binaryReader.ReadInt32();
					if (length > 0)
					{
						// ReadBytes returns fewer bytes than asked at the end of the stream
						// instead of throwing, so a short final string decodes from whatever is
						// left.
						generalModelNodeData.enumName = encoding.GetString(binaryReader.ReadBytes(length));
					}
					length = binaryReader.ReadInt32();
					if (length > 0)
					{
						generalModelNodeData.name = encoding.GetString(binaryReader.ReadBytes(length));
					}
					// A row with every string empty is 16 bytes: four 32-bit values, the key and
					// three zero lengths, with all three strings left null.
					length = binaryReader.ReadInt32();
					if (length > 0)
					{
						generalModelNodeData.nodePath = encoding.GetString(binaryReader.ReadBytes(length));
					}
					records.Add(generalModelNodeData);
				}
			}
			return (int)readCount;
		}
	}
}
