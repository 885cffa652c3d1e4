/*
 * Fills the given list with CardBondsFrameData records from a binary file. The file holds an Int32
 * count, then per record an Int32 enumValue and three strings, each an Int32 byte length followed
 * by UTF-8 bytes. registerTable hands DBManager this table's DBSingleton instance.
 */
using System.IO;
using System.Collections.Generic;
using System.Text;
using UnityEngine;

namespace DB
{
	namespace Base
	{
		public class CardBondsFrameData: DBTable<CardBondsFrameData>
		{
			//
			// fields
			//
			public int enumValue;
			public string enumName;
			public string name;
			public string dotNetFrame;

			private static void registerTable()
			{
				DBManager.registerTable(DBSingleton<CardBondsFrameData>.Instance);
			}

			//
			// static methods
			//
			public static int loadFromFile(string filePath, List<CardBondsFrameData> records)
			{
				records.Clear();
				uint loadedCount = 0u;

				using (BinaryReader binaryReader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
				{
					int recordCount = binaryReader.ReadInt32();
					Encoding encoding = Encoding.UTF8;

					for (loadedCount = 0u; loadedCount < recordCount; loadedCount++)
					{
						int length;

						CardBondsFrameData cardBondsFrameData = new CardBondsFrameData();
						cardBondsFrameData.enumValue = binaryReader.ReadInt32();

						length = binaryReader.ReadInt32();

						if(length > 0)
						{
							cardBondsFrameData.enumName = encoding.GetString(binaryReader.ReadBytes(length));
						}

						length = binaryReader.ReadInt32();

						if(length > 0)
						{
							cardBondsFrameData.name = encoding.GetString(binaryReader.ReadBytes(length));
						}

						// dotNetFrame is the record's last value. With all three strings empty,
						// each record is 16 bytes and the next record's enumValue follows
						// immediately.
						length = binaryReader.ReadInt32();

						if(length > 0)
						{
							cardBondsFrameData.dotNetFrame = encoding.GetString(binaryReader.ReadBytes(length));
						}

						records.Add(cardBondsFrameData);
					}
				}

				return (int)loadedCount;
			}
		}
	}
}
