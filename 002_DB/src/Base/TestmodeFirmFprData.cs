/*
 * Loads TestmodeFirmFprData records from a binary file into a list the caller supplies. The file
 * starts with a 32-bit record count, then holds each record's fields in the same order as the
 * field declarations. loadFromFile fills every field, and registerTable passes this type's
 * DBSingleton instance to DBManager.registerTable.
 */
#pragma warning disable 1591

namespace DB.Base
{
	public class TestmodeFirmFprData : DBTable<TestmodeFirmFprData>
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
			DBManager.registerTable(DBSingleton<TestmodeFirmFprData>.Instance);
		}

		public static int loadFromFile(string filePath, System.Collections.Generic.List<TestmodeFirmFprData> records)
		{
			// The list is cleared first, so it holds only this file's records. If a read throws
			// midway, the records added before the failure stay in it.
			records.Clear();
			uint recordAmount = 0;

			using (System.IO.BinaryReader reader = new System.IO.BinaryReader(new System.IO.FileStream(filePath, System.IO.FileMode.Open, System.IO.FileAccess.Read)))
			{
				int recordCount = reader.ReadInt32();

				System.Text.Encoding encoding = System.Text.Encoding.UTF8;

				// C# compares uint with int as long, so a negative recordCount runs no iterations
				// and the method returns 0.
				for (recordAmount = 0; recordAmount < recordCount; recordAmount++)
				{
					TestmodeFirmFprData structData = new TestmodeFirmFprData();
					structData.enumValue = reader.ReadInt32();
					int length = reader.ReadInt32();
					// A length of zero or less reads no bytes and leaves enumName null. Each
					// record takes 64 bytes plus both string lengths; for example, lengths of 3
					// and 5 give 72.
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
			return (int)recordAmount;
		}
	}
}
