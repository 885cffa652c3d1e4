/*
 * Wraps an opening-colour number in a value type that reads rows of
 * ScenarioEpisodeOpeningColorData through DBSingleton, using the number directly as the Records
 * index. IsValid bounds that number by the table's record count. Each row accessor asserts in
 * debug builds and returns zero or an empty string when the check fails. ScenarioEpisodeOpeningID
 * hands out instances of this type from its color column, and an invalid opening row arrives here
 * as Def.Invalid.
 */
using System;
using UnityEngine;
using DB.Base;

namespace DB
{
	/// <summary>
	/// シナリオ用のカラー設定
	/// </summary>
	public struct ScenarioEpisodeOpeningColorID : IEquatable<ScenarioEpisodeOpeningColorID>
	{
		public static readonly Def Begin = Def.Begin;
		/// <summary>
		/// Blue shares 0 with Begin; IsActive treats 0 as inactive, so Blue is valid but never
		/// active.
		/// </summary>
		public static readonly Def Blue = Def.Begin;
		public static readonly Def Red = Def.Red;
		public static readonly Def Green = Def.Green;
		public static readonly Def Gray = Def.Gray;
		public static readonly Def Purple = Def.Purple;
		public static readonly Def Orange = Def.Orange;
		public static readonly Def Yellow = Def.Yellow;
		public static readonly Def PaleBlue = Def.PaleBlue;
		public static readonly Def Navy = Def.Navy;
		public static readonly Def End = Def.End;
		public static readonly Def Invalid = Def.Invalid;
		/// <summary>
		/// Colours 0 to 8 name rows, End (9) is one past them, and Invalid (-1) matches FindID's
		/// not-found result.
		/// </summary>
		public enum Def
		{
			Begin = 0,
			Blue = 0,
			Red = 1,
			Green = 2,
			Gray = 3,
			Purple = 4,
			Orange = 5,
			Yellow = 6,
			PaleBlue = 7,
			Navy = 8,
			End = 9,
			Invalid = -1,
		}
		private Def _value;

		public static implicit operator ScenarioEpisodeOpeningColorID(Def id)
		{
			return new ScenarioEpisodeOpeningColorID(id);
		}

		public static implicit operator ScenarioEpisodeOpeningColorID(int id)
		{
			// No range check here; e.g. 20 converts and only fails later in IsValid.
			return new ScenarioEpisodeOpeningColorID((Def)id);
		}

		public static implicit operator int(ScenarioEpisodeOpeningColorID id)
		{
			return id.GetValue();
		}

		public int enum_value
		{
			get
			{
				// Keeps the index within 0..Records.Count-1 before the lookup; Green (2) reads
				// Records[2].
				if (IsValid())
				{
					return DBSingleton<ScenarioEpisodeOpeningColorData>.Instance.Records[(int)_value].enumValue;
				}
				else
				{
					// Only active in DEBUG builds; release builds return 0 silently.
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");

					return default(int);
				}
			}
		}

		public int GetEnumValue()
		{
			return enum_value;
		}

		public string enum_name
		{
			get
			{
				if (IsValid())
				{
					return DBSingleton<ScenarioEpisodeOpeningColorData>.Instance.Records[(int)_value].enumName;
				}
				else
				{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");

					return "";
				}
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
					return DBSingleton<ScenarioEpisodeOpeningColorData>.Instance.Records[(int)_value].name;
				}
				else
				{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");

					return "";
				}
			}
		}

		public string GetName()
		{
			return name;
		}

		public static int getEnd()
		{
			// The bound for validity, clamping and iteration is the loaded row count, not Def.End.
			return DBSingleton<ScenarioEpisodeOpeningColorData>.Instance.Records.Count;
		}

		public bool IsValid()
		{
			return 0 <= (int)_value && (int)_value < getEnd();
		}

		public bool IsActive()
		{
			return 0 < (int)_value && (int)_value < getEnd();
		}

		public ScenarioEpisodeOpeningColorID(Def val)
		{
			_value = val;
		}

		public ScenarioEpisodeOpeningColorID(ScenarioEpisodeOpeningColorID val)
		{
			_value = val._value;
		}

