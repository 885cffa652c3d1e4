/*
 * Fills a list with TestmodeFirmWaitFprData records parsed from a binary file. A 32-bit count
 * comes before the records. Each record supplies enumValue, then enumName and name as
 * length-prefixed UTF-8, then the thirteen remaining int fields in declaration order.
 * registerTable gives DBManager the DBSingleton instance of this type.
 */
#pragma warning disable 1591

namespace DB.Base
{
	public class TestmodeFirmWaitFprData : DBTable<TestmodeFirmWaitFprData>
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

		private static void registerTable()
		{
			DBManager.registerTable(DBSingleton<TestmodeFirmWaitFprData>.Instance);
		}

		public static int loadFromFile(string filePath, System.Collections.Generic.List<TestmodeFirmWaitFprData> records)
		{
			// The list is cleared before the file is opened, so a missing file still leaves it
			// empty when the open throws.
			records.Clear();
			uint recordAmount = 0;

			using (System.IO.BinaryReader reader = new System.IO.BinaryReader(new System.IO.FileStream(filePath, System.IO.FileMode.Open, System.IO.FileAccess.Read)))
			{
				int recordCount = reader.ReadInt32();

				System.Text.Encoding encoding = System.Text.Encoding.UTF8;

				// A stored count of 2 loops for recordAmount 0 and 1 and returns 2. A negative
				// count is compared with the uint as a long and yields no rows.
				for (recordAmount = 0; recordAmount < recordCount; recordAmount++)
				{
					TestmodeFirmWaitFprData structData = new TestmodeFirmWaitFprData();
					structData.enumValue = reader.ReadInt32();
					int length = reader.ReadInt32();
					if (length > 0)
					{
						// Encoding.UTF8 replaces invalid byte sequences with U+FFFD instead of
						// throwing.
						structData.enumName = encoding.GetString(reader.ReadBytes(length));
					}
					length = reader.ReadInt32();
					if (length > 0)
					{
						structData.name = encoding.GetString(reader.ReadBytes(length));
					}
					structData.item = reader.ReadInt32();
					structData.x = reader.ReadInt32();
					structData.y = reader.ReadInt32();
					structData.action = reader.ReadInt32();
					structData.param = reader.ReadInt32();
					structData.nextpage = reader.ReadInt32();
					structData.unselectFlag = reader.ReadInt32();
					structData.defaultCursorFlag = reader.ReadInt32();
					structData.commentFlag = reader.ReadInt32();
					structData.horizonalLayoutNum = reader.ReadInt32();
					structData.baseLayout = reader.ReadInt32();
					structData.lineLayout = reader.ReadInt32();
					structData.displayType = reader.ReadInt32();



					records.Add(structData);
				}
			}
			return (int)recordAmount;
		}
	}
}
