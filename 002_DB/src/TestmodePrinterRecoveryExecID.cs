/*
 * Wraps a Def value as a typed row index into the record table held by
 * DBSingleton<DB.Base.TestmodePrinterRecoveryExecData>, so each Def member selects the row at the
 * same position. Each field accessor first checks IsValid against the live record count, then
 * reads that row. Integer columns become other ID wrappers, and 0/1 columns become bools.
 * Conversions to and from int and Def, the arithmetic and comparison operators, clamping and
 * for_each all work on the same integer. The table must be loaded before any accessor, getEnd,
 * IsValid, Clamp or for_each is called, because each of them reads the singleton's Records.
 */
using System;
using System.Diagnostics;
using DB.Base;


namespace DB
{
	/// @brief テストモードメタデータプリンタリカバリ実行ページ
	public struct TestmodePrinterRecoveryExecID : System.IEquatable<TestmodePrinterRecoveryExecID>, DB.ITestModePageController
	{
		/// <summary>
		/// The only state. A default-constructed struct holds 0, which is ENUM0000 and Begin, not
		/// Invalid.
		/// </summary>
		private Def _value;
		/// <summary>
		/// Members take integers in declaration order, not by the digits in their names: ENUM0000
		/// is 0, ENUM0003 is 2, ENUM0002 is 7, Message is 8 and ENUM0005 is 10, so Error is 11 and
		/// End is 12. Reordering members changes which record row each one reads.
		/// </summary>
		public enum Def : int
		{
			/// コメント
			ENUM0000, 
			/// プリンタ準備中を実行
			ENUM0001, 
			/// プリンタリカバリを実行
			ENUM0003, 
			/// プリンタテストプリントを実行
			ENUM0006, 
			/// せん断調整動作を実行
			ENUM0007, 
			/// 斜行補正動作を実行
			ENUM0008, 
			/// 斜行検知器クリーニングを実行
			ENUM0009, 
			/// インジェクションモーターリカバリを実行
			ENUM0002, 
			/// メッセージ
			Message, 
			/// 定着器立位置値を実行
			ENUM0004, 
			/// フィーダテストプリントを実行
			ENUM0005, 

			//最下限値(開始シンボル)
			Begin = ENUM0000,
			//最大値(終了シンボル)
			Error = ENUM0005+1,
			End = Error+1,
			//初期化用無効値
			Invalid = -1,
		};

		/// <summary>
		/// Static copies of the Def members let callers write TestmodePrinterRecoveryExecID.Message
		/// and get a Def that converts implicitly to this struct.
		/// </summary>
		public static readonly Def Begin = Def.Begin;
		public static readonly Def ENUM0000 = Def.ENUM0000;
		public static readonly Def ENUM0001 = Def.ENUM0001;
		public static readonly Def ENUM0003 = Def.ENUM0003;
		public static readonly Def ENUM0006 = Def.ENUM0006;
		public static readonly Def ENUM0007 = Def.ENUM0007;
		public static readonly Def ENUM0008 = Def.ENUM0008;
		public static readonly Def ENUM0009 = Def.ENUM0009;
		public static readonly Def ENUM0002 = Def.ENUM0002;
		public static readonly Def Message = Def.Message;
		public static readonly Def ENUM0004 = Def.ENUM0004;
		public static readonly Def ENUM0005 = Def.ENUM0005;
		public static readonly Def Error = Def.Error;
		public static readonly Def End = Def.End;
		public static readonly Def Invalid = Def.Invalid;

		//=================================================================
		// 項目値参照
		//=================================================================
		/// @brief enum値の参照
		public int enum_value {
			get{
				// Keeps the index inside the table. For out-of-range values, Debug.Assert fires in
				// debug builds and 0 is returned instead of a row field.
				if(IsValid())
				{
					// The row index is the enum's integer, so ENUM0001 (1) reads the second record
					// and Message (8) reads the ninth.
					return DBSingleton<DB.Base.TestmodePrinterRecoveryExecData>.Instance.Records[ (int)_value ].enumValue;
				}
				else
				{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return 0;
				}
			}
		}
		/// @brief enum値の取得
		public int GetEnumValue()
		{
			return enum_value;
		}
		
