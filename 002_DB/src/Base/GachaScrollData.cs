/*
 * Fills a list with rows decoded from a binary file, each an integer key, two length-prefixed
 * UTF-8 strings and five integers. loadFromFile returns how many rows it read, which on success
 * equals the count at the start of the file.
 */
using System.Collections.Generic;
using System.Text;
using DB;
using UnityEngine;

namespace DB.Base
{
	public class GachaScrollData : DBTable<GachaScrollData>
	{
		public int enumValue;

		public string enumName;

		public string name;

		public int MessageA;

		public int MessageB;

		public int MessageC;

		public int MessageD;

		public int Led;

		private static void registerTable()
		{
			DBManager.registerTable(DBSingleton<GachaScrollData>.Instance);
		}

		public static int loadFromFile(string filePath, List<GachaScrollData> records)
		{
			records.Clear();
			uint readCount = 0u;
			// Disposing the reader at the end of the using block also closes the FileStream it
			// wraps. FileMode.Open makes a missing file throw instead of being created.
			using (System.IO.BinaryReader binaryReader = new System.IO.BinaryReader(new System.IO.FileStream(filePath, System.IO.FileMode.Open, System.IO.FileAccess.Read)))
			{
				int recordCount = binaryReader.ReadInt32();
				Encoding encoding = Encoding.UTF8;
				for (readCount = 0u; (long)readCount < recordCount; readCount++)
				{
					GachaScrollData gachaScrollData = new GachaScrollData();
					gachaScrollData.enumValue = binaryReader.ReadInt32();
					int length = binaryReader.ReadInt32();
					if (length > 0)
					{
						gachaScrollData.enumName = encoding.GetString(binaryReader.ReadBytes(length));
					}
					length = binaryReader.ReadInt32();
					if (length > 0)
					{
						gachaScrollData.name = encoding.GetString(binaryReader.ReadBytes(length));
					}
					// The five trailing integers take 20 bytes: four message values in order A to
					// D, then Led.
					gachaScrollData.MessageA = binaryReader.ReadInt32();
					gachaScrollData.MessageB = binaryReader.ReadInt32();
					gachaScrollData.MessageC = binaryReader.ReadInt32();
					gachaScrollData.MessageD = binaryReader.ReadInt32();
					gachaScrollData.Led = binaryReader.ReadInt32();
					records.Add(gachaScrollData);
				}
			}
			return (int)readCount;
		}
	}
}
