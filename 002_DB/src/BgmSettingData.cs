/*
 * Builds the BgmSettingData list from a binary file that starts with an Int32 record count. Each
 * record mixes Int32 values with four strings, where each string is an Int32 byte length and then
 * UTF-8 bytes. Values are read strictly in the order the fields are declared, because nothing in
 * the file marks where one field ends. registerTable passes the DBSingleton instance to DBManager.
 */
using System.IO;
using System.Collections.Generic;
using System.Text;
using UnityEngine;

namespace DB
{
	namespace Base
	{
		public class BgmSettingData: DBTable<BgmSettingData>
		{
			//
			// fields
			//
			public int enumValue;
			public string enumName;
			public string name;
			public int bgm;
			public int previewBgm;
			public int superBgm;
			public int friendBgm;
			public string source;
			public int defaultFlag;
			public int randomFlag;
			public int iconId;
			public int sortKey;
			public string caution;

			private static void registerTable()
			{
				DBManager.registerTable(DBSingleton<BgmSettingData>.Instance);
			}

			//
			// static methods
			//
			public static int loadFromFile(string filePath, List<BgmSettingData> records)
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

						BgmSettingData bgmSettingData = new BgmSettingData();
						bgmSettingData.enumValue = binaryReader.ReadInt32();

						length = binaryReader.ReadInt32();

						if(length > 0)
						{
							bgmSettingData.enumName = encoding.GetString(binaryReader.ReadBytes(length));
						}

						length = binaryReader.ReadInt32();

						if(length > 0)
						{
							bgmSettingData.name = encoding.GetString(binaryReader.ReadBytes(length));
						}

						// These four ints are read back to back with no prefixes, each taking
						// exactly 4 bytes. A record whose four strings are all empty therefore
						// occupies 52 bytes: 13 fields of 4 bytes each.
						bgmSettingData.bgm = binaryReader.ReadInt32();
						bgmSettingData.previewBgm = binaryReader.ReadInt32();
						bgmSettingData.superBgm = binaryReader.ReadInt32();
						bgmSettingData.friendBgm = binaryReader.ReadInt32();

						length = binaryReader.ReadInt32();

						if(length > 0)
						{
							bgmSettingData.source = encoding.GetString(binaryReader.ReadBytes(length));
						}

						bgmSettingData.defaultFlag = binaryReader.ReadInt32();
						bgmSettingData.randomFlag = binaryReader.ReadInt32();
						bgmSettingData.iconId = binaryReader.ReadInt32();
						bgmSettingData.sortKey = binaryReader.ReadInt32();

						length = binaryReader.ReadInt32();

						if(length > 0)
						{
							bgmSettingData.caution = encoding.GetString(binaryReader.ReadBytes(length));
						}

						// Records are appended in file order, so list index i holds the i-th
						// record of the file.
						records.Add(bgmSettingData);
					}
				}

				return (int)loadedCount;
			}
		}
	}
}
