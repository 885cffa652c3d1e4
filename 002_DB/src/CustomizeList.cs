/*
 * Defines four small value types (soldier list, sort order, system voice list and title list),
 * each wrapping an integer index into the record list of a matching data singleton read through
 * DBSingleton<...>.Instance.Records. Each record property checks the index with IsValid against
 * the live record count, reads one field of that record, and otherwise asserts (in debug builds
 * only) and returns a default. Conversions, increment, comparison and equality all go through the
 * raw integer, so values outside the declared enum members pass through unchanged until Clamp,
 * SetClampValue or GetClampValue fold them back into range. FindID maps a record's enum name back
 * to its index, and for_each walks every loaded record in index order.
 */
using System;
using System.Diagnostics;
using DB.Base;

namespace DB {
/// <summary>
/// Holds one index into the CustomizeSoldierListData records; the default struct value is 0, which
/// is Begin and also Soldier, so an unset ID already points at the first record.
/// </summary>
public struct CustomizeSoldierListID : System.IEquatable<CustomizeSoldierListID>, ICustomizeList {
	/// <summary>
	/// Def names only the first record index, and its End is a fixed number; every range check
	/// below uses the runtime record count from getEnd instead of Def.End.
	/// </summary>
	public enum Def
	{
		Begin = 0,
		Soldier = 0,
		End,
		Invalid = -1,
	}
	public static readonly Def Begin = Def.Begin;
	public static readonly Def Soldier = Def.Begin;
	public static readonly Def End = Def.End;
	public static readonly Def Invalid = Def.Invalid;

	/// <summary>
	/// Stored as Def, but any int can be placed here through SetValue or the implicit int
	/// conversion, including values with no named member such as 5.
	/// </summary>
	private Def _value;

	public static implicit operator CustomizeSoldierListID(Def id) { return new CustomizeSoldierListID(id); }
	/// <summary>
	/// The cast is unchecked, so passing 5 gives an ID whose Def value is 5; only IsValid or Clamp
	/// later tells whether a record exists at that index.
	/// </summary>
	public static implicit operator CustomizeSoldierListID(int id) { return new CustomizeSoldierListID((Def)id); }
	public static implicit operator int(CustomizeSoldierListID id) { return id.GetValue(); }

	/// <summary>
	/// Reads enumValue from the record at this index; out of range, Debug.Assert fires in debug
	/// builds and 0 is returned, so release callers must not treat 0 as proof of a real record.
	/// </summary>
	public int enum_value
	{
		get
		{
			if (IsValid()) return DBSingleton<CustomizeSoldierListData>.Instance.Records[(int)_value].enumValue;
			Debug.Assert(false, "Invalid Record Access");
			return 0;
		}
	}

	public int GetEnumValue()
	{
		return enum_value;
	}
	/// <summary>
	/// EnumName
	/// </summary>
	public string enum_name
	{
		get
		{
			if (IsValid()) return DBSingleton<CustomizeSoldierListData>.Instance.Records[(int)_value].enumName;
			Debug.Assert(false, "Invalid Record Access");
			return "";
		}
	}

	public string GetEnumName()
	{
		return enum_name;
	}
	/// <summary>
	/// 見出し
	/// </summary>
	public string name
	{
		get
		{
			if (IsValid()) return DBSingleton<CustomizeSoldierListData>.Instance.Records[(int)_value].name;
			Debug.Assert(false, "Invalid Record Access");
			return "";
		}
	}

	public string GetName()
	{
		return name;
	}
	/// <summary>
	/// CustomizeListCategory
	/// </summary>
	public CustomizeListCategoryID customize_list_category
	{
		get
		{
			// The raw customizeListCategory number is cast to CustomizeListCategoryID.Def with no
			// range check; unlike the other properties, an out-of-range index returns
			// CustomizeListCategoryID.Invalid without asserting.
			if (IsValid()) return (CustomizeListCategoryID.Def)DBSingleton<CustomizeSoldierListData>.Instance.Records[(int)_value].customizeListCategory;
			return CustomizeListCategoryID.Invalid;
		}
	}

	public CustomizeListCategoryID GetCustomizeListCategory()
	{
		return customize_list_category;
	}
	/// <summary>
	/// サブカテゴリフラグ
	/// </summary>
	public bool sub_category_flag
	{
		get
		{
			// The flag is stored as a number and only the exact value 1 counts as true, so 2 or -1
			// in the data reads as false.
			if (IsValid()) return DBSingleton<CustomizeSoldierListData>.Instance.Records[(int)_value].subCategoryFlag == 1;
			Debug.Assert(false, "Invalid Record Access");
			return false;
		}
	}

