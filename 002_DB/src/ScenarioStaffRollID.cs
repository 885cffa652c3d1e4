/*
 * Gives each staff roll record of the scenario data a typed index that behaves like an enum value,
 * with properties that read the record's name and eight per-page columns from the singleton table.
 * The valid range is taken from the loaded record count on every call, so the table must be filled
 * before reading columns, clamping or iterating. Arithmetic, comparison and equality all work on
 * the raw index, and int conversions let the ID be used as a list position.
 */
namespace DB
{
	public struct ScenarioStaffRollID : System.IEquatable<ScenarioStaffRollID>
	{
		//値
		private Def _value;

		//型変換
		public static implicit operator ScenarioStaffRollID(Def id) { return new ScenarioStaffRollID(id); }
		/// <summary>
		/// No range check happens here; out-of-range numbers are only caught later by IsValid or
		/// Clamp.
		/// </summary>
		public static implicit operator ScenarioStaffRollID(int id) { return new ScenarioStaffRollID((Def)id); }
		public static implicit operator int(ScenarioStaffRollID id) { return id.GetValue(); }

		#region Constructor

		public static readonly Def Begin = Def.Begin;
		/// <summary>
		/// Ashikaga01 is the same value as Begin (0), so the two are interchangeable.
		/// </summary>
		public static readonly Def Ashikaga01 = Def.Begin;
		public static readonly Def Tyousyuu01 = Def.Tyousyuu01;
		public static readonly Def Shinsengumi01 = Def.Shinsengumi01;
		public static readonly Def Oda01 = Def.Oda01;
		public static readonly Def Uesugi01 = Def.Uesugi01;
		public static readonly Def End = Def.End;
		public static readonly Def Invalid = Def.Invalid;

		#endregion
		//===============================================
		#region DataAccess
		//===============================================

		public int enum_value { get { if (this.IsValid()) { return Base.DBSingleton<Base.ScenarioStaffRollData>.Instance.Records[(int)_value].enumValue; } else { System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return 0; } } }
		public int GetEnumValue() { return enum_value; }
		public string enum_name { get { if (this.IsValid()) { return Base.DBSingleton<Base.ScenarioStaffRollData>.Instance.Records[(int)_value].enumName; } else { System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return ""; } } }
		public string GetEnumName() { return enum_name; }
		public string name { get { if (this.IsValid()) { return Base.DBSingleton<Base.ScenarioStaffRollData>.Instance.Records[(int)_value].name; } else { System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return ""; } } }
		public string GetName() { return name; }
		/// <summary>
		/// The eight page getters, 00 through 07, each read one column of the same record and share
		/// the same fallback.
		/// </summary>
		public int page00_nc { get { if (this.IsValid()) { return Base.DBSingleton<Base.ScenarioStaffRollData>.Instance.Records[(int)_value].page00Nc; } else { System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return 0; } } }
		public int GetPage00Nc() { return page00_nc; }
		public int page01_nc { get { if (this.IsValid()) { return Base.DBSingleton<Base.ScenarioStaffRollData>.Instance.Records[(int)_value].page01Nc; } else { System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return 0; } } }
		public int GetPage01Nc() { return page01_nc; }
		public int page02_nc { get { if (this.IsValid()) { return Base.DBSingleton<Base.ScenarioStaffRollData>.Instance.Records[(int)_value].page02Nc; } else { System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return 0; } } }
		public int GetPage02Nc() { return page02_nc; }
		public int page03_nc { get { if (this.IsValid()) { return Base.DBSingleton<Base.ScenarioStaffRollData>.Instance.Records[(int)_value].page03Nc; } else { System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return 0; } } }
		public int GetPage03Nc() { return page03_nc; }
		public int page04_nc { get { if (this.IsValid()) { return Base.DBSingleton<Base.ScenarioStaffRollData>.Instance.Records[(int)_value].page04Nc; } else { System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return 0; } } }
		public int GetPage04Nc() { return page04_nc; }
		public int page05_nc { get { if (this.IsValid()) { return Base.DBSingleton<Base.ScenarioStaffRollData>.Instance.Records[(int)_value].page05Nc; } else { System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return 0; } } }
		public int GetPage05Nc() { return page05_nc; }
		public int page06_nc { get { if (this.IsValid()) { return Base.DBSingleton<Base.ScenarioStaffRollData>.Instance.Records[(int)_value].page06Nc; } else { System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return 0; } } }
		public int GetPage06Nc() { return page06_nc; }
		public int page07_nc { get { if (this.IsValid()) { return Base.DBSingleton<Base.ScenarioStaffRollData>.Instance.Records[(int)_value].page07Nc; } else { System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return 0; } } }
		public int GetPage07Nc() { return page07_nc; }

