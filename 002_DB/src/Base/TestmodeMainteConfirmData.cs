/*
 * Reads the TestmodeMainteConfirmData table from disk into a list of rows and registers the
 * table's Instance with DBManager through a method Unity calls when the runtime loads. The binary
 * layout is an Int32 row count, then per row: enumValue, the byte-length-prefixed UTF-8 strings
 * enumName and name, and thirteen further Int32 fields.
 */
using System;
using System.IO;
using System.Collections.Generic;
using UnityEngine;

namespace DB.Base
{

	public class TestmodeMainteConfirmData : DBTable<TestmodeMainteConfirmData> 
	{
		public int enumValue;
		public string enumName;
		public string name;
		public int item;
		public int x;
		public int y;
		public int action;
		public int param;
		public int nextpage;


		public int unselectFlag;
		public int defaultCursorFlag;
		public int commentFlag;
		public int horizonalLayoutNum;
		public int baseLayout;
		public int lineLayout;
		public int displayType;


		[RuntimeInitializeOnLoadMethod]
		private static void registerTable()
		{
			DBManager.registerTable(TestmodeMainteConfirmData.Instance);
		}
		/// <summary>
		/// Returns the number of rows read; an exception leaves the list partly filled.
		/// </summary>
		public static int loadFromFile(string filePath, List<TestmodeMainteConfirmData> records)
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
					var self = new TestmodeMainteConfirmData();

					Int32 len;
					self.enumValue = br.ReadInt32();

					len = br.ReadInt32();
					// The prefix is a byte count, so a multi-byte UTF-8 character adds more than
					// one to it; a length of 0 or less leaves the field null.
					if (len > 0)
					{
						self.enumName = encoding.GetString(br.ReadBytes(len));
					}
					len = br.ReadInt32();
					if (len > 0)
					{
						self.name = encoding.GetString(br.ReadBytes(len));
					}

					self.item = br.ReadInt32();
					self.x = br.ReadInt32();
					self.y = br.ReadInt32();
					self.action = br.ReadInt32();
					self.param = br.ReadInt32();
					self.nextpage = br.ReadInt32();

					self.unselectFlag = br.ReadInt32();
					self.defaultCursorFlag = br.ReadInt32();
					self.commentFlag = br.ReadInt32();
					self.horizonalLayoutNum = br.ReadInt32();
					self.baseLayout = br.ReadInt32();
					self.lineLayout = br.ReadInt32();
					self.displayType = br.ReadInt32();

					records.Add(self);
				}
			}
			return (int)count;
		}
	}
}