		/// <summary>
		/// 値を設定する
		/// </summary>
		/// <param name="value">値</param>
		public void SetValue(int value)
		{
			_value = (Def)value;
		}

		/// <summary>
		/// 値を取得する
		/// </summary>
		/// <returns>値</returns>
		public int GetValue()
		{
			return (int)_value;
		}

		public void SetEnum(Def value)
		{
			_value = value;
		}

		public Def GetEnum()
		{
			return _value;
		}

		public static ScenarioEpisodeOpeningColorID operator ++(ScenarioEpisodeOpeningColorID v1)
		{
			// Changes and returns a by-value copy; for x++ C# stores it back, e.g. Red (1) becomes
			// Green (2), with no stop at End.
			v1.SetValue(v1.GetValue() + 1);
			return v1;
		}

		public static ScenarioEpisodeOpeningColorID operator --(ScenarioEpisodeOpeningColorID v1)
		{
			v1.SetValue(v1.GetValue() - 1);
			return v1;
		}

		public static bool operator ==(ScenarioEpisodeOpeningColorID v1, ScenarioEpisodeOpeningColorID v2)
		{
			return v1.GetValue() == v2.GetValue();
		}

		public static bool operator !=(ScenarioEpisodeOpeningColorID v1, ScenarioEpisodeOpeningColorID v2)
		{
			return !(v1 == v2);
		}

		public override bool Equals(object obj)
		{
			// Requires the exact struct type, so a boxed int never equals a colour ID.
			if (obj == null || GetType() != obj.GetType())
			{
				return false;
			}

			var op2 = (ScenarioEpisodeOpeningColorID)obj;
			return GetValue() == op2.GetValue();
		}

		public bool Equals(ScenarioEpisodeOpeningColorID id)
		{
			// Same outcome as == since both compare the underlying number.
			return _value == id.GetEnum();
		}

		public override int GetHashCode()
		{
			return GetValue();
		}

		public static bool operator <(ScenarioEpisodeOpeningColorID v1, ScenarioEpisodeOpeningColorID v2)
		{
			return v1.GetValue() < v2.GetValue();
		}

		public static bool operator >(ScenarioEpisodeOpeningColorID v1, ScenarioEpisodeOpeningColorID v2)
		{
			return v2 < v1;
		}

		public static bool operator <=(ScenarioEpisodeOpeningColorID v1, ScenarioEpisodeOpeningColorID v2)
		{
			return v1.GetValue() <= v2.GetValue();
		}

		public static bool operator >=(ScenarioEpisodeOpeningColorID v1, ScenarioEpisodeOpeningColorID v2)
		{
			return v2 <= v1;
		}

		/// <summary>
		/// 値のクランプ
		/// </summary>
		public void Clamp()
		{
			if ((int)_value < 0)
			{
				_value = Def.Begin;
			}
			// Values at or past the row count go to Navy (8), the last named colour.
			if ((int)_value >= getEnd())
			{
				_value = Def.Navy;
			}
		}

		/// <summary>
		/// 値の設定とクランプ
		/// </summary>
		public void SetClampValue(int value)
		{
			SetValue(value);
			Clamp();
		}

		/// <summary>
		/// 値の取得とクランプ
		/// </summary>
		public int GetClampValue()
		{
			// Reads without changing _value; with nine rows, -1 gives 0 and 15 gives 8.
			int val = (int)_value;
			if (val < 0)
			{
				val = 0;
			}
			if (val >= getEnd())
			{
				val = 8;
			}
			return val;
		}

		public static void for_each(Action<ScenarioEpisodeOpeningColorID> act)
		{
			// Visits 0 through Records.Count-1 in order, converting each Def to an ID before
			// calling act.
			for (Def i = Begin; i < (Def)getEnd(); i++)
			{
				act(i);
			}
		}

		public static int FindID(string enumname)
		{
			// The first exact enumName match wins; -1 when none matches.
			return DBSingleton<ScenarioEpisodeOpeningColorData>.Instance.Records.FindIndex(x => x.enumName == enumname);
		}

		public int IFindID(string enumname)
		{
			return FindID(enumname);
		}
	}


}