	public bool IsSubCategory()
	{
		return sub_category_flag;
	}
	/// <summary>
	/// 表示フラグ
	/// </summary>
	public bool display_flag
	{
		get
		{
			if (IsValid()) return DBSingleton<CustomizeSoldierListData>.Instance.Records[(int)_value].displayFlag == 1;
			Debug.Assert(false, "Invalid Record Access");
			return false;
		}
	}

	public bool IsDisplay()
	{
		return display_flag;
	}


	public static int getEnd()
	{
		// The upper bound used by IsValid, IsActive, Clamp and for_each is the number of records
		// loaded at call time, so results can change if the singleton's list changes.
		return DBSingleton<CustomizeSoldierListData>.Instance.Records.Count;
	}

	public bool IsValid()
	{
		// Valid means 0 <= index < record count; with 3 records, indices 0, 1 and 2 pass and 3 or
		// -1 fail.
		return 0 <= (int)_value && (int)_value < getEnd();
	}

	public bool IsActive()
	{
		// Same bound as IsValid but with index 0 excluded, so with 3 records only 1 and 2 count as
		// active even though 0 has a real record.
		return 0 < (int)_value && (int)_value < getEnd();
	}

	public CustomizeSoldierListID(Def val) {
		_value = val;
	}

	public CustomizeSoldierListID(CustomizeSoldierListID val) {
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

	/// <summary>
	/// The operand is a by-value copy, so the increment is applied to that copy and returned; it
	/// does no bounds check and can step past the last record or from -1 to 0.
	/// </summary>
	public static CustomizeSoldierListID operator ++(CustomizeSoldierListID v1)
	{
		v1.SetValue(v1.GetValue() + 1);
		return v1;
	}

	public static CustomizeSoldierListID operator --(CustomizeSoldierListID v1)
	{
		v1.SetValue(v1.GetValue() - 1);
		return v1;
	}

	/// <summary>
	/// Equality, ordering and hashing all use the raw integer, so two IDs with the same index are
	/// interchangeable as dictionary keys whether or not that index is valid.
	/// </summary>
	public static bool operator ==(CustomizeSoldierListID v1, CustomizeSoldierListID v2)
	{
		return v1.GetValue() == v2.GetValue();
	}

	public static bool operator !=(CustomizeSoldierListID v1, CustomizeSoldierListID v2)
	{
		return !(v1 == v2);
	}

	/// <summary>
	/// Only a boxed CustomizeSoldierListID compares equal; a boxed int or Def with the same number
	/// fails the GetType check and returns false.
	/// </summary>
	public override bool Equals(object obj) {
		if( obj == null || GetType() != obj.GetType() )
			return false;
		CustomizeSoldierListID temp = (CustomizeSoldierListID)obj;
	    return GetValue() == temp.GetValue();
	}

	public bool Equals(CustomizeSoldierListID id)
	{
		return _value == id.GetEnum();
	}

	/// <summary>
	/// The hash is the index itself, so distinct indices never collide.
	/// </summary>
	public override int GetHashCode()
	{
	    return GetValue();
	}

	public static bool operator <(CustomizeSoldierListID v1, CustomizeSoldierListID v2)
	{
		return v1.GetValue() < v2.GetValue();
	}

	public static bool operator >(CustomizeSoldierListID v1, CustomizeSoldierListID v2)
	{
		return v2 < v1;
	}

	public static bool operator <=(CustomizeSoldierListID v1, CustomizeSoldierListID v2)
	{
		return v1.GetValue() <= v2.GetValue();
	}

	public static bool operator >=(CustomizeSoldierListID v1, CustomizeSoldierListID v2)
	{
		return v2 <= v1;
	}

	/// <summary>
	/// Any index outside 0..count-1 is reset to Begin: with 1 record, both -2 and 3 become 0. With
	/// no records loaded the result is still 0, which IsValid rejects.
	/// </summary>
	public void Clamp()
	{
		if ((int)_value < 0)
			_value = Begin;
		if (!((int)_value < getEnd()))
			_value = Begin;
	}

	public void SetClampValue(int value)
	{
		SetValue(value);
		Clamp();
	}

	/// <summary>
	/// Computes the same folding as Clamp but returns it without changing the stored value: stored
	/// 4 with 2 records gives 0 while the field keeps 4.
	/// </summary>
	public int GetClampValue()
	{
		int value = (int)_value;
		if (value < 0) value = 0;
		if (!(value < getEnd())) value = 0;
		return value;
	}

	/// <summary>
	/// Calls act once per loaded record, passing indices 0 through count-1 in order; the loop bound
	/// is recomputed each pass from getEnd.
	/// </summary>
	public static void for_each(Action<CustomizeSoldierListID> act)
	{
		for( Def v = Begin; v < (Def)getEnd(); ++v)
			act((CustomizeSoldierListID)v);
	}
	/// <summary>
	/// Linear search by exact, case-sensitive enumName comparison; the first match wins, and no
	/// match gives FindIndex's -1, the same number as Def.Invalid.
	/// </summary>
	public static int FindID(string enumname)
	{
		return DBSingleton<CustomizeSoldierListData>.Instance.Records.FindIndex( delegate(CustomizeSoldierListData x) {return x.enumName == enumname;});
	}
	/// <summary>
	/// Instance form of the static lookup; it ignores this ID's own value.
	/// </summary>
	public int IFindID(string enumname)
	{
		return FindID(enumname);
	}
}
/// <summary>
/// Same pattern as the list IDs but over CustomizeSortData records. It has no category or flag
/// fields and does not implement ICustomizeList.
/// </summary>
public struct CustomizeSortID : System.IEquatable<CustomizeSortID> {
	/// <summary>
	/// 初期ソート
	/// </summary>
	public enum Def
	{
		Begin = 0,
		Asc = 0,
		/// <summary>
		/// Unlike the other Def enums here, two indices are named, so the fixed End value is 2.
		/// </summary>
		Desc = 1,
		End,
		Invalid = -1,
	}
	public static readonly Def Begin = Def.Begin;
	public static readonly Def Asc = Def.Begin;
	public static readonly Def Desc = Def.Desc;
	public static readonly Def End = Def.End;
	public static readonly Def Invalid = Def.Invalid;

