/*
 * Wraps an index into the loaded scenario period record table as a small value type, so callers
 * can pass, compare and loop over periods like an enum while reading each record's columns through
 * properties. Every column getter first checks IsValid, which compares the index with the current
 * record count of the singleton table, so that table must be loaded before any getter, IsValid,
 * Clamp or for_each is used. Named constants in Def match record positions, and conversions to and
 * from int let the ID stand in wherever a plain index is expected.
 */
namespace DB
{
	public struct ScenarioPeriodID : System.IEquatable<ScenarioPeriodID>
	{
		//値
		private Def _value;

		//型変換
		public static implicit operator ScenarioPeriodID(Def id) { return new ScenarioPeriodID(id); }
		/// <summary>
		/// Any int is accepted with no range check, so -5 or 99 become IDs that IsValid later
		/// rejects.
		/// </summary>
		public static implicit operator ScenarioPeriodID(int id) { return new ScenarioPeriodID((Def)id); }
		public static implicit operator int(ScenarioPeriodID id) { return id.GetValue(); }

		#region Constructor

		public static readonly Def Begin = Def.Begin;
		/// <summary>
		/// None shares the value 0 with Begin, so None and Begin compare equal and a None ID still
		/// reads record 0.
		/// </summary>
		public static readonly Def None = Def.Begin;
		public static readonly Def Sengoku = Def.Sengoku;
		public static readonly Def p2 = Def.p2;
		public static readonly Def p3 = Def.p3;
		public static readonly Def p4 = Def.p4;
		public static readonly Def Sample = Def.Sample;
		public static readonly Def Soft = Def.Soft;
		public static readonly Def p5 = Def.p5;
		public static readonly Def p6 = Def.p6;
		public static readonly Def p7 = Def.p7;
		public static readonly Def p8 = Def.p8;
		public static readonly Def p9 = Def.p9;
		public static readonly Def p10 = Def.p10;
		public static readonly Def Tutorial = Def.Tutorial;
		public static readonly Def End = Def.End;
		public static readonly Def Invalid = Def.Invalid;

		#endregion
		//===============================================
		#region DataAccess
		//===============================================

		public int enum_value { get { if (this.IsValid()) { return Base.DBSingleton<Base.ScenarioPeriodData>.Instance.Records[(int)_value].enumValue; } else { System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return 0; } } }
		public int GetEnumValue() { return enum_value; }
		public string enum_name { get { if (this.IsValid()) { return Base.DBSingleton<Base.ScenarioPeriodData>.Instance.Records[(int)_value].enumName; } else { System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return ""; } } }
		public string GetEnumName() { return enum_name; }
		public string name { get { if (this.IsValid()) { return Base.DBSingleton<Base.ScenarioPeriodData>.Instance.Records[(int)_value].name; } else { System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return ""; } } }
		public string GetName() { return name; }
		public int period_id { get { if (this.IsValid()) { return Base.DBSingleton<Base.ScenarioPeriodData>.Instance.Records[(int)_value].periodId; } else { System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return 0; } } }
		public int GetPeriodID() { return period_id; }
		public int sort { get { if (this.IsValid()) { return Base.DBSingleton<Base.ScenarioPeriodData>.Instance.Records[(int)_value].sort; } else { System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return 0; } } }
		public int GetSort() { return sort; }
		/// <summary>
		/// The flag is true only when the stored column equals 1; 0, 2 or any other number reads as
		/// false.
		/// </summary>
		public bool release_flag { get { if (this.IsValid()) { return Base.DBSingleton<Base.ScenarioPeriodData>.Instance.Records[(int)_value].releaseFlag == 1; } else { System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return false; } } }
		public bool IsRelease() { return release_flag; }
		public bool new_flag { get { if (this.IsValid()) { return Base.DBSingleton<Base.ScenarioPeriodData>.Instance.Records[(int)_value].newFlag == 1; } else { System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return false; } } }
		public bool IsNew() { return new_flag; }
		/// <summary>
		/// Unlike the scalar getters, an out-of-range index does not assert here; it yields a
		/// ScenarioPeriodDetailID holding Invalid, and the stored number is cast without a range
		/// check of its own.
		/// </summary>
		public ScenarioPeriodDetailID period_detail { get { if (this.IsValid()) { return new ScenarioPeriodDetailID((ScenarioPeriodDetailID.Def)Base.DBSingleton<Base.ScenarioPeriodData>.Instance.Records[(int)_value].periodDetail); } return new ScenarioPeriodDetailID(ScenarioPeriodDetailID.Def.Invalid); } }
		public ScenarioPeriodDetailID GetPeriodDetail() { return period_detail; }
		public int empty1 { get { if (this.IsValid()) { return Base.DBSingleton<Base.ScenarioPeriodData>.Instance.Records[(int)_value].empty1; } else { System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return 0; } } }
		public int GetEmpty1() { return empty1; }
		public int empty2 { get { if (this.IsValid()) { return Base.DBSingleton<Base.ScenarioPeriodData>.Instance.Records[(int)_value].empty2; } else { System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return 0; } } }
		public int GetEmpty2() { return empty2; }
		public int empty3 { get { if (this.IsValid()) { return Base.DBSingleton<Base.ScenarioPeriodData>.Instance.Records[(int)_value].empty3; } else { System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return 0; } } }
		public int GetEmpty3() { return empty3; }
		/// <summary>
		/// Same pattern as period_detail: an out-of-range index returns a BgmID holding Invalid
		/// without asserting.
		/// </summary>
		public BgmID bgm { get { if (this.IsValid()) { return new BgmID((BgmID.Def)Base.DBSingleton<Base.ScenarioPeriodData>.Instance.Records[(int)_value].bgm); } return new BgmID(BgmID.Def.Invalid); } }
		public BgmID GetBgm() { return bgm; }
		public bool debug_flag { get { if (this.IsValid()) { return Base.DBSingleton<Base.ScenarioPeriodData>.Instance.Records[(int)_value].debugFlag == 1; } else { System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return false; } } }
		public bool IsDebug() { return debug_flag; }

