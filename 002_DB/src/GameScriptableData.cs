/*
 * Two value types each wrap an enum index into one row of a test-mode table held by
 * DB.Base.DBSingleton, and expose every column of that row as a property plus a matching getter.
 * Each column accessor first runs IsValid against the table's current record count, then reads
 * Records[(int)_value]. An out-of-range index falls back to 0, an empty string, false, or the
 * target type's Invalid ID; the plain columns also fire a debug assertion first. Both types
 * implement ITestModePageController, so page-handling code can read names, positions, actions and
 * next pages without knowing which table backs the page. Arithmetic, comparison and the int
 * conversions work on the raw index only, while getEnd, Clamp, GetClampValue, for_each and FindID
 * read the loaded table's Records on each call.
 */
using System.Runtime.CompilerServices;
using System.Diagnostics;
using UnityEngine;

namespace DB
{
	/// <summary>
	/// 「ハードディスクのクリア履歴」の各項目定義
	/// </summary>
	public struct TestmodeHddClearID : System.IEquatable<TestmodeHddClearID>, ITestModePageController
	{
		/// <summary>
		/// Item indices for this page, used directly as row numbers into the TestmodeHddClearData
		/// records; Begin and HDDClear share 0, and Invalid is -1.
		/// </summary>
		public enum Def
		{
			Begin=0,
			/// <summary>
			/// Shares value 0 with Begin, so casting 0 back to Def may print either name, and both
			/// compare equal.
			/// </summary>
			HDDClear=0,
			Space1=1,
			ENUM0000=2,
			Yes=3,
			Space2=4,
			No=5,
			/// <summary>
			/// End is only an enum marker; the range checks below never use it and compare against
			/// the loaded record count from getEnd instead.
			/// </summary>
			End=6,
			Invalid=-1,
		}

		/// <summary>
		/// These static fields mirror the enum members, so callers can write TestmodeHddClearID.Yes
		/// and let the implicit conversion build the struct.
		/// </summary>
		public readonly static TestmodeHddClearID.Def Begin = TestmodeHddClearID.Def.Begin;
		/// <summary>
		/// Assigned from Def.Begin rather than Def.HDDClear, which gives the same value 0.
		/// </summary>
		public readonly static TestmodeHddClearID.Def HDDClear = TestmodeHddClearID.Def.Begin;
		public readonly static TestmodeHddClearID.Def Space1 = TestmodeHddClearID.Def.Space1;
		public readonly static TestmodeHddClearID.Def ENUM0000 = TestmodeHddClearID.Def.ENUM0000;
		public readonly static TestmodeHddClearID.Def Yes = TestmodeHddClearID.Def.Yes;
		public readonly static TestmodeHddClearID.Def Space2 = TestmodeHddClearID.Def.Space2;
		public readonly static TestmodeHddClearID.Def No = TestmodeHddClearID.Def.No;
		public readonly static TestmodeHddClearID.Def End = TestmodeHddClearID.Def.End;
		public readonly static TestmodeHddClearID.Def Invalid = TestmodeHddClearID.Def.Invalid;
		public static implicit operator TestmodeHddClearID(TestmodeHddClearID.Def id)
		{
			return new TestmodeHddClearID(id);
		}

		/// <summary>
		/// Accepts any int without a range check: 99 becomes an index that later fails IsValid, and
		/// -1 matches Def.Invalid.
		/// </summary>
		public static implicit operator TestmodeHddClearID(int id)
		{
			return new TestmodeHddClearID((TestmodeHddClearID.Def)id);
		}

		/// <summary>
		/// Lets an ID be used as a list index or in integer arithmetic directly; this yields the
		/// raw index, not the record's enumValue column.
		/// </summary>
		public static implicit operator int(TestmodeHddClearID id)
		{
			return id.GetValue();
		}

		/// <summary>
		/// The struct's only state; a default-constructed instance holds 0 and therefore points at
		/// the first record.
		/// </summary>
		private TestmodeHddClearID.Def _value;
		/// <summary>
		/// enum値
		/// </summary>
        public int enum_value
        {
            get
            {
				// Every column accessor follows this same order, checking the range before
				// indexing Records, so an out-of-range value never reaches the list indexer.
				if(IsValid()){
                	// Reads the enumValue column stored in the record instead of returning _value,
                	// so the two numbers come from separate sources.
                	return DB.Base.DBSingleton<DB.Base.TestmodeHddClearData>.Instance.Records[(int)_value].enumValue;
				}
				else{
					// System.Diagnostics.Debug.Assert is conditional on the DEBUG symbol, so in
					// other builds this branch silently returns the fallback.
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return 0;
				}
            }
        }
		public int GetEnumValue()
        {
            return enum_value;
        }

