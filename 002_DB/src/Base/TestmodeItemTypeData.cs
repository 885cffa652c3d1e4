/*
 * Defines the three-field TestmodeItemTypeData row, registers its Instance with DBManager when
 * Unity loads the runtime, and reads rows from a binary file.
 */
using System;
using System.IO;
using System.Collections.Generic;
using UnityEngine;

namespace DB.Base
{

	public class TestmodeItemTypeData : DBTable<TestmodeItemTypeData> 
	{
		public int enumValue;
		public string enumName;
		public string name;


		[RuntimeInitializeOnLoadMethod]
		private static void registerTable()
		{
			DBManager.registerTable(TestmodeItemTypeData.Instance);
		}
		/// <summary>
		/// Each row is an Int32, then two strings, each stored as an Int32 byte length and that
		/// many UTF-8 bytes; a length of zero or less leaves the string null.
		/// </summary>
		public static int loadFromFile(string filePath, List<TestmodeItemTypeData> records)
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
					var self = new TestmodeItemTypeData();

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
