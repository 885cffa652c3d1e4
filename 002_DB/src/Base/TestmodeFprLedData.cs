/*
 * Deserializes TestmodeFprLedData rows from a binary file into the given list. Each row begins
 * with enumValue and two UTF-8 strings whose byte lengths come before them, then thirteen ints in
 * declaration order. Any change to the field reads must match the file layout. CS1591 is disabled
 * because these public members lack XML comments.
 */
#pragma warning disable 1591

namespace DB.Base
{
	public class TestmodeFprLedData : DBTable<TestmodeFprLedData>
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
			DBManager.registerTable(DBSingleton<TestmodeFprLedData>.Instance);
		}

		public static int loadFromFile(string filePath, System.Collections.Generic.List<TestmodeFprLedData> records)
		{
			// records is emptied before the file is opened, so it never mixes old and new rows.
			records.Clear();
			uint recordAmount = 0;

			using (System.IO.BinaryReader reader = new System.IO.BinaryReader(new System.IO.FileStream(filePath, System.IO.FileMode.Open, System.IO.FileAccess.Read)))
			{
				int recordCount = reader.ReadInt32();

				System.Text.Encoding encoding = System.Text.Encoding.UTF8;

				for (recordAmount = 0; recordAmount < recordCount; recordAmount++)
				{
					TestmodeFprLedData structData = new TestmodeFprLedData();
					structData.enumValue = reader.ReadInt32();
					int length = reader.ReadInt32();
					// Reading no bytes for a length of zero or less keeps the stream aligned on
					// the next length and leaves enumName null.
					if (length > 0)
					{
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
			// With a stored count of 4, the loop runs for 0 to 3 and returns 4.
			return (int)recordAmount;
		}
	}
}
