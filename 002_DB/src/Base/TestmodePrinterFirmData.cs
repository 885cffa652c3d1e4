/*
 * Reads TestmodePrinterFirmData records from a binary file and registers this table's singleton
 * with DBManager. The file holds an Int32 count, then per record an Int32, two length-prefixed
 * UTF-8 strings and thirteen Int32 values. Fields are read in the same order as they are declared,
 * and that order must match how the file was produced.
 */
using System.Collections.Generic;
using System.Text;
using System.IO;

namespace DB.Base {
	public class TestmodePrinterFirmData : DBTable<TestmodePrinterFirmData> {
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
		/// Registers this table's DBSingleton instance with DBManager.
		/// </summary>
		static void registerTable() {
			DBManager.registerTable (DBSingleton<TestmodePrinterFirmData>.Instance);
		}

		/// <summary>
		/// Empties records before opening the file, then adds one row per fully read record. An
		/// exception part-way through keeps only the earlier rows.
		/// </summary>
		public static int loadFromFile(string filePath, List<TestmodePrinterFirmData> records) {
			records.Clear ();
			uint i = 0;
			using (var fs = new FileStream(filePath, FileMode.Open, FileAccess.Read))
			using (var br = new BinaryReader(fs)) {
				var reccount = br.ReadInt32 ();
				var enc = Encoding.UTF8;
				for (i = 0; i < reccount; i++) {
					int byteLen;
					var r = new TestmodePrinterFirmData ();
					r.enumValue = br.ReadInt32 ();
					byteLen = br.ReadInt32 ();
					// With a length of 0 or less no bytes are consumed and the string remains
					// null.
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
			// After a full read this equals the header count, such as 5 records read returning 5.
			return (int)i;
		}
	}
}
