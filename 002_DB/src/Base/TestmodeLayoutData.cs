/*
 * Reads TestmodeLayoutData rows from a binary file and registers the table's Instance with
 * DBManager at Unity runtime load. Each row holds an Int32 enumValue, then enumName and name as
 * length-prefixed UTF-8, then x0 and x1 as Int32.
 */
using System;
using System.IO;
using System.Collections.Generic;
using UnityEngine;

namespace DB.Base
{

	public class TestmodeLayoutData : DBTable<TestmodeLayoutData> 
	{
		public int enumValue;
		public string enumName;
		public string name;
		public int x0;
		public int x1;


		[RuntimeInitializeOnLoadMethod]
		private static void registerTable()
		{
			DBManager.registerTable(TestmodeLayoutData.Instance);
		}
		/// <summary>
		/// A row is five Int32 reads (20 bytes) plus its string bytes, so 4- and 5-byte strings
		/// give a 29-byte row.
		/// </summary>
		public static int loadFromFile(string filePath, List<TestmodeLayoutData> records)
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
					var self = new TestmodeLayoutData();

					Int32 len;
					self.enumValue = br.ReadInt32();

					len = br.ReadInt32();
					if (len > 0)
					{
						self.enumName = encoding.GetString(br.ReadBytes(len));
					}
					len = br.ReadInt32();
					if (len > 0)
					{
						self.name = encoding.GetString(br.ReadBytes(len));
					}

					self.x0 = br.ReadInt32();
					self.x1 = br.ReadInt32();

					records.Add(self);
				}
			}
			return (int)count;
		}
	}
}
