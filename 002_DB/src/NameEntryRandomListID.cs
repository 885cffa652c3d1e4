// 自動生成されたソースファイルです.
/// <summary>
/// DBのIDのラッパークラスです
/// </summary>
namespace DB
{
	/// <summary>
	/// Wraps a Def value used as a position in the NameEntryRandomListData singleton's Records
	/// list; each getter reads Records[(int)_value], so the wrapped number is both the ID and the
	/// list index.
	/// </summary>
	public struct NameEntryRandomListID : System.IEquatable<NameEntryRandomListID>
	{
		/// <summary>
		/// This is the only state. SetValue and the int conversion store any number unchecked, so
		/// it may fall outside 0..Records.Count-1 until IsValid, Clamp or a getter looks at it.
		/// </summary>
		private NameEntryRandomListID.Def _value;

		public static implicit operator NameEntryRandomListID(NameEntryRandomListID.Def id) { return new NameEntryRandomListID(id); }
		/// <summary>
		/// No range check happens here: -5 or 100 become IDs as given, and only later reads detect
		/// them.
		/// </summary>
		public static implicit operator NameEntryRandomListID(int id) { return new NameEntryRandomListID((NameEntryRandomListID.Def)id); }
		public static implicit operator int(NameEntryRandomListID id) { return id.GetValue(); }

		/// <summary>
		/// 組み込み型はスネークケースで書くことを慣例とするが、列挙型はパスカルケースで書くことを慣例とする。
		/// そのため、旧コードとの整合性を取るために、以下のようなメンバ変数と関数を用意しておく。
		/// </summary>
		public int enum_value
		{
			// Reads the record's enumValue when the index is in range. Otherwise the assert fires,
			// where Debug.Assert is compiled in, and 0 is returned instead of throwing an index
			// exception.
			get
			{
				if (IsValid())
				{
					return DB.Base.DBSingleton<DB.Base.NameEntryRandomListData>.Instance.Records[(int)_value].enumValue;
				}

				System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
				return 0;
			}
		}
		
		
		public int GetEnumValue()
		{
			return enum_value;
		}

		public string enum_name
		{
			// Uses the same guard as enum_value, but an out-of-range index yields an empty string
			// rather than 0; name and mei below follow this pattern.
			get
			{
				if (IsValid())
				{
					return DB.Base.DBSingleton<DB.Base.NameEntryRandomListData>.Instance.Records[(int)_value].enumName;
				}

				System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
				return "";
			}
		}
		
		
		public string GetEnumName()
		{
			return enum_name;
		}

		public string name
		{
			get
			{
				if (IsValid())
				{
					return DB.Base.DBSingleton<DB.Base.NameEntryRandomListData>.Instance.Records[(int)_value].name;
				}

				System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
				return "";
			}
		}
		
		
		public string GetName()
		{
			return name;
		}

		public string mei
		{
			get
			{
				if (IsValid())
				{
					return DB.Base.DBSingleton<DB.Base.NameEntryRandomListData>.Instance.Records[(int)_value].mei;
				}

				System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
				return "";
			}
		}
		
		
		public string GetMei()
		{
			return mei;
		}

		/// <summary>
		/// The bound is the loaded record count, not Def.End, so validity follows the data actually
		/// in the singleton; with 55 records the two agree.
		/// </summary>
		public static int getEnd()
		{
            return DB.Base.DBSingleton<DB.Base.NameEntryRandomListData>.Instance.Records.Count;
		}
		
		public bool IsValid()
		{
			// With 55 records, indices 0 and 54 pass, while 55 and Invalid (-1) fail.
			return 0 <= (int)_value && (int)_value < getEnd();
		}
		
		public bool IsActive()
		{
			// Differs from IsValid only at index 0: Begin/No1 is a readable record but does not
			// count as active.
			return 0 < (int)_value && (int)_value < getEnd();
		}

		public NameEntryRandomListID(NameEntryRandomListID.Def val) { _value = val; }
		/// <summary>
		/// Copies another ID's raw value, including an out-of-range one.
		/// </summary>
		public NameEntryRandomListID(NameEntryRandomListID val) { _value = val._value; }

		///整数値から列挙型の値を設定する
		public void SetValue(int value) { this._value = (NameEntryRandomListID.Def)value; }
		///列挙型の値を整数値で取得する
		public int GetValue() { return (int)this._value; }
		///列挙型の値を設定する
		public void SetEnum(NameEntryRandomListID.Def value) { this._value = value; }
		///列挙型の値を取得する
		public NameEntryRandomListID.Def GetEnum() { return this._value; }

		//演算子の定義
		public static NameEntryRandomListID operator ++(NameEntryRandomListID v1) { v1.SetValue(v1.GetValue() + 1); return v1; }
		/// <summary>
		/// The parameter is a struct copy, so ++ and -- change and return that copy with no wrap or
		/// clamp; decrementing No1 gives -1, the Invalid value.
		/// </summary>
		public static NameEntryRandomListID operator --(NameEntryRandomListID v1) { v1.SetValue(v1.GetValue() - 1); return v1; }
		/// <summary>
		/// Compares integer values only, so an ID made from int 3 equals one made from Def.No4.
		/// </summary>
		public static bool operator ==(NameEntryRandomListID v1, NameEntryRandomListID v2) { return (v1.GetValue() == v2.GetValue()); }
		public static bool operator !=(NameEntryRandomListID v1, NameEntryRandomListID v2) { return !(v1 == v2); }