		/// <summary>
		/// enum文字列
		/// </summary>
        public string enum_name
        {
            get
            {
				if(IsValid()){
                	return DB.Base.DBSingleton<DB.Base.TestmodeHddClearData>.Instance.Records[(int)_value].enumName;
				}
				else{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return "";
				}
            }
        }
		public string GetEnumName()
        {
            return enum_name;
        }

		/// <summary>
		/// 項目名
		/// </summary>
        public string name
        {
            get
            {
				if(IsValid()){
                	return DB.Base.DBSingleton<DB.Base.TestmodeHddClearData>.Instance.Records[(int)_value].name;
				}
				else{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return "";
				}
            }
        }
		public string GetName()
        {
            return name;
        }

		/// <summary>
		/// 入力項目
		/// </summary>
        public TestmodeItemID item
        {
            get
            {
				if(IsValid()){
                	// The stored int is cast to the other table's Def enum and then converted to
                	// its ID struct; no check that it lies in that table's range is made here.
                	return (TestmodeItemID)(TestmodeItemID.Def)DB.Base.DBSingleton<DB.Base.TestmodeHddClearData>.Instance.Records[(int)_value].item;
				}
				else return new TestmodeItemID(TestmodeItemID.Def.Invalid);
            }
        }
		public TestmodeItemID GetItem()
        {
            return item;
        }

		/// <summary>
		/// X
		/// </summary>
        public int x
        {
            get
            {
				if(IsValid()){
                	return DB.Base.DBSingleton<DB.Base.TestmodeHddClearData>.Instance.Records[(int)_value].x;
				}
				else{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return 0;
				}
            }
        }
		public int GetX()
        {
            return x;
        }

		/// <summary>
		/// Y
		/// </summary>
        public int y
        {
            get
            {
				if(IsValid()){
                	return DB.Base.DBSingleton<DB.Base.TestmodeHddClearData>.Instance.Records[(int)_value].y;
				}
				else{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return 0;
				}
            }
        }
		public int GetY()
        {
            return y;
        }

		/// <summary>
		/// 決定した時の処理
		/// </summary>
        public TestmodeActionID action
        {
            get
            {
				if(IsValid()){
                	return (TestmodeActionID)(TestmodeActionID.Def)DB.Base.DBSingleton<DB.Base.TestmodeHddClearData>.Instance.Records[(int)_value].action;
				}
				else return new TestmodeActionID(TestmodeActionID.Def.Invalid);
            }
        }
		public TestmodeActionID GetAction()
        {
            return action;
        }

		/// <summary>
		/// パラメータ
		/// </summary>
        public TestmodeParameterID param
        {
            get
            {
				if(IsValid()){
                	return (TestmodeParameterID)(TestmodeParameterID.Def)DB.Base.DBSingleton<DB.Base.TestmodeHddClearData>.Instance.Records[(int)_value].param;
				}
				else return new TestmodeParameterID(TestmodeParameterID.Def.Invalid);
            }
        }
		public TestmodeParameterID GetParam()
        {
            return param;
        }

		/// <summary>
		/// 遷移先ページ
		/// </summary>
        public TestmodePageDataID nextpage
        {
            get
            {
				if(IsValid()){
                	return (TestmodePageDataID)(TestmodePageDataID.Def)DB.Base.DBSingleton<DB.Base.TestmodeHddClearData>.Instance.Records[(int)_value].nextpage;
				}
				else return new TestmodePageDataID(TestmodePageDataID.Def.Invalid);
            }
        }
		public TestmodePageDataID GetNextpage()
        {
            return nextpage;
        }

		/// <summary>
		/// 選択出来ない
		/// </summary>
        public bool unselect_flag
        {
            get
            {
				if(IsValid()){
                	// Only a stored 1 counts as true; 0, 2 or any other number yields false.
                	return DB.Base.DBSingleton<DB.Base.TestmodeHddClearData>.Instance.Records[(int)_value].unselectFlag == 1;
				}
				else{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return false;
				}
            }
        }
		public bool IsUnselect()
        {
            return unselect_flag;
        }

		/// <summary>
		/// 初期カーソル
		/// </summary>
        public bool default_cursor_flag
        {
            get
            {
				if(IsValid()){
                	return DB.Base.DBSingleton<DB.Base.TestmodeHddClearData>.Instance.Records[(int)_value].defaultCursorFlag == 1;
				}
				else{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return false;
				}
            }
        }
		public bool IsDefaultCursor()
        {
            return default_cursor_flag;
        }

