/*
 * Wraps a Def value as a typed key into the FlagResourceTypeData record table held by DBSingleton,
 * and reads each column of the record whose list index equals that value. Every column getter
 * first calls IsValid, which checks the value against the live record count, not against Def.End.
 * For out-of-range keys the getters return an empty string, zero or an Invalid BasePathID.
 * Implicit conversions, arithmetic and comparison operators all act on the underlying int, so the
 * key can be used like a number, looped with for_each, or found by enum name.
 */
using System.Diagnostics;
using DB.Base;
using DB;
// This File is auto Generated

/// <summary>
/// 資源タイプ定義フラグ
/// 対象となるフォルダでまとまった拡張子の管理を行うIDと、
/// そのブロックのサブフォルダIDの紐づけを行います
/// </summary>
namespace DB
{
	public struct FlagResourceTypeID : System.IEquatable<FlagResourceTypeID>, IResourcePath
	{
		//直接操作する場合	
		public enum Def
		{
			Begin = 0,
			/// <summary>
			/// CUSTOMIZE shares value 0 with Begin, so it is the one entry that IsValid accepts but
			/// IsActive rejects.
			/// </summary>
			CUSTOMIZE = 0,
			COMMON = 1,
			IMAGE_RENDERER = 2,
			/// <summary>
			/// End follows IMAGE_RENDERER and so equals 3; range checks use the record count from
			/// getEnd instead, so End and the table length need not match.
			/// </summary>
			End , 
			Invalid = -1,
		}

		public static readonly Def Begin = Def.Begin;
		public static readonly Def CUSTOMIZE = Def.Begin;
		public static readonly Def COMMON = Def.COMMON;
		public static readonly Def IMAGE_RENDERER = Def.IMAGE_RENDERER;
		public static readonly Def End = Def.End;
		public static readonly Def Invalid = Def.Invalid;
		/// <summary>
		/// The only state, held by value: each copy of the struct carries its own copy, and nothing
		/// keeps it non-negative or inside the table.
		/// </summary>
		private Def _value;

		public static implicit operator FlagResourceTypeID(Def id)
		{
			return new FlagResourceTypeID(id);
		}
		public static implicit operator FlagResourceTypeID(int id)
		{
			// Any int is accepted unchecked: 9 becomes (Def)9, and a later column read asserts and
			// returns an empty or zero value unless the table has at least 10 records.
			return new FlagResourceTypeID((Def)id);
		}
		public static implicit operator int(FlagResourceTypeID id)
		{
			return id.GetValue();
		}

		public int enum_value {
			get {
				// The record list index is the Def value itself, so records must be stored in the
				// same order as the Def members. Debug.Assert only fires in builds with DEBUG
				// defined; otherwise the default is returned silently.
				if (IsValid()) return DBSingleton<FlagResourceTypeData>.Instance.Records[(int)_value].enumValue;
				else {
					Debug.Assert(false, "Invalid Record Access");
					return default;
				}
			}
		}
		public int GetEnumValue() { return enum_value; }

		public string enum_name {
			get {
				if (IsValid()) return DBSingleton<FlagResourceTypeData>.Instance.Records[(int)_value].enumName;
				else {
					Debug.Assert(false, "Invalid Record Access");
					return "";
				}
			}
		}
		public string GetEnumName() { return enum_name; }

		public string name {
			get {
				if (IsValid()) return DBSingleton<FlagResourceTypeData>.Instance.Records[(int)_value].name;
				else {
					Debug.Assert(false, "Invalid Record Access");
					return "";
				}
			}
		}
		public string GetName() { return name; }

		public BasePathID base_path {
			get {
				// The stored basePath number is cast straight into a BasePathID. Unlike the string
				// getters, an invalid key here returns BasePathID Invalid without asserting.
				if (IsValid()) return new BasePathID((BasePathID.Def)DBSingleton<FlagResourceTypeData>.Instance.Records[(int)_value].basePath);
				else return new BasePathID(BasePathID.Def.Invalid);
			}
		}
		public BasePathID GetBasePath() { return base_path; }

		public string prefix {
			get {
				if (IsValid()) return DBSingleton<FlagResourceTypeData>.Instance.Records[(int)_value].prefix;
				else {
					Debug.Assert(false, "Invalid Record Access");
					return "";
				}
			}
		}
		public string GetPrefix() { return prefix; }

		public string suffix {
			get {
				if (IsValid()) return DBSingleton<FlagResourceTypeData>.Instance.Records[(int)_value].suffix;
				else {
					Debug.Assert(false, "Invalid Record Access");
					return "";
				}
			}
		}
		public string GetSuffix() { return suffix; }

