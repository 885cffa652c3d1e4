/*
 * Turns a binary table file into a list of TestmodeInputSateData rows and registers the table's
 * Instance with DBManager when Unity loads the runtime. Each row is read field by field. First
 * comes the Int32 enumValue, then enumName and name as byte-length-prefixed UTF-8, then six Int32
 * values from item to nextpage and seven from unselectFlag to displayType.
 */
using System;
using System.IO;
using System.Collections.Generic;
using UnityEngine;

namespace DB.Base
{

	public class TestmodeInputSateData : DBTable<TestmodeInputSateData> 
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
			DBManager.registerTable(TestmodeInputSateData.Instance);
		}
		public static int loadFromFile(string filePath, List<TestmodeInputSateData> records)
		{
			// Old rows are dropped before reading, so on success the list count and the return
			// value agree.
			records.Clear();
			UInt32 count = 0;

			using (BinaryReader br = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
			{
				Int32 recordCount;
				recordCount = br.ReadInt32();
				System.Text.Encoding encoding = System.Text.Encoding.UTF8;
				// A negative count stops the loop at once, because the uint and the int are
				// compared as long.
				for (count = 0; count < recordCount; count++)
				{
					var self = new TestmodeInputSateData();

					Int32 len;
					self.enumValue = br.ReadInt32();

					len = br.ReadInt32();
					// A length of 0 leaves the field null rather than empty.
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