		/// @brief enum文字列の参照
		public string enum_name {
			get{
				if(IsValid())
				{
					return DBSingleton<DB.Base.TestmodePrinterRecoveryExecData>.Instance.Records[ (int)_value ].enumName;
				}
				else
				{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					// Invalid IDs get an empty string rather than null, so callers can use the
					// result without a null check.
					return "";
				}
			}
		}
		/// @brief enum文字列の取得
		public string GetEnumName()
		{
			return enum_name;
		}
		
		/// @brief 名称の参照
		public string name {
			get{
				if(IsValid())
				{
					return DBSingleton<DB.Base.TestmodePrinterRecoveryExecData>.Instance.Records[ (int)_value ].name;
				}
				else
				{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return "";
				}
			}
		}
		/// @brief 名称の取得
		public string GetName()
		{
			return name;
		}
		
		/// @brief 項目名の参照
		public DB.TestmodeItemID item {
			get{
				if(IsValid())
				{
					// The stored integer is cast straight to TestmodeItemID.Def, and whether it
					// names a row there is left to that type's own IsValid. Invalid IDs here get a
					// wrapper holding Invalid, and unlike the int, string and bool accessors, no
					// assert fires.
					return new TestmodeItemID((DB.TestmodeItemID.Def)DBSingleton<DB.Base.TestmodePrinterRecoveryExecData>.Instance.Records[ (int)_value ].item);
				}
				else return new TestmodeItemID(TestmodeItemID.Def.Invalid);
			}
		}
		/// @brief 項目名の取得
		public DB.TestmodeItemID GetItem()
		{
			return item;
		}
		
		/// @brief xの参照
		public int x {
			get{
				if(IsValid())
				{
					return DBSingleton<DB.Base.TestmodePrinterRecoveryExecData>.Instance.Records[ (int)_value ].x;
				}
				else
				{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return 0;
				}
			}
		}
		/// @brief xの取得
		public int GetX()
		{
			return x;
		}
		
		/// @brief yの参照
		public int y {
			get{
				if(IsValid())
				{
					return DBSingleton<DB.Base.TestmodePrinterRecoveryExecData>.Instance.Records[ (int)_value ].y;
				}
				else
				{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return 0;
				}
			}
		}
		/// @brief yの取得
		public int GetY()
		{
			return y;
		}
		
		/// @brief 実行機能の参照
		public DB.TestmodeActionID action {
			get{
				if(IsValid())
				{
					// Same pattern as item: the stored action column becomes a TestmodeActionID,
					// or Invalid when this ID is out of range.
					return new TestmodeActionID((DB.TestmodeActionID.Def)DBSingleton<DB.Base.TestmodePrinterRecoveryExecData>.Instance.Records[ (int)_value ].action);
				}
				else return new TestmodeActionID(TestmodeActionID.Def.Invalid);
			}
		}
		/// @brief 実行機能の取得
		public DB.TestmodeActionID GetAction()
		{
			return action;
		}
		
		/// @brief 個別処理_引数の参照
		public DB.TestmodeParameterID param {
			get{
				if(IsValid())
				{
					return new TestmodeParameterID((DB.TestmodeParameterID.Def)DBSingleton<DB.Base.TestmodePrinterRecoveryExecData>.Instance.Records[ (int)_value ].param);
				}
				else return new TestmodeParameterID(TestmodeParameterID.Def.Invalid);
			}
		}
		/// @brief 個別処理_引数の取得
		public DB.TestmodeParameterID GetParam()
		{
			return param;
		}
		
