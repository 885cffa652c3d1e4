/*
 * Reads a binary file of TestmodeGameassignTmlData records into the caller's list, replacing its
 * contents, and returns the count read. The file opens with a 32-bit count. Each record then holds
 * enumValue, enumName and name as length-prefixed UTF-8, and the thirteen int fields from item to
 * displayType. registerTable passes this type's DBSingleton instance to DBManager.
 */
#pragma warning disable 1591

namespace DB.Base
{
	public class TestmodeGameassignTmlData : DBTable<TestmodeGameassignTmlData>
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
			DBManager.registerTable(DBSingleton<TestmodeGameassignTmlData>.Instance);
		}

		public static int loadFromFile(string filePath, System.Collections.Generic.List<TestmodeGameassignTmlData> records)
		{
			records.Clear();
			uint recordAmount = 0;

			using (System.IO.BinaryReader reader = new System.IO.BinaryReader(new System.IO.FileStream(filePath, System.IO.FileMode.Open, System.IO.FileAccess.Read)))
			{
				int recordCount = reader.ReadInt32();

				System.Text.Encoding encoding = System.Text.Encoding.UTF8;

				// recordAmount is a uint, so comparing it with the int count widens both to long.
				// A count of 0 or below skips the loop and returns 0.
				for (recordAmount = 0; recordAmount < recordCount; recordAmount++)
				{
					TestmodeGameassignTmlData structData = new TestmodeGameassignTmlData();
					structData.enumValue = reader.ReadInt32();
					int length = reader.ReadInt32();
					// No bytes are read for a length of 0 or less, so enumName stays null.
					if (length > 0)
					{
						structData.enumName = encoding.GetString(reader.ReadBytes(length));
					}
					length = reader.ReadInt32();
					if (length > 0)
					{
						// Invalid UTF-8 becomes U+FFFD rather than causing an exception.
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
