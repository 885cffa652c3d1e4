/*
 * Loads a binary table of resource type rows: an integer key, two strings, an integer basePath,
 * then the strings prefix, suffix and fileExt. The layout matches GeneralCardResourceData field
 * for field. Each class has its own loader and list, however, so a change to one file format does
 * not carry over to the other.
 */
using System.Collections.Generic;
using System.Text;
using DB;
using UnityEngine;

namespace DB.Base
{
	public class GeneralModelResourceTypeData : DBTable<GeneralModelResourceTypeData>
	{
		public int enumValue;

		public string enumName;

		public string name;

		public int basePath;

		public string prefix;

		public string suffix;

		public string fileExt;

		private static void registerTable()
		{
			DBManager.registerTable(DBSingleton<GeneralModelResourceTypeData>.Instance);
		}

		public static int loadFromFile(string filePath, List<GeneralModelResourceTypeData> records)
		{
			records.Clear();
			uint readCount = 0u;
			// The reader decodes the 32-bit integers as little-endian, so a file written with
			// another byte order would give wrong counts and lengths.
			using (System.IO.BinaryReader binaryReader = new System.IO.BinaryReader(new System.IO.FileStream(filePath, System.IO.FileMode.Open, System.IO.FileAccess.Read)))
			{
				int recordCount = binaryReader.ReadInt32();
				Encoding encoding = Encoding.UTF8;
				for (readCount = 0u; (long)readCount < recordCount; readCount++)
				{
					GeneralModelResourceTypeData generalModelResourceTypeData = new GeneralModelResourceTypeData();
					generalModelResourceTypeData.enumValue = binaryReader.ReadInt32();
					int length = binaryReader.ReadInt32();
					if (length > 0)
					{
						generalModelResourceTypeData.enumName = encoding.GetString(binaryReader.ReadBytes(length));
					}
					length = binaryReader.ReadInt32();
					if (length > 0)
					{
						generalModelResourceTypeData.name = encoding.GetString(binaryReader.ReadBytes(length));
					}
					generalModelResourceTypeData.basePath = binaryReader.ReadInt32();
					// Each of the three strings is read as a length, then bytes. With lengths 2, 4
					// and 0, prefix and suffix read 2 and 4 bytes and fileExt stays null.
					length = binaryReader.ReadInt32();
					if (length > 0)
					{
						generalModelResourceTypeData.prefix = encoding.GetString(binaryReader.ReadBytes(length));
					}
					length = binaryReader.ReadInt32();
					if (length > 0)
					{
						generalModelResourceTypeData.suffix = encoding.GetString(binaryReader.ReadBytes(length));
					}
					length = binaryReader.ReadInt32();
					if (length > 0)
					{
						generalModelResourceTypeData.fileExt = encoding.GetString(binaryReader.ReadBytes(length));
					}
					records.Add(generalModelResourceTypeData);
				}
			}
			return (int)readCount;
		}
	}
}
