/*
 * Wraps an LED pattern number in a value type whose integer is both its identity and its index
 * into the record list of the LedPatternTmData singleton. Each field getter checks IsValid against
 * the loaded record count and then reads the record at that index. Meaningful results therefore
 * need that singleton's records loaded before any getter, IsValid, Clamp or for_each runs.
 * Conversions, ordering and equality all work on the raw integer, and the struct also implements
 * ILedPattern.
 */
using System;
using UnityEngine;
using DB;
using DB.Base;

namespace DB
{
	public struct LedPatternTmID : System.IEquatable<LedPatternTmID>, ILedPattern
	{
		/// <summary>
		/// Names for record indices. Non and Begin share 0, End follows the last named entry, and
		/// Invalid is -1 so it fails every range check below.
		/// </summary>
		public enum Def
		{
			Begin = 0,
			Non = 0,
			PatternTest = 1,
			Tml_Advertise = 2,
			Tml_InGameGuest = 3,
			Tml_InGame = 4,
			Tml_GetRewards = 5,
			Tml_TaisenyaBuyItem = 6,
			Tml_KongosekisyotenBuyItem = 7,
			Tml_Error = 8,
			Tml_GameOver = 9,
			End,
			Invalid = -1
		};
		public static readonly Def Begin = Def.Begin;
		public static readonly Def Non = Def.Begin;
		public static readonly Def PatternTest = Def.PatternTest;
		public static readonly Def Tml_Advertise = Def.Tml_Advertise;
		public static readonly Def Tml_InGameGuest = Def.Tml_InGameGuest;
		public static readonly Def Tml_InGame = Def.Tml_InGame;
		public static readonly Def Tml_GetRewards = Def.Tml_GetRewards;
		public static readonly Def Tml_TaisenyaBuyItem = Def.Tml_TaisenyaBuyItem;
		public static readonly Def Tml_KongosekisyotenBuyItem = Def.Tml_KongosekisyotenBuyItem;
		public static readonly Def Tml_Error = Def.Tml_Error;
		public static readonly Def Tml_GameOver = Def.Tml_GameOver;
		public static readonly Def End = Def.End;
		public static readonly Def Invalid = Def.Invalid;
		
		/// <summary>
		/// The only state is the record index. It is typed as Def but can hold any int, since
		/// nothing checks its range on assignment.
		/// </summary>
		private Def _value;
		public static implicit operator LedPatternTmID( Def id )
		{
			return new LedPatternTmID( id );
		}
		/// <summary>
		/// Accepts any integer, including negatives or values past the record list; range is
		/// checked only later, by IsValid or Clamp.
		/// </summary>
		public static implicit operator LedPatternTmID( int id )
		{
			return new LedPatternTmID( (Def)id );
		}
		public static implicit operator int(LedPatternTmID id)
		{
			return id.GetValue();
		}
		
