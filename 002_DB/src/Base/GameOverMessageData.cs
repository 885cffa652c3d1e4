/*
 * Loads rows of an integer key and three length-prefixed UTF-8 strings from a binary file into a
 * list. Each string is a 32-bit byte count followed by that many bytes, which the decoder turns
 * into text.
 */
using System.Collections.Generic;
using System.Text;
using DB;
using UnityEngine;

namespace DB.Base
{
	public class GameOverMessageData : DBTable<GameOverMessageData>
	{
		public int enumValue;

		public string enumName;

		public string name;

		public string text;

		private static void registerTable()
		{
			DBManager.registerTable(DBSingleton<GameOverMessageData>.Instance);
		}

		public static int loadFromFile(string filePath, List<GameOverMessageData> records)
		{
			records.Clear();
			uint readCount = 0u;
			using (System.IO.BinaryReader binaryReader = new System.IO.BinaryReader(new System.IO.FileStream(filePath, System.IO.FileMode.Open, System.IO.FileAccess.Read)))
			{
				// A negative count yields zero rows and a return of 0.
				int recordCount = binaryReader.ReadInt32();
				Encoding encoding = Encoding.UTF8;
				for (readCount = 0u; (long)readCount < recordCount; readCount++)
				{
					GameOverMessageData gameOverMessageData = new GameOverMessageData();
					gameOverMessageData.enumValue = binaryReader.ReadInt32();
					int length = binaryReader.ReadInt32();
					if (length > 0)
					{
						gameOverMessageData.enumName = encoding.GetString(binaryReader.ReadBytes(length));
					}
					length = binaryReader.ReadInt32();
					if (length > 0)
					{
						gameOverMessageData.name = encoding.GetString(binaryReader.ReadBytes(length));
					}
					// text is decoded from a byte count, not a character count, so a length of 6
					// could be two three-byte characters or six one-byte ones.
					length = binaryReader.ReadInt32();
					if (length > 0)
					{
						gameOverMessageData.text = encoding.GetString(binaryReader.ReadBytes(length));
					}
					records.Add(gameOverMessageData);
				}
			}
			return (int)readCount;
		}
	}
}