		/// @brief 遷移先画面の参照
		public DB.TestmodePageDataID nextpage {
			get{
				if(IsValid())
				{
					return new TestmodePageDataID((DB.TestmodePageDataID.Def)DBSingleton<DB.Base.TestmodePrinterRecoveryExecData>.Instance.Records[ (int)_value ].nextpage);
				}
				else return new TestmodePageDataID(TestmodePageDataID.Def.Invalid);
			}
		}
		/// @brief 遷移先画面の取得
		public DB.TestmodePageDataID GetNextpage()
		{
			return nextpage;
		}

		/// @brief 未選択色にする(0:フラグOFF/1:フラグON)の参照
		public bool unselect_flag {
			get{
				if(IsValid())
				{
					// Only a stored 1 reads as true. A 0, or any other number such as 2, reads as
					// false.
					return DBSingleton<DB.Base.TestmodePrinterRecoveryExecData>.Instance.Records[ (int)_value ].unselectFlag == 1;
				}
				else
				{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return false;
				}
			}
		}
		/// @brief 未選択色にする(0:フラグOFF/1:フラグON)の取得
		public bool IsUnselect()
		{
			return unselect_flag;
		}
		
		/// @brief 初期宣言カーソル配置(0:フラグOFF/1:フラグON)の参照
		public bool default_cursor_flag {
			get{
				if(IsValid())
				{
					return DBSingleton<DB.Base.TestmodePrinterRecoveryExecData>.Instance.Records[ (int)_value ].defaultCursorFlag == 1;
				}
				else
				{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return false;
				}
			}
		}
		/// @brief 初期宣言カーソル配置(0:フラグOFF/1:フラグON)の取得
		public bool IsDefaultCursor()
		{
			return default_cursor_flag;
		}
		
		/// @brief コメントタイプ(0:フラグOFF/1:フラグON)の参照
		public bool comment_flag {
			get{
				if(IsValid())
				{
					return DBSingleton<DB.Base.TestmodePrinterRecoveryExecData>.Instance.Records[ (int)_value ].commentFlag == 1;
				}
				else
				{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return false;
				}
			}
		}
		/// @brief コメントタイプ(0:フラグOFF/1:フラグON)の取得
		public bool IsComment()
		{
			return comment_flag;
		}
		
		/// @brief 横並び番号(0～7)の参照
		public int horizonal_layout_num {
			get{
				if(IsValid())
				{
					// Returned as stored, with no check against the 0 to 7 range in the column's
					// description.
					return DBSingleton<DB.Base.TestmodePrinterRecoveryExecData>.Instance.Records[ (int)_value ].horizonalLayoutNum;
				}
				else
				{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return 0;
				}
			}
		}
		/// @brief 横並び番号(0～7)の取得
		public int GetHorizonalLayoutNum()
		{
			return horizonal_layout_num;
		}
		
		/// @brief ベースのレイアウトの参照
		public DB.TestmodeLayoutID base_layout {
			get{
				if(IsValid())
				{
					return new TestmodeLayoutID((DB.TestmodeLayoutID.Def)DBSingleton<DB.Base.TestmodePrinterRecoveryExecData>.Instance.Records[ (int)_value ].baseLayout);
				}
				else return new TestmodeLayoutID(TestmodeLayoutID.Def.Invalid);
			}
		}
		/// @brief ベースのレイアウトの取得
		public DB.TestmodeLayoutID GetBaseLayout()
		{
			return base_layout;
		}
		
		/// @brief 行間のレイアウトの参照
		public DB.TestmodeLineLayoutID line_layout {
			get{
				if(IsValid())
				{
					return new TestmodeLineLayoutID((DB.TestmodeLineLayoutID.Def)DBSingleton<DB.Base.TestmodePrinterRecoveryExecData>.Instance.Records[ (int)_value ].lineLayout);
				}
				else return new TestmodeLineLayoutID(TestmodeLineLayoutID.Def.Invalid);
			}
		}
		/// @brief 行間のレイアウトの取得
		public DB.TestmodeLineLayoutID GetLineLayout()
		{
			return line_layout;
		}
		
