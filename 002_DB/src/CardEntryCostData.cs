/*
 * Builds the CardEntryCostData list from a binary file. The file holds a leading Int32 record
 * count, and each record is an Int32 enumValue, two strings stored as an Int32 byte length plus
 * UTF-8 bytes, and a final Int32 cost. registerTable gives DBManager this table's DBSingleton
 * instance.
 */
using System.IO;
using System.Collections.Generic;
using System.Text;
using UnityEngine;

namespace DB
{
	namespace Base
	{
		public class CardEntryCostData: DBTable<CardEntryCostData>
		{
			//
			// fields
			//
			public int enumValue;
			public string enumName;
			public string name;
			public int cost;

			private static void registerTable()
			{
				DBManager.registerTable(DBSingleton<CardEntryCostData>.Instance);
			}

			//
			// static methods
			//
			public static int loadFromFile(string filePath, List<CardEntryCostData> records)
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

						CardEntryCostData cardEntryCostData = new CardEntryCostData();
						cardEntryCostData.enumValue = binaryReader.ReadInt32();

						length = binaryReader.ReadInt32();

						if(length > 0)
						{
							cardEntryCostData.enumName = encoding.GetString(binaryReader.ReadBytes(length));
						}

						length = binaryReader.ReadInt32();

						if(length > 0)
						{
							cardEntryCostData.name = encoding.GetString(binaryReader.ReadBytes(length));
						}

						// cost is the last field. For example, a record with a 2-byte enumName and
						// an empty name spans 4+4+2+4+4 = 18 bytes.
						cardEntryCostData.cost = binaryReader.ReadInt32();

						records.Add(cardEntryCostData);
					}
				}

				return (int)loadedCount;
			}
		}
	}
}
