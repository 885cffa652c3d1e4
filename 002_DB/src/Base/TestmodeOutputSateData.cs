/*
 * Fills a list of TestmodeOutputSateData from a binary file and registers this table's singleton
 * with DBManager. The file holds an Int32 count, then per record one Int32, two strings (each an
 * Int32 byte length followed by UTF-8 bytes) and thirteen Int32 values. Because nothing marks
 * field boundaries, every read must keep the order the file was written in.
 */
using System.Collections.Generic;
using System.Text;
using System.IO;

namespace DB.Base {
	public class TestmodeOutputSateData : DBTable<TestmodeOutputSateData> {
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
		/// Hands this table's DBSingleton instance to DBManager.registerTable.
		/// </summary>
		static void registerTable() {
			DBManager.registerTable (DBSingleton<TestmodeOutputSateData>.Instance);
		}

		/// <summary>
		/// Opens the file read-only and clears records first. Any exception, such as end of stream
		/// inside a record, leaves the list holding the rows completed so far.
		/// </summary>
		public static int loadFromFile(string filePath, List<TestmodeOutputSateData> records) {
			records.Clear ();
			uint i = 0;
			using (var fs = new FileStream(filePath, FileMode.Open, FileAccess.Read))
			using (var br = new BinaryReader(fs)) {
				var reccount = br.ReadInt32 ();
				var enc = Encoding.UTF8;
				for (i = 0; i < reccount; i++) {
					int byteLen;
					var r = new TestmodeOutputSateData ();
					r.enumValue = br.ReadInt32 ();
					byteLen = br.ReadInt32 ();
					// Zero or negative lengths skip ReadBytes, so the field remains null rather
					// than an empty string.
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
			// Returns how many records were read; after a normal finish this matches the count in
			// the header.
			return (int)i;
		}
	}
}
