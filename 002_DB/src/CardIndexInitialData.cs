/*
 * Loads CardIndexInitialData records from a binary file into the list the caller passes. The file
 * holds an Int32 count, then per record an Int32 enumValue, two strings stored as an Int32 byte
 * length plus UTF-8 bytes, and an Int32 sortKey. registerTable hands the DBSingleton instance to
 * DBManager.
 */
using System.IO;
using System.Collections.Generic;
using System.Text;
using UnityEngine;

namespace DB
{
	namespace Base
	{
		public class CardIndexInitialData: DBTable<CardIndexInitialData>
		{
			//
			// fields
			//
			public int enumValue;
			public string enumName;
			public string name;
			public int sortKey;

			private static void registerTable()
			{
				DBManager.registerTable(DBSingleton<CardIndexInitialData>.Instance);
			}

			//
			// static methods
			//
			public static int loadFromFile(string filePath, List<CardIndexInitialData> records)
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

						CardIndexInitialData cardIndexInitialData = new CardIndexInitialData();
						cardIndexInitialData.enumValue = binaryReader.ReadInt32();

						length = binaryReader.ReadInt32();

						if(length > 0)
						{
							cardIndexInitialData.enumName = encoding.GetString(binaryReader.ReadBytes(length));
						}

						length = binaryReader.ReadInt32();

						if(length > 0)
						{
							cardIndexInitialData.name = encoding.GetString(binaryReader.ReadBytes(length));
						}

						// sortKey is stored as it is read. Records stay in file order in the list,
						// since nothing here sorts them by this value.
						cardIndexInitialData.sortKey = binaryReader.ReadInt32();

						records.Add(cardIndexInitialData);
					}
				}

				return (int)loadedCount;
			}
		}
	}
}
