/*
 * Loads rows from a binary file and registers the table's singleton with DBManager. Each row pairs
 * an integer key and two UTF-8 strings with eight integer fields. Rows are read field by field in
 * declaration order, so adding or moving a field means changing the file layout and this loader
 * together.
 */
using System.Collections.Generic;
using System.Text;
using DB;
using UnityEngine;

namespace DB.Base
{
	public class GachaProbabilityData : DBTable<GachaProbabilityData>
	{
		public int enumValue;

		public string enumName;

		public string name;

		public int PlaySE;

		public int ScrollA;

		public int ScrollB;

		public int ScrollC;

		public int ScrollD;

		public int OpenSe;

		public int CardPutSe;

		public int Led;

		private static void registerTable()
		{
			DBManager.registerTable(DBSingleton<GachaProbabilityData>.Instance);
		}

		public static int loadFromFile(string filePath, List<GachaProbabilityData> records)
		{
			records.Clear();
			uint readCount = 0u;
			using (System.IO.BinaryReader binaryReader = new System.IO.BinaryReader(new System.IO.FileStream(filePath, System.IO.FileMode.Open, System.IO.FileAccess.Read)))
			{
				// BinaryReader reads this and every later integer as four little-endian bytes. A
				// truncated file makes a ReadInt32 throw EndOfStreamException, which leaves the
				// method with the list partly filled.
				int recordCount = binaryReader.ReadInt32();
				Encoding encoding = Encoding.UTF8;
				for (readCount = 0u; (long)readCount < recordCount; readCount++)
				{
					GachaProbabilityData gachaProbabilityData = new GachaProbabilityData();
					gachaProbabilityData.enumValue = binaryReader.ReadInt32();
					int length = binaryReader.ReadInt32();
					if (length > 0)
					{
						gachaProbabilityData.enumName = encoding.GetString(binaryReader.ReadBytes(length));
					}
					length = binaryReader.ReadInt32();
					if (length > 0)
					{
						gachaProbabilityData.name = encoding.GetString(binaryReader.ReadBytes(length));
					}
					// After the two strings come eight 4-byte integers, 32 bytes per row, read in
					// the order PlaySE through Led.
					gachaProbabilityData.PlaySE = binaryReader.ReadInt32();
					gachaProbabilityData.ScrollA = binaryReader.ReadInt32();
					gachaProbabilityData.ScrollB = binaryReader.ReadInt32();
					gachaProbabilityData.ScrollC = binaryReader.ReadInt32();
					gachaProbabilityData.ScrollD = binaryReader.ReadInt32();
					gachaProbabilityData.OpenSe = binaryReader.ReadInt32();
					gachaProbabilityData.CardPutSe = binaryReader.ReadInt32();
					gachaProbabilityData.Led = binaryReader.ReadInt32();
					records.Add(gachaProbabilityData);
				}
			}
			return (int)readCount;
		}
	}
}
