/*
 * Loads rows of an integer key, two UTF-8 strings and two integers, label and sort, from a binary
 * file into a list, and registers the table instance with DBManager.
 */
using System.Collections.Generic;
using System.Text;
using DB;
using UnityEngine;

namespace DB.Base
{
	public class GeneralVoiceFavoriteData : DBTable<GeneralVoiceFavoriteData>
	{
		public int enumValue;

		public string enumName;

		public string name;

		public int label;

		public int sort;

		private static void registerTable()
		{
			DBManager.registerTable(DBSingleton<GeneralVoiceFavoriteData>.Instance);
		}

		public static int loadFromFile(string filePath, List<GeneralVoiceFavoriteData> records)
		{
			records.Clear();
			uint readCount = 0u;
			using (System.IO.BinaryReader binaryReader = new System.IO.BinaryReader(new System.IO.FileStream(filePath, System.IO.FileMode.Open, System.IO.FileAccess.Read)))
			{
				int recordCount = binaryReader.ReadInt32();
				Encoding encoding = Encoding.UTF8;
				// Every pass builds a new object, so rows in the list are separate instances, with
				// fields left at default for strings that were absent.
				for (readCount = 0u; (long)readCount < recordCount; readCount++)
				{
					GeneralVoiceFavoriteData generalVoiceFavoriteData = new GeneralVoiceFavoriteData();
					generalVoiceFavoriteData.enumValue = binaryReader.ReadInt32();
					int length = binaryReader.ReadInt32();
					if (length > 0)
					{
						generalVoiceFavoriteData.enumName = encoding.GetString(binaryReader.ReadBytes(length));
					}
					length = binaryReader.ReadInt32();
					if (length > 0)
					{
						generalVoiceFavoriteData.name = encoding.GetString(binaryReader.ReadBytes(length));
					}
					// label and sort are read as stored; this loader neither checks label against
					// another table nor orders rows by sort.
					generalVoiceFavoriteData.label = binaryReader.ReadInt32();
					generalVoiceFavoriteData.sort = binaryReader.ReadInt32();
					records.Add(generalVoiceFavoriteData);
				}
			}
			return (int)readCount;
		}
	}
}
