/*
 * Loads TestmodeLineLayoutData rows from a binary file and registers the table's Instance with
 * DBManager when Unity loads the runtime. After an Int32 row count, each row holds enumValue,
 * enumName and name, then seven Int32 values from leftOffset to itemType.
 */
using System;
using System.IO;
using System.Collections.Generic;
using UnityEngine;

namespace DB.Base
{

	public class TestmodeLineLayoutData : DBTable<TestmodeLineLayoutData> 
	{
		public int enumValue;
		public string enumName;
		public string name;
		public int leftOffset;
		public int rightOffset;
		public int leftLayout;
		public int rightLayout;
		public int absolutePosFlag;
		public int leftPosAbsoluteFlag;
		public int itemType;


		[RuntimeInitializeOnLoadMethod]
		private static void registerTable()
		{
			DBManager.registerTable(TestmodeLineLayoutData.Instance);
		}
		/// <summary>
		/// A row is ten Int32 reads (40 bytes) plus its string bytes, so 6- and 8-byte strings make
		/// a 54-byte row.
		/// </summary>
		public static int loadFromFile(string filePath, List<TestmodeLineLayoutData> records)
		{
			records.Clear();
			UInt32 count = 0;

			using (BinaryReader br = new BinaryReader(new FileStream(filePath, FileMode.Open, FileAccess.Read)))
			{
				Int32 recordCount;
				recordCount = br.ReadInt32();
				System.Text.Encoding encoding = System.Text.Encoding.UTF8;
				// With a count that is not positive, the uint and the int compare as long and no
				// row is read.
				for (count = 0; count < recordCount; count++)
				{
					var self = new TestmodeLineLayoutData();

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

					self.leftOffset = br.ReadInt32();
					self.rightOffset = br.ReadInt32();
					self.leftLayout = br.ReadInt32();
					self.rightLayout = br.ReadInt32();
					self.absolutePosFlag = br.ReadInt32();
					self.leftPosAbsoluteFlag = br.ReadInt32();
					self.itemType = br.ReadInt32();

					records.Add(self);
				}
			}
			return (int)count;
		}
	}
}