	private Def _value;

	public static implicit operator CustomizeSortID(Def id) { return new CustomizeSortID(id); }
	public static implicit operator CustomizeSortID(int id) { return new CustomizeSortID((Def)id); }
	public static implicit operator int(CustomizeSortID id) { return id.GetValue(); }

	public int enum_value
	{
		get
		{
			// Like the other record reads, this asserts in debug builds and returns 0 when the
			// index is outside the loaded CustomizeSortData records.
			if (IsValid()) return DBSingleton<CustomizeSortData>.Instance.Records[(int)_value].enumValue;
			Debug.Assert(false, "Invalid Record Access");
			return 0;
		}
	}

	public int GetEnumValue()
	{
		return enum_value;
	}
	/// <summary>
	/// EnumName
	/// </summary>
	public string enum_name
	{
		get
		{
			if (IsValid()) return DBSingleton<CustomizeSortData>.Instance.Records[(int)_value].enumName;
			Debug.Assert(false, "Invalid Record Access");
			return "";
		}
	}

	public string GetEnumName()
	{
		return enum_name;
	}
	/// <summary>
	/// 見出し
	/// </summary>
	public string name
	{
		get
		{
			if (IsValid()) return DBSingleton<CustomizeSortData>.Instance.Records[(int)_value].name;
			Debug.Assert(false, "Invalid Record Access");
			return "";
		}
	}

	public string GetName()
	{
		return name;
	}

	public static int getEnd()
	{
		return DBSingleton<CustomizeSortData>.Instance.Records.Count;
	}

	public bool IsValid()
	{
		return 0 <= (int)_value && (int)_value < getEnd();
	}

	public bool IsActive()
	{
		return 0 < (int)_value && (int)_value < getEnd();
	}

	public CustomizeSortID(Def val) {
		_value = val;
	}

