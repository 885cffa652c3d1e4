/*
 * Wraps a numeric ID for printer error image records, stored as the Def enum, and reads that
 * record's fields from the shared DBSingleton<DB.Base.PrinterErrorImageData>.Instance.Records
 * list, using the ID's integer value as the list index. Validity is always checked against the
 * list's current Count, not against the enum's End member, so the loaded data decides which IDs
 * are usable. Conversions, setters and the ++/-- operators store any integer without checking it.
 * Checks happen only when a record is read (IsValid), when clamping (Clamp, GetClampValue) or when
 * iterating (for_each). Equality, ordering and hashing all compare the raw integer.
 */
using System;
using System.Diagnostics;
using DB.Base;

namespace DB {

	/// <summary>
	/// As a struct its default value holds _value 0, which is record 0: valid whenever Records is
	/// non-empty, but not "active" under IsActive.
	/// </summary>
	public struct PrinterErrorImageID : System.IEquatable<PrinterErrorImageID> {
		//!< 定義
		public enum Def{
			/// <summary>
			/// Begin and ENUM0000 share the value 0, so converting 0 back to a name may yield
			/// either member.
			/// </summary>
			Begin                                =   0,
			ENUM0000                             =   0,
			ENUM0001                             =   1,
			ENUM0002                             =   2,
			ENUM0003                             =   3,
			ENUM0004                             =   4,
			ENUM0005                             =   5,
			ENUM0006                             =   6,
			ENUM0007                             =   7,
			ENUM0008                             =   8,
			ENUM0009                             =   9,
			ENUM0010                             =   10,
			ENUM0011                             =   11,
			ENUM0012                             =   12,
			ENUM0013                             =   13,
			ENUM0014                             =   14,
			ENUM0015                             =   15,
			ENUM0016                             =   16,
			ENUM0017                             =   17,
			ENUM0018                             =   18,
			ENUM0019                             =   19,
			ENUM0020                             =   20,
			ENUM0021                             =   21,
			ENUM0022                             =   22,
			ENUM0023                             =   23,
			ENUM0024                             =   24,
			ENUM0025                             =   25,
			ENUM0026                             =   26,
			ENUM0027                             =   27,
			ENUM0028                             =   28,
			ENUM0029                             =   29,
			ENUM0030                             =   30,
			ENUM0031                             =   31,
			ENUM0032                             =   32,
			ENUM0033                             =   33,
			ENUM0034                             =   34,
			ENUM0035                             =   35,
			ENUM0036                             =   36,
			ENUM0037                             =   37,
			ENUM0038                             =   38,
			ENUM0039                             =   39,
			ENUM0040                             =   40,
			ENUM0041                             =   41,
			ENUM0042                             =   42,
			ENUM0043                             =   43,
			ENUM0044                             =   44,
			ENUM0045                             =   45,
			ENUM0046                             =   46,
			ENUM0047                             =   47,
			ENUM0048                             =   48,
			ENUM0049                             =   49,
			ENUM0050                             =   50,
			ENUM0051                             =   51,
			ENUM0052                             =   52,
			ENUM0053                             =   53,
			ENUM0054                             =   54,
			ENUM0055                             =   55,
			ENUM0056                             =   56,
			ENUM0057                             =   57,
			ENUM0058                             =   58,
			ENUM0059                             =   59,
			ENUM0060                             =   60,
			ENUM0061                             =   61,
			ENUM0062                             =   62,
			ENUM0063                             =   63,
			ENUM0064                             =   64,
			ENUM0065                             =   65,
			ENUM0066                             =   66,
			ENUM0067                             =   67,
			ENUM0068                             =   68,
			ENUM0069                             =   69,
			ENUM0070                             =   70,
			ENUM0071                             =   71,
			ENUM0072                             =   72,
			ENUM0073                             =   73,
			ENUM0074                             =   74,
			ENUM0075                             =   75,
			ENUM0076                             =   76,
			ENUM0077                             =   77,
			ENUM0078                             =   78,
			ENUM0079                             =   79,
			ENUM0080                             =   80,
			ENUM0081                             =   81,
			ENUM0082                             =   82,
			ENUM0083                             =   83,
			ENUM0084                             =   84,
			ENUM0085                             =   85,
			ENUM0086                             =   86,
			ENUM0087                             =   87,
			ENUM0088                             =   88,
			ENUM0089                             =   89,
			ENUM0090                             =   90,
			ENUM0091                             =   91,
			ENUM0092                             =   92,
			ENUM0093                             =   93,
			ENUM0094                             =   94,
			ENUM0095                             =   95,
			ENUM0096                             =   96,
			ENUM0097                             =   97,
			ENUM0098                             =   98,
			/// <summary>
			/// End (99) is one past ENUM0098, but range checks in this struct use Records.Count
			/// from getEnd() rather than this member.
			/// </summary>
			End                                  =   99,
			/// <summary>
			/// -1 equals the not-found result of FindID, so a failed lookup converts directly to
			/// Invalid.
			/// </summary>
			Invalid                              =   -1,
		}

