/*
 * Wraps three table-backed enums in value types that pair each enum constant with a row of a
 * database singleton. The constant's integer is the row index into
 * DBSingleton<T>.Instance.Records. Each struct holds one Def value, converts implicitly to and
 * from Def and int, and compares by that integer. Its properties read record columns only after
 * IsValid checks the index against the current record count, not against Def.End. VersionID's ver
 * column becomes a VersionDataID, so the two version structs read two different tables. The
 * singletons' records must be loaded before any property, getEnd, Clamp or for_each is used, since
 * each of them reads the record list.
 */
namespace DB
{
    //---------------------------------------------------------------
	// 
	// DBDataType の定数定義クラス VersionData
	//
	//  name	: バージョンID	
	//  text	: バージョンIDの説明
	// 
	//---------------------------------------------------------------
	public struct VersionDataID : System.IEquatable<VersionDataID> {
		//EnumAccess_Def
		private Def _value;
		/// <summary>
		/// Constants are row indices: Begin aliases the first row, End is one past the last
		/// declared row, and Invalid (-1) lies outside every valid range.
		/// </summary>
		public enum Def
		{
			Begin= 0,
			/// <summary>
			/// IsValid accepts row 0 but IsActive rejects it. With two records, index 0 is valid
			/// but inactive, 1 is both valid and active, and 2 is neither.
			/// </summary>
			None= 0,
			Ver_0_9_0= 1,
			End= 2,
			Invalid= -1
		}
		//EnumAccess_Def
		public static implicit operator VersionDataID(DB.VersionDataID.Def id) { return new VersionDataID(id); }
		/// <summary>
		/// No range check happens here, so any int, such as 7 or -5, becomes a Def value; only
		/// IsValid or Clamp reveals that it has no record.
		/// </summary>
		public static implicit operator VersionDataID(int id) { return new VersionDataID((Def)id); }
		/// <summary>
		/// Returns the raw index, so an instance can be passed wherever an int row index is
		/// expected.
		/// </summary>
		public static implicit operator int(VersionDataID id) { return id.GetValue(); }
		//EnumAccess_Def
		//readonly_field
		public static readonly Def Begin = Def.Begin;
		/// <summary>
		/// Static readonly copies of the constants let callers write VersionDataID.None instead of
		/// VersionDataID.Def.None; they hold Def, and the implicit operator turns them into the
		/// struct.
		/// </summary>
		public static readonly Def None = Def.None;
		public static readonly Def Ver_0_9_0 = Def.Ver_0_9_0;
		public static readonly Def End = Def.End;
		public static readonly Def Invalid = Def.Invalid;
		//readonly_field
		//value_conv
		public int enum_value { get { if (IsValid()) {return DB.Base.DBSingleton<DB.Base.VersionDataData>.Instance.Records[(int)_value].enumValue;} else {System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return default;}}}
		/// <summary>
		/// The column properties each assert in debug builds and then return default or an empty
		/// string when the index has no record, so release builds see 0 or an empty string instead
		/// of an exception.
		/// </summary>
		public int GetEnumValue() { return enum_value; }
		//value_conv
		//value_conv
		public  string enum_name { get { if (IsValid()) {return DB.Base.DBSingleton<DB.Base.VersionDataData>.Instance.Records[(int)_value].enumName;} else {System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return "";}}}
		public string GetEnumName() { return enum_name; }
		//value_conv
		//value_conv
		public  string name { get { if (IsValid()) {return DB.Base.DBSingleton<DB.Base.VersionDataData>.Instance.Records[(int)_value].name;} else {System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return "";}}}
		public string GetName() { return name; }
		//value_conv
		//value_conv
		public  string text { get { if (IsValid()) {return DB.Base.DBSingleton<DB.Base.VersionDataData>.Instance.Records[(int)_value].text;} else {System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return "";}}}
		public string GetText() { return text; }
		//value_conv
		//getEnd
		public static int getEnd() { return DB.Base.DBSingleton<DB.Base.VersionDataData>.Instance.Records.Count; }
		//getEnd
		//IsValid
		public bool IsValid() { return 0 <= (int)_value && (int)_value < getEnd();}
		//IsValid
		//IsActive
		public bool IsActive() { return 0 < (int)_value && (int)_value < getEnd();}
		//IsActive
		//Constructors
		public VersionDataID(Def val) { _value = val; }
		/// <summary>
		/// Copies the stored Def from another instance, which plain struct assignment also does.
		/// The ++ and -- operators below add or subtract one with no bound check, so End
		/// incremented gives an index IsValid rejects, and Invalid incremented gives row 0.
		/// </summary>
		public VersionDataID(VersionDataID val) { _value = val._value; }
		//Constructors
		//SetValue
		public void SetValue(int value) { _value = (VersionDataID.Def)value; }
		//SetValue
		//GetValue
		public int GetValue() { return (int)_value; }
		//GetValue
		//SetEnum
		public void SetEnum(Def value) { _value = value; }
		//SetEnum
		//GetEnum
		public Def GetEnum() { return _value; }
		//GetEnum
		//Operators_Incr
		//加算
		public static VersionDataID operator ++(VersionDataID v1) {v1.SetValue(v1.GetValue()+1);return v1;}
		//減算
		public static VersionDataID operator --(VersionDataID v1) {v1.SetValue(v1.GetValue()-1);return v1;}
		//Operators_Incr
		//Operators_Equal
		//オペレータ ==
		public static bool operator ==(VersionDataID v1, VersionDataID v2) { if (v1.GetValue() == v2.GetValue()) { return true; } return false; }
		//オペレータ !=
		public static bool operator !=(VersionDataID v1, VersionDataID v2) { return !(v1 == v2); }
		//Operators_Equal
		//Operators_Equal
		public override bool Equals(object obj)
		{
			// Only a boxed VersionDataID can compare equal; a boxed int or Def with the same
			// number returns false because the runtime types differ.
			if (obj == null || GetType() != obj.GetType()) {
				return false;
			} else {
				VersionDataID e = (VersionDataID)obj;
				return GetValue() == e.GetValue();
			}
		}
		/// <summary>
		/// Compares the enum values directly, giving the same result as == and the object overload
		/// for any two instances.
		/// </summary>
		public bool Equals(VersionDataID id) { return this._value == id.GetEnum(); }
		//Operators_Equal
		//get_HashCode
		public override int GetHashCode()
		{
			// The index itself is the hash, so equal IDs hash equally and distinct indices never
			// collide.
			return GetValue();
		}
		//get_HashCode
		//Operators_Comp
		//オペレータ <
		public static bool operator <(VersionDataID v1, VersionDataID v2) { if (v1.GetValue() < v2.GetValue()) { return true; } return false; }
		//オペレータ >
		public static bool operator >(VersionDataID v1, VersionDataID v2) { return v2 < v1; }
		//オペレータ <=
		public static bool operator <=(VersionDataID v1, VersionDataID v2) { return (v1 < v2) || (v1 == v2); }
		//オペレータ >=
		public static bool operator >=(VersionDataID v1, VersionDataID v2) { return (v1 > v2) || (v1 == v2); }
		//Operators_Comp
		//Clamp
		public void Clamp()
		{
			// Negative indices, including Invalid, are raised to row 0.
			if (_value < 0) { _value = 0; }
			// An index at or past the record count is set to the fixed constant Ver_0_9_0 (1), not
			// to getEnd()-1; with two records, 5 becomes 1. GetClampValue applies the same two
			// bounds to a copy and returns it without changing _value.
			if (getEnd() <= (int)_value) { _value = Def.Ver_0_9_0; }
		}
		//Clamp
		//SetClampValue
		public void SetClampValue(int value) { SetValue(value); Clamp(); }
		//SetClampValue
		//GetClampValue
		public int GetClampValue() { int value = (int)_value; if (value < 0) { value = 0; } if (getEnd() <= value) { value = 1; } return value; }
		//GetClampValue
		//for_each
		public static void for_each(System.Action<VersionDataID> act) { for (Def i = Def.Begin; i < (Def)getEnd(); i++) { act.Invoke(i); } }
		//for_each
		//FindID
		public static int FindID(string enumname) {
			// Returns the position of the first record whose enumName matches exactly, or -1 when
			// none does, which equals Def.Invalid. for_each walks indices from Begin up to the
			// record count, so it visits every loaded row even when the table holds more or fewer
			// rows than Def declares.
			return DB.Base.DBSingleton<DB.Base.VersionDataData>.Instance.Records.FindIndex(x => x.enumName == enumname);
		}
		//FindID
		//IFindID
		public int IFindID(string enumname) {return FindID(enumname); }
		//IFindID
	}
	//---------------------------------------------------------------
	// 
	// DBDataType の定数定義クラス VersionData
	//
	//  ver	: バージョンID	
	// 
	//---------------------------------------------------------------
	public struct VersionID : System.IEquatable<VersionID> {
		//EnumAccess_Def
		private Def _value;
		/// <summary>
		/// Only one constant, current, is declared, so with one record getEnd() is 1 and index 0 is
		/// the only valid row.
		/// </summary>
		public enum Def
		{
			Begin= 0,
			/// <summary>
			/// Because current is row 0, IsActive returns false for it even though IsValid returns
			/// true.
			/// </summary>
			current= 0, //現在のバージョン
			End= 1,
			Invalid= -1
		}
		//EnumAccess_Def
		public static implicit operator VersionID(DB.VersionID.Def id) { return new VersionID(id); }
		public static implicit operator VersionID(int id) { return new VersionID((Def)id); }
		public static implicit operator int(VersionID id) { return id.GetValue(); }
		//EnumAccess_Def
		//readonly_field
		public static readonly Def Begin = Def.Begin;
		public static readonly Def current = Def.current;
		public static readonly Def End = Def.End;
		public static readonly Def Invalid = Def.Invalid;
		//readonly_field
		//value_conv
		public int enum_value { get { if (IsValid()) {return DB.Base.DBSingleton<DB.Base.VersionData>.Instance.Records[(int)_value].enumValue;} else {System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return default;}}}
		/// <summary>
		/// The string columns here follow the same assert-then-default pattern as in VersionDataID.
		/// </summary>
		public int GetEnumValue() { return enum_value; }
		//value_conv
		//value_conv
		public  string enum_name { get { if (IsValid()) {return DB.Base.DBSingleton<DB.Base.VersionData>.Instance.Records[(int)_value].enumName;} else {System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return "";}}}
		public string GetEnumName() { return enum_name; }
		//value_conv
		//value_conv
		public  string name { get { if (IsValid()) {return DB.Base.DBSingleton<DB.Base.VersionData>.Instance.Records[(int)_value].name;} else {System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return "";}}}
		public string GetName() { return name; }
		//value_conv
		//value_conv
		public VersionDataID ver { get { if (IsValid()) {return new VersionDataID((VersionDataID.Def)DB.Base.DBSingleton<DB.Base.VersionData>.Instance.Records[(int)_value].ver);} else return new VersionDataID(VersionDataID.Def.Invalid);}}
		/// <summary>
		/// ver reads the record's ver column as a VersionDataID index. On an invalid VersionID it
		/// returns VersionDataID Invalid without asserting, unlike the string columns. The result
		/// is not checked against the VersionData table, so its own IsValid tells whether that row
		/// exists.
		/// </summary>
		public VersionDataID GetVer() { return ver; }
		//value_conv
		//getEnd
		public static int getEnd() { return DB.Base.DBSingleton<DB.Base.VersionData>.Instance.Records.Count; }
		//getEnd
		//IsValid
		public bool IsValid() { return 0 <= (int)_value && (int)_value < getEnd();}
		//IsValid
		//IsActive
		public bool IsActive() { return 0 < (int)_value && (int)_value < getEnd();}
		//IsActive
		//Constructors
		public VersionID(Def val) { _value = val; }
		public VersionID(VersionID val) { _value = val._value; }
		//Constructors
		//SetValue
		public void SetValue(int value) { _value = (VersionID.Def)value; }
		//SetValue
		//GetValue
		public int GetValue() { return (int)_value; }
		//GetValue
		//SetEnum
		public void SetEnum(Def value) { _value = value; }
		//SetEnum
		//GetEnum
		public Def GetEnum() { return _value; }
		//GetEnum
		//Operators_Incr
		//加算
		public static VersionID operator ++(VersionID v1) {v1.SetValue(v1.GetValue()+1);return v1;}
		//減算
		public static VersionID operator --(VersionID v1) {v1.SetValue(v1.GetValue()-1);return v1;}
		//Operators_Incr
		//Operators_Equal
		//オペレータ ==
		public static bool operator ==(VersionID v1, VersionID v2) { if (v1.GetValue() == v2.GetValue()) { return true; } return false; }
		//オペレータ !=
		public static bool operator !=(VersionID v1, VersionID v2) { return !(v1 == v2); }
		//Operators_Equal
		//Operators_Equal
		public override bool Equals(object obj)
		{
			// Same runtime-type rule as VersionDataID: a boxed int with a matching value never
			// compares equal.
			if (obj == null || GetType() != obj.GetType()) {
				return false;
			} else {
				VersionID e = (VersionID)obj;
				return GetValue() == e.GetValue();
			}
		}
		public bool Equals(VersionID id) { return this._value == id.GetEnum(); }
		//Operators_Equal
		//get_HashCode
		public override int GetHashCode()
		{
			return GetValue();
		}
		//get_HashCode
		//Operators_Comp
		//オペレータ <
		public static bool operator <(VersionID v1, VersionID v2) { if (v1.GetValue() < v2.GetValue()) { return true; } return false; }
		//オペレータ >
		public static bool operator >(VersionID v1, VersionID v2) { return v2 < v1; }
		//オペレータ <=
		public static bool operator <=(VersionID v1, VersionID v2) { return (v1 < v2) || (v1 == v2); }
		//オペレータ >=
		public static bool operator >=(VersionID v1, VersionID v2) { return (v1 > v2) || (v1 == v2); }
		//Operators_Comp
		//Clamp
		public void Clamp()
		{
			// Both bounds collapse to row 0 here, so out-of-range values in either direction land
			// on current; GetClampValue likewise returns 0 for both cases.
			if (_value < 0) { _value = 0; }
			if (getEnd() <= (int)_value) { _value = 0; }
		}
		//Clamp
		//SetClampValue
		public void SetClampValue(int value) { SetValue(value); Clamp(); }
		//SetClampValue
		//GetClampValue
		public int GetClampValue() { int value = (int)_value; if (value < 0) { value = 0; } if (getEnd() <= value) { value = 0; } return value; }
		//GetClampValue
		//for_each
		public static void for_each(System.Action<VersionID> act) { for (Def i = Def.Begin; i < (Def)getEnd(); i++) { act.Invoke(i); } }
		//for_each
		//FindID
		public static int FindID(string enumname) {
			// Searches VersionData rows by enumName, returning -1 when no row matches.
			return DB.Base.DBSingleton<DB.Base.VersionData>.Instance.Records.FindIndex(x => x.enumName == enumname);
		}
		//FindID
		//IFindID
		public int IFindID(string enumname) {return FindID(enumname); }
		//IFindID
	}
	//---------------------------------------------------------------
	// 
	// DBDataType の定数定義クラス WeaponPrefabData
	// 
	//---------------------------------------------------------------
	public struct WeaponPrefabID {
		//EnumAccess_Def
		private Def _value;
		/// <summary>
		/// This struct does not implement IEquatable and has no FindID, so there is no name-based
		/// lookup on it.
		/// </summary>
		public enum Def
		{
			Begin= 0,
			/// <summary>
			/// Row 0 is a real entry here, so IsActive is false for SENSU_IZUMO while IsValid is
			/// true.
			/// </summary>
			SENSU_IZUMO= 0,
			SWORD_OKUBO= 1,
			End= 2,
			Invalid= -1
		}
		//EnumAccess_Def
		public static implicit operator WeaponPrefabID(DB.WeaponPrefabID.Def id) { return new WeaponPrefabID(id); }
		public static implicit operator WeaponPrefabID(int id) { return new WeaponPrefabID((Def)id); }
		public static implicit operator int(WeaponPrefabID id) { return id.GetValue(); }
		//EnumAccess_Def
		//readonly_field
		public static Def Begin = Def.Begin;
		/// <summary>
		/// These static fields are not readonly and can be reassigned. for_each starts its loop
		/// from this static Begin rather than Def.Begin, so reassigning Begin changes where
		/// iteration starts.
		/// </summary>
		public static Def SENSU_IZUMO = Def.SENSU_IZUMO;
		public static Def SWORD_OKUBO = Def.SWORD_OKUBO;
		public static Def End = Def.End;
		public static Def Invalid = Def.Invalid;
		//readonly_field
		//value_conv
		public int enum_value { get { if (IsValid()) {return DB.Base.DBSingleton<DB.Base.WeaponPrefabData>.Instance.Records[(int)_value].enumValue;} else {System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return default;}}}
		public int GetEnumValue() { return enum_value; }
		//value_conv
		//value_conv
		public  string enum_name { get { if (IsValid()) {return DB.Base.DBSingleton<DB.Base.WeaponPrefabData>.Instance.Records[(int)_value].enumName;} else {System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return "";}}}
		public string GetEnumName() { return enum_name; }
		//value_conv
		//value_conv
		public  string name { get { if (IsValid()) {return DB.Base.DBSingleton<DB.Base.WeaponPrefabData>.Instance.Records[(int)_value].name;} else {System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return "";}}}
		public string GetName() { return name; }
		//value_conv
		//value_conv
		public  string prefab_path { get { if (IsValid()) {return DB.Base.DBSingleton<DB.Base.WeaponPrefabData>.Instance.Records[(int)_value].prefabPath;} else {System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return "";}}}
		/// <summary>
		/// prefab_path reads the record's prefabPath column; an invalid index asserts in debug
		/// builds and yields an empty string.
		/// </summary>
		public string GetPrefabPath() { return prefab_path; }
		//value_conv
		//getEnd
		public static int getEnd() { return DB.Base.DBSingleton<DB.Base.WeaponPrefabData>.Instance.Records.Count; }
		//getEnd
		//IsValid
		public bool IsValid() { return 0 <= (int)_value && (int)_value < getEnd();}
		//IsValid
		//IsActive
		public bool IsActive() { return 0 < (int)_value && (int)_value < getEnd();}
		//IsActive
		//Constructors
		public WeaponPrefabID(Def val) { _value = val; }
		public WeaponPrefabID(WeaponPrefabID val) { _value = val._value; }
		//Constructors
		//SetValue
		public void SetValue(int value) { _value = (WeaponPrefabID.Def)value; }
		//SetValue
		//GetValue
		public int GetValue() { return (int)_value; }
		//GetValue
		//SetEnum
		public void SetEnum(Def value) { _value = value; }
		//SetEnum
		//GetEnum
		public Def GetEnum() { return _value; }
		//GetEnum
		//Operators_Incr
		//加算
		public static WeaponPrefabID operator ++(WeaponPrefabID v1) {v1.SetValue(v1.GetValue()+1);return v1;}
		//減算
		public static WeaponPrefabID operator --(WeaponPrefabID v1) {v1.SetValue(v1.GetValue()-1);return v1;}
		//Operators_Incr
		//Operators_Equal
		//オペレータ ==
		public static bool operator ==(WeaponPrefabID v1, WeaponPrefabID v2) { if (v1.GetValue() == v2.GetValue()) { return true; } return false; }
		//オペレータ !=
		public static bool operator !=(WeaponPrefabID v1, WeaponPrefabID v2) { return !(v1 == v2); }
		//Operators_Equal
		//Operators_Equal
		public override bool Equals(object obj)
		{
			// Boxed equality follows the same runtime-type rule as the two version structs.
			if (obj == null || GetType() != obj.GetType()) {
				return false;
			} else {
				WeaponPrefabID e = (WeaponPrefabID)obj;
				return GetValue() == e.GetValue();
			}
		}
		//Operators_Equal
		//get_HashCode
		public override int GetHashCode()
		{
			// Hashing by index matches the == operator, so equal IDs share a hash.
			return GetValue();
		}
		//get_HashCode
		//Operators_Comp
		//オペレータ <
		public static bool operator <(WeaponPrefabID v1, WeaponPrefabID v2) { if (v1.GetValue() < v2.GetValue()) { return true; } return false; }
		//オペレータ >
		public static bool operator >(WeaponPrefabID v1, WeaponPrefabID v2) { return v2 < v1; }
		//オペレータ <=
		public static bool operator <=(WeaponPrefabID v1, WeaponPrefabID v2) { return (v1 < v2) || (v1 == v2); }
		//オペレータ >=
		public static bool operator >=(WeaponPrefabID v1, WeaponPrefabID v2) { return (v1 > v2) || (v1 == v2); }
		//Operators_Comp
		//Clamp
		public void Clamp()
		{
			// Negative values, including Invalid, are raised to row 0.
			if (_value < 0) { _value = 0; }
			// Overflowing indices are set to SWORD_OKUBO (1) rather than getEnd()-1; with two
			// records, 9 becomes 1, and GetClampValue returns the same 1 for its copy.
			if (getEnd() <= (int)_value) { _value = Def.SWORD_OKUBO; }
		}
		//Clamp
		//SetClampValue
		public void SetClampValue(int value) { SetValue(value); Clamp(); }
		//SetClampValue
		//GetClampValue
		public int GetClampValue() { int value = (int)_value; if (value < 0) { value = 0; } if (getEnd() <= value) { value = 1; } return value; }
		//GetClampValue
		//for_each
		public static void for_each(System.Action<WeaponPrefabID> act) { for (Def i = Begin; i < (Def)getEnd(); i++) { act.Invoke(i); } }
		//for_each
	}
}
