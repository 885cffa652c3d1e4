/*
 * Fills a list of TestmodeItemLayoutData rows from a binary file, and a Unity load hook registers
 * the table's Instance with DBManager. The file holds an Int32 count and, for each row, an Int32
 * enumValue plus enumName and name as length-prefixed UTF-8.
 */
using System;
using System.IO;
using System.Collections.Generic;
using UnityEngine;

namespace DB.Base
{

	public class TestmodeItemLayoutData : DBTable<TestmodeItemLayoutData> 
	{
		public int enumValue;
		public string enumName;
		public string name;


		[RuntimeInitializeOnLoadMethod]
		private static void registerTable()
		{
			DBManager.registerTable(TestmodeItemLayoutData.Instance);
		}
		public static int loadFromFile(string filePath, List<TestmodeItemLayoutData> records)
		{
			// The list is reset first, so rows never accumulate across loads.
			records.Clear();
			UInt32 count = 0;

			using (BinaryReader br = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
			{
				Int32 recordCount;
				recordCount = br.ReadInt32();
				System.Text.Encoding encoding = System.Text.Encoding.UTF8;
				// A count of 0 or below gives an empty list.
				for (count = 0; count < recordCount; count++)
				{
					var self = new TestmodeItemLayoutData();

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

					records.Add(self);
				}
			}
			return (int)count;
		}
	}
}
