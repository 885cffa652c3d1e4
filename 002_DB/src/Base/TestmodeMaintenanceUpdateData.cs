/*
 * Turns a binary file into TestmodeMaintenanceUpdateData rows and registers the table's Instance
 * with DBManager when the Unity runtime loads. The file holds an Int32 count of rows. Each row is
 * an Int32, two strings written as an Int32 byte length followed by UTF-8 bytes, and thirteen
 * Int32 values from item to displayType.
 */
using System;
using System.IO;
using System.Collections.Generic;
using UnityEngine;

namespace DB.Base
{

	public class TestmodeMaintenanceUpdateData : DBTable<TestmodeMaintenanceUpdateData> 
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
			DBManager.registerTable(TestmodeMaintenanceUpdateData.Instance);
		}
		public static int loadFromFile(string filePath, List<TestmodeMaintenanceUpdateData> records)
		{
			// The list is emptied first, so it ends with only this file's rows, or with the first
			// part of them if a read throws.
			records.Clear();
			UInt32 count = 0;

			using (BinaryReader br = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
			{
				Int32 recordCount;
				recordCount = br.ReadInt32();
				System.Text.Encoding encoding = System.Text.Encoding.UTF8;
				// A count of 0 or less runs no iteration, and the method returns 0.
				for (count = 0; count < recordCount; count++)
				{
					var self = new TestmodeMaintenanceUpdateData();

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