	public CustomizeSortID(CustomizeSortID val) {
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

	public static CustomizeSortID operator ++(CustomizeSortID v1)
	{
		v1.SetValue(v1.GetValue() + 1);
		return v1;
	}

	public static CustomizeSortID operator --(CustomizeSortID v1)
	{
		v1.SetValue(v1.GetValue() - 1);
		return v1;
	}

	public static bool operator ==(CustomizeSortID v1, CustomizeSortID v2)
	{
		return v1.GetValue() == v2.GetValue();
	}

	public static bool operator !=(CustomizeSortID v1, CustomizeSortID v2)
	{
		return !(v1 == v2);
	}

	public override bool Equals(object obj) {
		if( obj == null || GetType() != obj.GetType() )
			return false;
		CustomizeSortID temp = (CustomizeSortID)obj;
	    return GetValue() == temp.GetValue();
	}

	public bool Equals(CustomizeSortID id)
	{
		return _value == id.GetEnum();
	}

	public override int GetHashCode()
	{
	    return GetValue();
	}

	public static bool operator <(CustomizeSortID v1, CustomizeSortID v2)
	{
		return v1.GetValue() < v2.GetValue();
	}

	public static bool operator >(CustomizeSortID v1, CustomizeSortID v2)
	{
		return v2 < v1;
	}

	public static bool operator <=(CustomizeSortID v1, CustomizeSortID v2)
	{
		return v1.GetValue() <= v2.GetValue();
	}

	public static bool operator >=(CustomizeSortID v1, CustomizeSortID v2)
	{
		return v2 <= v1;
	}

	/// <summary>
	/// Negative indices fold to Begin (0) as in the other types, but indices at or past the record
	/// count fold to Desc rather than Begin.
	/// </summary>
	public void Clamp()
	{
		if ((int)_value < 0)
			_value = Begin;
		// For example, with 2 records, 7 becomes Desc (1) and -3 becomes Asc (0); the upper case
		// is pinned to 1 whatever the record count is.
		if (!((int)_value < getEnd()))
			_value = Desc;
	}

	public void SetClampValue(int value)
	{
		SetValue(value);
		Clamp();
	}

	/// <summary>
	/// Mirrors Clamp without mutating: negative gives 0 and too-large gives 1, so 9 with 2 records
	/// returns 1.
	/// </summary>
	public int GetClampValue()
	{
		int value = (int)_value;
		if (value < 0) value = 0;
		if (!(value < getEnd())) value = 1;
		return value;
	}

	/// <summary>
	/// Visits each CustomizeSortData index from 0 up to the current record count, not up to the
	/// fixed Def.End.
	/// </summary>
	public static void for_each(Action<CustomizeSortID> act)
	{
		for( Def v = Begin; v < (Def)getEnd(); ++v)
			act((CustomizeSortID)v);
	}
	/// <summary>
	/// Returns the first CustomizeSortData index whose enumName matches exactly, or -1 when none
	/// does.
	/// </summary>
	public static int FindID(string enumname)
	{
		return DBSingleton<CustomizeSortData>.Instance.Records.FindIndex( delegate(CustomizeSortData x) {return x.enumName == enumname;});
	}
	public int IFindID(string enumname)
	{
		return FindID(enumname);
	}
}
/// <summary>
/// Same shape as the soldier list type but indexing CustomizeSystemvoiceListData; its one named
/// index, SystemVoice, is 0 and so equals Begin.
/// </summary>
public struct CustomizeSystemvoiceListID : System.IEquatable<CustomizeSystemvoiceListID>, ICustomizeList {
	public enum Def
	{
		Begin = 0,
		SystemVoice = 0,
		End,
		Invalid = -1,
	}
	public static readonly Def Begin = Def.Begin;
	public static readonly Def SystemVoice = Def.Begin;
	public static readonly Def End = Def.End;
	public static readonly Def Invalid = Def.Invalid;

	private Def _value;

	public static implicit operator CustomizeSystemvoiceListID(Def id) { return new CustomizeSystemvoiceListID(id); }
	public static implicit operator CustomizeSystemvoiceListID(int id) { return new CustomizeSystemvoiceListID((Def)id); }
	public static implicit operator int(CustomizeSystemvoiceListID id) { return id.GetValue(); }

	public int enum_value
	{
		get
		{
			// Out-of-range reads here and in the properties below assert in debug builds and fall
			// back to 0, an empty string or false.
			if (IsValid()) return DBSingleton<CustomizeSystemvoiceListData>.Instance.Records[(int)_value].enumValue;
			Debug.Assert(false, "Invalid Record Access");
			return 0;
		}
	}

	public int GetEnumValue()
	{
		return enum_value;
	}
	/// <summary>
	/// EnumName
	/// </summary>
	public string enum_name
	{
		get
		{
			if (IsValid()) return DBSingleton<CustomizeSystemvoiceListData>.Instance.Records[(int)_value].enumName;
			Debug.Assert(false, "Invalid Record Access");
			return "";
		}
	}