		/// <summary>
		/// コメント
		/// </summary>
        public bool comment_flag
        {
            get
            {
				if(IsValid()){
                	return DB.Base.DBSingleton<DB.Base.TestmodeHddClearData>.Instance.Records[(int)_value].commentFlag == 1;
				}
				else{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return false;
				}
            }
        }
		public bool IsComment()
        {
            return comment_flag;
        }

		/// <summary>
		/// 横移動時の補正指定
		/// </summary>
        public int horizonal_layout_num
        {
            get
            {
				if(IsValid()){
                	// Returned as stored, with no range or sign check.
                	return DB.Base.DBSingleton<DB.Base.TestmodeHddClearData>.Instance.Records[(int)_value].horizonalLayoutNum;
				}
				else{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return 0;
				}
            }
        }
		public int GetHorizonalLayoutNum()
        {
            return horizonal_layout_num;
        }

		/// <summary>
		/// レイアウト
		/// </summary>
        public TestmodeLayoutID base_layout
        {
            get
            {
				if(IsValid()){
                	return (TestmodeLayoutID)(TestmodeLayoutID.Def)DB.Base.DBSingleton<DB.Base.TestmodeHddClearData>.Instance.Records[(int)_value].baseLayout;
				}
				else return new TestmodeLayoutID(TestmodeLayoutID.Def.Invalid);
            }
        }
		public TestmodeLayoutID GetBaseLayout()
        {
            return base_layout;
        }

		/// <summary>
		/// 行ごとの追加レイアウト
		/// </summary>
        public TestmodeLineLayoutID line_layout
        {
            get
            {
				if(IsValid()){
                	return (TestmodeLineLayoutID)(TestmodeLineLayoutID.Def)DB.Base.DBSingleton<DB.Base.TestmodeHddClearData>.Instance.Records[(int)_value].lineLayout;
				}
				else return new TestmodeLineLayoutID(TestmodeLineLayoutID.Def.Invalid);
            }
        }
		public TestmodeLineLayoutID GetLineLayout()
        {
            return line_layout;
        }

		/// <summary>
		/// 表示タイプ
		/// </summary>
        public TestmodeItemDisptypeID display_type
        {
            get
            {
				if(IsValid()){
                	return (TestmodeItemDisptypeID)(TestmodeItemDisptypeID.Def)DB.Base.DBSingleton<DB.Base.TestmodeHddClearData>.Instance.Records[(int)_value].displayType;
				}
				else return new TestmodeItemDisptypeID(TestmodeItemDisptypeID.Def.Invalid);
            }
        }
		public TestmodeItemDisptypeID GetDisplayType()
        {
            return display_type;
        }

		
		/// <summary>
		/// 要素数
		/// </summary>
		public static int getEnd()
		{
			// Row count of the loaded table, read afresh on each call; every range check, Clamp
			// and for_each depends on it rather than on Def.End.
			return DB.Base.DBSingleton<DB.Base.TestmodeHddClearData>.Instance.Records.Count;
		}

		/// <summary>
		/// 有効値チェック
		/// </summary>
		public bool IsValid()
		{
			// Accepts 0 through Count-1. With six records, indices 0 to 5 pass, while 6 and -1
			// fail.
			return (0<=_value) && ((int)_value<getEnd());
		}

		/// <summary>
		/// 有効値かつbegin/endでない
		/// </summary>
		public bool IsActive()
		{
			// Like IsValid but also rejects 0, so the first record (HDDClear, sharing 0 with
			// Begin) is valid but never active.
			return (0<(int)_value) && ((int)_value<getEnd());
		}

		public TestmodeHddClearID(TestmodeHddClearID.Def val)
		{
			_value = val;
		}

		/// <summary>
		/// Copies only the index, producing an independent struct with the same value.
		/// </summary>
		public TestmodeHddClearID(TestmodeHddClearID val)
		{
			_value = val._value;
		}

		/// <summary>
		/// Stores the cast int without checking its range; SetClampValue is the checked variant.
		/// </summary>
		public void SetValue(int value)
		{
			_value = (TestmodeHddClearID.Def)value;
		}

		public int GetValue()
		{
			return (int)_value;
		}

		public void SetEnum(TestmodeHddClearID.Def value)
		{
			_value = value;
		}

		public TestmodeHddClearID.Def GetEnum()
		{
			return _value;
		}

		/// <summary>
		/// The struct arrives as a copy, so SetValue changes that copy, which is returned. No
		/// wrapping: incrementing 5 gives 6, which is Def.End and fails IsValid when six records
		/// are loaded.
		/// </summary>
		public static TestmodeHddClearID operator ++(TestmodeHddClearID v1){
			v1.SetValue(v1.GetValue()+1);
			return v1;
		}
		
