/*
 * Reads TestmodeItemData rows from a binary file and registers the table's Instance with DBManager
 * on Unity runtime load. Each row is an Int32 enumValue, four length-prefixed UTF-8 strings
 * (enumName, name, eng, jpn) and a final Int32 kind.
 */
using System;
using System.IO;
using System.Collections.Generic;
using UnityEngine;

namespace DB.Base
{

	public class TestmodeItemData : DBTable<TestmodeItemData> 
	{
		public int enumValue;
		public string enumName;
		public string name;
		public string eng;
		public string jpn;
		public int kind;


		[RuntimeInitializeOnLoadMethod]
		private static void registerTable()
		{
			DBManager.registerTable(TestmodeItemData.Instance);
		}
		/// <summary>
		/// A row is six Int32 reads (24 bytes) plus its string bytes, so strings of 3, 4, 5 and 6
		/// bytes make a 42-byte row.
		/// </summary>
		public static int loadFromFile(string filePath, List<TestmodeItemData> records)
		{
			records.Clear();
			UInt32 count = 0;

			using (BinaryReader br = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
			{
				Int32 recordCount;
				recordCount = br.ReadInt32();
				System.Text.Encoding encoding = System.Text.Encoding.UTF8;
				for (count = 0; count < recordCount; count++)
				{
					var self = new TestmodeItemData();

					Int32 len;
					self.enumValue = br.ReadInt32();

					len = br.ReadInt32();
					if (len > 0)
					{
						self.enumName = encoding.GetString(br.ReadBytes(len));
					}
					len = br.ReadInt32();
					// Each string whose length is zero or less stays null.
					if (len > 0)
					{
						self.name = encoding.GetString(br.ReadBytes(len));
					}
					len = br.ReadInt32();
					if (len > 0)
					{
						self.eng = encoding.GetString(br.ReadBytes(len));
					}
					len = br.ReadInt32();
					if (len > 0)
					{
						self.jpn = encoding.GetString(br.ReadBytes(len));
					}

					self.kind = br.ReadInt32();

					records.Add(self);
				}
			}
			return (int)count;
		}
	}
}
