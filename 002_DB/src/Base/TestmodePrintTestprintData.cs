/*
 * Reads a binary table into TestmodePrintTestprintData objects and registers this table's
 * singleton with DBManager. Its layout is an Int32 record count, then per record one Int32, two
 * strings (Int32 byte length plus UTF-8 bytes) and thirteen Int32 values. The read order below
 * defines the layout, so any reordering shifts every value that follows.
 */
using System.Collections.Generic;
using System.Text;
using System.IO;

namespace DB.Base {
	public class TestmodePrintTestprintData : DBTable<TestmodePrintTestprintData> {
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
		/// Registers the shared DBSingleton instance of this table with DBManager.
		/// </summary>
		static void registerTable() {
			DBManager.registerTable (DBSingleton<TestmodePrintTestprintData>.Instance);
		}

		/// <summary>
		/// Clears records, then appends one row per record only after all of its fields are read. A
		/// failed read leaves the list with just the completed rows.
		/// </summary>
		public static int loadFromFile(string filePath, List<TestmodePrintTestprintData> records) {
			records.Clear ();
			uint i = 0;
			using (var fs = new FileStream(filePath, FileMode.Open, FileAccess.Read))
			using (var br = new BinaryReader(fs)) {
				var reccount = br.ReadInt32 ();
				var enc = Encoding.UTF8;
				for (i = 0; i < reccount; i++) {
					int byteLen;
					var r = new TestmodePrintTestprintData ();
					r.enumValue = br.ReadInt32 ();
					byteLen = br.ReadInt32 ();
					// When the length is 0 or negative, nothing is read and the string stays null
					// instead of empty.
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
			// Returns the number of records read. A header count of 2 that reads fully adds two
			// rows and returns 2.
			return (int)i;
		}
	}
}
