/*
 * Reads BriefingAreaData records from a binary file into a caller-supplied list. A leading Int32
 * gives the record count. Each record then interleaves Int32 values with four strings, each an
 * Int32 byte length and UTF-8 bytes, in field declaration order. registerTable hands the
 * DBSingleton instance to DBManager.
 */
using System.IO;
using System.Collections.Generic;
using System.Text;
using UnityEngine;

namespace DB
{
	namespace Base
	{
		public class BriefingAreaData: DBTable<BriefingAreaData>
		{
			//
			// fields
			//
			public int enumValue;
			public string enumName;
			public string name;
			public int requireExperience;
			public int briefingSectionId;
			public int sectionChangeFlag;
			public int requireConquestCount;
			public int subExperienceConquestFail;
			public string pieceName;
			public int requirePieceBriefingArea;
			public string dispName;

			private static void registerTable()
			{
				DBManager.registerTable(DBSingleton<BriefingAreaData>.Instance);
			}

			//
			// static methods
			//
			public static int loadFromFile(string filePath, List<BriefingAreaData> records)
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

						BriefingAreaData briefingAreaData = new BriefingAreaData();
						briefingAreaData.enumValue = binaryReader.ReadInt32();

						length = binaryReader.ReadInt32();

						if(length > 0)
						{
							briefingAreaData.enumName = encoding.GetString(binaryReader.ReadBytes(length));
						}

						length = binaryReader.ReadInt32();

						if(length > 0)
						{
							briefingAreaData.name = encoding.GetString(binaryReader.ReadBytes(length));
						}

						// Five ints sit between name and pieceName with no separators. Adding or
						// reordering reads here must match the file byte for byte, or every later
						// field and record is misread.
						briefingAreaData.requireExperience = binaryReader.ReadInt32();
						briefingAreaData.briefingSectionId = binaryReader.ReadInt32();
						briefingAreaData.sectionChangeFlag = binaryReader.ReadInt32();
						briefingAreaData.requireConquestCount = binaryReader.ReadInt32();
						briefingAreaData.subExperienceConquestFail = binaryReader.ReadInt32();

						length = binaryReader.ReadInt32();

						if(length > 0)
						{
							briefingAreaData.pieceName = encoding.GetString(binaryReader.ReadBytes(length));
						}

						briefingAreaData.requirePieceBriefingArea = binaryReader.ReadInt32();

						// dispName is the last field, so once its bytes are consumed the stream
						// sits at the next record's enumValue. A record with all four strings
						// empty is 44 bytes.
						length = binaryReader.ReadInt32();

						if(length > 0)
						{
							briefingAreaData.dispName = encoding.GetString(binaryReader.ReadBytes(length));
						}

						records.Add(briefingAreaData);
					}
				}

				return (int)loadedCount;
			}
		}
	}
}
