/*
 * Decodes a binary table of game mode rows into a list. The file holds a 32-bit row count, then
 * for each row an integer key, two strings, four integers, a third string and two more integers.
 * The string in the middle of the row makes its byte size vary, so every row must be read in full
 * before the next one can start.
 */
using System.Collections.Generic;
using System.Text;
using DB;
using UnityEngine;

namespace DB.Base
{
	public class GameModeData : DBTable<GameModeData>
	{
		public int enumValue;

		public string enumName;

		public string name;

		public int comOnlyFlag;

		public int timeOutSec;

		public int saveReplayFlag;

		public int gameModeIcon;

		public string shortName;

		public int billingTiming;

		public int matchingBattleMode;

		private static void registerTable()
		{
			DBManager.registerTable(DBSingleton<GameModeData>.Instance);
		}

		public static int loadFromFile(string filePath, List<GameModeData> records)
		{
			records.Clear();
			uint readCount = 0u;
			using (System.IO.BinaryReader binaryReader = new System.IO.BinaryReader(new System.IO.FileStream(filePath, System.IO.FileMode.Open, System.IO.FileAccess.Read)))
			{
				int recordCount = binaryReader.ReadInt32();
				Encoding encoding = Encoding.UTF8;
				for (readCount = 0u; (long)readCount < recordCount; readCount++)
				{
					GameModeData gameModeData = new GameModeData();
					gameModeData.enumValue = binaryReader.ReadInt32();
					int length = binaryReader.ReadInt32();
					if (length > 0)
					{
						gameModeData.enumName = encoding.GetString(binaryReader.ReadBytes(length));
					}
					length = binaryReader.ReadInt32();
					if (length > 0)
					{
						gameModeData.name = encoding.GetString(binaryReader.ReadBytes(length));
					}
					gameModeData.comOnlyFlag = binaryReader.ReadInt32();
					gameModeData.timeOutSec = binaryReader.ReadInt32();
					gameModeData.saveReplayFlag = binaryReader.ReadInt32();
					gameModeData.gameModeIcon = binaryReader.ReadInt32();
					// shortName has its own length prefix after the four integers. A length of 3
					// consumes 3 more bytes before billingTiming, and a length of 0 leaves
					// shortName null.
					length = binaryReader.ReadInt32();
					if (length > 0)
					{
						gameModeData.shortName = encoding.GetString(binaryReader.ReadBytes(length));
					}
					gameModeData.billingTiming = binaryReader.ReadInt32();
					gameModeData.matchingBattleMode = binaryReader.ReadInt32();
					records.Add(gameModeData);
				}
			}
			return (int)readCount;
		}
	}
}
