/*
 * Builds TestmodePrinterInfoData objects from a binary file and registers this table's singleton
 * with DBManager. The layout is an Int32 record count, then per record one Int32, two strings
 * (each an Int32 byte length followed by UTF-8 bytes) and thirteen Int32 values. Since fields are
 * unmarked, the read sequence must track the writer's field order exactly.
 */
using System.Collections.Generic;
using System.Text;
using System.IO;

namespace DB.Base {
	public class TestmodePrinterInfoData : DBTable<TestmodePrinterInfoData> {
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

		/// <summary>
		/// Gives DBManager.registerTable the shared DBSingleton instance of this table.
		/// </summary>
		static void registerTable() {
			DBManager.registerTable (DBSingleton<TestmodePrinterInfoData>.Instance);
		}

		/// <summary>
		/// Clears records first. If reading fails, the list holds only the records that were fully
		/// read before the exception.
		/// </summary>
		public static int loadFromFile(string filePath, List<TestmodePrinterInfoData> records) {
			records.Clear ();
			uint i = 0;
			using (var fs = new FileStream(filePath, FileMode.Open, FileAccess.Read))
			using (var br = new BinaryReader(fs)) {
				var reccount = br.ReadInt32 ();
				var enc = Encoding.UTF8;
				// The count is signed but the counter is uint; the comparison runs as long, so a
				// negative count produces no rows and returns 0.
				for (i = 0; i < reccount; i++) {
					int byteLen;
					var r = new TestmodePrinterInfoData ();
					r.enumValue = br.ReadInt32 ();
					byteLen = br.ReadInt32 ();
					// A length of 0 or less reads nothing and leaves the field null.
					if (byteLen > 0) {
						r.enumName = enc.GetString (br.ReadBytes (byteLen));
					}
					byteLen = br.ReadInt32 ();
					if (byteLen > 0) {
						r.name = enc.GetString (br.ReadBytes (byteLen));
					}
					r.item = br.ReadInt32 ();
					r.x = br.ReadInt32 ();
					r.y = br.ReadInt32 ();
					r.action = br.ReadInt32 ();
					r.param = br.ReadInt32 ();
					r.nextpage = br.ReadInt32 ();
					r.unselectFlag = br.ReadInt32 ();
					r.defaultCursorFlag = br.ReadInt32 ();
					r.commentFlag = br.ReadInt32 ();
					r.horizonalLayoutNum = br.ReadInt32 ();
					r.baseLayout = br.ReadInt32 ();
					r.lineLayout = br.ReadInt32 ();
					r.displayType = br.ReadInt32 ();
					records.Add (r);
				}
			}
			return (int)i;
		}
	}
}