	public string GetEnumName()
	{
		return enum_name;
	}
	/// <summary>
	/// 見出し
	/// </summary>
	public string name
	{
		get
		{
			if (IsValid()) return DBSingleton<CustomizeSystemvoiceListData>.Instance.Records[(int)_value].name;
			Debug.Assert(false, "Invalid Record Access");
			return "";
		}
	}

	public string GetName()
	{
		return name;
	}
	/// <summary>
	/// CustomizeListCategory
	/// </summary>
	public CustomizeListCategoryID customize_list_category
	{
		get
		{
			// Casts the stored category number directly; the Invalid fallback is returned
			// silently, so a caller cannot tell a bad index from a record whose category is
			// Invalid.
			if (IsValid()) return (CustomizeListCategoryID.Def)DBSingleton<CustomizeSystemvoiceListData>.Instance.Records[(int)_value].customizeListCategory;
			return CustomizeListCategoryID.Invalid;
		}
	}

	public CustomizeListCategoryID GetCustomizeListCategory()
	{
		return customize_list_category;
	}
	/// <summary>
	/// サブカテゴリフラグ
	/// </summary>
	public bool sub_category_flag
	{
		get
		{
			// Like the display flag below, true only when the stored number is exactly 1.
			if (IsValid()) return DBSingleton<CustomizeSystemvoiceListData>.Instance.Records[(int)_value].subCategoryFlag == 1;
			Debug.Assert(false, "Invalid Record Access");
			return false;
		}
	}

	public bool IsSubCategory()
	{
		return sub_category_flag;
	}
	/// <summary>
	/// 表示フラグ
	/// </summary>
	public bool display_flag
	{
		get
		{
			if (IsValid()) return DBSingleton<CustomizeSystemvoiceListData>.Instance.Records[(int)_value].displayFlag == 1;
			Debug.Assert(false, "Invalid Record Access");
			return false;
		}
	}

	public bool IsDisplay()
	{
		return display_flag;
	}


	public static int getEnd()
	{
		return DBSingleton<CustomizeSystemvoiceListData>.Instance.Records.Count;
	}

	public bool IsValid()
	{
		return 0 <= (int)_value && (int)_value < getEnd();
	}

	public bool IsActive()
	{
		return 0 < (int)_value && (int)_value < getEnd();
	}

	public CustomizeSystemvoiceListID(Def val) {
		_value = val;
	}

