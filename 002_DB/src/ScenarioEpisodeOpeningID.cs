/*
 * Wraps an opening-text number in a value type that reads rows of ScenarioEpisodeOpeningData
 * through DBSingleton. It indexes Records by the number itself after IsValid checks it against the
 * record count. Each row supplies names, two general numbers, a colour and the text. The colour
 * column is turned into a ScenarioEpisodeOpeningColorID so callers can read that type's own table.
 * Failed checks assert in debug builds and return zero, an empty string or an Invalid colour, and
 * comparison, clamping, iteration and lookup by enumName all act on the same stored integer.
 */
using System;
using UnityEngine;
using DB.Base;

namespace DB
{
	/// <summary>
	/// オープニングに表示にする文章
	/// </summary>
	public struct ScenarioEpisodeOpeningID : IEquatable<ScenarioEpisodeOpeningID>
	{
		public static readonly Def Begin = Def.Begin;
		/// <summary>
		/// Ashikaga01 shares 0 with Begin, so it is valid but IsActive reports it inactive.
		/// </summary>
		public static readonly Def Ashikaga01 = Def.Begin;
		public static readonly Def Tyousyuu01 = Def.Tyousyuu01;
		public static readonly Def Shinsengumi01 = Def.Shinsengumi01;
		public static readonly Def Oda01 = Def.Oda01;
		public static readonly Def Uesugi01 = Def.Uesugi01;
		public static readonly Def End = Def.End;
		public static readonly Def Invalid = Def.Invalid;
		/// <summary>
		/// Rows 0 to 4 are named; End (5) is one past the last, and Invalid (-1) equals FindID's
		/// not-found result.
		/// </summary>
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
		/// <summary>
		/// Holds any int without checking; the range is tested only when a row is read.
		/// </summary>
		private Def _value;

		public static implicit operator ScenarioEpisodeOpeningID(Def id)
		{
			return new ScenarioEpisodeOpeningID(id);
		}

		public static implicit operator ScenarioEpisodeOpeningID(int id)
		{
			return new ScenarioEpisodeOpeningID((Def)id);
		}

		public static implicit operator int(ScenarioEpisodeOpeningID id)
		{
			return id.GetValue();
		}

