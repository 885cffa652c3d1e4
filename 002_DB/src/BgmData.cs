/*
 * Reads BgmData records from a binary file into a list the caller supplies. After a leading Int32
 * record count, each record is an Int32 enumValue followed by three strings, each an Int32 byte
 * length plus UTF-8 bytes. registerTable registers the DBSingleton instance of this table with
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
		public class BgmData: DBTable<BgmData>
		{
			//
			// fields
			//
			public int enumValue;
			public string enumName;
			public string name;
			public string dataName;

			private static void registerTable()
			{
				DBManager.registerTable(DBSingleton<BgmData>.Instance);
			}

			//
			// static methods
			//
			public static int loadFromFile(string filePath, List<BgmData> records)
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

						BgmData bgmData = new BgmData();
						bgmData.enumValue = binaryReader.ReadInt32();

						// A length of 0 or less reads no bytes and leaves the string field null,
						// so the next length prefix is read from the correct position.
						length = binaryReader.ReadInt32();

						if(length > 0)
						{
							bgmData.enumName = encoding.GetString(binaryReader.ReadBytes(length));
						}

						length = binaryReader.ReadInt32();

						if(length > 0)
						{
							bgmData.name = encoding.GetString(binaryReader.ReadBytes(length));
						}

						length = binaryReader.ReadInt32();

						if(length > 0)
						{
							bgmData.dataName = encoding.GetString(binaryReader.ReadBytes(length));
						}

						records.Add(bgmData);
					}
				}

				return (int)loadedCount;
			}
		}
	}
}
