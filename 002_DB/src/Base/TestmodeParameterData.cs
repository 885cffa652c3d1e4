/*
 * Loads TestmodeParameterData rows from a binary file and registers this table's singleton with
 * DBManager. The file starts with an Int32 count. Each record is one Int32 followed by four
 * strings, each stored as an Int32 byte length and UTF-8 bytes.
 */
using System.Collections.Generic;
using System.Text;
using System.IO;

namespace DB.Base {
	public class TestmodeParameterData : DBTable<TestmodeParameterData> {
		public int enumValue;
		public string enumName;
		public string name;
		public string eng;
		public string jpn;

		static void registerTable() {
			DBManager.registerTable (DBSingleton<TestmodeParameterData>.Instance);
		}

		/// <summary>
		/// Clears records first and adds each row once complete. Read errors leave only the rows
		/// finished before them.
		/// </summary>
		public static int loadFromFile(string filePath, List<TestmodeParameterData> records) {
			records.Clear ();
			uint i = 0;
			using (var fs = new FileStream(filePath, FileMode.Open, FileAccess.Read))
			using (var br = new BinaryReader(fs)) {
				var reccount = br.ReadInt32 ();
				var enc = Encoding.UTF8;
				for (i = 0; i < reccount; i++) {
					int byteLen;
					var r = new TestmodeParameterData ();
					r.enumValue = br.ReadInt32 ();
					byteLen = br.ReadInt32 ();
					// A length of 0 or less keeps the field null; the next length prefix follows
					// immediately.
					if (byteLen > 0) {
						r.enumName = enc.GetString (br.ReadBytes (byteLen));
					}
					byteLen = br.ReadInt32 ();
					if (byteLen > 0) {
						r.name = enc.GetString (br.ReadBytes (byteLen));
					}
					byteLen = br.ReadInt32 ();
					if (byteLen > 0) {
						r.eng = enc.GetString (br.ReadBytes (byteLen));
					}
					byteLen = br.ReadInt32 ();
					if (byteLen > 0) {
						r.jpn = enc.GetString (br.ReadBytes (byteLen));
					}
					records.Add (r);
				}
			}
			return (int)i;
		}
	}
}
