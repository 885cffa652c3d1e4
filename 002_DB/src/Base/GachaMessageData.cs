/*
 * Reads a binary table file of message rows into a list. The file holds a 32-bit row count, then
 * for each row an integer key, three length-prefixed UTF-8 strings and an integer. The read calls
 * must follow the file's field order exactly, since nothing marks where a field starts.
 */
using System.Collections.Generic;
using System.Text;
using DB;
using UnityEngine;

namespace DB.Base
{
	public class GachaMessageData : DBTable<GachaMessageData>
	{
		public int enumValue;

		public string enumName;

		public string name;

		public string text;

		public int voice;

		private static void registerTable()
		{
			DBManager.registerTable(DBSingleton<GachaMessageData>.Instance);
		}

		public static int loadFromFile(string filePath, List<GachaMessageData> records)
		{
			// Clearing first means a failed read leaves only the rows decoded before the
			// exception.
			records.Clear();
			uint readCount = 0u;
			using (System.IO.BinaryReader binaryReader = new System.IO.BinaryReader(new System.IO.FileStream(filePath, System.IO.FileMode.Open, System.IO.FileAccess.Read)))
			{
				int recordCount = binaryReader.ReadInt32();
				Encoding encoding = Encoding.UTF8;
				for (readCount = 0u; (long)readCount < recordCount; readCount++)
				{
					GachaMessageData gachaMessageData = new GachaMessageData();
					gachaMessageData.enumValue = binaryReader.ReadInt32();
					int length = binaryReader.ReadInt32();
					// A length of zero or less leaves enumName null and skips ReadBytes, which
					// throws on a negative count.
					if (length > 0)
					{
						gachaMessageData.enumName = encoding.GetString(binaryReader.ReadBytes(length));
					}
					length = binaryReader.ReadInt32();
					if (length > 0)
					{
						gachaMessageData.name = encoding.GetString(binaryReader.ReadBytes(length));
					}
					length = binaryReader.ReadInt32();
					if (length > 0)
					{
						gachaMessageData.text = encoding.GetString(binaryReader.ReadBytes(length));
					}
					gachaMessageData.voice = binaryReader.ReadInt32();
					records.Add(gachaMessageData);
				}
			}
			return (int)readCount;
		}
	}
}