		/// <summary>
		/// Every plain getter has this shape: it reads the field of the record at index _value, or
		/// asserts and returns a default (0, empty string or 0.0f) when the index is outside the
		/// loaded records.
		/// </summary>
		public int enum_value
		{ 
			get
			{
				if (IsValid()) {
					return DBSingleton<LedPatternTmData>.Instance.Records[(int)_value].enumValue;
				} else {
					// Debug.Assert is compiled only into DEBUG builds, so release builds fall
					// straight through to the default value.
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return  0;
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
				if (IsValid()) {
					return DBSingleton<LedPatternTmData>.Instance.Records[(int)_value].enumName;
				} else {
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return  "";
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
				if (IsValid()) {
					return DBSingleton<LedPatternTmData>.Instance.Records[(int)_value].name;
				} else {
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return  "";
				}
			}
		}
		public string GetName()
		{
			return name;
		}
		/// <summary>
		/// Reference getters build an ID of another table from the raw record field. For an
		/// out-of-range index they return that table's Invalid ID without asserting.
		/// </summary>
		public LedBasePatternID led_base_pattern
		{ 
			get
			{
				if (IsValid()) {
					return new LedBasePatternID((LedBasePatternID.Def)DBSingleton<LedPatternTmData>.Instance.Records[(int)_value].ledBasePattern);
				}
				return new LedBasePatternID(LedBasePatternID.Def.Invalid);
			}
		}
		public LedBasePatternID GetLedBasePattern()
		{
			return led_base_pattern;
		}
		public LedColorID led_color_0
		{ 
			get
			{
				if (IsValid()) {
					return new LedColorID((LedColorID.Def)DBSingleton<LedPatternTmData>.Instance.Records[(int)_value].ledColor0);
				}
				return new LedColorID(LedColorID.Def.Invalid);
			}
		}
		public LedColorID GetLedColor0()
		{
			return led_color_0;
		}
		public LedColorID led_color_1
		{ 
			get
			{
				if (IsValid()) {
					return new LedColorID((LedColorID.Def)DBSingleton<LedPatternTmData>.Instance.Records[(int)_value].ledColor1);
				}
				return new LedColorID(LedColorID.Def.Invalid);
			}
		}
		public LedColorID GetLedColor1()
		{
			return led_color_1;
		}
		public int effect_frame
		{ 
			get
			{
				if (IsValid()) {
					return DBSingleton<LedPatternTmData>.Instance.Records[(int)_value].effectFrame;
				} else {
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return  0;
				}
			}
		}
		public int GetEffectFrame()
		{
			return effect_frame;
		}
		public float param_0
		{ 
			get
			{
				if (IsValid()) {
					return DBSingleton<LedPatternTmData>.Instance.Records[(int)_value].param0;
				} else {
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return  0.0f;
				}
			}
		}
		public float GetParam0()
		{
			return param_0;
		}

		/// <summary>
		/// The live record count, not Def.End, bounds every range check and loop here.
		/// </summary>
		public static int getEnd()
		{
			return DBSingleton<LedPatternTmData>.Instance.Records.Count;
		}
		public bool IsValid()
		{
			return 0 <= _value && (int)_value < getEnd();
		}
		/// <summary>
		/// Uses the same bound as IsValid but excludes index 0, so Non is valid yet not active.
		/// </summary>
		public bool IsActive()
		{
			return 0 < _value && (int)_value < getEnd();
		}

		public LedPatternTmID( Def val )
		{
			_value = val;
		}
		public LedPatternTmID( LedPatternTmID val )
		{
			_value = val._value;
		}
		public void SetValue( int value )
		{
			_value = (Def)value;
		}
		public int GetValue()
		{
			return (int)_value;
		}
		
		public void SetEnum( Def value )
		{
			_value = value;
		}
		public Def GetEnum()
		{
			return _value;
		}
		/// <summary>
		/// Changes the copy passed in and returns it. There is no range check, so incrementing the
		/// last record yields an index that IsValid rejects.
		/// </summary>
		public static LedPatternTmID operator ++ (LedPatternTmID v1)
		{
			v1.SetValue(v1.GetValue()+1);
			return v1;
		}

		public static LedPatternTmID operator -- (LedPatternTmID v1)
		{
			v1.SetValue(v1.GetValue()-1);
			return v1;
		}
		public static bool operator == (LedPatternTmID v1, LedPatternTmID v2)
		{
			return v1.GetValue() == v2.GetValue();
		}

		public static bool operator != (LedPatternTmID v1, LedPatternTmID v2)
		{
			return !(v1 == v2);
		}
		public override bool Equals (object obj)
		{
			if (obj == null || GetType() != obj.GetType ()) {
				return false;
			}
			LedPatternTmID p = (LedPatternTmID)obj;
			return this.GetValue() == p.GetValue();
		}
		public bool Equals(LedPatternTmID id)
		{
			return (this._value == id.GetEnum());
		}
		public override int GetHashCode()
		{
			return GetValue();
		}
		public static bool operator < (LedPatternTmID v1, LedPatternTmID v2)
		{
			return v1.GetValue() < v2.GetValue();
		}

		public static bool operator > (LedPatternTmID v1, LedPatternTmID v2)
		{
			return v2 < v1;
		}

		public static bool operator <= (LedPatternTmID v1, LedPatternTmID v2)
		{
			return v1.GetValue() <= v2.GetValue();
		}

		public static bool operator >= (LedPatternTmID v1, LedPatternTmID v2)
		{
			return v2 <= v1;
		}
		/// <summary>
		/// Moves _value into range in place: anything below Begin becomes 0, and anything at or
		/// past the record count becomes Tml_GameOver. For example, -1 becomes 0, and 12 with ten
		/// records becomes 9.
		/// </summary>
		public void Clamp()
		{
			if ((int)_value < (int)Begin) {
				this._value = Begin;
			}
			if ((int)_value >= getEnd()) {
				this._value = Def.Tml_GameOver;
			}
		}
		public void SetClampValue(int value)
		{
			SetValue(value);
			Clamp();
		}
		/// <summary>
		/// Applies the same bounds as Clamp to a local copy and leaves _value unchanged; 9 is the
		/// integer of Tml_GameOver.
		/// </summary>
		public int GetClampValue()
		{
			int ret = (int)_value;
			if ( ret < (int)Begin ) {
				ret = (int)Begin;
			}
			if ( ret >= getEnd() ) {
				ret = 9;
			}
			return ret;
		}

		/// <summary>
		/// Calls act once per loaded record, in index order from 0, by incrementing the Def loop
		/// variable up to the record count.
		/// </summary>
		public static void for_each(System.Action<LedPatternTmID> act)
		{
			for (Def idx = Begin; (int)idx < getEnd(); ++idx) {
				act((LedPatternTmID)idx);
			}
		}
		/// <summary>
		/// Returns the index of the first record whose enumName equals the argument, which is also
		/// its ID value, or -1 from FindIndex when none matches.
		/// </summary>
		public static int FindID(string enumname)
		{
			 return DBSingleton<LedPatternTmData>.Instance.Records.FindIndex ( x => { return x.enumName == enumname; }   );
		}
		public int IFindID(string enumname)
		{
			return FindID(enumname);
		}
	}
}
