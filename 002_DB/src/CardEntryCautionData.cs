/*
 * Reads CardEntryCautionData records from a binary file into the list the caller supplies. After
 * an Int32 count, each record holds an Int32 enumValue, two strings stored as an Int32 byte length
 * plus UTF-8 bytes, then six ints. registerTable hands the DBSingleton instance to DBManager.
 */
using System.IO;
using System.Collections.Generic;
using System.Text;
using UnityEngine;

namespace DB
{
	namespace Base
	{
		public class CardEntryCautionData: DBTable<CardEntryCautionData>
		{
			//
			// fields
			//
			public int enumValue;
			public string enumName;
			public string name;
			public int markSprite;
			public int messageSprite;
			public int entryValidFlag;
			public int listCautionFlag;
			public int se;
			public int changeSeFlag;

			private static void registerTable()
			{
				DBManager.registerTable(DBSingleton<CardEntryCautionData>.Instance);
			}

			//
			// static methods
			//
			public static int loadFromFile(string filePath, List<CardEntryCautionData> records)
			{
				records.Clear();
				uint loadedCount = 0u;

				// Leaving the using block disposes the reader, which also closes the FileStream,
				// even when a read throws partway through the file.
				using (BinaryReader binaryReader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
				{
					int recordCount = binaryReader.ReadInt32();
					Encoding encoding = Encoding.UTF8;

					for (loadedCount = 0u; loadedCount < recordCount; loadedCount++)
					{
						int length;

						CardEntryCautionData cardEntryCautionData = new CardEntryCautionData();
						cardEntryCautionData.enumValue = binaryReader.ReadInt32();

						length = binaryReader.ReadInt32();

						if(length > 0)
						{
							cardEntryCautionData.enumName = encoding.GetString(binaryReader.ReadBytes(length));
						}

						length = binaryReader.ReadInt32();

						if(length > 0)
						{
							cardEntryCautionData.name = encoding.GetString(binaryReader.ReadBytes(length));
						}

						// The six ints are read consecutively and take 24 bytes. A record with
						// both strings empty is 36 bytes in all.
						cardEntryCautionData.markSprite = binaryReader.ReadInt32();
						cardEntryCautionData.messageSprite = binaryReader.ReadInt32();
						cardEntryCautionData.entryValidFlag = binaryReader.ReadInt32();
						cardEntryCautionData.listCautionFlag = binaryReader.ReadInt32();
						cardEntryCautionData.se = binaryReader.ReadInt32();
						cardEntryCautionData.changeSeFlag = binaryReader.ReadInt32();

						records.Add(cardEntryCautionData);
					}
				}

				return (int)loadedCount;
			}
		}
	}
}
