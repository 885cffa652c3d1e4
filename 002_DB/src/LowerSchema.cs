/*
 * Gives typed identifiers for two tables of printer error data. Each is a struct around an enum
 * whose integer value is used directly as the row index into the Records list held by a
 * DBSingleton of the matching data class. Every property reads one column of the row at that index
 * after checking that the index lies between zero and the current record count; when it is out of
 * range, the property asserts in debug builds and returns a default. PrinterErrorID links to the
 * other table through its detail column, which it turns into a PrinterErrorDetailID. Both structs
 * also offer conversions to and from int, comparison by integer value, clamping, iteration over
 * all rows and lookup of a row by its enum name.
 */
using System;
using System.Diagnostics;

/// <summary>
/// 下位スキーマ関連
/// </summary>
namespace DB
{

	/// <summary>
	///   PrinterErrorDetail識別ID
	/// </summary>
	public struct PrinterErrorDetailID : IEquatable<PrinterErrorDetailID>
	{
		/// <summary>
		/// 列挙型　PrinterErrorDetail
		/// </summary>
		public enum Def
		{
			/// <summary>
			/// Begin and ENUM0000 share the value zero, so both name the first row; End is the
			/// enum's own upper mark, while the range checks below use the record count instead.
			/// </summary>
			Begin=0,
			ENUM0000=0,
			ENUM0001=1,
			ENUM0002=2,
			ENUM0003=3,
			ENUM0004=4,
			ENUM0005=5,
			ENUM0006=6,
			ENUM0007=7,
			ENUM0008=8,
			ENUM0009=9,
			ENUM0010=10,
			ENUM0011=11,
			ENUM0012=12,
			ENUM0013=13,
			ENUM0014=14,
			ENUM0015=15,
			Cleaning=16,
			ENUM0018=17,
			ENUM0019=18,
			End=19,
			Invalid=-1
		};

		/// <summary>
		/// Static copies of the enum members, so callers can write PrinterErrorDetailID.Cleaning
		/// and get a Def that converts implicitly to the struct.
		/// </summary>
		public static readonly Def Begin = Def.Begin;
		public static readonly Def ENUM0000 = Def.Begin;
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
		public static readonly Def Cleaning = Def.Cleaning;
		public static readonly Def ENUM0018 = Def.ENUM0018;
		public static readonly Def ENUM0019 = Def.ENUM0019;
		public static readonly Def End = Def.End;
		public static readonly Def Invalid = Def.Invalid;

		/// <summary>
		/// The only state is the enum value, which doubles as the row index; a default struct holds
		/// zero, the first row.
		/// </summary>
		Def _value;
		public static implicit operator PrinterErrorDetailID(Def id)
		{
			return new PrinterErrorDetailID(id);
		}
		/// <summary>
		/// Any int is accepted unchecked; for example, -5 gives a struct whose IsValid is false,
		/// and the property getters then fall into their fallback branch.
		/// </summary>
		public static implicit operator PrinterErrorDetailID(int id)
		{
			return new PrinterErrorDetailID((Def)id);
		}
		public static implicit operator int(PrinterErrorDetailID id)
		{
			return id.GetValue();
		}

		public int enum_value
		{
			get {
				// The record list is indexed only after IsValid passes, so a value of -1, or one
				// at or past Count, never reaches the list indexer.
				if( IsValid() ) return Base.DBSingleton<Base.PrinterErrorDetailData>.Instance.Records[(int)_value].enumValue;

				// Debug.Assert is compiled only into debug builds, so release callers get the zero
				// below silently and must check IsValid themselves when zero can be a real value.
				Debug.Assert(false, "Invalid Record Access");
				return 0;
			}
		}
		public int GetEnumValue() { return enum_value; }

		public string enum_name
		{
			get {
				if( IsValid() ) return Base.DBSingleton<Base.PrinterErrorDetailData>.Instance.Records[(int)_value].enumName;

				Debug.Assert(false, "Invalid Record Access");
				return "";
			}
		}
		public string GetEnumName() { return enum_name; }

