/*
 * Decodes rows from a binary file into a list. Each row holds an integer key, two strings, an
 * integer basePath, the three strings prefix, suffix and fileExt, and a final integer spriteFlag.
 * The list is cleared first and filled one row per loop pass, and the method returns the count it
 * read. registerTable hands the table singleton to DBManager.
 */
using System.Collections.Generic;
using System.Text;
using DB;
using UnityEngine;

namespace DB.Base
{
	public class GeneralResourceTypeData : DBTable<GeneralResourceTypeData>
	{
		public int enumValue;

		public string enumName;

		public string name;

		public int basePath;

		public string prefix;

		public string suffix;

		public string fileExt;

		public int spriteFlag;

		private static void registerTable()
		{
			DBManager.registerTable(DBSingleton<GeneralResourceTypeData>.Instance);
		}

		public static int loadFromFile(string filePath, List<GeneralResourceTypeData> records)
		{
			records.Clear();
			uint readCount = 0u;
			using (System.IO.BinaryReader binaryReader = new System.IO.BinaryReader(new System.IO.FileStream(filePath, System.IO.FileMode.Open, System.IO.FileAccess.Read)))
			{
				int recordCount = binaryReader.ReadInt32();
				Encoding encoding = Encoding.UTF8;
				for (readCount = 0u; (long)readCount < recordCount; readCount++)
				{
					GeneralResourceTypeData generalResourceTypeData = new GeneralResourceTypeData();
					generalResourceTypeData.enumValue = binaryReader.ReadInt32();
					// Each string's length is read as a signed 32-bit value. A value at or below
					// zero means no string and no bytes to skip.
					int length = binaryReader.ReadInt32();
					if (length > 0)
					{
						generalResourceTypeData.enumName = encoding.GetString(binaryReader.ReadBytes(length));
					}
					length = binaryReader.ReadInt32();
					if (length > 0)
					{
						generalResourceTypeData.name = encoding.GetString(binaryReader.ReadBytes(length));
					}
					generalResourceTypeData.basePath = binaryReader.ReadInt32();
					length = binaryReader.ReadInt32();
					if (length > 0)
					{
						generalResourceTypeData.prefix = encoding.GetString(binaryReader.ReadBytes(length));
					}
					length = binaryReader.ReadInt32();
					if (length > 0)
					{
						generalResourceTypeData.suffix = encoding.GetString(binaryReader.ReadBytes(length));
					}
					length = binaryReader.ReadInt32();
					if (length > 0)
					{
						generalResourceTypeData.fileExt = encoding.GetString(binaryReader.ReadBytes(length));
					}
					// spriteFlag comes after fileExt, so it lands correctly only if all three
					// preceding strings were read with their exact byte counts.
					generalResourceTypeData.spriteFlag = binaryReader.ReadInt32();
					records.Add(generalResourceTypeData);
				}
			}
			return (int)readCount;
		}
	}
}
