/*
 * Gives each LED sequence step a value-type ID whose integer doubles as the row index into the
 * records of the LedSequenceData singleton. Getters bounds-check that index against the live
 * record count and then read the row's fields, including a reference to an LED effect set and a
 * wait frame count. Because the bound is the loaded count rather than Def.End, the data must be
 * loaded before IDs are validated, clamped or iterated. Comparison, equality and hashing all go
 * through the raw integer, so IDs behave like ordered ints.
 */
using System;
using UnityEngine;
using DB;
using DB.Base;

namespace DB
{
	public struct LedSequenceID : System.IEquatable<LedSequenceID>
	{
		/// <summary>
		/// Values run in groups, each closed by an _End entry; for example, Ef1 to Ef3 are followed
		/// by Ef_End = 4. The _End entries are ordinary indices, not sentinels, so IsValid, the
		/// getters and for_each treat them like any other row. Only End and Invalid sit outside the
		/// named rows.
		/// </summary>
		public enum Def
		{
			Begin = 0,
			Ef_Start = 0,
			Ef1 = 1,
			Ef2 = 2,
			Ef3 = 3,
			Ef_End = 4,
			GachaScrollOpen1 = 5,
			GachaScrollOpen2 = 6,
			GachaScrollOpen3 = 7,
			GachaScrollOpen4 = 8,
			GachaScrollOpen5 = 9,
			GachaScrollOpen_End = 10,
			Strategies1 = 11,
			Strategies2 = 12,
			Strategies3 = 13,
			Strategies4 = 14,
			Strategies_End = 15,
			Strategies1_Enemy = 16,
			Strategies2_Enemy = 17,
			Strategies3_Enemy = 18,
			Strategies4_Enemy = 19,
			Strategies_Enemy_End = 20,
			SohaDamege1 = 21,
			SohaDamege2 = 22,
			SohaDamege3 = 23,
			SohaDamege4 = 24,
			SohaDamege5 = 25,
			SohaDamege_6 = 26,
			SohaDamege_End = 27,
			SohaDamege1_Enemy = 28,
			SohaDamege2_Enemy = 29,
			SohaDamege3_Enemy = 30,
			SohaDamege4_Enemy = 31,
			SohaDamege5_Enemy = 32,
			SohaDamege_Enemy_6 = 33,
			SohaDamege_Enemy_End = 34,
			End,
			Invalid = -1
		};
		/// <summary>
		/// Static mirrors of Def for shorter call sites. Ef_Start is read from Def.Begin, so it is
		/// the same value 0.
		/// </summary>
		public static readonly Def Begin = Def.Begin;
		public static readonly Def Ef_Start = Def.Begin;
		public static readonly Def Ef1 = Def.Ef1;
		public static readonly Def Ef2 = Def.Ef2;
		public static readonly Def Ef3 = Def.Ef3;
		public static readonly Def Ef_End = Def.Ef_End;
		public static readonly Def GachaScrollOpen1 = Def.GachaScrollOpen1;
		public static readonly Def GachaScrollOpen2 = Def.GachaScrollOpen2;
		public static readonly Def GachaScrollOpen3 = Def.GachaScrollOpen3;
		public static readonly Def GachaScrollOpen4 = Def.GachaScrollOpen4;
		public static readonly Def GachaScrollOpen5 = Def.GachaScrollOpen5;
		public static readonly Def GachaScrollOpen_End = Def.GachaScrollOpen_End;
		public static readonly Def Strategies1 = Def.Strategies1;
		public static readonly Def Strategies2 = Def.Strategies2;
		public static readonly Def Strategies3 = Def.Strategies3;
		public static readonly Def Strategies4 = Def.Strategies4;
		public static readonly Def Strategies_End = Def.Strategies_End;
		public static readonly Def Strategies1_Enemy = Def.Strategies1_Enemy;
		public static readonly Def Strategies2_Enemy = Def.Strategies2_Enemy;
		public static readonly Def Strategies3_Enemy = Def.Strategies3_Enemy;
		public static readonly Def Strategies4_Enemy = Def.Strategies4_Enemy;
		public static readonly Def Strategies_Enemy_End = Def.Strategies_Enemy_End;
		public static readonly Def SohaDamege1 = Def.SohaDamege1;
		public static readonly Def SohaDamege2 = Def.SohaDamege2;
		public static readonly Def SohaDamege3 = Def.SohaDamege3;
		public static readonly Def SohaDamege4 = Def.SohaDamege4;
		public static readonly Def SohaDamege5 = Def.SohaDamege5;
		public static readonly Def SohaDamege_6 = Def.SohaDamege_6;
		public static readonly Def SohaDamege_End = Def.SohaDamege_End;
		public static readonly Def SohaDamege1_Enemy = Def.SohaDamege1_Enemy;
		public static readonly Def SohaDamege2_Enemy = Def.SohaDamege2_Enemy;
		public static readonly Def SohaDamege3_Enemy = Def.SohaDamege3_Enemy;
		public static readonly Def SohaDamege4_Enemy = Def.SohaDamege4_Enemy;
		public static readonly Def SohaDamege5_Enemy = Def.SohaDamege5_Enemy;
		public static readonly Def SohaDamege_Enemy_6 = Def.SohaDamege_Enemy_6;
		public static readonly Def SohaDamege_Enemy_End = Def.SohaDamege_Enemy_End;
		public static readonly Def End = Def.End;
		public static readonly Def Invalid = Def.Invalid;
		