		/// <summary>
		/// ｴﾗｰ詳細文字列
		/// </summary>
		public string name
		{
			get {
				if( IsValid() ) return Base.DBSingleton<Base.PrinterErrorDetailData>.Instance.Records[(int)_value].name;

				Debug.Assert(false, "Invalid Record Access");
				return "";
			}
		}
		public string GetName() { return name; }
		/// <summary>
		/// The upper bound comes from the loaded record count, not from Def.End, so validity
		/// follows the data actually present in the singleton.
		/// </summary>
		public static int getEnd()
		{
			return Base.DBSingleton<Base.PrinterErrorDetailData>.Instance.Records.Count;
		}
		/// <summary>
		/// True for indices zero through Count minus one; with 19 records, 0 and 18 are valid,
		/// while 19 and -1 (Invalid) are not.
		/// </summary>
		public bool IsValid() 
		{ 
			return (0 <= (int)_value)
				&& ((int)_value < PrinterErrorDetailID.getEnd());
		}
		/// <summary>
		/// Like IsValid but excludes Begin, so row zero counts as valid but not active.
		/// </summary>
		public bool IsActive() 
		{ 
			return (int)PrinterErrorDetailID.Begin < (int)_value
				&& (int)_value < PrinterErrorDetailID.getEnd();
		}

		/// <summary>
		/// Initializes a new instance of the DB.PrinterErrorDetailID to value of PrinterErrorDetailID.Def.
		/// </summary>
		public PrinterErrorDetailID(Def val)
		{
			_value = val;
		}
		/// <summary>
		/// Initializes a new instance of the DB.PrinterErrorDetailID to value of DB.PrinterErrorDetailID.
		/// </summary>
		public PrinterErrorDetailID(PrinterErrorDetailID val)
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
			this._value = value;
		}
		public Def GetEnum()
		{
			return this._value;
		}
		/// <summary>
		/// The operand is a copy of the struct, so the change is made on that copy and returned;
		/// x++ then stores the result back into x. No range check is done, so stepping past the
		/// last row or below zero yields values that IsValid rejects.
		/// </summary>
		public static PrinterErrorDetailID operator ++(PrinterErrorDetailID v1)
		{
			v1.SetValue(v1.GetValue() + 1);
			return v1;
		}
		public static PrinterErrorDetailID operator --(PrinterErrorDetailID v1)
		{
			v1.SetValue(v1.GetValue() - 1);
			return v1;
		}
		/// <summary>
		/// Equality and ordering all compare the integer value only, so two IDs built from a Def
		/// and from the same int are equal and sort by row order.
		/// </summary>
		public static bool operator ==(PrinterErrorDetailID v1, PrinterErrorDetailID v2)
		{
			return v1.GetValue() == v2.GetValue();
		}
		public static bool operator !=(PrinterErrorDetailID v1, PrinterErrorDetailID v2)
		{
			return !(v1 == v2);
		}
		public override bool Equals(Object obj)
		{
			// The exact type check means a boxed int or Def is never equal here, even with the
			// same number, although == with an int still works through the implicit conversion.
			if (obj == null || GetType() != obj.GetType()) return false;
			PrinterErrorDetailID right = (PrinterErrorDetailID)obj;
			return (GetValue() == right.GetValue());
		}
		public bool Equals(PrinterErrorDetailID id)
		{
			return (this._value == id.GetEnum());
		}
		public override int GetHashCode()
		{
			return GetValue();
		}
		public static bool operator <(PrinterErrorDetailID v1, PrinterErrorDetailID v2)
		{
			return v1.GetValue() < v2.GetValue();
		}
		public static bool operator>(PrinterErrorDetailID v1, PrinterErrorDetailID v2)
		{
			return v2 < v1;
		}
		public static bool operator <=(PrinterErrorDetailID v1, PrinterErrorDetailID v2)
		{
			return v1.GetValue() <= v2.GetValue();
		}
		public static bool operator >=(PrinterErrorDetailID v1, PrinterErrorDetailID v2)
		{
			return v2 <= v1;
		}