		/// <summary>
		/// Decrementing index 0 gives -1, which equals Def.Invalid and fails IsValid.
		/// </summary>
		public static TestmodeHddClearID operator --(TestmodeHddClearID v1){
			v1.SetValue(v1.GetValue()-1);
			return v1;
		}

        /// <summary>
        /// Compares raw indices only, so two instances with the same number are equal whether or
        /// not the index is valid.
        /// </summary>
        public static bool operator ==(TestmodeHddClearID v1, TestmodeHddClearID v2){
			return v1.GetValue()==v2.GetValue();
		}
        public static bool operator !=(TestmodeHddClearID v1, TestmodeHddClearID v2){
			return !(v1==v2);
		}

        /// <summary>
        /// Requires the exact struct type, so a boxed Def or int with the same number returns false
        /// even though == would succeed after conversion.
        /// </summary>
        public override bool Equals(System.Object obj){
            if (obj == null || GetType() != obj.GetType()) {
                return false;
            }

			TestmodeHddClearID p = (TestmodeHddClearID)obj;
            return GetValue() == p.GetValue();
		}
        /// <summary>
        /// Typed overload for IEquatable, which avoids boxing; it agrees with == because both
        /// compare the same underlying number.
        /// </summary>
        public bool Equals(TestmodeHddClearID id)
        {
            return _value == id.GetEnum();
        }
        /// <summary>
        /// The raw index is the hash, so equal IDs always hash alike and distinct indices never
        /// collide.
        /// </summary>
        public override int GetHashCode(){
            return GetValue();
		}

        /// <summary>
        /// Orders by raw index; &gt; and &gt;= are built by swapping operands in &lt; and &lt;=, so
        /// all four stay consistent.
        /// </summary>
        public static bool operator <(TestmodeHddClearID v1, TestmodeHddClearID v2){
			return v1.GetValue()<v2.GetValue();
		}
        public static bool operator >(TestmodeHddClearID v1, TestmodeHddClearID v2){
			return v2<v1;
		}

        public static bool operator <=(TestmodeHddClearID v1, TestmodeHddClearID v2){
			return v1.GetValue()<=v2.GetValue();
		}

        public static bool operator >=(TestmodeHddClearID v1, TestmodeHddClearID v2){
			return v2<=v1;
		}

		/// <summary>
		/// 有効値を保障します
		/// </summary>
		public void Clamp()
		{
			// Negative values, including Def.Invalid, are raised to 0.
			if(_value < TestmodeHddClearID.Def.Begin){
				_value = TestmodeHddClearID.Def.Begin;
			}
			// Any index at or past the record count is set to No (5), a fixed member rather than a
			// value computed from getEnd. With six records, a value of 9 becomes 5.
			if(!((int)_value<getEnd())){
				_value = TestmodeHddClearID.Def.No;
			}
		}

		/// <summary>
		/// Set first, clamp second, so the stored value ends within the bounds Clamp enforces. For
		/// example, SetClampValue(-3) stores 0.
		/// </summary>
		public void SetClampValue(int value)
		{
			SetValue(value);
			Clamp();
		}

		/// <summary>
		/// Same bounds as Clamp, but it works on a local copy and leaves _value unchanged.
		/// </summary>
		public int GetClampValue()
		{
			int n = GetValue();
			if(n<0){
				n = 0;
			}
			if(!(n<getEnd())){
				// 5 is the number of Def.No, matching the value Clamp stores for too-large
				// indices.
				n = 5;
			}
			return n;
		}

		/// <summary>
		/// Visits indices 0 up to Count-1 in order, including record 0 that IsActive rejects. The
		/// bound is re-read after each callback, and an empty table calls act zero times.
		/// </summary>
		public static void for_each(System.Action<TestmodeHddClearID> act)
		{
			for(TestmodeHddClearID.Def n=TestmodeHddClearID.Begin; (int)n<getEnd(); n=(TestmodeHddClearID.Def)((int)n+1)){
				act((TestmodeHddClearID)n);
			}
		}

		/// <summary>
		/// 任意の名称から項目を取得
		/// </summary>
        public static int FindID(string enumname)
        {
            // Returns the position of the first record whose enumName matches, so a duplicate name
            // finds only its earliest row. With List<T>.FindIndex, a name with no match gives -1,
            // the same number as Def.Invalid.
            return DB.Base.DBSingleton<DB.Base.TestmodeHddClearData>.Instance.Records.FindIndex((DB.Base.TestmodeHddClearData x)=>x.enumName==enumname);
        }
        /// <summary>
        /// Instance wrapper around the static lookup so the method can be reached through
        /// ITestModePageController; the struct's own value plays no part.
        /// </summary>
        public int IFindID(string enumname)
        {
            return FindID(enumname);
        }
	}

