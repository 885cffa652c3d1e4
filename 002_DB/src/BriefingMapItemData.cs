/*
 * Fills the given list with BriefingMapItemData records from a binary file. The file holds an
 * Int32 count, then per record an Int32 enumValue and three strings, each an Int32 byte length
 * followed by UTF-8 bytes. registerTable passes this table's DBSingleton instance to DBManager.
 */
using System.IO;
using System.Collections.Generic;
using System.Text;
using UnityEngine;

namespace DB
{
	namespace Base
	{
		public class BriefingMapItemData: DBTable<BriefingMapItemData>
		{
			//
			// fields
			//
			public int enumValue;
			public string enumName;
			public string name;
			public string prefabPath;

			private static void registerTable()
			{
				DBManager.registerTable(DBSingleton<BriefingMapItemData>.Instance);
			}

			//
			// static methods
			//
			public static int loadFromFile(string filePath, List<BriefingMapItemData> records)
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

						BriefingMapItemData briefingMapItemData = new BriefingMapItemData();
						briefingMapItemData.enumValue = binaryReader.ReadInt32();

						length = binaryReader.ReadInt32();

						if(length > 0)
						{
							briefingMapItemData.enumName = encoding.GetString(binaryReader.ReadBytes(length));
						}

						length = binaryReader.ReadInt32();

						if(length > 0)
						{
							briefingMapItemData.name = encoding.GetString(binaryReader.ReadBytes(length));
						}

						length = binaryReader.ReadInt32();

						if(length > 0)
						{
							// The prefix counts bytes, not characters. A prefix of 6 followed by
							// two 3-byte UTF-8 characters decodes to a 2-character prefabPath.
							briefingMapItemData.prefabPath = encoding.GetString(binaryReader.ReadBytes(length));
						}

						records.Add(briefingMapItemData);
					}
				}

				return (int)loadedCount;
			}
		}
	}
}