		/// <summary>
		/// Values below zero become Begin; values at or past the record count become the fixed
		/// member ENUM0019 (18). For example, with 19 records, 25 clamps to 18 and -3 clamps to 0.
		/// </summary>
		public void Clamp()
		{
			if ((int)_value < (int)PrinterErrorDetailID.Begin) _value = Def.Begin;
			if ((int)_value >= PrinterErrorDetailID.getEnd()) _value = Def.ENUM0019;
		}
		/// <summary>
		/// Stores the raw value first and then applies Clamp in place, so the stored value follows
		/// the same two rules.
		/// </summary>
		public void SetClampValue(int value)
		{
			this.SetValue(value);
			this.Clamp();
		}
		/// <summary>
		/// Uses the same bounds as Clamp, but works on a local copy so the stored value is left
		/// unchanged.
		/// </summary>
		public int GetClampValue()
		{
			int temp = (int)_value;

			if (temp < (int)PrinterErrorDetailID.Begin) temp = (int)PrinterErrorDetailID.Begin;
			if (temp >= PrinterErrorDetailID.getEnd()) temp = (int)PrinterErrorDetailID.ENUM0019;

			return temp;
		}

		/// @param act 1レコードごとに呼ばれるAction<PrinterErrorDetailID>
		public static void for_each(Action<PrinterErrorDetailID> act)
		{
			// Each Def index is converted implicitly to the struct before act is called; getEnd is
			// re-read on every pass, so the loop covers rows 0 to Count minus one.
			for (Def ix = PrinterErrorDetailID.Begin; ix < (Def)PrinterErrorDetailID.getEnd(); ++ix)
			{
				act(ix);
			}
		}