		//equalsメソッドの割り当て
		public override bool Equals(object obj) 
		{
			// Needs the boxed object to be exactly this struct type; a boxed int or Def with the
			// same number gives false.
			if (obj == null || this.GetType() != obj.GetType())
			{
				return false;
			}
			NameEntryRandomListID p = (NameEntryRandomListID)obj;
			return (this.GetValue() == p.GetValue());
		}
		public bool Equals(NameEntryRandomListID id) 
		{
			return (this._value == id.GetEnum());
		}
		/// <summary>
		/// The hash is the integer value itself, which keeps it consistent with == and both Equals
		/// overloads.
		/// </summary>
		public override int GetHashCode() { return GetValue(); }

		//比較演算子の定義
		public static bool operator <(NameEntryRandomListID v1, NameEntryRandomListID v2) { return (v1.GetValue() < v2.GetValue()); }
		/// <summary>
		/// &gt; and &gt;= swap the arguments of &lt; and &lt;=, so all four operators order by the
		/// integer value.
		/// </summary>
		public static bool operator >(NameEntryRandomListID v1, NameEntryRandomListID v2) { return (v2 < v1); }
		public static bool operator <=(NameEntryRandomListID v1, NameEntryRandomListID v2) { return (v1.GetValue() <= v2.GetValue()); }
		public static bool operator >=(NameEntryRandomListID v1, NameEntryRandomListID v2) { return (v2 <= v1); }
		///タグの値を有効な範囲に収める
		public void Clamp()
		{
			// Negative values, Invalid included, become Begin (0).
			if ((int)this._value < 0) { this._value = NameEntryRandomListID.Def.Begin; }

			// Anything at or past the record count becomes No55 (54), the last member of Def.
			if ((int)this._value >= getEnd()) { this._value = NameEntryRandomListID.Def.No55; }
		}

		///整数値から列挙型の値を設定する、その際に、値を有効な範囲に収める
		public void SetClampValue(int value) 
		{ 
			// SetValue stores the raw number first, then Clamp corrects it in place; 70 ends as 54
			// and -3 as 0 with 55 records.
			SetValue(value); 
			Clamp(); 
		}
		///列挙型の値を整数値で取得する、その際に、値を有効な範囲に収める
		public int GetClampValue() 
		{
			// Works on a local copy and leaves _value unchanged; Invalid (-1) returns 0, and 60
			// with 55 records returns End - 1 = 54.
			int ret = (int)_value;
			// 最大値と最小値を取得して値を収める
			if (ret < 0) { ret = 0; }
			if (ret >= getEnd()) { ret = (int)Def.End - 1; }  // InvalidIDでも安全な値を返す
			return ret;
		}

		public static void for_each(System.Action<NameEntryRandomListID> act)
		{
			// Visits indices 0 to getEnd()-1 by enum increment; the record count bounds the loop,
			// not Def.End, so an empty table means act is never called.
			for (Def it = Begin; (int)it < getEnd(); ++it)
			{
				act((NameEntryRandomListID)it);
			}
		}

		public static int FindID(string enumname)
		{
			// Gives the index of the first record whose enumName matches exactly, or -1 when none
			// does, which equals Invalid.
			return DB.Base.DBSingleton<DB.Base.NameEntryRandomListData>.Instance.Records.FindIndex(x => x.enumName == enumname);
		}

		public int IFindID(string enumname)
		{
			// Instance form of FindID; the result does not depend on this ID's own value.
			return FindID(enumname);
		}