		//!< 定義値
		public static readonly Def Begin    = Def.Begin;
		/// <summary>
		/// These static readonly fields copy each Def member so callers can write
		/// PrinterErrorImageID.ENUM0000 instead of PrinterErrorImageID.Def.ENUM0000.
		/// </summary>
		public static readonly Def ENUM0000 = Def.ENUM0000;
		public static readonly Def ENUM0001 = Def.ENUM0001;
		public static readonly Def ENUM0002 = Def.ENUM0002;
		public static readonly Def ENUM0003 = Def.ENUM0003;
		public static readonly Def ENUM0004 = Def.ENUM0004;
		public static readonly Def ENUM0005 = Def.ENUM0005;
		public static readonly Def ENUM0006 = Def.ENUM0006;
		public static readonly Def ENUM0007 = Def.ENUM0007;
		public static readonly Def ENUM0008 = Def.ENUM0008;
		public static readonly Def ENUM0009 = Def.ENUM0009;
		public static readonly Def ENUM0010 = Def.ENUM0010;
		public static readonly Def ENUM0011 = Def.ENUM0011;
		public static readonly Def ENUM0012 = Def.ENUM0012;
		public static readonly Def ENUM0013 = Def.ENUM0013;
		public static readonly Def ENUM0014 = Def.ENUM0014;
		public static readonly Def ENUM0015 = Def.ENUM0015;
		public static readonly Def ENUM0016 = Def.ENUM0016;
		public static readonly Def ENUM0017 = Def.ENUM0017;
		public static readonly Def ENUM0018 = Def.ENUM0018;
		public static readonly Def ENUM0019 = Def.ENUM0019;
		public static readonly Def ENUM0020 = Def.ENUM0020;
		public static readonly Def ENUM0021 = Def.ENUM0021;
		public static readonly Def ENUM0022 = Def.ENUM0022;
		public static readonly Def ENUM0023 = Def.ENUM0023;
		public static readonly Def ENUM0024 = Def.ENUM0024;
		public static readonly Def ENUM0025 = Def.ENUM0025;
		public static readonly Def ENUM0026 = Def.ENUM0026;
		public static readonly Def ENUM0027 = Def.ENUM0027;
		public static readonly Def ENUM0028 = Def.ENUM0028;
		public static readonly Def ENUM0029 = Def.ENUM0029;
		public static readonly Def ENUM0030 = Def.ENUM0030;
		public static readonly Def ENUM0031 = Def.ENUM0031;
		public static readonly Def ENUM0032 = Def.ENUM0032;
		public static readonly Def ENUM0033 = Def.ENUM0033;
		public static readonly Def ENUM0034 = Def.ENUM0034;
		public static readonly Def ENUM0035 = Def.ENUM0035;
		public static readonly Def ENUM0036 = Def.ENUM0036;
		public static readonly Def ENUM0037 = Def.ENUM0037;
		public static readonly Def ENUM0038 = Def.ENUM0038;
		public static readonly Def ENUM0039 = Def.ENUM0039;
		public static readonly Def ENUM0040 = Def.ENUM0040;
		public static readonly Def ENUM0041 = Def.ENUM0041;
		public static readonly Def ENUM0042 = Def.ENUM0042;
		public static readonly Def ENUM0043 = Def.ENUM0043;
		public static readonly Def ENUM0044 = Def.ENUM0044;
		public static readonly Def ENUM0045 = Def.ENUM0045;
		public static readonly Def ENUM0046 = Def.ENUM0046;
		public static readonly Def ENUM0047 = Def.ENUM0047;
		public static readonly Def ENUM0048 = Def.ENUM0048;
		public static readonly Def ENUM0049 = Def.ENUM0049;
		public static readonly Def ENUM0050 = Def.ENUM0050;
		public static readonly Def ENUM0051 = Def.ENUM0051;
		public static readonly Def ENUM0052 = Def.ENUM0052;
		public static readonly Def ENUM0053 = Def.ENUM0053;
		public static readonly Def ENUM0054 = Def.ENUM0054;
		public static readonly Def ENUM0055 = Def.ENUM0055;
		public static readonly Def ENUM0056 = Def.ENUM0056;
		public static readonly Def ENUM0057 = Def.ENUM0057;
		public static readonly Def ENUM0058 = Def.ENUM0058;
		public static readonly Def ENUM0059 = Def.ENUM0059;
		public static readonly Def ENUM0060 = Def.ENUM0060;
		public static readonly Def ENUM0061 = Def.ENUM0061;
		public static readonly Def ENUM0062 = Def.ENUM0062;
		public static readonly Def ENUM0063 = Def.ENUM0063;
		public static readonly Def ENUM0064 = Def.ENUM0064;
		public static readonly Def ENUM0065 = Def.ENUM0065;
		public static readonly Def ENUM0066 = Def.ENUM0066;
		public static readonly Def ENUM0067 = Def.ENUM0067;
		public static readonly Def ENUM0068 = Def.ENUM0068;
		public static readonly Def ENUM0069 = Def.ENUM0069;
		public static readonly Def ENUM0070 = Def.ENUM0070;
		public static readonly Def ENUM0071 = Def.ENUM0071;
		public static readonly Def ENUM0072 = Def.ENUM0072;
		public static readonly Def ENUM0073 = Def.ENUM0073;
		public static readonly Def ENUM0074 = Def.ENUM0074;
		public static readonly Def ENUM0075 = Def.ENUM0075;
		public static readonly Def ENUM0076 = Def.ENUM0076;
		public static readonly Def ENUM0077 = Def.ENUM0077;
		public static readonly Def ENUM0078 = Def.ENUM0078;
		public static readonly Def ENUM0079 = Def.ENUM0079;
		public static readonly Def ENUM0080 = Def.ENUM0080;
		public static readonly Def ENUM0081 = Def.ENUM0081;
		public static readonly Def ENUM0082 = Def.ENUM0082;
		public static readonly Def ENUM0083 = Def.ENUM0083;
		public static readonly Def ENUM0084 = Def.ENUM0084;
		public static readonly Def ENUM0085 = Def.ENUM0085;
		public static readonly Def ENUM0086 = Def.ENUM0086;
		public static readonly Def ENUM0087 = Def.ENUM0087;
		public static readonly Def ENUM0088 = Def.ENUM0088;
		public static readonly Def ENUM0089 = Def.ENUM0089;
		public static readonly Def ENUM0090 = Def.ENUM0090;
		public static readonly Def ENUM0091 = Def.ENUM0091;
		public static readonly Def ENUM0092 = Def.ENUM0092;
		public static readonly Def ENUM0093 = Def.ENUM0093;
		public static readonly Def ENUM0094 = Def.ENUM0094;
		public static readonly Def ENUM0095 = Def.ENUM0095;
		public static readonly Def ENUM0096 = Def.ENUM0096;
		public static readonly Def ENUM0097 = Def.ENUM0097;
		public static readonly Def ENUM0098 = Def.ENUM0098;
		public static readonly Def End      = Def.End;
		public static readonly Def Invalid  = Def.Invalid;

