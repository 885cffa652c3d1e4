/*
 * Typed key into the FpsTypeData record table, read through DBSingleton, whose fps_value column
 * gives a number for each entry. It follows the same scheme as the other ID structs. The Def value
 * is the list index, IsValid bounds it by the live record count, and invalid reads assert and
 * return zero or an empty string. Unlike them, it has no IEquatable implementation and no FindID
 * lookup, and its static Def fields are not readonly.
 */
using System.Diagnostics;
using DB.Base;
using DB;
// This File is auto Generated

/// <summary>
/// 仮想FPS
/// </summary>
namespace DB
{
	public struct FpsTypeID
	{
		//直接操作する場合	
		public enum Def
		{
			Begin = 0,
			DEFAULT = 0,
			BATTLE = 1,
			/// <summary>
			/// End follows BATTLE and equals 2, but the loops and checks below use the record count
			/// instead.
			/// </summary>
			End , 
			Invalid = -1,
		}

		/// <summary>
		/// These fields are writable. Clamp reads BATTLE and for_each starts from Begin, so
		/// reassigning them changes what those methods produce.
		/// </summary>
		public static Def Begin = Def.Begin;
		public static Def DEFAULT = Def.Begin;
		public static Def BATTLE = Def.BATTLE;
		public static Def End = Def.End;
		public static Def Invalid = Def.Invalid;
		private Def _value;

		public static implicit operator FpsTypeID(Def id)
		{
			return new FpsTypeID(id);
		}
		public static implicit operator FpsTypeID(int id)
		{
			// Any int passes through unchecked; -1 becomes Invalid and makes every column read
			// assert.
			return new FpsTypeID((Def)id);
		}
		public static implicit operator int(FpsTypeID id)
		{
			return id.GetValue();
		}

		public int enum_value {
			get {
				if (IsValid()) return DBSingleton<FpsTypeData>.Instance.Records[(int)_value].enumValue;
				else {
					Debug.Assert(false, "Invalid Record Access");
					return default;
				}
			}
		}
		public int GetEnumValue() { return enum_value; }

		public string enum_name {
			get {
				if (IsValid()) return DBSingleton<FpsTypeData>.Instance.Records[(int)_value].enumName;
				else {
					Debug.Assert(false, "Invalid Record Access");
					return "";
				}
			}
		}
		public string GetEnumName() { return enum_name; }

		public string name {
			get {
				if (IsValid()) return DBSingleton<FpsTypeData>.Instance.Records[(int)_value].name;
				else {
					Debug.Assert(false, "Invalid Record Access");
					return "";
				}
			}
		}
		public string GetName() { return name; }

		public int fps_value {
			get {
				// Reads the record at index _value; DEFAULT (0) reads the first record's fpsValue.
				// An invalid key returns 0, which looks the same as a stored zero.
				if (IsValid()) return DBSingleton<FpsTypeData>.Instance.Records[(int)_value].fpsValue;
				else {
					Debug.Assert(false, "Invalid Record Access");
					return default;
				}
			}
		}
		public int GetFpsValue() { return fps_value; }

		public static int getEnd() { return DBSingleton<FpsTypeData>.Instance.Records.Count; }
		public bool IsValid() { return 0 <= (int)_value && (int)_value < getEnd(); }
		/// <summary>
		/// True only from index 1 up, so DEFAULT never counts as active.
		/// </summary>
		public bool IsActive() { return 0 < (int)_value && (int)_value < getEnd(); }
		public FpsTypeID(Def val)
		{
			_value = val;
		}
		public FpsTypeID(FpsTypeID val)
		{
			_value = val._value;
		}
		public void SetValue(int value)
		{
			_value = (Def)value;
		}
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
		public static FpsTypeID operator ++(FpsTypeID v1)
		{
			// Returns an incremented copy with no bound; BATTLE plus one gives 2 whatever the
			// table length.
			v1.SetValue(v1.GetValue() + 1);
			return v1;
		}
		public static FpsTypeID operator --(FpsTypeID v1)
		{
			v1.SetValue(v1.GetValue() - 1);
			return v1;
		}
		public static bool operator ==(FpsTypeID v1, FpsTypeID v2)
		{
			return v1.GetValue() == v2.GetValue();
		}
		public static bool operator !=(FpsTypeID v1, FpsTypeID v2)
		{
			return !(v1 == v2);
		}
		/// <summary>
		/// With no Equals(FpsTypeID) overload, calls with another FpsTypeID bind here and box the
		/// argument; equality still compares the int values.
		/// </summary>
		public override bool Equals(object obj)
		{
			//Check for null and compare run-time types.
			if ((obj == null) || (this.GetType() != obj.GetType()))
			{
				return false;
			}
			FpsTypeID id = ((FpsTypeID)obj);
			return (GetValue() == id.GetValue());
		}
		public override int GetHashCode()
		{
			// Hash equals the int value, matching operator ==.
			return GetValue();
		}
		public static bool operator <(FpsTypeID v1, FpsTypeID v2)
		{
			return v1.GetValue() < v2.GetValue();
		}
		public static bool operator >(FpsTypeID v1, FpsTypeID v2)
		{
			return v2 < v1;
		}
		public static bool operator <=(FpsTypeID v1, FpsTypeID v2)
		{
			return v1.GetValue() <= v2.GetValue();
		}
		public static bool operator >=(FpsTypeID v1, FpsTypeID v2)
		{
			return v2 <= v1;
		}

		public void Clamp()
		{
			if (_value < Def.Begin) _value = Begin;
			// Values at or past the record count fall back to BATTLE (1), so 5 becomes 1; the line
			// above turns -2 into 0.
			if (_value >= (Def)getEnd()) _value = BATTLE;
		}
		public void SetClampValue(int value)
		{
			SetValue(value);
			Clamp();
		}
		public int GetClampValue()
		{
			int val = (int)_value;
			if (val < 0) val = (int)Begin;
			// Same bounds as Clamp, computed on a local so _value is untouched.
			if (val >= getEnd()) val = (int)BATTLE;
			return val;
		}
		/// <summary>
		/// Loops by record count, so it covers every stored record even if that differs from
		/// Def.End.
		/// </summary>
		public static void for_each(System.Action<FpsTypeID> act) { for (Def id = Begin; (int)id < getEnd(); ++id) { act((FpsTypeID)id); } }
	}
}