		/// @brief 表示タイプの参照
		public DB.TestmodeItemDisptypeID display_type {
			get{
				if(IsValid())
				{
					return new TestmodeItemDisptypeID((DB.TestmodeItemDisptypeID.Def)DBSingleton<DB.Base.TestmodePrinterRecoveryExecData>.Instance.Records[ (int)_value ].displayType);
				}
				else return new TestmodeItemDisptypeID(TestmodeItemDisptypeID.Def.Invalid);
			}
		}
		/// @brief 表示タイプの取得
		public DB.TestmodeItemDisptypeID GetDisplayType()
		{
			return display_type;
		}
		
		/// <summary>
		/// Every range check takes its upper bound from the loaded record count, not from Def.End.
		/// A table with fewer or more rows than Def members therefore changes which values count as
		/// valid.
		/// </summary>
		public static int getEnd()
		{
			return DBSingleton<DB.Base.TestmodePrinterRecoveryExecData>.Instance.Records.Count;
		}

		/// <summary>
		/// Accepts Begin (0) through count minus 1, and Invalid (-1) fails the first test. Every
		/// field accessor calls this before indexing.
		/// </summary>
		public bool IsValid()
		{
			// `(int)_value < getEnd()` compares the row index with the row count. With an
			// empty table, every value is invalid.
			return Begin <= _value && (int)_value < getEnd();
		}

		/// <summary>
		/// Uses the same range as IsValid but excludes Begin, so ENUM0000 (row 0) is valid yet not
		/// active. With 11 rows, 1 through 10 are active.
		/// </summary>
		public bool IsActive()
		{
			return Begin < _value && (int)_value < getEnd();
		}
		
		public TestmodePrinterRecoveryExecID( Def val )
		{
			_value = val;
		}
		
		public TestmodePrinterRecoveryExecID( TestmodePrinterRecoveryExecID val )
		{
			_value = val._value;
		}
		
		public static implicit operator TestmodePrinterRecoveryExecID( Def id )
		{
			return new TestmodePrinterRecoveryExecID( id );
		}
		/// <summary>
		/// Any int converts without checking. For example, 99 gives a value that IsValid rejects
		/// until it is clamped.
		/// </summary>
		public static implicit operator TestmodePrinterRecoveryExecID( int id )
		{
			return new TestmodePrinterRecoveryExecID( (Def)id );
		}
		
