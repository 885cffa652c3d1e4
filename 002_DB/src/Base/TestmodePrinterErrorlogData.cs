/*
 * Fills a list with TestmodePrinterErrorlogData rows read from a binary file and registers this
 * table's singleton with DBManager. The file begins with an Int32 record count. Each record has an
 * Int32, two UTF-8 strings each preceded by an Int32 byte length, and thirteen Int32 fields. The
 * reads must match the file's field order exactly, since values carry no markers.
 */
using System.Collections.Generic;
using System.Text;
using System.IO;

namespace DB.Base {
	public class TestmodePrinterErrorlogData : DBTable<TestmodePrinterErrorlogData> {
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
		/// Hands the shared DBSingleton instance to DBManager.registerTable.
		/// </summary>
		static void registerTable() {
			DBManager.registerTable (DBSingleton<TestmodePrinterErrorlogData>.Instance);
		}

		/// <summary>
		/// Clearing the list first means a missing file, or a stream ending inside a record, leaves
		/// records with only the rows finished before the exception.
		/// </summary>
		public static int loadFromFile(string filePath, List<TestmodePrinterErrorlogData> records) {
			records.Clear ();
			uint i = 0;
			using (var fs = new FileStream(filePath, FileMode.Open, FileAccess.Read))
			using (var br = new BinaryReader(fs)) {
				var reccount = br.ReadInt32 ();
				var enc = Encoding.UTF8;
				// A negative reccount fails the comparison at once, since uint and int are
				// compared as long. The result is an empty list and 0.
				for (i = 0; i < reccount; i++) {
					int byteLen;
					var r = new TestmodePrinterErrorlogData ();
					r.enumValue = br.ReadInt32 ();
					byteLen = br.ReadInt32 ();
					// A length of 0 or less reads no bytes, leaving the field null.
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