	/// <summary>
	/// 「入力状態画面の定義」の各項目定義
	/// </summary>
	public struct TestmodeInputSateID : System.IEquatable<TestmodeInputSateID>, ITestModePageController
	{
		/// <summary>
		/// Item indices for the input-state page, used as row numbers into the
		/// TestmodeInputSateData records; Begin and Test share 0.
		/// </summary>
		public enum Def
		{
			Begin=0,
			Test=0,
			Service=1,
			Sw1=2,
			Sw2=3,
			Space2=4,
			Menu=5,
			Start=6,
			KeiryakuLock=7,
			Keiryaku=8,
			Hougu=9,
			Ryuuha=10,
			Space3=11,
			TrackX=12,
			TrackY=13,
			VolumeUp=14,
			VolumeDown=15,
			Space4=16,
			Ten1=17,
			Ten2=18,
			Ten3=19,
			Ten4=20,
			Ten5=21,
			Ten6=22,
			Ten7=23,
			Ten8=24,
			Ten9=25,
			TenC=26,
			Ten0=27,
			TenEnter=28,
			/// <summary>
			/// End (29) is not consulted by any check here; getEnd returns the
			/// TestmodeInputSateData record count instead.
			/// </summary>
			End=29,
			Invalid=-1,
		}

		public readonly static TestmodeInputSateID.Def Begin = TestmodeInputSateID.Def.Begin;
		public readonly static TestmodeInputSateID.Def Test = TestmodeInputSateID.Def.Begin;
		public readonly static TestmodeInputSateID.Def Service = TestmodeInputSateID.Def.Service;
		public readonly static TestmodeInputSateID.Def Sw1 = TestmodeInputSateID.Def.Sw1;
		public readonly static TestmodeInputSateID.Def Sw2 = TestmodeInputSateID.Def.Sw2;
		public readonly static TestmodeInputSateID.Def Space2 = TestmodeInputSateID.Def.Space2;
		public readonly static TestmodeInputSateID.Def Menu = TestmodeInputSateID.Def.Menu;
		public readonly static TestmodeInputSateID.Def Start = TestmodeInputSateID.Def.Start;
		public readonly static TestmodeInputSateID.Def KeiryakuLock = TestmodeInputSateID.Def.KeiryakuLock;
		public readonly static TestmodeInputSateID.Def Keiryaku = TestmodeInputSateID.Def.Keiryaku;
		public readonly static TestmodeInputSateID.Def Hougu = TestmodeInputSateID.Def.Hougu;
		public readonly static TestmodeInputSateID.Def Ryuuha = TestmodeInputSateID.Def.Ryuuha;
		public readonly static TestmodeInputSateID.Def Space3 = TestmodeInputSateID.Def.Space3;
		public readonly static TestmodeInputSateID.Def TrackX = TestmodeInputSateID.Def.TrackX;
		public readonly static TestmodeInputSateID.Def TrackY = TestmodeInputSateID.Def.TrackY;
		public readonly static TestmodeInputSateID.Def VolumeUp = TestmodeInputSateID.Def.VolumeUp;
		public readonly static TestmodeInputSateID.Def VolumeDown = TestmodeInputSateID.Def.VolumeDown;
		public readonly static TestmodeInputSateID.Def Space4 = TestmodeInputSateID.Def.Space4;
		public readonly static TestmodeInputSateID.Def Ten1 = TestmodeInputSateID.Def.Ten1;
		public readonly static TestmodeInputSateID.Def Ten2 = TestmodeInputSateID.Def.Ten2;
		public readonly static TestmodeInputSateID.Def Ten3 = TestmodeInputSateID.Def.Ten3;
		public readonly static TestmodeInputSateID.Def Ten4 = TestmodeInputSateID.Def.Ten4;
		public readonly static TestmodeInputSateID.Def Ten5 = TestmodeInputSateID.Def.Ten5;
		public readonly static TestmodeInputSateID.Def Ten6 = TestmodeInputSateID.Def.Ten6;
		public readonly static TestmodeInputSateID.Def Ten7 = TestmodeInputSateID.Def.Ten7;
		public readonly static TestmodeInputSateID.Def Ten8 = TestmodeInputSateID.Def.Ten8;
		public readonly static TestmodeInputSateID.Def Ten9 = TestmodeInputSateID.Def.Ten9;
		public readonly static TestmodeInputSateID.Def TenC = TestmodeInputSateID.Def.TenC;
		public readonly static TestmodeInputSateID.Def Ten0 = TestmodeInputSateID.Def.Ten0;
		public readonly static TestmodeInputSateID.Def TenEnter = TestmodeInputSateID.Def.TenEnter;
		public readonly static TestmodeInputSateID.Def End = TestmodeInputSateID.Def.End;
		public readonly static TestmodeInputSateID.Def Invalid = TestmodeInputSateID.Def.Invalid;
		public static implicit operator TestmodeInputSateID(TestmodeInputSateID.Def id)
		{
			return new TestmodeInputSateID(id);
		}

