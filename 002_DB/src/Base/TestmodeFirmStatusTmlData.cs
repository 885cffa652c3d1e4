/*
 * Reads a binary table of TestmodeFirmStatusTmlData rows into a list. BinaryReader decodes each
 * row field by field, so the file's byte layout must follow the field order exactly: an int, two
 * length-prefixed UTF-8 strings, then thirteen ints. registerTable hands the DBSingleton instance
 * of this type to DBManager.
 */
#pragma warning disable 1591

namespace DB.Base
{
	public class TestmodeFirmStatusTmlData : DBTable<TestmodeFirmStatusTmlData>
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
			DBManager.registerTable(DBSingleton<TestmodeFirmStatusTmlData>.Instance);
		}

		public static int loadFromFile(string filePath, System.Collections.Generic.List<TestmodeFirmStatusTmlData> records)
		{
			records.Clear();
			uint recordAmount = 0;

			// FileMode.Open throws if the file is absent. On success or on an exception, the using
			// block disposes the reader, which also closes the FileStream it wraps.
			using (System.IO.BinaryReader reader = new System.IO.BinaryReader(new System.IO.FileStream(filePath, System.IO.FileMode.Open, System.IO.FileAccess.Read)))
			{
				int recordCount = reader.ReadInt32();

				System.Text.Encoding encoding = System.Text.Encoding.UTF8;

				for (recordAmount = 0; recordAmount < recordCount; recordAmount++)
				{
					TestmodeFirmStatusTmlData structData = new TestmodeFirmStatusTmlData();
					structData.enumValue = reader.ReadInt32();
					int length = reader.ReadInt32();
					// A length of zero or less skips the byte read, so enumName stays null rather
					// than holding text.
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
			// recordAmount equals the number of records appended; for example, a count of 3 leaves
			// it at 3 after iterations 0, 1 and 2.
			return (int)recordAmount;
		}
	}
}
