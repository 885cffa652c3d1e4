/*
 * Wraps a scenario episode number in a value type whose properties read the matching row of the
 * ScenarioEpisodeData table held by DBSingleton. Every row accessor first calls IsValid, which
 * bounds the number by the table's record count rather than by Def.End. It then indexes Records by
 * the number itself, so row order must line up with the Def numbering. Out-of-range reads raise a
 * debug assertion and fall back to zero, false, an empty string or an Invalid ID. Conversions,
 * comparison operators, clamping, iteration and name lookup all work on the plain integer held in
 * _value.
 */
using System;
using UnityEngine;
using DB.Base;

namespace DB
{
	/// <summary>
	/// シナリオ一覧
	/// </summary>
	public struct ScenarioEpisodeID : IEquatable<ScenarioEpisodeID>
	{
		/// <summary>
		/// Static aliases of the Def members; None and Begin share the value 0, which IsValid
		/// accepts but IsActive rejects.
		/// </summary>
		public static readonly Def Begin = Def.Begin;
		public static readonly Def None = Def.Begin;
		public static readonly Def E0101 = Def.E0101;
		public static readonly Def E0102 = Def.E0102;
		public static readonly Def E0103 = Def.E0103;
		public static readonly Def E0201 = Def.E0201;
		public static readonly Def E0202 = Def.E0202;
		public static readonly Def E9001 = Def.E9001;
		public static readonly Def E9101 = Def.E9101;
		public static readonly Def E8001 = Def.E8001;
		public static readonly Def End = Def.End;
		public static readonly Def Invalid = Def.Invalid;
		/// <summary>
		/// Ids 0 to 8 name rows, End (9) is one past the last named row, and Invalid (-1) is also
		/// the value FindID returns when no name matches.
		/// </summary>
		public enum Def
		{
			Begin = 0,
			None = 0,
			E0101 = 1,
			E0102 = 2,
			E0103 = 3,
			E0201 = 4,
			E0202 = 5,
			E9001 = 6,
			E9101 = 7,
			E8001 = 8,
			End = 9,
			Invalid = -1,
		}
		/// <summary>
		/// The only state; it is not range-checked when set, so any int, e.g. 42, can be stored,
		/// and only IsValid decides later whether it may index Records.
		/// </summary>
		private Def _value;

		public static implicit operator ScenarioEpisodeID(Def id)
		{
			return new ScenarioEpisodeID(id);
		}

		/// <summary>
		/// Casts without checking, so an out-of-range number converts silently and is caught only
		/// by IsValid in the accessors.
		/// </summary>
		public static implicit operator ScenarioEpisodeID(int id)
		{
			return new ScenarioEpisodeID((Def)id);
		}

		public static implicit operator int(ScenarioEpisodeID id)
		{
			return id.GetValue();
		}