		public string file_ext {
			get {
				if (IsValid()) return DBSingleton<FlagResourceTypeData>.Instance.Records[(int)_value].fileExt;
				else {
					Debug.Assert(false, "Invalid Record Access");
					return "";
				}
			}
		}
		public string GetFileExt() { return file_ext; }

		public static int getEnd() { return DBSingleton<FlagResourceTypeData>.Instance.Records.Count; }
		public bool IsValid() { return 0 <= (int)_value && (int)_value < getEnd(); }
		/// <summary>
		/// Same bounds as IsValid but also excludes 0, the CUSTOMIZE/Begin entry.
		/// </summary>
		public bool IsActive() { return 0 < (int)_value && (int)_value < getEnd(); }
		public FlagResourceTypeID(Def val)
		{
			_value = val;
		}
		public FlagResourceTypeID(FlagResourceTypeID val)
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
		public static FlagResourceTypeID operator ++(FlagResourceTypeID v1)
		{
			// The struct arrives by value, so this changes and returns a copy that C# writes back
			// for x++. No bound is applied, so stepping from 2 gives 3 even when no record 3
			// exists.
			v1.SetValue(v1.GetValue() + 1);
			return v1;
		}
		public static FlagResourceTypeID operator --(FlagResourceTypeID v1)
		{
			v1.SetValue(v1.GetValue() - 1);
			return v1;
		}
		public static bool operator ==(FlagResourceTypeID v1, FlagResourceTypeID v2)
		{
			return v1.GetValue() == v2.GetValue();
		}
		public static bool operator !=(FlagResourceTypeID v1, FlagResourceTypeID v2)
		{
			return !(v1 == v2);
		}
		public override bool Equals(object obj)
		{
			//Check for null and compare run-time types.
			if ((obj == null) || (this.GetType() != obj.GetType()))
			{
				return false;
			}
			FlagResourceTypeID id = ((FlagResourceTypeID)obj);
			return (GetValue() == id.GetValue());
		}
		public bool Equals(FlagResourceTypeID id)
		{
			// Compares the enums directly, which gives the same result as the int comparison in
			// operator == and Equals(object).
			return (_value == id.GetEnum());
		}
		public override int GetHashCode()
		{
			// The hash is the int value, so keys that compare equal always hash equal.
			return GetValue();
		}
		public static bool operator <(FlagResourceTypeID v1, FlagResourceTypeID v2)
		{
			return v1.GetValue() < v2.GetValue();
		}
		public static bool operator >(FlagResourceTypeID v1, FlagResourceTypeID v2)
		{
			// Defined by swapping the operands of operator <; operator >= likewise reuses <=.
			return v2 < v1;
		}
		public static bool operator <=(FlagResourceTypeID v1, FlagResourceTypeID v2)
		{
			return v1.GetValue() <= v2.GetValue();
		}
		public static bool operator >=(FlagResourceTypeID v1, FlagResourceTypeID v2)
		{
			return v2 <= v1;
		}

		public void Clamp()
		{
			if (_value < Def.Begin) _value = Begin;
			// A value at or past the record count is set to IMAGE_RENDERER (2), a fixed member,
			// not getEnd() minus one. For example, 7 with three records becomes 2, and -4 becomes
			// 0 through the line above.
			if (_value >= (Def)getEnd()) _value = IMAGE_RENDERER;
		}
		public void SetClampValue(int value)
		{
			SetValue(value);
			Clamp();
		}
		public int GetClampValue()
		{
			// Same bounds as Clamp but applied to a local copy, so _value is left unchanged.
			int val = (int)_value;
			if (val < 0) val = (int)Begin;
			if (val >= getEnd()) val = (int)IMAGE_RENDERER;
			return val;
		}
		/// <summary>
		/// Walks from Begin up to the live record count rather than Def.End, passing each index
		/// wrapped as a key; with an empty table the action never runs.
		/// </summary>
		public static void for_each(System.Action<FlagResourceTypeID> act) { for (Def id = Begin; (int)id < getEnd(); ++id) { act((FlagResourceTypeID)id); } }
		//! @brief enumnameでレコードIDを検索する
		//! @param[in] enumname 検索対象のenumname
		//! @return 見つけたレコードのデータIDを返す
		//! @retval 0以上 見つけたレコードのデータID
		//! @retval -1 見つからなかった
		public static int FindID(string enumname) { return DBSingleton<FlagResourceTypeData>.Instance.Records.FindIndex(x=>x.enumName==enumname); }
		/// <summary>
		/// Instance wrapper around the static FindID that ignores this key's value. Matching uses
		/// string ==, which is ordinal, and with duplicate enum names the first index wins.
		/// </summary>
		public int IFindID(string enumname) { return FindID(enumname); }

	}
}
