/*
 * Loads TestmodeOutputSate2Data rows from a little-endian binary file and lets DBManager register
 * this table's singleton. After an Int32 record count, each record has an Int32, two strings
 * stored as an Int32 byte length plus UTF-8 bytes, and thirteen Int32 fields. Fields are read
 * strictly in declaration order, so changing the field order shifts every later value.
 */
using System.Collections.Generic;
using System.Text;
using System.IO;

namespace DB.Base {
	public class TestmodeOutputSate2Data : DBTable<TestmodeOutputSate2Data> {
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

		static void registerTable() {
			DBManager.registerTable (DBSingleton<TestmodeOutputSate2Data>.Instance);
		}

		/// <summary>
		/// The list is cleared first and rows are added only once fully read. A failed read
		/// therefore leaves just the rows already finished.
		/// </summary>
		public static int loadFromFile(string filePath, List<TestmodeOutputSate2Data> records) {
			records.Clear ();
			uint i = 0;
			using (var fs = new FileStream(filePath, FileMode.Open, FileAccess.Read))
			using (var br = new BinaryReader(fs)) {
				var reccount = br.ReadInt32 ();
				var enc = Encoding.UTF8;
				// i is uint and reccount is int, so C# compares them as long. A negative count
				// runs no iterations and the method returns 0.
				for (i = 0; i < reccount; i++) {
					int byteLen;
					var r = new TestmodeOutputSate2Data ();
					r.enumValue = br.ReadInt32 ();
					byteLen = br.ReadInt32 ();
					// With a length of 0 no bytes are consumed and the string stays null.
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
