/*
 * Loads the binary table for TestmodeFprFirmConfirmData into a list and returns the number of
 * records. loadFromFile walks the file once: the count first, then per record enumValue, enumName,
 * name and the thirteen int fields from item through displayType. registerTable passes the
 * DBSingleton instance of this type to DBManager.
 */
#pragma warning disable 1591

namespace DB.Base
{
	public class TestmodeFprFirmConfirmData : DBTable<TestmodeFprFirmConfirmData>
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
			DBManager.registerTable(DBSingleton<TestmodeFprFirmConfirmData>.Instance);
		}

		public static int loadFromFile(string filePath, System.Collections.Generic.List<TestmodeFprFirmConfirmData> records)
		{
			records.Clear();
			uint recordAmount = 0;

			// FileAccess.Read opens the file read-only. FileMode.Open throws FileNotFoundException
			// when the path does not exist, after the list has already been cleared.
			using (System.IO.BinaryReader reader = new System.IO.BinaryReader(new System.IO.FileStream(filePath, System.IO.FileMode.Open, System.IO.FileAccess.Read)))
			{
				int recordCount = reader.ReadInt32();

				System.Text.Encoding encoding = System.Text.Encoding.UTF8;

				// Comparing uint with int widens both to long, so a negative stored count ends the
				// loop at once.
				for (recordAmount = 0; recordAmount < recordCount; recordAmount++)
				{
					TestmodeFprFirmConfirmData structData = new TestmodeFprFirmConfirmData();
					structData.enumValue = reader.ReadInt32();
					int length = reader.ReadInt32();
					if (length > 0)
					{
						// UTF8.GetString decodes the bytes just read; for example, a length of 4
						// consumes 4 bytes before the name length is read.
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
