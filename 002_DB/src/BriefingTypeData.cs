/*
 * Builds the BriefingTypeData list from a binary file. The file has a leading Int32 record count,
 * and each record is an Int32 enumValue plus two strings stored as an Int32 byte length and UTF-8
 * bytes. registerTable gives DBManager this table's DBSingleton instance.
 */
using System.IO;
using System.Collections.Generic;
using System.Text;
using UnityEngine;

namespace DB
{
	namespace Base
	{
		public class BriefingTypeData: DBTable<BriefingTypeData>
		{
			//
			// fields
			//
			public int enumValue;
			public string enumName;
			public string name;

			private static void registerTable()
			{
				DBManager.registerTable(DBSingleton<BriefingTypeData>.Instance);
			}

			//
			// static methods
			//
			public static int loadFromFile(string filePath, List<BriefingTypeData> records)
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

						// A new object is made for each record, so a string skipped because of a
						// non-positive length stays null instead of keeping the previous record's
						// value.
						BriefingTypeData briefingTypeData = new BriefingTypeData();
						briefingTypeData.enumValue = binaryReader.ReadInt32();

						length = binaryReader.ReadInt32();

						if(length > 0)
						{
							briefingTypeData.enumName = encoding.GetString(binaryReader.ReadBytes(length));
						}

						length = binaryReader.ReadInt32();

						if(length > 0)
						{
							briefingTypeData.name = encoding.GetString(binaryReader.ReadBytes(length));
						}

						records.Add(briefingTypeData);
					}
				}

				return (int)loadedCount;
			}
		}
	}
}