	public CustomizeSystemvoiceListID(CustomizeSystemvoiceListID val) {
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

	public static CustomizeSystemvoiceListID operator ++(CustomizeSystemvoiceListID v1)
	{
		v1.SetValue(v1.GetValue() + 1);
		return v1;
	}

	public static CustomizeSystemvoiceListID operator --(CustomizeSystemvoiceListID v1)
	{
		v1.SetValue(v1.GetValue() - 1);
		return v1;
	}

	public static bool operator ==(CustomizeSystemvoiceListID v1, CustomizeSystemvoiceListID v2)
	{
		return v1.GetValue() == v2.GetValue();
	}

	public static bool operator !=(CustomizeSystemvoiceListID v1, CustomizeSystemvoiceListID v2)
	{
		return !(v1 == v2);
	}

	public override bool Equals(object obj) {
		if( obj == null || GetType() != obj.GetType() )
			return false;
		CustomizeSystemvoiceListID temp = (CustomizeSystemvoiceListID)obj;
	    return GetValue() == temp.GetValue();
	}

	public bool Equals(CustomizeSystemvoiceListID id)
	{
		return _value == id.GetEnum();
	}

	public override int GetHashCode()
	{
	    return GetValue();
	}

	public static bool operator <(CustomizeSystemvoiceListID v1, CustomizeSystemvoiceListID v2)
	{
		return v1.GetValue() < v2.GetValue();
	}

	public static bool operator >(CustomizeSystemvoiceListID v1, CustomizeSystemvoiceListID v2)
	{
		return v2 < v1;
	}

	public static bool operator <=(CustomizeSystemvoiceListID v1, CustomizeSystemvoiceListID v2)
	{
		return v1.GetValue() <= v2.GetValue();
	}

	public static bool operator >=(CustomizeSystemvoiceListID v1, CustomizeSystemvoiceListID v2)
	{
		return v2 <= v1;
	}

	/// <summary>
	/// Both out-of-range directions reset to Begin here: with 1 record, 1 and -1 both become 0.
	/// </summary>
	public void Clamp()
	{
		if ((int)_value < 0)
			_value = Begin;
		if (!((int)_value < getEnd()))
			_value = Begin;
	}

	public void SetClampValue(int value)
	{
		SetValue(value);
		Clamp();
	}

	/// <summary>
	/// Non-mutating version of Clamp; any index outside 0..count-1 reads as 0.
	/// </summary>
	public int GetClampValue()
	{
		int value = (int)_value;
		if (value < 0) value = 0;
		if (!(value < getEnd())) value = 0;
		return value;
	}

	/// <summary>
	/// Passes each index from 0 to count-1 of the system voice records to act, in ascending order.
	/// </summary>
	public static void for_each(Action<CustomizeSystemvoiceListID> act)
	{
		for( Def v = Begin; v < (Def)getEnd(); ++v)
			act((CustomizeSystemvoiceListID)v);
	}
	/// <summary>
	/// Exact-name search over CustomizeSystemvoiceListData; a missing name yields -1, which IsValid
	/// rejects.
	/// </summary>
	public static int FindID(string enumname)
	{
		return DBSingleton<CustomizeSystemvoiceListData>.Instance.Records.FindIndex( delegate(CustomizeSystemvoiceListData x) {return x.enumName == enumname;});
	}
	public int IFindID(string enumname)
	{
		return FindID(enumname);
	}
}
/// <summary>
/// Index into CustomizeTitleListData records, with two named entries: Title_Normal at 0 and
/// Title_General at 1.
/// </summary>
public struct CustomizeTitleListID : System.IEquatable<CustomizeTitleListID>, ICustomizeList {
	public enum Def
	{
		Begin = 0,
		Title_Normal = 0,
		/// <summary>
		/// The fixed End therefore equals 2, but bounds checks still come from the loaded record
		/// count.
		/// </summary>
		Title_General = 1,
		End,
		Invalid = -1,
	}
	public static readonly Def Begin = Def.Begin;
	public static readonly Def Title_Normal = Def.Begin;
	public static readonly Def Title_General = Def.Title_General;
	public static readonly Def End = Def.End;
	public static readonly Def Invalid = Def.Invalid;

	private Def _value;

	public static implicit operator CustomizeTitleListID(Def id) { return new CustomizeTitleListID(id); }
	public static implicit operator CustomizeTitleListID(int id) { return new CustomizeTitleListID((Def)id); }
	public static implicit operator int(CustomizeTitleListID id) { return id.GetValue(); }

	public int enum_value
	{
		get
		{
			// Reads enumValue from the title record at this index; with 2 records loaded only
			// indices 0 and 1 reach the record, and all others assert and return 0.
			if (IsValid()) return DBSingleton<CustomizeTitleListData>.Instance.Records[(int)_value].enumValue;
			Debug.Assert(false, "Invalid Record Access");
			return 0;
		}
	}

	public int GetEnumValue()
	{
		return enum_value;
	}
	/// <summary>
	/// EnumName
	/// </summary>
	public string enum_name
	{
		get
		{
			if (IsValid()) return DBSingleton<CustomizeTitleListData>.Instance.Records[(int)_value].enumName;
			Debug.Assert(false, "Invalid Record Access");
			return "";
		}
	}

	public string GetEnumName()
	{
		return enum_name;
	}
	/// <summary>
	/// 見出し
	/// </summary>
	public string name
	{
		get
		{
			if (IsValid()) return DBSingleton<CustomizeTitleListData>.Instance.Records[(int)_value].name;
			Debug.Assert(false, "Invalid Record Access");
			return "";
		}
	}

	public string GetName()
	{
		return name;
	}
	/// <summary>
	/// CustomizeListCategory
	/// </summary>
	public CustomizeListCategoryID customize_list_category
	{
		get
		{
			// Same unchecked cast of the stored category number as the other list types, with
			// Invalid returned quietly when the index has no record.
			if (IsValid()) return (CustomizeListCategoryID.Def)DBSingleton<CustomizeTitleListData>.Instance.Records[(int)_value].customizeListCategory;
			return CustomizeListCategoryID.Invalid;
		}
	}