		public int enum_value
		{
			get
			{
				// Guard used by every row accessor: IsValid keeps the index inside
				// 0..Records.Count-1, so the list lookup below cannot go out of range.
				if (IsValid())
				{
					// The index is the raw Def number, so Def.E0103 (3) reads Records[3].
					return DBSingleton<ScenarioEpisodeData>.Instance.Records[(int)_value].enumValue;
				}
				else
				{
					// Debug.Assert calls are compiled only when DEBUG is defined, so release
					// builds skip the check and just return the default.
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
					return DBSingleton<ScenarioEpisodeData>.Instance.Records[(int)_value].enumName;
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
					return DBSingleton<ScenarioEpisodeData>.Instance.Records[(int)_value].name;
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

		public ScenarioPeriodID period
		{
			get
			{
				if (IsValid())
				{
					// The stored integer is cast straight to a period Def without checking;
					// ScenarioPeriodID's own IsValid decides later whether that row can be read.
					return new ScenarioPeriodID((ScenarioPeriodID.Def)DBSingleton<ScenarioEpisodeData>.Instance.Records[(int)_value].period);
				}
				// Unlike the scalar accessors, no assertion fires here; an invalid episode yields
				// an Invalid period that callers can test.
				return new ScenarioPeriodID(ScenarioPeriodID.Def.Invalid);
			}
		}

		public ScenarioPeriodID GetPeriod()
		{
			return period;
		}

		public int episode_id
		{
			get
			{
				if (IsValid())
				{
					return DBSingleton<ScenarioEpisodeData>.Instance.Records[(int)_value].episodeId;
				}
				else
				{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");

					return default(int);
				}
			}
		}

		public int GetEpisodeID()
		{
			return episode_id;
		}

		public int episode_kind
		{
			get
			{
				if (IsValid())
				{
					return DBSingleton<ScenarioEpisodeData>.Instance.Records[(int)_value].episodeKind;
				}
				else
				{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");

					return default(int);
				}
			}
		}

		public int GetEpisodeKind()
		{
			return episode_kind;
		}

		public string explanation
		{
			get
			{
				if (IsValid())
				{
					return DBSingleton<ScenarioEpisodeData>.Instance.Records[(int)_value].explanation;
				}
				else
				{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");

					return "";
				}
			}
		}

		public string GetExplanation()
		{
			return explanation;
		}

		public int story_num
		{
			get
			{
				if (IsValid())
				{
					return DBSingleton<ScenarioEpisodeData>.Instance.Records[(int)_value].storyNum;
				}
				else
				{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");

					return default(int);
				}
			}
		}

		public int GetStoryNum()
		{
			return story_num;
		}

		public string side_story
		{
			get
			{
				if (IsValid())
				{
					return DBSingleton<ScenarioEpisodeData>.Instance.Records[(int)_value].sideStory;
				}
				else
				{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");

					return "";
				}
			}
		}

		public string GetSideStory()
		{
			return side_story;
		}

		public int general_id
		{
			get
			{
				if (IsValid())
				{
					return DBSingleton<ScenarioEpisodeData>.Instance.Records[(int)_value].generalId;
				}
				else
				{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");

					return default(int);
				}
			}
		}

		public int GetGeneralID()
		{
			return general_id;
		}

		public int general_id1
		{
			get
			{
				if (IsValid())
				{
					return DBSingleton<ScenarioEpisodeData>.Instance.Records[(int)_value].generalId1;
				}
				else
				{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");

					return default(int);
				}
			}
		}

		public int GetGeneralId1()
		{
			return general_id1;
		}

		public int general_id2
		{
			get
			{
				if (IsValid())
				{
					return DBSingleton<ScenarioEpisodeData>.Instance.Records[(int)_value].generalId2;
				}
				else
				{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");

					return default(int);
				}
			}
		}

		public int GetGeneralId2()
		{
			return general_id2;
		}

		public int general_id3
		{
			get
			{
				if (IsValid())
				{
					return DBSingleton<ScenarioEpisodeData>.Instance.Records[(int)_value].generalId3;
				}
				else
				{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");

					return default(int);
				}
			}
		}

		public int GetGeneralId3()
		{
			return general_id3;
		}

		public CommonBackgroundID background
		{
			get
			{
				if (IsValid())
				{
					return new CommonBackgroundID((CommonBackgroundID.Def)DBSingleton<ScenarioEpisodeData>.Instance.Records[(int)_value].background);
				}
				// Same pattern as period: no assertion, just an Invalid background.
				return new CommonBackgroundID(CommonBackgroundID.Def.Invalid);
			}
		}

		public CommonBackgroundID GetBackground()
		{
			return background;
		}

		public bool unrelease_flag
		{
			get
			{
				if (IsValid())
				{
					// The table stores flags as integers; only exactly 1 reads as true, so 2 or -1
					// count as false.
					return DBSingleton<ScenarioEpisodeData>.Instance.Records[(int)_value].unreleaseFlag == 1;
				}
				else
				{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");

					return default(bool);
				}
			}
		}

		public bool IsUnrelease()
		{
			return unrelease_flag;
		}

		public bool new_flag
		{
			get
			{
				if (IsValid())
				{
					return DBSingleton<ScenarioEpisodeData>.Instance.Records[(int)_value].newFlag == 1;
				}
				else
				{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");

					return default(bool);
				}
			}
		}

		public bool IsNew()
		{
			return new_flag;
		}

		public bool develop_flag
		{
			get
			{
				if (IsValid())
				{
					return DBSingleton<ScenarioEpisodeData>.Instance.Records[(int)_value].developFlag == 1;
				}
				else
				{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");

					return default(bool);
				}
			}
		}

		public bool IsDevelop()
		{
			return develop_flag;
		}

		public static int getEnd()
		{
			// The upper bound for IsValid, IsActive, Clamp and for_each comes from the loaded
			// table size, not Def.End, so these follow the data if its row count differs from 9.
			return DBSingleton<ScenarioEpisodeData>.Instance.Records.Count;
		}

		public bool IsValid()
		{
			// With nine records: -1 gives false, 0 true, 8 true, 9 false.
			return 0 <= (int)_value && (int)_value < getEnd();
		}

		public bool IsActive()
		{
			// Same test as IsValid but excludes 0, the None/Begin slot, so only rows 1 and up
			// count as active.
			return 0 < (int)_value && (int)_value < getEnd();
		}

		public ScenarioEpisodeID(Def val)
		{
			_value = val;
		}

		public ScenarioEpisodeID(ScenarioEpisodeID val)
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

		public static ScenarioEpisodeID operator ++(ScenarioEpisodeID v1)
		{
			// v1 is a copy; the altered copy is returned and C# assigns it back to the operand of
			// ++, e.g. E0103 (3) becomes E0201 (4). There is no bound check, so stepping past End
			// is allowed.
			v1.SetValue(v1.GetValue() + 1);
			return v1;
		}

		public static ScenarioEpisodeID operator --(ScenarioEpisodeID v1)
		{
			v1.SetValue(v1.GetValue() - 1);
			return v1;
		}

		public static bool operator ==(ScenarioEpisodeID v1, ScenarioEpisodeID v2)
		{
			// Compares integers, so two IDs holding the same out-of-range value are equal.
			return v1.GetValue() == v2.GetValue();
		}

		public static bool operator !=(ScenarioEpisodeID v1, ScenarioEpisodeID v2)
		{
			return !(v1 == v2);
		}

		public override bool Equals(object obj)
		{
			// An exact type match is required, so a boxed Def or int never equals an ID even when
			// it holds the same number.
			if (obj == null || GetType() != obj.GetType())
			{
				return false;
			}

			var op2 = (ScenarioEpisodeID)obj;
			return GetValue() == op2.GetValue();
		}

		public bool Equals(ScenarioEpisodeID id)
		{
			return _value == id.GetEnum();
		}

		public override int GetHashCode()
		{
			// The hash is the number itself, consistent with == and Equals.
			return GetValue();
		}

		public static bool operator <(ScenarioEpisodeID v1, ScenarioEpisodeID v2)
		{
			return v1.GetValue() < v2.GetValue();
		}

		public static bool operator >(ScenarioEpisodeID v1, ScenarioEpisodeID v2)
		{
			return v2 < v1;
		}

		public static bool operator <=(ScenarioEpisodeID v1, ScenarioEpisodeID v2)
		{
			return v1.GetValue() <= v2.GetValue();
		}

		public static bool operator >=(ScenarioEpisodeID v1, ScenarioEpisodeID v2)
		{
			return v2 <= v1;
		}

		/// <summary>
		/// 値のクランプ
		/// </summary>
		public void Clamp()
		{
			// Negative values, Invalid included, become Begin (0).
			if ((int)_value < 0)
			{
				_value = Def.Begin;
			}
			// Values at or past the record count are set to E8001 (8), the last named Def before
			// End.
			if ((int)_value >= getEnd())
			{
				_value = Def.E8001;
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
			// Works on a local copy, so _value is left unchanged. With nine records, -3 gives 0,
			// 12 gives 8 and 5 stays 5.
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

		public static void for_each(Action<ScenarioEpisodeID> act)
		{
			// Counts Def values from 0 up to Records.Count - 1; each Def converts implicitly to an
			// ID before act runs, so act sees every row once, None included.
			for (Def i = Begin; i < (Def)getEnd(); i++)
			{
				act(i);
			}
		}

		public static int FindID(string enumname)
		{
			// Returns the list position of the first record whose enumName matches exactly, or -1
			// (the same as Invalid) when none does; a duplicated name resolves to its first row.
			return DBSingleton<ScenarioEpisodeData>.Instance.Records.FindIndex(x => x.enumName == enumname);
		}

		public int IFindID(string enumname)
		{
			// Instance wrapper that ignores this value and runs the static lookup.
			return FindID(enumname);
		}
	}


}