		/// <summary>
		/// List FindIndex returns the first row whose enumName matches by ordinal, case-sensitive
		/// string equality, or -1 when none does, which is the value of Def.Invalid.
		/// </summary>
		public static int FindID(string enumname) {
			return Base.DBSingleton<Base.PrinterErrorDetailData>.Instance.Records.FindIndex(
				delegate (Base.PrinterErrorDetailData x)
				{
					return (x.enumName == enumname);
				}
			);
		}
		/// <summary>
		/// An instance wrapper over the static lookup; it ignores this struct's own value.
		/// </summary>
		public int IFindID(string enumname)
		{
			return PrinterErrorDetailID.FindID(enumname);
		}

	}

	/// <summary>
	///   PrinterError識別ID
	/// </summary>
	public struct PrinterErrorID : IEquatable<PrinterErrorID>, IErrorData
	{
		/// <summary>
		/// 列挙型　PrinterError
		/// </summary>
		public enum Def
		{
			/// <summary>
			/// Same layout as the detail enum, with End at 65; the named members sit among the
			/// numbered ones at their row positions, such as DoorOpen at 1 and RibonNearlyEmpty at
			/// 64.
			/// </summary>
			Begin=0,
			ENUM0000=0,
			DoorOpen=1,
			ENUM0002=2,
			ENUM0003=3,
			ENUM0004=4,
			ENUM0005=5,
			ENUM0006=6,
			Preheat=7,
			InitMecha=8,
			ENUM0009=9,
			ENUM0010=10,
			ENUM0011=11,
			CleaningLimit=12,
			ENUM0013=13,
			ENUM0014=14,
			ENUM0015=15,
			ENUM0016=16,
			ENUM0017=17,
			ENUM0018=18,
			ENUM0019=19,
			ENUM0020=20,
			ENUM0021=21,
			ENUM0022=22,
			ENUM0023=23,
			ENUM0024=24,
			ENUM0025=25,
			ENUM0026=26,
			ENUM0027=27,
			ENUM0028=28,
			ENUM0029=29,
			ENUM0030=30,
			ENUM0031=31,
			ENUM0032=32,
			ENUM0033=33,
			ENUM0034=34,
			ENUM0035=35,
			ENUM0036=36,
			ENUM0037=37,
			ENUM0038=38,
			ENUM0039=39,
			ENUM0040=40,
			ENUM0041=41,
			ENUM0042=42,
			ENUM0043=43,
			ENUM0044=44,
			ENUM0045=45,
			ENUM0046=46,
			ENUM0047=47,
			ENUM0048=48,
			ENUM0049=49,
			ENUM0050=50,
			ENUM0051=51,
			ENUM0052=52,
			ENUM0053=53,
			ENUM0054=54,
			UsbComError=55,
			ENUM0055=56,
			ENUM0056=57,
			ENUM0057=58,
			FatalError=59,
			BeginComError=60,
			EndComError=61,
			CardExist=62,
			CodeNotReading=63,
			RibonNearlyEmpty=64,
			End=65,
			Invalid=-1
		};

		public static readonly Def Begin = Def.Begin;
		public static readonly Def ENUM0000 = Def.Begin;
		public static readonly Def DoorOpen = Def.DoorOpen;
		public static readonly Def ENUM0002 = Def.ENUM0002;
		public static readonly Def ENUM0003 = Def.ENUM0003;
		public static readonly Def ENUM0004 = Def.ENUM0004;
		public static readonly Def ENUM0005 = Def.ENUM0005;
		public static readonly Def ENUM0006 = Def.ENUM0006;
		public static readonly Def Preheat = Def.Preheat;
		public static readonly Def InitMecha = Def.InitMecha;
		public static readonly Def ENUM0009 = Def.ENUM0009;
		public static readonly Def ENUM0010 = Def.ENUM0010;
		public static readonly Def ENUM0011 = Def.ENUM0011;
		public static readonly Def CleaningLimit = Def.CleaningLimit;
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
		public static readonly Def UsbComError = Def.UsbComError;
		public static readonly Def ENUM0055 = Def.ENUM0055;
		public static readonly Def ENUM0056 = Def.ENUM0056;
		public static readonly Def ENUM0057 = Def.ENUM0057;
		public static readonly Def FatalError = Def.FatalError;
		public static readonly Def BeginComError = Def.BeginComError;
		public static readonly Def EndComError = Def.EndComError;
		public static readonly Def CardExist = Def.CardExist;
		public static readonly Def CodeNotReading = Def.CodeNotReading;
		public static readonly Def RibonNearlyEmpty = Def.RibonNearlyEmpty;
		public static readonly Def End = Def.End;
		public static readonly Def Invalid = Def.Invalid;

		/// <summary>
		/// Row index into the PrinterErrorData records, held the same way as in
		/// PrinterErrorDetailID.
		/// </summary>
		Def _value;
		public static implicit operator PrinterErrorID(Def id)
		{
			return new PrinterErrorID(id);
		}
		public static implicit operator PrinterErrorID(int id)
		{
			return new PrinterErrorID((Def)id);
		}
		public static implicit operator int(PrinterErrorID id)
		{
			return id.GetValue();
		}

		public int enum_value
		{
			get {
				// Each column getter of this struct follows one pattern: check IsValid, read one
				// field of the row, or else assert and return 0, an empty string or false.
				if( IsValid() ) return Base.DBSingleton<Base.PrinterErrorData>.Instance.Records[(int)_value].enumValue;

				Debug.Assert(false, "Invalid Record Access");
				return 0;
			}
		}
		public int GetEnumValue() { return enum_value; }

		public string enum_name
		{
			get {
				if( IsValid() ) return Base.DBSingleton<Base.PrinterErrorData>.Instance.Records[(int)_value].enumName;

				Debug.Assert(false, "Invalid Record Access");
				return "";
			}
		}
		public string GetEnumName() { return enum_name; }

		/// <summary>
		/// ｴﾗｰ文字列
		/// </summary>
		public string name
		{
			get {
				if( IsValid() ) return Base.DBSingleton<Base.PrinterErrorData>.Instance.Records[(int)_value].name;

				Debug.Assert(false, "Invalid Record Access");
				return "";
			}
		}
		public string GetName() { return name; }

		/// <summary>
		/// SDK警報番号
		/// </summary>
		public int sdk_code
		{
			get {
				if( IsValid() ) return Base.DBSingleton<Base.PrinterErrorData>.Instance.Records[(int)_value].sdkCode;

				Debug.Assert(false, "Invalid Record Access");
				return 0;
			}
		}
		public int GetSdkCode() { return sdk_code; }

		/// <summary>
		/// ｴﾗｰ時のﾒｯｾｰｼﾞ文字列
		/// </summary>
		public string message
		{
			get {
				if( IsValid() ) return Base.DBSingleton<Base.PrinterErrorData>.Instance.Records[(int)_value].message;

				Debug.Assert(false, "Invalid Record Access");
				return "";
			}
		}
		public string GetMessage() { return message; }

		/// <summary>
		/// 異常番号
		/// </summary>
		public int error_no
		{
			get {
				if( IsValid() ) return Base.DBSingleton<Base.PrinterErrorData>.Instance.Records[(int)_value].errorNo;

				Debug.Assert(false, "Invalid Record Access");
				return 0;
			}
		}
		public int GetErrorNo() { return error_no; }

		/// <summary>
		/// 異常詳細番号
		/// </summary>
		public int error_sub_no
		{
			get {
				if( IsValid() ) return Base.DBSingleton<Base.PrinterErrorData>.Instance.Records[(int)_value].errorSubNo;

				Debug.Assert(false, "Invalid Record Access");
				return 0;
			}
		}
		public int GetErrorSubNo() { return error_sub_no; }

		/// <summary>
		/// 継続動作ｺｰﾄﾞ
		/// </summary>
		public bool stop_flag
		{
			get {
				// The stored column is an integer; only exactly 1 reads as true, and any other
				// number reads as false.
				if( IsValid() ) return Base.DBSingleton<Base.PrinterErrorData>.Instance.Records[(int)_value].stopFlag==1;

				Debug.Assert(false, "Invalid Record Access");
				return false;
			}
		}
		public bool IsStop() { return stop_flag; }

		/// <summary>
		/// ﾒﾝﾃﾅﾝｽ後メッセージ
		/// </summary>
		public string jpn
		{
			get {
				if( IsValid() ) return Base.DBSingleton<Base.PrinterErrorData>.Instance.Records[(int)_value].jpn;

				Debug.Assert(false, "Invalid Record Access");
				return "";
			}
		}
		public string GetJpn() { return jpn; }

		/// <summary>
		/// 拡張エラーコード
		/// </summary>
		public PrinterErrorDetailID detail
		{
			get {
				// The detail column holds a row index into the detail table and is cast to its Def
				// without checking, so the result may itself fail IsValid. For example, a detail
				// of 16 gives PrinterErrorDetailID.Cleaning.
				if( IsValid() ) return new PrinterErrorDetailID((PrinterErrorDetailID.Def)Base.DBSingleton<Base.PrinterErrorData>.Instance.Records[(int)_value].detail);

				// Unlike the other getters, an out-of-range index here returns Invalid without
				// asserting, so callers can test the result with IsValid.
				return new PrinterErrorDetailID(PrinterErrorDetailID.Def.Invalid);
			}
		}
		public PrinterErrorDetailID GetDetail() { return detail; }

		/// <summary>
		/// ﾒﾊﾟﾈルを開けているときは ON
		/// </summary>
		public bool menu_lock_flag
		{
			get {
				// Read as a flag in the same way as stop_flag: only 1 is true.
				if( IsValid() ) return Base.DBSingleton<Base.PrinterErrorData>.Instance.Records[(int)_value].menuLockFlag==1;

				Debug.Assert(false, "Invalid Record Access");
				return false;
			}
		}
		public bool IsMenuLock() { return menu_lock_flag; }
		/// <summary>
		/// The count of PrinterErrorData records, which is the exclusive upper bound for IsValid,
		/// IsActive, Clamp, GetClampValue and for_each.
		/// </summary>
		public static int getEnd()
		{
			return Base.DBSingleton<Base.PrinterErrorData>.Instance.Records.Count;
		}
		public bool IsValid() 
		{ 
			return (0 <= (int)_value)
				&& ((int)_value < PrinterErrorID.getEnd());
		}
		public bool IsActive() 
		{ 
			return (int)PrinterErrorID.Begin < (int)_value
				&& (int)_value < PrinterErrorID.getEnd();
		}

		/// <summary>
		/// Initializes a new instance of the DB.PrinterErrorID to value of PrinterErrorID.Def.
		/// </summary>
		public PrinterErrorID(Def val)
		{
			_value = val;
		}
		/// <summary>
		/// Initializes a new instance of the DB.PrinterErrorID to value of DB.PrinterErrorID.
		/// </summary>
		public PrinterErrorID(PrinterErrorID val)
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
			this._value = value;
		}
		public Def GetEnum()
		{
			return this._value;
		}
		/// <summary>
		/// Works on a copy as in the detail struct; no bound is checked, so incrementing from
		/// RibonNearlyEmpty can step past the last row.
		/// </summary>
		public static PrinterErrorID operator ++(PrinterErrorID v1)
		{
			v1.SetValue(v1.GetValue() + 1);
			return v1;
		}
		public static PrinterErrorID operator --(PrinterErrorID v1)
		{
			v1.SetValue(v1.GetValue() - 1);
			return v1;
		}
		public static bool operator ==(PrinterErrorID v1, PrinterErrorID v2)
		{
			return v1.GetValue() == v2.GetValue();
		}
		public static bool operator !=(PrinterErrorID v1, PrinterErrorID v2)
		{
			return !(v1 == v2);
		}
		public override bool Equals(Object obj)
		{
			if (obj == null || GetType() != obj.GetType()) return false;
			PrinterErrorID right = (PrinterErrorID)obj;
			return (GetValue() == right.GetValue());
		}
		public bool Equals(PrinterErrorID id)
		{
			return (this._value == id.GetEnum());
		}
		/// <summary>
		/// The hash is the integer value itself, so equal IDs hash the same, consistent with == and
		/// both Equals overloads.
		/// </summary>
		public override int GetHashCode()
		{
			return GetValue();
		}
		public static bool operator <(PrinterErrorID v1, PrinterErrorID v2)
		{
			return v1.GetValue() < v2.GetValue();
		}
		public static bool operator>(PrinterErrorID v1, PrinterErrorID v2)
		{
			return v2 < v1;
		}
		public static bool operator <=(PrinterErrorID v1, PrinterErrorID v2)
		{
			return v1.GetValue() <= v2.GetValue();
		}
		public static bool operator >=(PrinterErrorID v1, PrinterErrorID v2)
		{
			return v2 <= v1;
		}

		/// <summary>
		/// Upper overflow maps to RibonNearlyEmpty (64), so with 65 records a value of 70 becomes
		/// 64, and -1 becomes Begin.
		/// </summary>
		public void Clamp()
		{
			if ((int)_value < (int)PrinterErrorID.Begin) _value = Def.Begin;
			if ((int)_value >= PrinterErrorID.getEnd()) _value = Def.RibonNearlyEmpty;
		}
		public void SetClampValue(int value)
		{
			this.SetValue(value);
			this.Clamp();
		}
		/// <summary>
		/// Reports the clamped value without writing it back into the struct.
		/// </summary>
		public int GetClampValue()
		{
			int temp = (int)_value;

			if (temp < (int)PrinterErrorID.Begin) temp = (int)PrinterErrorID.Begin;
			if (temp >= PrinterErrorID.getEnd()) temp = (int)PrinterErrorID.RibonNearlyEmpty;

			return temp;
		}

		/// @param act 1レコードごとに呼ばれるAction<PrinterErrorID>
		public static void for_each(Action<PrinterErrorID> act)
		{
			// Visits every PrinterErrorData row in index order, passing each one as a
			// PrinterErrorID through the implicit conversion from Def.
			for (Def ix = PrinterErrorID.Begin; ix < (Def)PrinterErrorID.getEnd(); ++ix)
			{
				act(ix);
			}
		}

		/// 列挙名から対象となるRowを探す
		/// @param enumname 列挙名
		public static int FindID(string enumname) {
			// Returns a row index that can be used directly as a PrinterErrorID value; -1 means
			// not found and converts to Def.Invalid.
			return Base.DBSingleton<Base.PrinterErrorData>.Instance.Records.FindIndex(
				delegate (Base.PrinterErrorData x)
				{
					return (x.enumName == enumname);
				}
			);
		}
		public int IFindID(string enumname)
		{
			return PrinterErrorID.FindID(enumname);
		}
	}
}