		#endregion

		//有効な範囲か
		public static int getEnd() { return Base.DBSingleton<Base.ScenarioStaffRollData>.Instance.Records.Count; }
		public bool IsValid() { return Def.Begin <= _value && _value < (Def)getEnd(); }
		/// <summary>
		/// Index 0 (Ashikaga01) is valid but not active.
		/// </summary>
		public bool IsActive() { return Def.Begin < _value && _value < (Def)getEnd(); }


		//値の設定
		public ScenarioStaffRollID(Def val) { _value = val; }
		public ScenarioStaffRollID(ScenarioStaffRollID val) { _value = val._value; }

		public void SetValue(int value) { _value = (Def)value; }
		public int GetValue() { return (int)_value; }
		public void SetEnum(Def value) { _value = value; }
		public Def GetEnum() { return _value; }
		public enum Def
		{
			Begin = 0,
			Ashikaga01 = 0,
			Tyousyuu01 = 1,
			Shinsengumi01 = 2,
			Oda01 = 3,
			Uesugi01 = 4,
			End = 5,
			Invalid = -1,
		}

		//演算子定義
		public static ScenarioStaffRollID operator ++(ScenarioStaffRollID v1)
		{
			// Changes only the copied parameter and returns it; C# assigns that copy back to the
			// variable, and no upper or lower bound is enforced.
			v1.SetValue(v1.GetValue() + 1);
			return v1;
		}

		public static ScenarioStaffRollID operator --(ScenarioStaffRollID v1)
		{
			v1.SetValue(v1.GetValue() - 1);
			return v1;
		}

		public static bool operator ==(ScenarioStaffRollID v1, ScenarioStaffRollID v2)
		{
			return (v1.GetValue() == v2.GetValue());
		}
		public static bool operator !=(ScenarioStaffRollID v1, ScenarioStaffRollID v2)
		{
			return !(v1 == v2);
		}
		public override bool Equals(System.Object obj)
		{
			// 比較対象がnullだった場合はfalseを返す
			if (obj == null || GetType() != obj.GetType()) return false;

			// 安全なキャスト
			ScenarioStaffRollID other = (ScenarioStaffRollID)obj;
			// valueの値が同じかどうかの判定
			return GetValue() == other.GetValue();
		}
		public bool Equals(ScenarioStaffRollID id) { return this._value == id.GetEnum(); }
		public override int GetHashCode()
		{
			return GetValue();
		}

		public static bool operator <(ScenarioStaffRollID v1, ScenarioStaffRollID v2)
		{
			// Compares raw indices, so Invalid (-1) is less than every record.
			return (v1.GetValue() < v2.GetValue());
		}
		public static bool operator >(ScenarioStaffRollID v1, ScenarioStaffRollID v2)
		{
			return v2 < v1;
		}
		public static bool operator <=(ScenarioStaffRollID v1, ScenarioStaffRollID v2)
		{
			return (v1.GetValue() <= v2.GetValue());
		}
		public static bool operator >=(ScenarioStaffRollID v1, ScenarioStaffRollID v2)
		{
			return v2 <= v1;
		}

		//範囲内に収める
		public void Clamp()
		{
			// Anything negative, including Invalid, becomes Begin.
			if (_value < Def.Begin)
			{
				_value = Def.Begin;
			}

			// With 5 records, a value of 7 becomes Uesugi01 (4).
			if (_value >= (Def)getEnd())
			{
				_value = Def.Uesugi01;
			}
		}
		public void SetClampValue(int value)
		{
			SetValue(value);
			Clamp();
		}

		public int GetClampValue()
		{
			// Computes the clamped index without storing it: -1 gives 0, and 9 with 5 records
			// gives 4.
			int tmp = (int)_value;

			if (tmp < 0)
			{
				tmp = 0;
			}

			if (tmp >= getEnd())
			{
				tmp = 4;
			}

			return tmp;
		}

		//Valueを回す
		public static void for_each(System.Action<ScenarioStaffRollID> act)
		{
			// Calls the action once per loaded record index, starting at 0.
			for (Def n = Def.Begin; n < (Def)getEnd(); n++)
			{
				act((ScenarioStaffRollID)n);
			}
		}

		//enum_nameからIndex取得
		public static int FindID(string enumname)
		{
			// Returns the position of the first exact enumName match, or -1 when there is none,
			// equal to Def.Invalid.
			return Base.DBSingleton<Base.ScenarioStaffRollData>.Instance.Records.FindIndex(x => x.enumName == enumname);
		}
		public int IFindID(string enumname)
		{
			return FindID(enumname);
		}


	}
}