		/// <summary>
		/// Unchecked like the other struct's: any int, including values past TenEnter, is stored as
		/// is.
		/// </summary>
		public static implicit operator TestmodeInputSateID(int id)
		{
			return new TestmodeInputSateID((TestmodeInputSateID.Def)id);
		}

		public static implicit operator int(TestmodeInputSateID id)
		{
			return id.GetValue();
		}

		/// <summary>
		/// The struct's only state, shared by every accessor; a default-constructed instance
		/// selects the first record, Test.
		/// </summary>
		private TestmodeInputSateID.Def _value;
		/// <summary>
		/// enum値
		/// </summary>
        public int enum_value
        {
            get
            {
				// Same guard-then-index pattern as above, but against the TestmodeInputSateData
				// table.
				if(IsValid()){
                	return DB.Base.DBSingleton<DB.Base.TestmodeInputSateData>.Instance.Records[(int)_value].enumValue;
				}
				else{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return 0;
				}
            }
        }
		public int GetEnumValue()
        {
            return enum_value;
        }

		/// <summary>
		/// enum文字列
		/// </summary>
        public string enum_name
        {
            get
            {
				if(IsValid()){
                	return DB.Base.DBSingleton<DB.Base.TestmodeInputSateData>.Instance.Records[(int)_value].enumName;
				}
				else{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return "";
				}
            }
        }
		public string GetEnumName()
        {
            return enum_name;
        }

		/// <summary>
		/// 項目名
		/// </summary>
        public string name
        {
            get
            {
				if(IsValid()){
                	return DB.Base.DBSingleton<DB.Base.TestmodeInputSateData>.Instance.Records[(int)_value].name;
				}
				else{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return "";
				}
            }
        }
		public string GetName()
        {
            return name;
        }

		/// <summary>
		/// 入力項目
		/// </summary>
        public TestmodeItemID item
        {
            get
            {
				if(IsValid()){
                	// Converts the record's stored int into the item table's ID type; no range
                	// check against that table is made here.
                	return (TestmodeItemID)(TestmodeItemID.Def)DB.Base.DBSingleton<DB.Base.TestmodeInputSateData>.Instance.Records[(int)_value].item;
				}
				else return new TestmodeItemID(TestmodeItemID.Def.Invalid);
            }
        }
		public TestmodeItemID GetItem()
        {
            return item;
        }

		/// <summary>
		/// X
		/// </summary>
        public int x
        {
            get
            {
				if(IsValid()){
                	return DB.Base.DBSingleton<DB.Base.TestmodeInputSateData>.Instance.Records[(int)_value].x;
				}
				else{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return 0;
				}
            }
        }
		public int GetX()
        {
            return x;
        }

		/// <summary>
		/// Y
		/// </summary>
        public int y
        {
            get
            {
				if(IsValid()){
                	return DB.Base.DBSingleton<DB.Base.TestmodeInputSateData>.Instance.Records[(int)_value].y;
				}
				else{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return 0;
				}
            }
        }
		public int GetY()
        {
            return y;
        }

		/// <summary>
		/// 決定した時の処理
		/// </summary>
        public TestmodeActionID action
        {
            get
            {
				if(IsValid()){
                	return (TestmodeActionID)(TestmodeActionID.Def)DB.Base.DBSingleton<DB.Base.TestmodeInputSateData>.Instance.Records[(int)_value].action;
				}
				else return new TestmodeActionID(TestmodeActionID.Def.Invalid);
            }
        }
		public TestmodeActionID GetAction()
        {
            return action;
        }

		/// <summary>
		/// パラメータ
		/// </summary>
        public TestmodeParameterID param
        {
            get
            {
				if(IsValid()){
                	return (TestmodeParameterID)(TestmodeParameterID.Def)DB.Base.DBSingleton<DB.Base.TestmodeInputSateData>.Instance.Records[(int)_value].param;
				}
				else return new TestmodeParameterID(TestmodeParameterID.Def.Invalid);
            }
        }
		public TestmodeParameterID GetParam()
        {
            return param;
        }

