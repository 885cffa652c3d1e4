/*
 * Decodes a binary table whose rows hold an integer key, two strings, an integer basePath and
 * three more strings: prefix, suffix and fileExt. The loader reads them in that exact order, adds
 * one row per pass and returns the number of rows read. registerTable passes the table's
 * DBSingleton instance to DBManager.
 */
using System.Collections.Generic;
using System.Text;
using DB;
using UnityEngine;

namespace DB.Base
{
	public class GeneralCardResourceData : DBTable<GeneralCardResourceData>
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
			DBManager.registerTable(DBSingleton<GeneralCardResourceData>.Instance);
		}

		public static int loadFromFile(string filePath, List<GeneralCardResourceData> records)
		{
			records.Clear();
			uint readCount = 0u;
			using (System.IO.BinaryReader binaryReader = new System.IO.BinaryReader(new System.IO.FileStream(filePath, System.IO.FileMode.Open, System.IO.FileAccess.Read)))
			{
				int recordCount = binaryReader.ReadInt32();
				Encoding encoding = Encoding.UTF8;
				for (readCount = 0u; (long)readCount < recordCount; readCount++)
				{
					GeneralCardResourceData generalCardResourceData = new GeneralCardResourceData();
					generalCardResourceData.enumValue = binaryReader.ReadInt32();
					int length = binaryReader.ReadInt32();
					if (length > 0)
					{
						generalCardResourceData.enumName = encoding.GetString(binaryReader.ReadBytes(length));
					}
					length = binaryReader.ReadInt32();
					if (length > 0)
					{
						generalCardResourceData.name = encoding.GetString(binaryReader.ReadBytes(length));
					}
					// basePath is a plain 4-byte integer sitting between the name and prefix
					// strings, so it must be read before the prefix length.
					generalCardResourceData.basePath = binaryReader.ReadInt32();
					// For prefix, suffix and fileExt, a length of zero or less leaves the field
					// null, so code using them must handle null rather than empty text.
					length = binaryReader.ReadInt32();
					if (length > 0)
					{
						generalCardResourceData.prefix = encoding.GetString(binaryReader.ReadBytes(length));
					}
					length = binaryReader.ReadInt32();
					if (length > 0)
					{
						generalCardResourceData.suffix = encoding.GetString(binaryReader.ReadBytes(length));
					}
					length = binaryReader.ReadInt32();
					if (length > 0)
					{
						generalCardResourceData.fileExt = encoding.GetString(binaryReader.ReadBytes(length));
					}
					records.Add(generalCardResourceData);
				}
			}
			return (int)readCount;
		}
	}
}