		public int enum_value
		{
			get
			{
				// IsValid keeps (int)_value within 0..Records.Count-1 before indexing; Oda01 (3)
				// reads Records[3].
				if (IsValid())
				{
					return DBSingleton<ScenarioEpisodeOpeningData>.Instance.Records[(int)_value].enumValue;
				}
				else
				{
					// Compiled only with DEBUG, so release builds return the fallback without
					// stopping.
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
					return DBSingleton<ScenarioEpisodeOpeningData>.Instance.Records[(int)_value].enumName;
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
					return DBSingleton<ScenarioEpisodeOpeningData>.Instance.Records[(int)_value].name;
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

		public string episode_name
		{
			get
			{
				if (IsValid())
				{
					return DBSingleton<ScenarioEpisodeOpeningData>.Instance.Records[(int)_value].episodeName;
				}
				else
				{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");

					return "";
				}
			}
		}

		public string GetEpisodeName()
		{
			return episode_name;
		}

		public string chapter_name
		{
			get
			{
				if (IsValid())
				{
					return DBSingleton<ScenarioEpisodeOpeningData>.Instance.Records[(int)_value].chapterName;
				}
				else
				{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");

					return "";
				}
			}
		}

		public string GetChapterName()
		{
			return chapter_name;
		}

		public int general1
		{
			get
			{
				if (IsValid())
				{
					// A plain integer column handed through unchanged; it is not converted to
					// another ID type here.
					return DBSingleton<ScenarioEpisodeOpeningData>.Instance.Records[(int)_value].general1;
				}
				else
				{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");

					return default(int);
				}
			}
		}

		public int GetGeneral1()
		{
			return general1;
		}

		public int general2
		{
			get
			{
				if (IsValid())
				{
					return DBSingleton<ScenarioEpisodeOpeningData>.Instance.Records[(int)_value].general2;
				}
				else
				{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");

					return default(int);
				}
			}
		}

		public int GetGeneral2()
		{
			return general2;
		}

		public ScenarioEpisodeOpeningColorID color
		{
			get
			{
				if (IsValid())
				{
					// The stored colour number is cast to the colour Def without a range check;
					// the returned ID's IsValid decides whether its row exists.
					return new ScenarioEpisodeOpeningColorID((ScenarioEpisodeOpeningColorID.Def)DBSingleton<ScenarioEpisodeOpeningData>.Instance.Records[(int)_value].color);
				}
				// No assertion on this path; an invalid opening yields the Invalid colour (-1)
				// rather than Blue (0).
				return new ScenarioEpisodeOpeningColorID(ScenarioEpisodeOpeningColorID.Def.Invalid);
			}
		}

		public ScenarioEpisodeOpeningColorID GetColor()
		{
			return color;
		}

		public string text
		{
			get
			{
				if (IsValid())
				{
					return DBSingleton<ScenarioEpisodeOpeningData>.Instance.Records[(int)_value].text;
				}
				else
				{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");

					return "";
				}
			}
		}

		public string GetText()
		{
			return text;
		}

		public static int getEnd()
		{
			// The record count of the loaded table, used as the exclusive upper bound instead of
			// Def.End.
			return DBSingleton<ScenarioEpisodeOpeningData>.Instance.Records.Count;
		}

		public bool IsValid()
		{
			return 0 <= (int)_value && (int)_value < getEnd();
		}

		public bool IsActive()
		{
			return 0 < (int)_value && (int)_value < getEnd();
		}

		public ScenarioEpisodeOpeningID(Def val)
		{
			_value = val;
		}

		public ScenarioEpisodeOpeningID(ScenarioEpisodeOpeningID val)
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

		public static ScenarioEpisodeOpeningID operator ++(ScenarioEpisodeOpeningID v1)
		{
			// Operates on a by-value copy and returns it; for x++ C# stores the result back, e.g.
			// Tyousyuu01 (1) becomes Shinsengumi01 (2). Nothing stops it from passing End.
			v1.SetValue(v1.GetValue() + 1);
			return v1;
		}

		public static ScenarioEpisodeOpeningID operator --(ScenarioEpisodeOpeningID v1)
		{
			v1.SetValue(v1.GetValue() - 1);
			return v1;
		}

		public static bool operator ==(ScenarioEpisodeOpeningID v1, ScenarioEpisodeOpeningID v2)
		{
			return v1.GetValue() == v2.GetValue();
		}

		public static bool operator !=(ScenarioEpisodeOpeningID v1, ScenarioEpisodeOpeningID v2)
		{
			return !(v1 == v2);
		}

		public override bool Equals(object obj)
		{
			// Requires the exact struct type, so a boxed int 3 is not equal to Oda01.
			if (obj == null || GetType() != obj.GetType())
			{
				return false;
			}

			var op2 = (ScenarioEpisodeOpeningID)obj;
			return GetValue() == op2.GetValue();
		}

		public bool Equals(ScenarioEpisodeOpeningID id)
		{
			return _value == id.GetEnum();
		}

		public override int GetHashCode()
		{
			return GetValue();
		}

		public static bool operator <(ScenarioEpisodeOpeningID v1, ScenarioEpisodeOpeningID v2)
		{
			return v1.GetValue() < v2.GetValue();
		}

		public static bool operator >(ScenarioEpisodeOpeningID v1, ScenarioEpisodeOpeningID v2)
		{
			return v2 < v1;
		}

		public static bool operator <=(ScenarioEpisodeOpeningID v1, ScenarioEpisodeOpeningID v2)
		{
			return v1.GetValue() <= v2.GetValue();
		}

		public static bool operator >=(ScenarioEpisodeOpeningID v1, ScenarioEpisodeOpeningID v2)
		{
			return v2 <= v1;
		}

		/// <summary>
		/// 値のクランプ
		/// </summary>
		public void Clamp()
		{
			// Negative values, Invalid included, reset to Begin (0).
			if ((int)_value < 0)
			{
				_value = Def.Begin;
			}
			// Values at or beyond the row count become Uesugi01 (4), the last named entry.
			if ((int)_value >= getEnd())
			{
				_value = Def.Uesugi01;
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
			// Copies the value, so _value stays as it was; with five rows, -2 gives 0, 7 gives 4
			// and 2 stays 2.
			int val = (int)_value;
			if (val < 0)
			{
				val = 0;
			}
			if (val >= getEnd())
			{
				val = 4;
			}
			return val;
		}

		public static void for_each(Action<ScenarioEpisodeOpeningID> act)
		{
			// Loops from 0 to Records.Count-1, converting each Def implicitly to an ID before
			// calling act.
			for (Def i = Begin; i < (Def)getEnd(); i++)
			{
				act(i);
			}
		}

		public static int FindID(string enumname)
		{
			// Index of the first row whose enumName equals the argument exactly, or -1 when none
			// matches.
			return DBSingleton<ScenarioEpisodeOpeningData>.Instance.Records.FindIndex(x => x.enumName == enumname);
		}

		public int IFindID(string enumname)
		{
			// Static lookup; this instance's value is not used.
			return FindID(enumname);
		}
	}


}