		//!< 値設定Def
		private Def _value;

		///==========================
		public static implicit operator PrinterErrorImageID(Def id) {
			return new PrinterErrorImageID(id);
		}
		///==========================
		public static implicit operator PrinterErrorImageID(int id) {
			// The cast accepts any int, including values outside the declared members, such as
			// 500, which is stored as-is and only rejected later by IsValid.
			return new PrinterErrorImageID((Def)id);
		}
		///==========================
		public static implicit operator int(PrinterErrorImageID id) {
			// Lets an ID be used directly as a list index or in integer arithmetic.
			return (id.GetValue());
		}
		///==========================
		public int enum_value {
			get {
				if (IsValid() == true) {
					// The integer value doubles as the list index, so ID 5 reads Records[5]; the
					// singleton is looked up again on every access.
					return DBSingleton<DB.Base.PrinterErrorImageData>.Instance.Records[(int)_value].enumValue;
				}else{
					// System.Diagnostics.Debug.Assert only runs in DEBUG builds. In other builds
					// an invalid ID silently yields 0 here, and "" in the string getters below.
					Debug.Assert(false,"Invalid Record Access");
					return	0;
				}
			}
		}
		///==========================
		public int GetEnumValue() {
			// Method form of the enum_value property, with the same assertion and 0 fallback for
			// an invalid ID.
			return enum_value;
		}
		///==========================
		public string enum_name {
			get {
				if (IsValid() == true) {
					// Returns the record's stored enumName, which is the same string that FindID
					// matches against.
					return DBSingleton<DB.Base.PrinterErrorImageData>.Instance.Records[(int)_value].enumName;
				}else{
					Debug.Assert(false,"Invalid Record Access");
					return	"";
				}
			}
		}
		///==========================
		public string GetEnumName() {
			return enum_name;
		}
		///==========================
		public string name {
			get {
				if (IsValid() == true) {
					// Same validity guard as enum_value; an out-of-range ID produces an empty
					// string instead of throwing.
					return DBSingleton<DB.Base.PrinterErrorImageData>.Instance.Records[(int)_value].name;
				}else{
					Debug.Assert(false,"Invalid Record Access");
					return	"";
				}
			}
		}
		///==========================
		public string GetName() {
			return name;
		}
		///==========================
		public string default_explanation {
			get {
				if (IsValid() == true) {
					// Reads the record's defaultExplanation field; like the other getters it hands
					// back "" when the ID is out of range.
					return DBSingleton<DB.Base.PrinterErrorImageData>.Instance.Records[(int)_value].defaultExplanation;
				}else{
					Debug.Assert(false,"Invalid Record Access");
					return	"";
				}
			}
		}
		///==========================
		public string GetDefaultExplanation() {
			return default_explanation;
		}
		///==========================
		/// <summary>
		/// 終端
		/// </summary>
		public static int getEnd() {
			// The exclusive upper bound for every range check and loop in this struct; an empty
			// list makes every ID invalid.
			return DBSingleton<DB.Base.PrinterErrorImageData>.Instance.Records.Count;
		}
		///==========================
		/// <summary>
		/// 有効であるかどうかを調べる
		/// 戻り値： true = 有効　/　false = 無効
		/// </summary>
		public bool IsValid() {
			// Accepts 0 through Count-1. For example, with 99 records the values 0 to 98 pass,
			// while -1 (Invalid) and 99 fail.
			return ( 0 <= (int)_value && (int)_value < getEnd());
		}
		///==========================
		/// <summary>
		/// 有効な
		/// </summary>
		public bool IsActive() {
			// Same as IsValid but excludes 0, so Begin/ENUM0000 counts as valid yet inactive.
			return ( 0 < (int)_value && (int)_value < getEnd());
		}
		///==========================
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public PrinterErrorImageID(Def val)
		{
			// No range check is made here; invalid values are kept and detected later.
			_value = val;
		}
		///==========================
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public PrinterErrorImageID(PrinterErrorImageID val)
		{
			// Copies only the stored enum value; since the struct has no other fields, the result
			// equals the source.
			_value = val._value;
		}
		///==========================
		/// <summary>
		/// 設定
		/// </summary>
		public void SetValue(int value) {
			// Unchecked cast, so SetValue(-1) stores Invalid and SetValue(200) stores 200. Use
			// SetClampValue to keep the value in range.
			_value = (Def)value;
		}
		///==========================
		/// <summary>
		/// 取得
		/// </summary>
		public int GetValue() {
			// Raw integer of the stored value, used by the comparison operators, GetHashCode and
			// the int conversion.
			return (int)_value;
		}
		///==========================
		public void SetEnum(Def value) {
			_value = value;
		}
		///==========================
		public Def GetEnum() {
			return _value;
		}
		///==========================
		/// <summary>
		/// IDを進める
		/// </summary>
		public static PrinterErrorImageID operator ++ (PrinterErrorImageID v1){
			// v1 is a copy passed by value, and the incremented copy is returned. There is no
			// upper bound, so stepping past the last record gives an ID that fails IsValid.
			v1.SetValue(v1.GetValue()+1);
			return	v1;
		}
		///==========================
		/// <summary>
		/// IDを戻す
		/// </summary>
		public static PrinterErrorImageID operator -- (PrinterErrorImageID v1){
			// Decrementing from 0 gives -1, which is Def.Invalid, with no wraparound.
			v1.SetValue(v1.GetValue()-1);
			return	v1;
		}
		///==========================
		/// <summary>
		/// 比較
		/// </summary>
		public static bool operator == (PrinterErrorImageID v1, PrinterErrorImageID v2){
			// Compares integer values, so two IDs holding the same out-of-range number are equal.
			return v1.GetValue() == v2.GetValue();
		}
		///==========================
		/// <summary>
		/// 比較
		/// </summary>
		public static bool operator != (PrinterErrorImageID v1, PrinterErrorImageID v2){
			return !(v1 == v2);
		}
		///==========================
		/// <summary>
		/// 比較
		/// </summary>
		public override bool Equals(object obj){
			// Requires the exact same runtime type, so a boxed Def or a boxed int never equals a
			// PrinterErrorImageID, even with the same number.
			if(null == obj || this.GetType() != obj.GetType()){
				return false;
			}

			PrinterErrorImageID v2 = (PrinterErrorImageID)obj;
			return GetValue() == v2.GetValue();
		}
		///==========================
		/// <summary>
		/// 比較
		/// </summary>
		public bool Equals(PrinterErrorImageID id) {
			// Typed overload for IEquatable; comparing the enums gives the same result as
			// comparing their integer values.
			return _value == id.GetEnum();
		}
		///==========================
		/// <summary>
		/// ハッシュ値
		/// </summary>
		public override int GetHashCode(){
			// Returning the integer keeps the hash consistent with ==, since equal IDs hold equal
			// values.
			return GetValue();
		}
		///==========================
		/// <summary>
		/// 比較
		/// </summary>
		public static bool operator <  (PrinterErrorImageID v1, PrinterErrorImageID v2){
			// Ordering follows the integer value, so Invalid (-1) sorts before every valid ID.
			return (v1.GetValue() <  v2.GetValue());
		}
		///==========================
		/// <summary>
		/// 比較
		/// </summary>
		public static bool operator >  (PrinterErrorImageID v1, PrinterErrorImageID v2){
			// Defined through < with the operands swapped, so both operators always agree.
			return (v2 < v1);
		}
		///==========================
		/// <summary>
		/// 比較
		/// </summary>
		public static bool operator <= (PrinterErrorImageID v1, PrinterErrorImageID v2){
			return (v1.GetValue() <= v2.GetValue());
		}
		///==========================
		/// <summary>
		/// 比較
		/// </summary>
		public static bool operator >= (PrinterErrorImageID v1, PrinterErrorImageID v2){
			// Defined through <= with the operands swapped, mirroring how > is built from <.
			return (v2 <= v1);
		}
		///==========================
		/// <summary>
		/// 有効な値にクランプする
		/// </summary>
		public void Clamp(){
		    // Negative values, including Invalid, are raised to Begin (0).
		    if((int)_value < 0){
				_value = Def.Begin;
			}
		    // Any value at or above Records.Count is set to the fixed ENUM0098 (98), whatever the
		    // actual record count is. For example, 120 becomes 98.
		    if((int)_value >= getEnd()){
				_value = Def.ENUM0098;
			}
		}
		///==========================
		public void SetClampValue(int value) {
			// Stores the raw value first, then clamps it, so the stored value ends up within the
			// bounds Clamp applies.
			SetValue(value);
			Clamp();
		}
		///==========================
		public int GetClampValue() {
			// Works on a local copy, so unlike Clamp this leaves _value unchanged.
			int clamped = (int)_value;
		    if(clamped < 0){
				clamped = 0;
			}
		    // Uses the same fixed upper result as Clamp: with any Count, a value of Count or more
		    // returns 98.
		    if(clamped >= getEnd()){
				clamped = 98;
			}
			return clamped;
		}
		///==========================
		/// <summary>
		/// 全IDを列挙する
		/// </summary>
		public static void for_each(Action<PrinterErrorImageID> act) {
			// Begin is a static field of type Def, so id is a plain enum here and ++id steps the
			// enum itself.
			Def id = Begin;
			// Calls act once for each index from 0 to Count-1 in ascending order. With an empty
			// Records list the action is never called, and the bound is read again on each pass.
			for (; (int)id<getEnd(); ++id){
				act((PrinterErrorImageID)id);
			}
		}
		///==========================
		/// <summary>
		/// IDを列挙名から探す
		/// </summary>
		public static int FindID(string enumname) {
			// List FindIndex returns the first record whose enumName matches with ordinal ==
			// comparison, or -1 (Def.Invalid) when none matches. With duplicate names the earlier
			// index wins.
			return DBSingleton<DB.Base.PrinterErrorImageData>.Instance.Records.FindIndex((item) =>{ return item.enumName==enumname;});
		}
		///==========================
		/// <summary>
		/// IDを列挙名から探す
		/// </summary>
		public int IFindID(string enumname) {
			// Instance wrapper that ignores this ID's own value and just forwards to the static
			// FindID.
			return FindID(enumname);
		}
	}
}
