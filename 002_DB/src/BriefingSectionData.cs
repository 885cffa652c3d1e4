/*
 * Loads BriefingSectionData records from a binary file into a caller-supplied list. After an Int32
 * record count, each record interleaves Int32 values, 4-byte floats and five strings, each an
 * Int32 byte length plus UTF-8 bytes. Fields are read in declaration order with no markers between
 * them. registerTable passes the DBSingleton instance to DBManager.
 */
using System.IO;
using System.Collections.Generic;
using System.Text;
using UnityEngine;

namespace DB
{
	namespace Base
	{
		public class BriefingSectionData: DBTable<BriefingSectionData>
		{
			//
			// fields
			//
			public int enumValue;
			public string enumName;
			public string name;
			public float posX;
			public float posY;
			public string areaName;
			public float fov;
			public int areaDesignPath;
			public string pieceName;
			public float rotateX;
			public int titleRankId;
			public int briefingType;
			public string castlePieceName;

			private static void registerTable()
			{
				DBManager.registerTable(DBSingleton<BriefingSectionData>.Instance);
			}

			//
			// static methods
			//
			public static int loadFromFile(string filePath, List<BriefingSectionData> records)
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

						BriefingSectionData briefingSectionData = new BriefingSectionData();
						briefingSectionData.enumValue = binaryReader.ReadInt32();

						length = binaryReader.ReadInt32();

						if(length > 0)
						{
							briefingSectionData.enumName = encoding.GetString(binaryReader.ReadBytes(length));
						}

						length = binaryReader.ReadInt32();

						if(length > 0)
						{
							briefingSectionData.name = encoding.GetString(binaryReader.ReadBytes(length));
						}

						// ReadSingle takes 4 bytes as a little-endian IEEE single, so posX and
						// posY together always consume 8 bytes.
						briefingSectionData.posX = binaryReader.ReadSingle();
						briefingSectionData.posY = binaryReader.ReadSingle();

						length = binaryReader.ReadInt32();

						if(length > 0)
						{
							briefingSectionData.areaName = encoding.GetString(binaryReader.ReadBytes(length));
						}

						// fov is read as a float but the next field, areaDesignPath, as an Int32.
						// Both take 4 bytes, so swapping the read methods would not shift the
						// stream, but it would reinterpret the bits of each value.
						briefingSectionData.fov = binaryReader.ReadSingle();
						briefingSectionData.areaDesignPath = binaryReader.ReadInt32();

						length = binaryReader.ReadInt32();

						if(length > 0)
						{
							briefingSectionData.pieceName = encoding.GetString(binaryReader.ReadBytes(length));
						}

						briefingSectionData.rotateX = binaryReader.ReadSingle();
						briefingSectionData.titleRankId = binaryReader.ReadInt32();
						briefingSectionData.briefingType = binaryReader.ReadInt32();

						length = binaryReader.ReadInt32();

						if(length > 0)
						{
							briefingSectionData.castlePieceName = encoding.GetString(binaryReader.ReadBytes(length));
						}

						// With all five strings empty, a record is 13 four-byte values, 52 bytes
						// in total.
						records.Add(briefingSectionData);
					}
				}

				return (int)loadedCount;
			}
		}
	}
}