		#endregion

		//有効な範囲か
		public static int getEnd() { return Base.DBSingleton<Base.ScenarioPeriodData>.Instance.Records.Count; }
		public bool IsValid() { return Def.Begin <= _value && _value < (Def)getEnd(); }
		/// <summary>
		/// Same range as IsValid but excludes index 0, so None counts as valid but not active.
		/// </summary>
		public bool IsActive() { return Def.Begin < _value && _value < (Def)getEnd(); }


		//値の設定
		public ScenarioPeriodID(Def val) { _value = val; }
		public ScenarioPeriodID(ScenarioPeriodID val) { _value = val._value; }

		public void SetValue(int value) { _value = (Def)value; }
		public int GetValue() { return (int)_value; }
		public void SetEnum(Def value) { _value = value; }
		public Def GetEnum() { return _value; }
		public enum Def
		{
			Begin = 0,
			None = 0,
			Sengoku = 1,
			p2 = 2,
			p3 = 3,
			p4 = 4,
			Sample = 5,
			Soft = 6,
			p5 = 7,
			p6 = 8,
			p7 = 9,
			p8 = 10,
			p9 = 11,
			p10 = 12,
			Tutorial = 13,
			End = 14,
			Invalid = -1,
		}

		//演算子定義
		public static ScenarioPeriodID operator ++(ScenarioPeriodID v1)
		{
			// The struct parameter is a copy; the changed copy is returned and C# stores it back
			// into the operand variable. No bound is applied, so stepping past the last record
			// gives an index IsValid rejects.
			v1.SetValue(v1.GetValue() + 1);
			return v1;
		}

		public static ScenarioPeriodID operator --(ScenarioPeriodID v1)
		{
			v1.SetValue(v1.GetValue() - 1);
			return v1;
		}

		public static bool operator ==(ScenarioPeriodID v1, ScenarioPeriodID v2)
		{
			return (v1.GetValue() == v2.GetValue());
		}
		public static bool operator !=(ScenarioPeriodID v1, ScenarioPeriodID v2)
		{
			return !(v1 == v2);
		}
		public override bool Equals(System.Object obj)
		{
			// 比較対象がnullだった場合はfalseを返す
			if (obj == null || GetType() != obj.GetType()) return false;

			// 安全なキャスト
			ScenarioPeriodID other = (ScenarioPeriodID)obj;
			// valueの値が同じかどうかの判定
			return GetValue() == other.GetValue();
		}
		public bool Equals(ScenarioPeriodID id) { return this._value == id.GetEnum(); }
		public override int GetHashCode()
		{
			// The index itself serves as the hash, so distinct IDs never collide.
			return GetValue();
		}

		public static bool operator <(ScenarioPeriodID v1, ScenarioPeriodID v2)
		{
			// Ordering is by raw index, so Invalid (-1) sorts before every record.
			return (v1.GetValue() < v2.GetValue());
		}
		public static bool operator >(ScenarioPeriodID v1, ScenarioPeriodID v2)
		{
			return v2 < v1;
		}
		public static bool operator <=(ScenarioPeriodID v1, ScenarioPeriodID v2)
		{
			return (v1.GetValue() <= v2.GetValue());
		}
		public static bool operator >=(ScenarioPeriodID v1, ScenarioPeriodID v2)
		{
			return v2 <= v1;
		}

		//範囲内に収める
		public void Clamp()
		{
			// Negative values such as Invalid move up to Begin.
			if (_value < Def.Begin)
			{
				_value = Def.Begin;
			}

			// Any index at or past the record count snaps to Tutorial; with 14 records, 20 becomes
			// Tutorial (13).
			if (_value >= (Def)getEnd())
			{
				_value = Def.Tutorial;
			}
		}
		public void SetClampValue(int value)
		{
			SetValue(value);
			Clamp();
		}

		public int GetClampValue()
		{
			// Works on a local copy, so _value is left unchanged; a stored -1 returns 0, and a
			// stored 20 with 14 records returns 13.
			int tmp = (int)_value;

			if (tmp < 0)
			{
				tmp = 0;
			}

			if (tmp >= getEnd())
			{
				tmp = 13;
			}

			return tmp;
		}

		//Valueを回す
		public static void for_each(System.Action<ScenarioPeriodID> act)
		{
			// Visits each index from 0 up to the record count minus one in ascending order,
			// including None at 0.
			for (Def n = Def.Begin; n < (Def)getEnd(); n++)
			{
				act((ScenarioPeriodID)n);
			}
		}

		//enum_nameからIndex取得
		public static int FindID(string enumname)
		{
			// Returns the position of the first record whose enumName matches exactly, or -1 when
			// none matches, which is the same number as Def.Invalid.
			return Base.DBSingleton<Base.ScenarioPeriodData>.Instance.Records.FindIndex(x => x.enumName == enumname);
		}
		public int IFindID(string enumname)
		{
			return FindID(enumname);
		}


	}
}
