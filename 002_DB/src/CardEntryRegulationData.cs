/*
 * Loads CardEntryRegulationData records from a binary file into a caller-supplied list. After an
 * Int32 count, each record is an Int32 enumValue followed by four strings, each stored as an Int32
 * byte length and then UTF-8 bytes. registerTable passes the DBSingleton instance to DBManager.
 */
using System.IO;
using System.Collections.Generic;
using System.Text;
using UnityEngine;

namespace DB
{
	namespace Base
	{
		public class CardEntryRegulationData: DBTable<CardEntryRegulationData>
		{
			//
			// fields
			//
			public int enumValue;
			public string enumName;
			public string name;
			public string title;
			public string explanation;

			private static void registerTable()
			{
				DBManager.registerTable(DBSingleton<CardEntryRegulationData>.Instance);
			}

			//
			// static methods
			//
			public static int loadFromFile(string filePath, List<CardEntryRegulationData> records)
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

						CardEntryRegulationData cardEntryRegulationData = new CardEntryRegulationData();
						cardEntryRegulationData.enumValue = binaryReader.ReadInt32();

						length = binaryReader.ReadInt32();

						if(length > 0)
						{
							cardEntryRegulationData.enumName = encoding.GetString(binaryReader.ReadBytes(length));
						}

						length = binaryReader.ReadInt32();

						if(length > 0)
						{
							cardEntryRegulationData.name = encoding.GetString(binaryReader.ReadBytes(length));
						}

						length = binaryReader.ReadInt32();

						if(length > 0)
						{
							cardEntryRegulationData.title = encoding.GetString(binaryReader.ReadBytes(length));
						}

						// explanation is the last string of the record. For example, strings of 3,
						// 0, 5 and 10 bytes give a record of 4 + 7 + 4 + 9 + 14 = 38 bytes.
						length = binaryReader.ReadInt32();

						if(length > 0)
						{
							cardEntryRegulationData.explanation = encoding.GetString(binaryReader.ReadBytes(length));
						}

						// Each record is added only after all of its fields are read, so a read
						// failure never leaves a half-filled record in the list.
						records.Add(cardEntryRegulationData);
					}
				}

				return (int)loadedCount;
			}
		}
	}
}
