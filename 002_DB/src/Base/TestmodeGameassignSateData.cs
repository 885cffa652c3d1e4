/*
 * Loads TestmodeGameassignSateData records from a binary file into a list and returns their
 * number. Fields are read in the exact order declared. BinaryReader treats ints as 4 little-endian
 * bytes and strings as a 32-bit byte length followed by UTF-8 data. CS1591 is disabled because the
 * public fields have no XML comments.
 */
#pragma warning disable 1591

namespace DB.Base
{
	public class TestmodeGameassignSateData : DBTable<TestmodeGameassignSateData>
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
			DBManager.registerTable(DBSingleton<TestmodeGameassignSateData>.Instance);
		}

		public static int loadFromFile(string filePath, System.Collections.Generic.List<TestmodeGameassignSateData> records)
		{
			// Because the list is cleared before the read, an exception partway through leaves
			// only the records from this file read so far.
			records.Clear();
			uint recordAmount = 0;

			using (System.IO.BinaryReader reader = new System.IO.BinaryReader(new System.IO.FileStream(filePath, System.IO.FileMode.Open, System.IO.FileAccess.Read)))
			{
				int recordCount = reader.ReadInt32();

				System.Text.Encoding encoding = System.Text.Encoding.UTF8;

				for (recordAmount = 0; recordAmount < recordCount; recordAmount++)
				{
					TestmodeGameassignSateData structData = new TestmodeGameassignSateData();
					structData.enumValue = reader.ReadInt32();
					int length = reader.ReadInt32();
					if (length > 0)
					{
						structData.enumName = encoding.GetString(reader.ReadBytes(length));
					}
					// A record with a 2-byte enumName and a 7-byte name spans 64 + 2 + 7 = 73
					// bytes.
					length = reader.ReadInt32();
					if (length > 0)
					{
						structData.name = encoding.GetString(reader.ReadBytes(length));
					}
					// Reordering any of these thirteen reads shifts every later value in this
					// record and in all following records.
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
