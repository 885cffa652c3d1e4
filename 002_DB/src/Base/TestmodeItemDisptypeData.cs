/*
 * Loads the TestmodeItemDisptypeData table and registers its Instance with DBManager when the
 * Unity runtime loads. Its rows are just an Int32 enumValue and two byte-length-prefixed UTF-8
 * strings.
 */
using System;
using System.IO;
using System.Collections.Generic;
using UnityEngine;

namespace DB.Base
{

	public class TestmodeItemDisptypeData : DBTable<TestmodeItemDisptypeData> 
	{
		public int enumValue;
		public string enumName;
		public string name;


		[RuntimeInitializeOnLoadMethod]
		private static void registerTable()
		{
			DBManager.registerTable(TestmodeItemDisptypeData.Instance);
		}
		/// <summary>
		/// Each row costs 12 bytes of Int32 data plus its string bytes, so a row with 4- and 6-byte
		/// strings spans 22 bytes.
		/// </summary>
		public static int loadFromFile(string filePath, List<TestmodeItemDisptypeData> records)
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
					var self = new TestmodeItemDisptypeData();

					Int32 len;
					self.enumValue = br.ReadInt32();

					len = br.ReadInt32();
					// A length that is not positive skips the read.
					if (len > 0)
					{
						self.enumName = encoding.GetString(br.ReadBytes(len));
					}
					len = br.ReadInt32();
					if (len > 0)
					{
						self.name = encoding.GetString(br.ReadBytes(len));
					}

					records.Add(self);
				}
			}
			return (int)count;
		}
	}
}