	public CustomizeListCategoryID GetCustomizeListCategory()
	{
		return customize_list_category;
	}
	/// <summary>
	/// サブカテゴリフラグ
	/// </summary>
	public bool sub_category_flag
	{
		get
		{
			if (IsValid()) return DBSingleton<CustomizeTitleListData>.Instance.Records[(int)_value].subCategoryFlag == 1;
			Debug.Assert(false, "Invalid Record Access");
			return false;
		}
	}

	public bool IsSubCategory()
	{
		return sub_category_flag;
	}
	/// <summary>
	/// 表示フラグ
	/// </summary>
	public bool display_flag
	{
		get
		{
			if (IsValid()) return DBSingleton<CustomizeTitleListData>.Instance.Records[(int)_value].displayFlag == 1;
			Debug.Assert(false, "Invalid Record Access");
			return false;
		}
	}

	public bool IsDisplay()
	{
		return display_flag;
	}


	public static int getEnd()
	{
		return DBSingleton<CustomizeTitleListData>.Instance.Records.Count;
	}

	public bool IsValid()
	{
		return 0 <= (int)_value && (int)_value < getEnd();
	}

	public bool IsActive()
	{
		// With the two named titles loaded, only Title_General (1) counts as active; Title_Normal
		// (0) is valid but not active.
		return 0 < (int)_value && (int)_value < getEnd();
	}

	public CustomizeTitleListID(Def val) {
		_value = val;
	}

	public CustomizeTitleListID(CustomizeTitleListID val) {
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

	public static CustomizeTitleListID operator ++(CustomizeTitleListID v1)
	{
		v1.SetValue(v1.GetValue() + 1);
		return v1;
	}

	public static CustomizeTitleListID operator --(CustomizeTitleListID v1)
	{
		v1.SetValue(v1.GetValue() - 1);
		return v1;
	}

	public static bool operator ==(CustomizeTitleListID v1, CustomizeTitleListID v2)
	{
		return v1.GetValue() == v2.GetValue();
	}

	public static bool operator !=(CustomizeTitleListID v1, CustomizeTitleListID v2)
	{
		return !(v1 == v2);
	}

	public override bool Equals(object obj) {
		if( obj == null || GetType() != obj.GetType() )
			return false;
		CustomizeTitleListID temp = (CustomizeTitleListID)obj;
	    return GetValue() == temp.GetValue();
	}

	public bool Equals(CustomizeTitleListID id)
	{
		return _value == id.GetEnum();
	}

	public override int GetHashCode()
	{
	    return GetValue();
	}

	public static bool operator <(CustomizeTitleListID v1, CustomizeTitleListID v2)
	{
		return v1.GetValue() < v2.GetValue();
	}

	public static bool operator >(CustomizeTitleListID v1, CustomizeTitleListID v2)
	{
		return v2 < v1;
	}

	public static bool operator <=(CustomizeTitleListID v1, CustomizeTitleListID v2)
	{
		return v1.GetValue() <= v2.GetValue();
	}

	public static bool operator >=(CustomizeTitleListID v1, CustomizeTitleListID v2)
	{
		return v2 <= v1;
	}

	/// <summary>
	/// Like the sort type, this clamps low values to the start and high values to the last named
	/// entry, not to Begin.
	/// </summary>
	public void Clamp()
	{
		if ((int)_value < 0)
			_value = Begin;
		// For example, with 2 records, index 5 becomes Title_General (1); with 3 records, index 3
		// also becomes 1 rather than the last loaded record (2).
		if (!((int)_value < getEnd()))
			_value = Title_General;
	}

	public void SetClampValue(int value)
	{
		SetValue(value);
		Clamp();
	}

	/// <summary>
	/// Returns 0 for negatives and 1 for anything at or past the record count, leaving the stored
	/// value untouched.
	/// </summary>
	public int GetClampValue()
	{
		int value = (int)_value;
		if (value < 0) value = 0;
		if (!(value < getEnd())) value = 1;
		return value;
	}

	public static void for_each(Action<CustomizeTitleListID> act)
	{
		// Walks every loaded title record index in order, so records beyond the two named ones are
		// visited too.
		for( Def v = Begin; v < (Def)getEnd(); ++v)
			act((CustomizeTitleListID)v);
	}
	public static int FindID(string enumname)
	{
		// First exact enumName match among the title records, or -1 when no record has that name.
		return DBSingleton<CustomizeTitleListData>.Instance.Records.FindIndex( delegate(CustomizeTitleListData x) {return x.enumName == enumname;});
	}
	public int IFindID(string enumname)
	{
		return FindID(enumname);
	}
}
}
