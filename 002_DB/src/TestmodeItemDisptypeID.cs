/*
 * Wraps an index into the item display type records in DBSingleton<TestmodeItemDisptypeData> and
 * exposes each record's enum value, enum name and name. It provides the same validity, clamping,
 * ordering and lookup helpers as the other ID structs, and TestmodeInputTmlID.display_type returns
 * values of this type.
 */
using System.Diagnostics;

namespace DB
{
public struct TestmodeItemDisptypeID : System.IEquatable<TestmodeItemDisptypeID>
{
	public static readonly Def	Begin = Def.Begin;
	/// <summary>
	/// Normal shares value 0 with Begin, so both names select the first record.
	/// </summary>
	public static readonly Def	Normal = Def.Begin;
	public static readonly Def	Comment = Def.Comment;
	public static readonly Def	MultiLineComment = Def.MultiLineComment;
	public static readonly Def	End = Def.End;
	public static readonly Def	Invalid = Def.Invalid;
	/// <summary>
	/// Defines three display kinds numbered 0 to 2, with End at 3 and Invalid at -1.
	/// </summary>
	public enum Def
	{
		Begin = 0,
		Normal = 0,
		Comment,
		MultiLineComment,
		End,
		Invalid = -1,
	}

	private Def _value;
	public static implicit operator TestmodeItemDisptypeID(Def id) { return new TestmodeItemDisptypeID(id); }
	/// <summary>
	/// Converts without a range check, so IsValid decides later whether the number indexes a loaded
	/// record.
	/// </summary>
	public static implicit operator TestmodeItemDisptypeID(int id) { return new TestmodeItemDisptypeID((Def)id); }
	public static implicit operator int(TestmodeItemDisptypeID id) { return id.GetValue(); }

	//----

	public int	enum_value		{ get { if(IsValid()) return DB.Base.DBSingleton<DB.Base.TestmodeItemDisptypeData>.Instance.Records[(int)_value].enumValue; else { Debug.Assert(false, "Invalid Record Access"); return 0; } } }
	/// <summary>
	/// The properties read Records[_value] only when IsValid holds. Otherwise Debug.Assert fires
	/// and the property returns 0 or an empty string.
	/// </summary>
	public int	GetEnumValue() { return this.enum_value; }
	public string	enum_name		{ get { if(IsValid()) return DB.Base.DBSingleton<DB.Base.TestmodeItemDisptypeData>.Instance.Records[(int)_value].enumName; else { Debug.Assert(false, "Invalid Record Access"); return ""; } } }
	public string	GetEnumName() { return this.enum_name; }
	public string	name		{ get { if(IsValid()) return DB.Base.DBSingleton<DB.Base.TestmodeItemDisptypeData>.Instance.Records[(int)_value].name; else { Debug.Assert(false, "Invalid Record Access"); return ""; } } }
	public string	GetName() { return this.name; }

	//----

	public static int	getEnd() { return DB.Base.DBSingleton<DB.Base.TestmodeItemDisptypeData>.Instance.Records.Count; }
	public bool	IsValid() { return 0 <= (int)_value && _value < (Def)getEnd(); }
	/// <summary>
	/// Excludes Normal at index 0, so only Comment and MultiLineComment count as active when all
	/// three records exist.
	/// </summary>
	public bool	IsActive() { return 0 < (int)_value && (int)_value < getEnd(); }
	public TestmodeItemDisptypeID(Def val) { this._value = val; }
	public TestmodeItemDisptypeID(TestmodeItemDisptypeID val) { this._value = val._value; }
	public void	SetValue(int value) { _value = (Def)value; }
	public int	GetValue() { return (int)_value; }
	public void	SetEnum(Def value) { _value = value; }
	public Def	GetEnum() { return _value; }
	/// <summary>
	/// Works on the passed copy and applies no bound, so incrementing MultiLineComment gives 3,
	/// which fails IsValid with three records.
	/// </summary>
	public static TestmodeItemDisptypeID operator ++(TestmodeItemDisptypeID v1)
	{
		v1.SetValue(v1.GetValue() + 1);
		return v1;
	}
	public static TestmodeItemDisptypeID operator --(TestmodeItemDisptypeID v1)
	{
		v1.SetValue(v1.GetValue() - 1);
		return v1;
	}
	public static bool	operator==(TestmodeItemDisptypeID v1, TestmodeItemDisptypeID v2) { return v1.GetValue() == v2.GetValue(); }
	public static bool	operator!=(TestmodeItemDisptypeID v1, TestmodeItemDisptypeID v2) { return !(v1 == v2); }
	/// <summary>
	/// Returns false for null or for any other type before unboxing, then compares integers the
	/// same way operator== does.
	/// </summary>
	public override bool	Equals(object obj) { if(obj == null || GetType() != obj.GetType()) return false; TestmodeItemDisptypeID v1	= (TestmodeItemDisptypeID)obj; return (GetValue() == v1.GetValue()) ; }
	public bool	Equals(TestmodeItemDisptypeID id)		{ return _value == id.GetEnum(); }
	public override int	GetHashCode()	{ return GetValue(); }
	public static bool	operator<(TestmodeItemDisptypeID v1, TestmodeItemDisptypeID v2)
	{
		return v1.GetValue() < v2.GetValue();
	}
	public static bool	operator>(TestmodeItemDisptypeID v1, TestmodeItemDisptypeID v2)
	{
		return v2 < v1;
	}
	public static bool	operator<=(TestmodeItemDisptypeID v1, TestmodeItemDisptypeID v2)
	{
		return v1.GetValue() <= v2.GetValue();
	}
	public static bool	operator>=(TestmodeItemDisptypeID v1, TestmodeItemDisptypeID v2)
	{
		return v2 <= v1;
	}

	public void	Clamp()
	{
		if((int)_value < 0) _value = Def.Begin;
		// The upper clamp target is Def.End - 1, which is MultiLineComment (2). Example: 7 becomes
		// 2, and -1 becomes Normal.
		if((int)_value >= getEnd()) _value = Def.End - 1;
	}
	public void	SetClampValue(int value)
	{
		this.SetValue(value);
		this.Clamp();
	}
	public int	GetClampValue()
	{
		int	value = (int)_value;
		if(value < 0) value = 0;
		if(value >= getEnd()) value = (int)Def.End - 1;
		return value;
	}
	public static void for_each(System.Action<TestmodeItemDisptypeID> act)
	{
		// Runs the action once per loaded record starting from index 0, and the enum's End plays
		// no part.
		for(Def i = Begin ; (int)i < TestmodeItemDisptypeID.getEnd() ; ++i) act((TestmodeItemDisptypeID)i);
	}

	//----

	public static int	FindID(string enumname)
	{
		// Matches enumName exactly and returns the first matching index, so duplicate names
		// resolve to the earliest row.
		return DB.Base.DBSingleton<DB.Base.TestmodeItemDisptypeData>.Instance.Records.FindIndex(x => x.enumName == enumname);
	}
	public int	IFindID(string enumname)						{ return FindID(enumname); }
}
}
