/*
 * Builds the CardPeriodData list from a binary file. The file holds an Int32 record count, and
 * each record is an Int32 enumValue and two strings, each stored as an Int32 byte length followed
 * by UTF-8 bytes. registerTable passes this table's DBSingleton instance to DBManager.
 */
using System.IO;
using System.Collections.Generic;
using System.Text;
using UnityEngine;

namespace DB
{
	namespace Base
	{
		public class CardPeriodData: DBTable<CardPeriodData>
		{
			//
			// fields
			//
			public int enumValue;
			public string enumName;
			public string name;

			private static void registerTable()
			{
				DBManager.registerTable(DBSingleton<CardPeriodData>.Instance);
			}

			//
			// static methods
			//
			public static int loadFromFile(string filePath, List<CardPeriodData> records)
			{
				records.Clear();
				uint loadedCount = 0u;

				// FileAccess.Read opens the file for reading only. A missing file makes this
				// constructor throw, after the list has already been cleared.
				using (BinaryReader binaryReader = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
				{
					int recordCount = binaryReader.ReadInt32();
					Encoding encoding = Encoding.UTF8;

					for (loadedCount = 0u; loadedCount < recordCount; loadedCount++)
					{
						int length;

						CardPeriodData cardPeriodData = new CardPeriodData();
						cardPeriodData.enumValue = binaryReader.ReadInt32();

						length = binaryReader.ReadInt32();

						if(length > 0)
						{
							cardPeriodData.enumName = encoding.GetString(binaryReader.ReadBytes(length));
						}

						length = binaryReader.ReadInt32();

						if(length > 0)
						{
							cardPeriodData.name = encoding.GetString(binaryReader.ReadBytes(length));
						}

						records.Add(cardPeriodData);
					}
				}

				return (int)loadedCount;
			}
		}
	}
}
