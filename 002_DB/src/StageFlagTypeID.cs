/*
 * Typed ID over the StageFlagTypeData record list in DBSingleton, where each index selects a
 * record holding names and a locator name. Ints and Def values convert to the ID implicitly, and
 * the ID converts back to int, all without checks. IsValid bounds the index by the record count
 * before any getter reads Records. Comparison, hashing and stepping all work on the raw integer,
 * so IDs sort and hash in record order.
 */
using System;
using System.Diagnostics;
using DB.Base;

namespace DB
{
	public struct StageFlagTypeID : IEquatable<StageFlagTypeID>
	{
		/// <summary>
		/// Only two entries are named: Custom_Player at 0, sharing its value with Begin, and
		/// Custom_Enemy at 1.
		/// </summary>
		public enum Def {
			/// <summary>データ先頭</summary>
			Begin = 0,
			/// <summary>プレイヤー陣地</summary>
			Custom_Player = 0,
			/// <summary>敵陣地</summary>
			Custom_Enemy = 1,
			/// <summary>データ終端</summary>
			End = 2,
			/// <summary>存在しない値</summary>
			Invalid = -1
		}
		public static readonly Def Begin = Def.Begin;
		public static readonly Def Custom_Player = Def.Begin;
		public static readonly Def Custom_Enemy = Def.Custom_Enemy;
		public static readonly Def End = Def.End;
		public static readonly Def Invalid = Def.Invalid;

		#region implicit operator
		public static implicit operator StageFlagTypeID(Def id)
		{
			return new StageFlagTypeID(id);
		}
		/// <summary>
		/// Any int is accepted as it is; the range is checked only when a field is read.
		/// </summary>
		public static implicit operator StageFlagTypeID(int id)
		{
			return new StageFlagTypeID((Def)id);
		}
		public static implicit operator int(StageFlagTypeID id)
		{
			return id.GetValue();
		}
		#endregion

