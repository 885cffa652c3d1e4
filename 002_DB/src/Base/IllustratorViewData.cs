/*
 * Clears a list, then loads rows of an integer key and three UTF-8 strings from a binary file into
 * it, the last string named format.
 */
using System.Collections.Generic;
using System.Text;
using DB;
using UnityEngine;

namespace DB.Base
{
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
			records.Clear();
			uint readCount = 0u;
			// The reader and its file stream are closed when the using block ends, including when
			// a read throws.
			using (System.IO.BinaryReader binaryReader = new System.IO.BinaryReader(new System.IO.FileStream(filePath, System.IO.FileMode.Open, System.IO.FileAccess.Read)))
			{
				int recordCount = binaryReader.ReadInt32();
				Encoding encoding = Encoding.UTF8;
				for (readCount = 0u; (long)readCount < recordCount; readCount++)
				{
					IllustratorViewData illustratorViewData = new IllustratorViewData();
					illustratorViewData.enumValue = binaryReader.ReadInt32();
					int length = binaryReader.ReadInt32();
					if (length > 0)
					{
						illustratorViewData.enumName = encoding.GetString(binaryReader.ReadBytes(length));
					}
					length = binaryReader.ReadInt32();
					if (length > 0)
					{
						illustratorViewData.name = encoding.GetString(binaryReader.ReadBytes(length));
					}
					// format is stored as read: this loader does not parse or check it, and a
					// non-positive length leaves it null.
					length = binaryReader.ReadInt32();
					if (length > 0)
					{
						illustratorViewData.format = encoding.GetString(binaryReader.ReadBytes(length));
					}
					records.Add(illustratorViewData);
				}
			}
			// The return value equals records.Count after a normal finish.
			return (int)readCount;
		}
	}
}