		/// <summary>
		/// The row index. It may hold any integer, since the int conversion and SetValue store
		/// values unchecked.
		/// </summary>
		private Def _value;
		public static implicit operator LedSequenceID( Def id )
		{
			return new LedSequenceID( id );
		}
		/// <summary>
		/// Casts without a range check; passing 50 gives an ID that IsValid rejects until Clamp or
		/// SetClampValue pulls it back.
		/// </summary>
		public static implicit operator LedSequenceID( int id )
		{
			return new LedSequenceID( (Def)id );
		}
		public static implicit operator int(LedSequenceID id)
		{
			return id.GetValue();
		}
		
		/// <summary>
		/// The plain getters read the row at _value when it is in range. Otherwise they assert and
		/// return 0 or an empty string, which callers cannot tell apart from a real 0 or empty
		/// field.
		/// </summary>
		public int enum_value
		{ 
			get
			{
				if (IsValid()) {
					return DBSingleton<LedSequenceData>.Instance.Records[(int)_value].enumValue;
				} else {
					// The assert exists only in DEBUG builds; release builds return the fallback
					// silently.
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
					return DBSingleton<LedSequenceData>.Instance.Records[(int)_value].enumName;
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
					return DBSingleton<LedSequenceData>.Instance.Records[(int)_value].name;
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
		/// Converts the row's stored integer into a LedEffectSetID, or yields that type's Invalid
		/// ID, without asserting, when this index is out of range.
		/// </summary>
		public LedEffectSetID led_effect_set
		{ 
			get
			{
				if (IsValid()) {
					return new LedEffectSetID((LedEffectSetID.Def)DBSingleton<LedSequenceData>.Instance.Records[(int)_value].ledEffectSet);
				}
				return new LedEffectSetID(LedEffectSetID.Def.Invalid);
			}
		}
		public LedEffectSetID GetLedEffectSet()
		{
			return led_effect_set;
		}
		public int wait_frame
		{ 
			get
			{
				if (IsValid()) {
					return DBSingleton<LedSequenceData>.Instance.Records[(int)_value].waitFrame;
				} else {
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return  0;
				}
			}
		}
		public int GetWaitFrame()
		{
			return wait_frame;
		}

		/// <summary>
		/// Row count of the loaded table. It is the upper bound for IsValid, IsActive, Clamp and
		/// for_each.
		/// </summary>
		public static int getEnd()
		{
			return DBSingleton<LedSequenceData>.Instance.Records.Count;
		}
		/// <summary>
		/// True for 0 up to count minus 1. With 35 rows, -1 and 35 fail while 0 through 34 pass.
		/// </summary>
		public bool IsValid()
		{
			return 0 <= _value && (int)_value < getEnd();
		}
		/// <summary>
		/// Like IsValid but excludes index 0 (Ef_Start).
		/// </summary>
		public bool IsActive()
		{
			return 0 < _value && (int)_value < getEnd();
		}

		public LedSequenceID( Def val )
		{
			_value = val;
		}
		public LedSequenceID( LedSequenceID val )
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
		/// Steps the given copy by one with no range check and returns it; stepping from 34 gives
		/// 35, which is out of range for 35 rows.
		/// </summary>
		public static LedSequenceID operator ++ (LedSequenceID v1)
		{
			v1.SetValue(v1.GetValue()+1);
			return v1;
		}

		public static LedSequenceID operator -- (LedSequenceID v1)
		{
			v1.SetValue(v1.GetValue()-1);
			return v1;
		}
		/// <summary>
		/// Equality compares the raw integers, so any two IDs holding the same number are equal
		/// whether or not they are valid.
		/// </summary>
		public static bool operator == (LedSequenceID v1, LedSequenceID v2)
		{
			return v1.GetValue() == v2.GetValue();
		}

		public static bool operator != (LedSequenceID v1, LedSequenceID v2)
		{
			return !(v1 == v2);
		}
		/// <summary>
		/// Returns false for null or for a boxed value of any other type, including a plain int or
		/// Def, before unboxing.
		/// </summary>
		public override bool Equals (object obj)
		{
			if (obj == null || GetType() != obj.GetType ()) {
				return false;
			}
			LedSequenceID p = (LedSequenceID)obj;
			return this.GetValue() == p.GetValue();
		}
		public bool Equals(LedSequenceID id)
		{
			return (this._value == id.GetEnum());
		}
		/// <summary>
		/// The hash is the integer itself, which keeps it consistent with equality.
		/// </summary>
		public override int GetHashCode()
		{
			return GetValue();
		}
		public static bool operator < (LedSequenceID v1, LedSequenceID v2)
		{
			return v1.GetValue() < v2.GetValue();
		}

		public static bool operator > (LedSequenceID v1, LedSequenceID v2)
		{
			return v2 < v1;
		}

		public static bool operator <= (LedSequenceID v1, LedSequenceID v2)
		{
			return v1.GetValue() <= v2.GetValue();
		}

		public static bool operator >= (LedSequenceID v1, LedSequenceID v2)
		{
			return v2 <= v1;
		}
		/// <summary>
		/// Clamps in place. A negative index becomes 0, and an index at or past the row count
		/// becomes SohaDamege_Enemy_End. For example, 40 with 35 rows becomes 34.
		/// </summary>
		public void Clamp()
		{
			if ((int)_value < (int)Begin) {
				this._value = Begin;
			}
			if ((int)_value >= getEnd()) {
				this._value = Def.SohaDamege_Enemy_End;
			}
		}
		public void SetClampValue(int value)
		{
			SetValue(value);
			Clamp();
		}
		/// <summary>
		/// Returns the clamped integer without changing _value; 34 is SohaDamege_Enemy_End.
		/// </summary>
		public int GetClampValue()
		{
			int ret = (int)_value;
			if ( ret < (int)Begin ) {
				ret = (int)Begin;
			}
			if ( ret >= getEnd() ) {
				ret = 34;
			}
			return ret;
		}

		/// <summary>
		/// Visits every loaded row in order from 0, including each _End entry.
		/// </summary>
		public static void for_each(System.Action<LedSequenceID> act)
		{
			for (Def idx = Begin; (int)idx < getEnd(); ++idx) {
				act((LedSequenceID)idx);
			}
		}
		/// <summary>
		/// Linear search by enumName; the matching row's index is the ID value, and -1 means no row
		/// matched.
		/// </summary>
		public static int FindID(string enumname)
		{
			 return DBSingleton<LedSequenceData>.Instance.Records.FindIndex ( x => { return x.enumName == enumname; }   );
		}
		public int IFindID(string enumname)
		{
			return FindID(enumname);
		}
	}
}