		#region Field
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Def						_value;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public int						enum_value
		{get{
			// The index is used directly as the list position, which relies on record i belonging
			// to ID i.
			if(IsValid()) {
				return DBSingleton<StageFlagTypeData>.Instance.Records[(int)_value].enumValue;
			} else {
				// On an invalid ID the getter asserts in debug builds and then returns 0. The
				// string getters below return an empty string instead.
				Debug.Assert(false, "Invalid Record Access");
				return new int();
			}
		}}
		public int GetEnumValue()
		{
			return enum_value;
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public string					enum_name
		{get{
			if(IsValid()) {
				return DBSingleton<StageFlagTypeData>.Instance.Records[(int)_value].enumName;
			} else {
				Debug.Assert(false, "Invalid Record Access");
				return "";
			}
		}}
		public string GetEnumName()
		{
			return enum_name;
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public string					name
		{get{
			if(IsValid()) {
				return DBSingleton<StageFlagTypeData>.Instance.Records[(int)_value].name;
			} else {
				Debug.Assert(false, "Invalid Record Access");
				return "";
			}
		}}
		public string GetName()
		{
			return name;
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public string					locator_name
		{get{
			if(IsValid()) {
				return DBSingleton<StageFlagTypeData>.Instance.Records[(int)_value].locatorName;
			} else {
				Debug.Assert(false, "Invalid Record Access");
				return "";
			}
		}}
		public string GetLocatorName()
		{
			return locator_name;
		}
		#endregion
		#region Utility Function
		public static int getEnd()
		{
			// The record count is the exclusive upper bound for IsValid, IsActive, Clamp and
			// for_each.
			return DBSingleton<StageFlagTypeData>.Instance.Records.Count;
		}
		public bool IsValid()
		{
			return (int)_value >= 0 && (int)_value < getEnd();
		}
		public bool IsActive()
		{
			// Index 0, Custom_Player, is valid but not active. Only indices from 1 up to the
			// record count qualify.
			return (int)_value > 0 && (int)_value < getEnd();
		}
		#endregion

		#region cast to Value
		public StageFlagTypeID(Def val)
		{
			_value	= val;
		}
		public StageFlagTypeID(StageFlagTypeID val)
		{
			_value	= val._value;
		}
		public void SetValue(int value)
		{
			_value	= (Def)value;
		}
		public int GetValue()
		{
			return (int)_value;
		}
		public void SetEnum(Def value)
		{
			_value	= value;
		}
		public Def GetEnum()
		{
			return _value;
		}
		#endregion
		#region Operator
		/// <summary>
		/// There is no bound: stepping Custom_Enemy up gives 2, which IsValid rejects when only two
		/// records exist.
		/// </summary>
		public static StageFlagTypeID operator ++(StageFlagTypeID v1)
		{
			v1.SetValue(v1.GetValue() + 1);
			return v1;
		}
		public static StageFlagTypeID operator --(StageFlagTypeID v1)
		{
			v1.SetValue(v1.GetValue() - 1);
			return v1;
		}
		public static bool operator ==(StageFlagTypeID v1, StageFlagTypeID v2)
		{
			return v1.GetValue() == v2.GetValue();
		}
		public static bool operator !=(StageFlagTypeID v1, StageFlagTypeID v2)
		{
			return !(v1 == v2);
		}
		public override bool Equals(object obj)
		{
			if(obj == null || GetType() != obj.GetType()) {
				return false;
			} else {
				var comp1 = (StageFlagTypeID)obj;
				return this.GetValue() == comp1.GetValue();
			}
		}
		/// <summary>
		/// The typed Equals compares the Def values directly and gives the same result as ==, which
		/// compares the int form.
		/// </summary>
		public bool Equals(StageFlagTypeID id)
		{
			return this._value == id.GetEnum();
		}
		public override int GetHashCode()
		{
			return GetValue();
		}
		#endregion
		#region Compare
		public static bool operator <(StageFlagTypeID v1, StageFlagTypeID v2)
		{
			return v1.GetValue() < v2.GetValue();
		}
		public static bool operator >(StageFlagTypeID v1, StageFlagTypeID v2)
		{
			return v2 < v1;
		}
		public static bool operator <=(StageFlagTypeID v1, StageFlagTypeID v2)
		{
			return v1.GetValue() <= v2.GetValue();
		}
		public static bool operator >=(StageFlagTypeID v1, StageFlagTypeID v2)
		{
			return v2 <= v1;
		}
		#endregion
		#region Range
		/// <summary>
		/// With two records, 5 clamps to Custom_Enemy (1) and -1 clamps to Custom_Player (0). The
		/// upper fallback is a fixed enum member, not getEnd()-1.
		/// </summary>
		public void Clamp()
		{
			if((int)_value < 0) _value = Def.Begin;
			if(!((int)_value < getEnd())) _value = Def.Custom_Enemy;
		}
		public void SetClampValue(int value)
		{
			SetValue(value);
			Clamp();
		}
		public int GetClampValue()
		{
			int value = (int)_value;
			if(value < 0) value = 0;
			// Returns the clamped number without storing it.
			if(!(value < getEnd())) value = 1;
			return value;
		}
		#endregion
		#region Iteration
		public static void for_each(Action<StageFlagTypeID> act)
		{
			// Calls act once per record index from 0 upward, turning each Def into an ID through
			// the implicit operator.
			for(Def v = Def.Begin; v != (Def)getEnd(); ++v) act(v);
		}
		public static int FindID(string enumname)
		{
			// Returns the first index whose enumName equals the string exactly, or -1 from
			// FindIndex when there is no match.
			return DBSingleton<StageFlagTypeData>.Instance.Records.FindIndex(
				x => x.enumName==enumname
			);
		}
		#endregion
		#region interface
		public int IFindID(string enumname)
		{
			return FindID(enumname);
		}
		#endregion
	}
}