		public static readonly Def Begin = NameEntryRandomListID.Def.Begin;
		/// <summary>
		/// No1 shares the value 0 with Begin.
		/// </summary>
		public static readonly Def No1 = NameEntryRandomListID.Def.Begin;
		public static readonly Def No2 = NameEntryRandomListID.Def.No2;
		public static readonly Def No3 = NameEntryRandomListID.Def.No3;
		public static readonly Def No4 = NameEntryRandomListID.Def.No4;
		public static readonly Def No5 = NameEntryRandomListID.Def.No5;
		public static readonly Def No6 = NameEntryRandomListID.Def.No6;
		public static readonly Def No7 = NameEntryRandomListID.Def.No7;
		public static readonly Def No8 = NameEntryRandomListID.Def.No8;
		public static readonly Def No9 = NameEntryRandomListID.Def.No9;
		public static readonly Def No10 = NameEntryRandomListID.Def.No10;
		public static readonly Def No11 = NameEntryRandomListID.Def.No11;
		public static readonly Def No12 = NameEntryRandomListID.Def.No12;
		public static readonly Def No13 = NameEntryRandomListID.Def.No13;
		public static readonly Def No14 = NameEntryRandomListID.Def.No14;
		public static readonly Def No15 = NameEntryRandomListID.Def.No15;
		public static readonly Def No16 = NameEntryRandomListID.Def.No16;
		public static readonly Def No17 = NameEntryRandomListID.Def.No17;
		public static readonly Def No18 = NameEntryRandomListID.Def.No18;
		public static readonly Def No19 = NameEntryRandomListID.Def.No19;
		public static readonly Def No20 = NameEntryRandomListID.Def.No20;
		public static readonly Def No21 = NameEntryRandomListID.Def.No21;
		public static readonly Def No22 = NameEntryRandomListID.Def.No22;
		public static readonly Def No23 = NameEntryRandomListID.Def.No23;
		public static readonly Def No24 = NameEntryRandomListID.Def.No24;
		public static readonly Def No25 = NameEntryRandomListID.Def.No25;
		public static readonly Def No26 = NameEntryRandomListID.Def.No26;
		public static readonly Def No27 = NameEntryRandomListID.Def.No27;
		public static readonly Def No28 = NameEntryRandomListID.Def.No28;
		public static readonly Def No29 = NameEntryRandomListID.Def.No29;
		public static readonly Def No30 = NameEntryRandomListID.Def.No30;
		public static readonly Def No31 = NameEntryRandomListID.Def.No31;
		public static readonly Def No32 = NameEntryRandomListID.Def.No32;
		public static readonly Def No33 = NameEntryRandomListID.Def.No33;
		public static readonly Def No34 = NameEntryRandomListID.Def.No34;
		public static readonly Def No35 = NameEntryRandomListID.Def.No35;
		public static readonly Def No36 = NameEntryRandomListID.Def.No36;
		public static readonly Def No37 = NameEntryRandomListID.Def.No37;
		public static readonly Def No38 = NameEntryRandomListID.Def.No38;
		public static readonly Def No39 = NameEntryRandomListID.Def.No39;
		public static readonly Def No40 = NameEntryRandomListID.Def.No40;
		public static readonly Def No41 = NameEntryRandomListID.Def.No41;
		public static readonly Def No42 = NameEntryRandomListID.Def.No42;
		public static readonly Def No43 = NameEntryRandomListID.Def.No43;
		public static readonly Def No44 = NameEntryRandomListID.Def.No44;
		public static readonly Def No45 = NameEntryRandomListID.Def.No45;
		public static readonly Def No46 = NameEntryRandomListID.Def.No46;
		public static readonly Def No47 = NameEntryRandomListID.Def.No47;
		public static readonly Def No48 = NameEntryRandomListID.Def.No48;
		public static readonly Def No49 = NameEntryRandomListID.Def.No49;
		public static readonly Def No50 = NameEntryRandomListID.Def.No50;
		public static readonly Def No51 = NameEntryRandomListID.Def.No51;
		public static readonly Def No52 = NameEntryRandomListID.Def.No52;
		public static readonly Def No53 = NameEntryRandomListID.Def.No53;
		public static readonly Def No54 = NameEntryRandomListID.Def.No54;
		public static readonly Def No55 = NameEntryRandomListID.Def.No55;
		/// <summary>
		/// End is one past the last member, and Invalid is the -1 sentinel.
		/// </summary>
		public static readonly Def End = NameEntryRandomListID.Def.End;
		public static readonly Def Invalid = NameEntryRandomListID.Def.Invalid;
		/// <summary>
		/// 実際のEnum定義
		/// </summary>
		public enum Def
		{
			/// <summary>
			/// Begin and No1 are both 0. The members after them run consecutively, so each value is
			/// its record index.
			/// </summary>
			Begin = 0,
			No1 = 0,
			No2 = 1,
			No3 = 2,
			No4 = 3,
			No5 = 4,
			No6 = 5,
			No7 = 6,
			No8 = 7,
			No9 = 8,
			No10 = 9,
			No11 = 10,
			No12 = 11,
			No13 = 12,
			No14 = 13,
			No15 = 14,
			No16 = 15,
			No17 = 16,
			No18 = 17,
			No19 = 18,
			No20 = 19,
			No21 = 20,
			No22 = 21,
			No23 = 22,
			No24 = 23,
			No25 = 24,
			No26 = 25,
			No27 = 26,
			No28 = 27,
			No29 = 28,
			No30 = 29,
			No31 = 30,
			No32 = 31,
			No33 = 32,
			No34 = 33,
			No35 = 34,
			No36 = 35,
			No37 = 36,
			No38 = 37,
			No39 = 38,
			No40 = 39,
			No41 = 40,
			No42 = 41,
			No43 = 42,
			No44 = 43,
			No45 = 44,
			No46 = 45,
			No47 = 46,
			No48 = 47,
			No49 = 48,
			No50 = 49,
			No51 = 50,
			No52 = 51,
			No53 = 52,
			No54 = 53,
			No55 = 54,
			/// <summary>
			/// End (55) is a count, not a record. Invalid (-1) sits below every index and fails
			/// IsValid.
			/// </summary>
			End = 55,
			Invalid	= -1,
		}
	}
}