		public static implicit operator int( TestmodePrinterRecoveryExecID id )
		{
			return id.GetValue();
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
		/// Works on the parameter copy and returns it, and C# assigns the result back for both v++
		/// and ++v. The step is not bounded, so it can pass the table end.
		/// </summary>
		public static TestmodePrinterRecoveryExecID operator++( TestmodePrinterRecoveryExecID v1 ) {
			v1.SetValue( v1.GetValue() + 1 );
			return v1;
		}
		
		public static TestmodePrinterRecoveryExecID operator--( TestmodePrinterRecoveryExecID v1 ) {
			v1.SetValue( v1.GetValue() - 1 );
			return v1;
		}
		
		/// <summary>
		/// Compares integers, so equality agrees with Equals and GetHashCode. Two IDs outside the
		/// table still compare equal when their numbers match.
		/// </summary>
		public static bool operator ==( TestmodePrinterRecoveryExecID v1, TestmodePrinterRecoveryExecID v2 ) {
			return v1.GetValue() == v2.GetValue();
		}
		public static bool operator !=( TestmodePrinterRecoveryExecID v1, TestmodePrinterRecoveryExecID v2 ) {
			return !( v1 == v2 );
		}
		
		/// <summary>
		/// A boxed Def or int argument is a different type and so compares unequal, even with the
		/// same number.
		/// </summary>
		public override bool Equals(System.Object obj) {
			if (obj == null || GetType() != obj.GetType()) 
				return false;
			TestmodePrinterRecoveryExecID other = (TestmodePrinterRecoveryExecID)obj;
			return GetValue() == other.GetValue();
		}
		
		/// <summary>
		/// 構造体専用のメソッドです。ジェネリクスを使用していて、遅い読み込みを行わないようにできます。
		/// </summary>
		public bool Equals( TestmodePrinterRecoveryExecID id )
		{
			// Typed overload for IEquatable that avoids boxing and gives the same result as ==.
			return this._value == id.GetEnum();
		}
		
		/// <summary>
		/// The integer itself is the hash, so equal IDs hash equally. For example, Message hashes
		/// to 8.
		/// </summary>
		public override int GetHashCode()
		{
			return GetValue();
		}
		
		public static bool operator <( TestmodePrinterRecoveryExecID v1, TestmodePrinterRecoveryExecID v2 ) {
			return v1.GetValue() < v2.GetValue();
		}
		/// <summary>
		/// &gt; and &gt;= are built from &lt; and &lt;= with swapped operands, so all four order by
		/// the integer value.
		/// </summary>
		public static bool operator >( TestmodePrinterRecoveryExecID v1, TestmodePrinterRecoveryExecID v2 ) {
			return v2 < v1;
		}
		public static bool operator <=( TestmodePrinterRecoveryExecID v1, TestmodePrinterRecoveryExecID v2 ) {
			return v1.GetValue() <= v2.GetValue();
		}
		public static bool operator >=( TestmodePrinterRecoveryExecID v1, TestmodePrinterRecoveryExecID v2 ) {
			return v2 <= v1;
		}

		/// <summary>
		/// Values below Begin become Begin, and values at or beyond the record count become Error
		/// (11). For example, -1 becomes 0 and 40 becomes 11. The lower check runs first, so with
		/// an empty table -1 goes to 0 and then to Error.
		/// </summary>
		public void Clamp()
		{
			if( _value < Begin )
				 _value = Begin;
			if( !((int)_value < getEnd() ) )
				_value = Error;
		}
		/// <summary>
		/// SetValue stores the raw number first, so Clamp sees it even when it is negative or past
		/// the end.
		/// </summary>
		public void SetClampValue(int value)
		{
			SetValue(value);
			Clamp();
		}
		/// <summary>
		/// Applies the same two bounds as Clamp to a local copy and returns it, leaving _value
		/// untouched.
		/// </summary>
		public int GetClampValue()
		{
			int val = (int)_value;
			if( val < (int)Begin )
				val = (int)Begin;
			if( !(val < getEnd() ) )
				val = (int)Error;
			return val;
		}
		
		/// <summary>
		/// Visits indexes 0 to count minus 1 in order, calling act once for each and ignoring
		/// Def.End. With 11 rows, act receives ENUM0000 through ENUM0005, and an empty table makes
		/// no calls. The count is re-read on each pass.
		/// </summary>
		public static void for_each(System.Action<TestmodePrinterRecoveryExecID> act)
		{
			for( TestmodePrinterRecoveryExecID.Def value = Begin; (int)value < getEnd(); ++value )
			{
				act(value);
			}
		}
		
		/// <summary>
		/// Searches the records' enumName column in order and returns the first matching row index.
		/// It returns -1 when none matches, which equals Def.Invalid and so fails IsValid.
		/// </summary>
		public static int FindID( string enumname )
		{
			return DBSingleton<DB.Base.TestmodePrinterRecoveryExecData>.Instance.Records.FindIndex((x) => x.enumName == enumname);
		}
		
		/// <summary>
		/// Instance wrapper over the static FindID that ignores this struct's own value.
		/// </summary>
		public int IFindID( string enumname )
		{
			return FindID( enumname );
		}
	}
}
