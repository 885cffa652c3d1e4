/*
 * Reads TestmodePageDataData rows from a binary file and registers this table's singleton with
 * DBManager. After an Int32 record count, each record is one Int32, six strings and five Int32
 * values. Each string is stored as an Int32 byte length followed by that many UTF-8 bytes. Reads
 * follow the field order exactly; swapping any two reads, such as titleEn and titleJpn, misplaces
 * text without any error.
 */
using System.Collections.Generic;
using System.Text;
using System.IO;

namespace DB.Base {
	public class TestmodePageDataData : DBTable<TestmodePageDataData> {
		public int enumValue;
		public string enumName;
		public string name;
		public string titleEn;
		public string titleJpn;
		public string subTitleEn;
		public string subTitleJpn;
		public int footer;
		public int nextPage;
		public int leftOffset;
		public int rightOffset;
		public int resetCursorFlag;

		/// <summary>
		/// Gives DBManager.registerTable the shared DBSingleton instance of this table.
		/// </summary>
		static void registerTable() {
			DBManager.registerTable (DBSingleton<TestmodePageDataData>.Instance);
		}

		/// <summary>
		/// Clears records up front and appends each record only after all its fields are read. An
		/// exception therefore leaves only the rows completed before it.
		/// </summary>
		public static int loadFromFile(string filePath, List<TestmodePageDataData> records) {
			records.Clear ();
			uint i = 0;
			using (var fs = new FileStream(filePath, FileMode.Open, FileAccess.Read))
			using (var br = new BinaryReader(fs)) {
				var reccount = br.ReadInt32 ();
				var enc = Encoding.UTF8;
				for (i = 0; i < reccount; i++) {
					int byteLen;
					var r = new TestmodePageDataData ();
					r.enumValue = br.ReadInt32 ();
					byteLen = br.ReadInt32 ();
					// Each of the six strings follows this pattern: a length of 0 or less consumes
					// no bytes and leaves the field null. For example, a prefix of 4 followed by
					// four UTF-8 bytes becomes a string.
					if (byteLen > 0) {
						r.enumName = enc.GetString (br.ReadBytes (byteLen));
					}
					byteLen = br.ReadInt32 ();
					if (byteLen > 0) {
						r.name = enc.GetString (br.ReadBytes (byteLen));
					}
					byteLen = br.ReadInt32 ();
					if (byteLen > 0) {
						r.titleEn = enc.GetString (br.ReadBytes (byteLen));
					}
					byteLen = br.ReadInt32 ();
					if (byteLen > 0) {
						r.titleJpn = enc.GetString (br.ReadBytes (byteLen));
					}
					byteLen = br.ReadInt32 ();
					if (byteLen > 0) {
						r.subTitleEn = enc.GetString (br.ReadBytes (byteLen));
					}
					byteLen = br.ReadInt32 ();
					if (byteLen > 0) {
						r.subTitleJpn = enc.GetString (br.ReadBytes (byteLen));
					}
					r.footer = br.ReadInt32 ();
					r.nextPage = br.ReadInt32 ();
					r.leftOffset = br.ReadInt32 ();
					r.rightOffset = br.ReadInt32 ();
					r.resetCursorFlag = br.ReadInt32 ();
					records.Add (r);
				}
			}
			// Equals the header's record count whenever the loop finishes.
			return (int)i;
		}
	}
}
