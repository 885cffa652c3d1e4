/*
 * Reads rows of an integer key, two UTF-8 strings and one integer flag from a binary file into a
 * list, and registers the table instance with DBManager.
 */
using System.Collections.Generic;
using System.Text;
using DB;
using UnityEngine;

namespace DB.Base
{
	public class GameModeIconData : DBTable<GameModeIconData>
	{
		public int enumValue;

		public string enumName;

		public string name;

		public int replayFlag;

		private static void registerTable()
		{
			DBManager.registerTable(DBSingleton<GameModeIconData>.Instance);
		}

		public static int loadFromFile(string filePath, List<GameModeIconData> records)
		{
			records.Clear();
			uint readCount = 0u;
			using (System.IO.BinaryReader binaryReader = new System.IO.BinaryReader(new System.IO.FileStream(filePath, System.IO.FileMode.Open, System.IO.FileAccess.Read)))
			{
				int recordCount = binaryReader.ReadInt32();
				Encoding encoding = Encoding.UTF8;
				for (readCount = 0u; (long)readCount < recordCount; readCount++)
				{
					GameModeIconData gameModeIconData = new GameModeIconData();
					// Worked size: a row whose enumName is 4 bytes and name is 6 bytes occupies 4
					// + 4 + 4 + 4 + 6 + 4 = 26 bytes.
					gameModeIconData.enumValue = binaryReader.ReadInt32();
					int length = binaryReader.ReadInt32();
					if (length > 0)
					{
						gameModeIconData.enumName = encoding.GetString(binaryReader.ReadBytes(length));
					}
					length = binaryReader.ReadInt32();
					if (length > 0)
					{
						gameModeIconData.name = encoding.GetString(binaryReader.ReadBytes(length));
					}
					gameModeIconData.replayFlag = binaryReader.ReadInt32();
					records.Add(gameModeIconData);
				}
			}
			// The returned count equals the rows added, since each pass of the loop adds exactly
			// one row.
			return (int)readCount;
		}
	}
}
