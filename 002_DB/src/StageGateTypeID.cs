/*
 * Typed ID that selects a row in the StageGateTypeData record list held by DBSingleton and reads
 * that row's enum value, enum name and name on demand. The single Def field is the row index.
 * Conversions to and from int and Def do no checks, and IsValid compares against the live row
 * count. StageID.gate_type builds this ID from a stored number, so the same bounds apply to IDs
 * that come from stage records.
 */
using System;
using System.Diagnostics;
using DB.Base;

namespace DB
{
	public struct StageGateTypeID : IEquatable<StageGateTypeID>
	{
		/// <summary>
		/// Hinge shares 0 with Begin, Slide is 1 and End is 2.
		/// </summary>
		public enum Def {
			/// <summary>データ先頭</summary>
			Begin = 0,
			/// <summary>ヒンジ</summary>
			Hinge = 0,
			/// <summary>スライド</summary>
			Slide = 1,
			/// <summary>データ終端</summary>
			End = 2,
			/// <summary>存在しない値</summary>
			Invalid = -1
		}
		public static readonly Def Begin = Def.Begin;
		public static readonly Def Hinge = Def.Begin;
		public static readonly Def Slide = Def.Slide;
		public static readonly Def End = Def.End;
		public static readonly Def Invalid = Def.Invalid;

		#region implicit operator
		public static implicit operator StageGateTypeID(Def id)
		{
			return new StageGateTypeID(id);
		}
		/// <summary>
		/// This is unchecked: converting 4 gives an ID that IsValid rejects unless the data has at
		/// least five rows.
		/// </summary>
		public static implicit operator StageGateTypeID(int id)
		{
			return new StageGateTypeID((Def)id);
		}
		public static implicit operator int(StageGateTypeID id)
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
			// The bounds check comes first because _value indexes Records directly.
			if(IsValid()) {
				return DBSingleton<StageGateTypeData>.Instance.Records[(int)_value].enumValue;
			} else {
				Debug.Assert(false, "Invalid Record Access");
				// The assert runs only in debug builds; other builds get 0 back.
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
				return DBSingleton<StageGateTypeData>.Instance.Records[(int)_value].enumName;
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
				return DBSingleton<StageGateTypeData>.Instance.Records[(int)_value].name;
			} else {
				Debug.Assert(false, "Invalid Record Access");
				return "";
			}
		}}
		public string GetName()
		{
			return name;
		}
		#endregion
		#region Utility Function
		public static int getEnd()
		{
			// The live row count may differ from Def.End, and it is the bound that every range
			// check uses.
			return DBSingleton<StageGateTypeData>.Instance.Records.Count;
		}
		public bool IsValid()
		{
			return (int)_value >= 0 && (int)_value < getEnd();
		}
		public bool IsActive()
		{
			// Excludes index 0 (Hinge), so a Hinge gate is valid but not active.
			return (int)_value > 0 && (int)_value < getEnd();
		}
		#endregion

		#region cast to Value
		public StageGateTypeID(Def val)
		{
			_value	= val;
		}
		public StageGateTypeID(StageGateTypeID val)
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
		public static StageGateTypeID operator ++(StageGateTypeID v1)
		{
			v1.SetValue(v1.GetValue() + 1);
			return v1;
		}
		/// <summary>
		/// There is no floor: decrementing Hinge yields -1, the same value as Invalid.
		/// </summary>
		public static StageGateTypeID operator --(StageGateTypeID v1)
		{
			v1.SetValue(v1.GetValue() - 1);
			return v1;
		}
		public static bool operator ==(StageGateTypeID v1, StageGateTypeID v2)
		{
			return v1.GetValue() == v2.GetValue();
		}
		public static bool operator !=(StageGateTypeID v1, StageGateTypeID v2)
		{
			return !(v1 == v2);
		}
		/// <summary>
		/// Returns false for null or for any other type, including a boxed int with the same value.
		/// </summary>
		public override bool Equals(object obj)
		{
			if(obj == null || GetType() != obj.GetType()) {
				return false;
			} else {
				var comp1 = (StageGateTypeID)obj;
				return this.GetValue() == comp1.GetValue();
			}
		}
		public bool Equals(StageGateTypeID id)
		{
			return this._value == id.GetEnum();
		}
		/// <summary>
		/// The integer index is the hash, which is consistent with ==.
		/// </summary>
		public override int GetHashCode()
		{
			return GetValue();
		}
		#endregion
		#region Compare
		public static bool operator <(StageGateTypeID v1, StageGateTypeID v2)
		{
			return v1.GetValue() < v2.GetValue();
		}
		public static bool operator >(StageGateTypeID v1, StageGateTypeID v2)
		{
			return v2 < v1;
		}
		public static bool operator <=(StageGateTypeID v1, StageGateTypeID v2)
		{
			return v1.GetValue() <= v2.GetValue();
		}
		public static bool operator >=(StageGateTypeID v1, StageGateTypeID v2)
		{
			return v2 <= v1;
		}
		#endregion
		#region Range
		/// <summary>
		/// Negative values clamp to Hinge (0), and values at or past the row count become Slide
		/// (1). For example, 3 becomes 1 when there are two rows.
		/// </summary>
		public void Clamp()
		{
			if((int)_value < 0) _value = Def.Begin;
			if(!((int)_value < getEnd())) _value = Def.Slide;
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
			if(!(value < getEnd())) value = 1;
			return value;
		}
		#endregion
		#region Iteration
		public static void for_each(Action<StageGateTypeID> act)
		{
			// Walks indices 0 to rowcount-1. If the list is empty, act is never called.
			for(Def v = Def.Begin; v != (Def)getEnd(); ++v) act(v);
		}
		public static int FindID(string enumname)
		{
			// Looks for an exact, case-sensitive match on enumName and returns -1 when there is
			// none.
			return DBSingleton<StageGateTypeData>.Instance.Records.FindIndex(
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