		/// <summary>
		/// 遷移先ページ
		/// </summary>
        public TestmodePageDataID nextpage
        {
            get
            {
				if(IsValid()){
                	return (TestmodePageDataID)(TestmodePageDataID.Def)DB.Base.DBSingleton<DB.Base.TestmodeInputSateData>.Instance.Records[(int)_value].nextpage;
				}
				else return new TestmodePageDataID(TestmodePageDataID.Def.Invalid);
            }
        }
		public TestmodePageDataID GetNextpage()
        {
            return nextpage;
        }

		/// <summary>
		/// 選択出来ない
		/// </summary>
        public bool unselect_flag
        {
            get
            {
				if(IsValid()){
                	// As above, only the exact stored value 1 is read as true.
                	return DB.Base.DBSingleton<DB.Base.TestmodeInputSateData>.Instance.Records[(int)_value].unselectFlag == 1;
				}
				else{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return false;
				}
            }
        }
		public bool IsUnselect()
        {
            return unselect_flag;
        }

		/// <summary>
		/// 初期カーソル
		/// </summary>
        public bool default_cursor_flag
        {
            get
            {
				if(IsValid()){
                	return DB.Base.DBSingleton<DB.Base.TestmodeInputSateData>.Instance.Records[(int)_value].defaultCursorFlag == 1;
				}
				else{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return false;
				}
            }
        }
		public bool IsDefaultCursor()
        {
            return default_cursor_flag;
        }

		/// <summary>
		/// コメント
		/// </summary>
        public bool comment_flag
        {
            get
            {
				if(IsValid()){
                	return DB.Base.DBSingleton<DB.Base.TestmodeInputSateData>.Instance.Records[(int)_value].commentFlag == 1;
				}
				else{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return false;
				}
            }
        }
		public bool IsComment()
        {
            return comment_flag;
        }

		/// <summary>
		/// 横移動時の補正指定
		/// </summary>
        public int horizonal_layout_num
        {
            get
            {
				if(IsValid()){
                	return DB.Base.DBSingleton<DB.Base.TestmodeInputSateData>.Instance.Records[(int)_value].horizonalLayoutNum;
				}
				else{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return 0;
				}
            }
        }
		public int GetHorizonalLayoutNum()
        {
            return horizonal_layout_num;
        }

		/// <summary>
		/// レイアウト
		/// </summary>
        public TestmodeLayoutID base_layout
        {
            get
            {
				if(IsValid()){
                	return (TestmodeLayoutID)(TestmodeLayoutID.Def)DB.Base.DBSingleton<DB.Base.TestmodeInputSateData>.Instance.Records[(int)_value].baseLayout;
				}
				else return new TestmodeLayoutID(TestmodeLayoutID.Def.Invalid);
            }
        }
		public TestmodeLayoutID GetBaseLayout()
        {
            return base_layout;
        }

		/// <summary>
		/// 行ごとの追加レイアウト
		/// </summary>
        public TestmodeLineLayoutID line_layout
        {
            get
            {
				if(IsValid()){
                	return (TestmodeLineLayoutID)(TestmodeLineLayoutID.Def)DB.Base.DBSingleton<DB.Base.TestmodeInputSateData>.Instance.Records[(int)_value].lineLayout;
				}
				else return new TestmodeLineLayoutID(TestmodeLineLayoutID.Def.Invalid);
            }
        }
		public TestmodeLineLayoutID GetLineLayout()
        {
            return line_layout;
        }

		/// <summary>
		/// 表示タイプ
		/// </summary>
        public TestmodeItemDisptypeID display_type
        {
            get
            {
				if(IsValid()){
                	return (TestmodeItemDisptypeID)(TestmodeItemDisptypeID.Def)DB.Base.DBSingleton<DB.Base.TestmodeInputSateData>.Instance.Records[(int)_value].displayType;
				}
				else return new TestmodeItemDisptypeID(TestmodeItemDisptypeID.Def.Invalid);
            }
        }
		public TestmodeItemDisptypeID GetDisplayType()
        {
            return display_type;
        }

		
		/// <summary>
		/// 要素数
		/// </summary>
		public static int getEnd()
		{
			// Count of the input-state records; Clamp, IsValid, IsActive and for_each all depend
			// on this number.
			return DB.Base.DBSingleton<DB.Base.TestmodeInputSateData>.Instance.Records.Count;
		}

		/// <summary>
		/// 有効値チェック
		/// </summary>
		public bool IsValid()
		{
			return (0<=_value) && ((int)_value<getEnd());
		}

		/// <summary>
		/// 有効値かつbegin/endでない
		/// </summary>
		public bool IsActive()
		{
			// Excludes index 0, so the Test row never counts as active even though IsValid accepts
			// it.
			return (0<(int)_value) && ((int)_value<getEnd());
		}

		public TestmodeInputSateID(TestmodeInputSateID.Def val)
		{
			_value = val;
		}

		public TestmodeInputSateID(TestmodeInputSateID val)
		{
			_value = val._value;
		}

		public void SetValue(int value)
		{
			_value = (TestmodeInputSateID.Def)value;
		}

		public int GetValue()
		{
			return (int)_value;
		}

		public void SetEnum(TestmodeInputSateID.Def value)
		{
			_value = value;
		}

		public TestmodeInputSateID.Def GetEnum()
		{
			return _value;
		}

		/// <summary>
		/// Works on the copy passed in; incrementing TenEnter (28) gives 29, the End marker, with
		/// no wrap-around.
		/// </summary>
		public static TestmodeInputSateID operator ++(TestmodeInputSateID v1){
			v1.SetValue(v1.GetValue()+1);
			return v1;
		}
		
		public static TestmodeInputSateID operator --(TestmodeInputSateID v1){
			v1.SetValue(v1.GetValue()-1);
			return v1;
		}

        public static bool operator ==(TestmodeInputSateID v1, TestmodeInputSateID v2){
			return v1.GetValue()==v2.GetValue();
		}
        public static bool operator !=(TestmodeInputSateID v1, TestmodeInputSateID v2){
			return !(v1==v2);
		}

        /// <summary>
        /// A boxed int or Def never compares equal here, because the runtime type must be exactly
        /// this struct.
        /// </summary>
        public override bool Equals(System.Object obj){
            if (obj == null || GetType() != obj.GetType()) {
                return false;
            }

			TestmodeInputSateID p = (TestmodeInputSateID)obj;
            return GetValue() == p.GetValue();
		}
        public bool Equals(TestmodeInputSateID id)
        {
            return _value == id.GetEnum();
        }
        public override int GetHashCode(){
            return GetValue();
		}

        public static bool operator <(TestmodeInputSateID v1, TestmodeInputSateID v2){
			return v1.GetValue()<v2.GetValue();
		}
        public static bool operator >(TestmodeInputSateID v1, TestmodeInputSateID v2){
			return v2<v1;
		}

        public static bool operator <=(TestmodeInputSateID v1, TestmodeInputSateID v2){
			return v1.GetValue()<=v2.GetValue();
		}

        public static bool operator >=(TestmodeInputSateID v1, TestmodeInputSateID v2){
			return v2<=v1;
		}

		/// <summary>
		/// 有効値を保障します
		/// </summary>
		public void Clamp()
		{
			// Negative input such as Def.Invalid is raised to Begin (0).
			if(_value < TestmodeInputSateID.Def.Begin){
				_value = TestmodeInputSateID.Def.Begin;
			}
			// Indices at or beyond the record count become TenEnter (28), a fixed member not
			// derived from getEnd. With 29 records, a value of 40 becomes 28.
			if(!((int)_value<getEnd())){
				_value = TestmodeInputSateID.Def.TenEnter;
			}
		}

		public void SetClampValue(int value)
		{
			SetValue(value);
			Clamp();
		}

		/// <summary>
		/// Returns the clamped number without storing it. For example, -5 gives 0, and 40 with 29
		/// records gives 28.
		/// </summary>
		public int GetClampValue()
		{
			int n = GetValue();
			if(n<0){
				n = 0;
			}
			if(!(n<getEnd())){
				// 28 is the number of Def.TenEnter, keeping this method in step with Clamp.
				n = 28;
			}
			return n;
		}

		/// <summary>
		/// Calls act for every loaded row from index 0 upward; the Def loop variable is cast
		/// through int because enums have no + operator of their own.
		/// </summary>
		public static void for_each(System.Action<TestmodeInputSateID> act)
		{
			for(TestmodeInputSateID.Def n=TestmodeInputSateID.Begin; (int)n<getEnd(); n=(TestmodeInputSateID.Def)((int)n+1)){
				act((TestmodeInputSateID)n);
			}
		}

		/// <summary>
		/// 任意の名称から項目を取得
		/// </summary>
        public static int FindID(string enumname)
        {
            // First-match lookup by enumName; if no record matches, List<T>.FindIndex returns -1,
            // which equals Def.Invalid when converted back.
            return DB.Base.DBSingleton<DB.Base.TestmodeInputSateData>.Instance.Records.FindIndex((DB.Base.TestmodeInputSateData x)=>x.enumName==enumname);
        }
        public int IFindID(string enumname)
        {
            return FindID(enumname);
        }
	}


} // namespace DB
