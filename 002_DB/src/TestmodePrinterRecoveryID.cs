/*
 * Wraps a Def value as a typed row index into the record table held by
 * DBSingleton<DB.Base.TestmodePrinterRecoveryData>, where each Def member's integer is the row it
 * reads. Field accessors check IsValid against the current record count before indexing. Out of
 * range, they assert and return 0, empty or false, or they return the target ID type's Invalid.
 * Integer and Def conversions, the step and comparison operators, Clamp and for_each all act on
 * the same integer. Records must be loaded before any accessor or range check runs, since getEnd
 * reads its count.
 */
using System;
using System.Diagnostics;
using DB.Base;


namespace DB
{
	/// @brief テストモードメタデータプリンタリカバリページ
	public struct TestmodePrinterRecoveryID : System.IEquatable<TestmodePrinterRecoveryID>, DB.ITestModePageController
	{
		/// <summary>
		/// The only state. A default-constructed struct holds 0, which is Space0 and Begin, not
		/// Invalid.
		/// </summary>
		private Def _value;
		/// <summary>
		/// Members number in declaration order: Space0 is 0, Error_Begin is 2, Error_1 to Error_5
		/// are 3 to 7, Error_End is 8, ExecRecovery is 11 and Exit is 12, so End is 13. There is no
		/// Error member here, so Clamp falls back to Exit.
		/// </summary>
		public enum Def : int
		{
			/// 1:空白
			Space0, 
			/// 2:空白
			Space1, 
			/// 3:空白
			Error_Begin, 
			/// 4:空白
			Error_1, 
			/// 5:空白
			Error_2, 
			/// 6:空白
			Error_3, 
			/// 7:空白
			Error_4, 
			/// 8:空白
			Error_5, 
			/// 9:空白
			Error_End, 
			/// 10:空白
			Space2, 
			/// 11:空白
			Space3, 
			/// 12:プリンタ関連機能実行
			ExecRecovery, 
			/// 13:テストモードへ戻る
			Exit, 

			//最下限値(開始シンボル)
			Begin = Space0,
			//最大値(終了シンボル)
			End = Exit+1,
			//初期化用無効値
			Invalid = -1,
		};

		/// <summary>
		/// Static copies of the Def members let callers write TestmodePrinterRecoveryID.Exit and
		/// get a Def that converts implicitly to this struct.
		/// </summary>
		public static readonly Def Begin = Def.Begin;
		public static readonly Def Space0 = Def.Space0;
		public static readonly Def Space1 = Def.Space1;
		public static readonly Def Error_Begin = Def.Error_Begin;
		public static readonly Def Error_1 = Def.Error_1;
		public static readonly Def Error_2 = Def.Error_2;
		public static readonly Def Error_3 = Def.Error_3;
		public static readonly Def Error_4 = Def.Error_4;
		public static readonly Def Error_5 = Def.Error_5;
		public static readonly Def Error_End = Def.Error_End;
		public static readonly Def Space2 = Def.Space2;
		public static readonly Def Space3 = Def.Space3;
		public static readonly Def ExecRecovery = Def.ExecRecovery;
		public static readonly Def Exit = Def.Exit;
		public static readonly Def End = Def.End;
		public static readonly Def Invalid = Def.Invalid;

		//=================================================================
		// 項目値参照
		//=================================================================
		/// @brief enum値の参照
		public int enum_value {
			get{
				// Keeps the index inside the table. Invalid values fire Debug.Assert in debug
				// builds and return 0.
				if(IsValid())
				{
					// The row index is the enum's integer, so ExecRecovery (11) reads the twelfth
					// record.
					return DBSingleton<DB.Base.TestmodePrinterRecoveryData>.Instance.Records[ (int)_value ].enumValue;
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
					return DBSingleton<DB.Base.TestmodePrinterRecoveryData>.Instance.Records[ (int)_value ].enumName;
				}
				else
				{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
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
					return DBSingleton<DB.Base.TestmodePrinterRecoveryData>.Instance.Records[ (int)_value ].name;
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
					// The stored integer is cast straight to TestmodeItemID.Def, and its validity
					// is left to that type. Out-of-range IDs here return a wrapper holding Invalid
					// without asserting.
					return new TestmodeItemID((DB.TestmodeItemID.Def)DBSingleton<DB.Base.TestmodePrinterRecoveryData>.Instance.Records[ (int)_value ].item);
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
					return DBSingleton<DB.Base.TestmodePrinterRecoveryData>.Instance.Records[ (int)_value ].x;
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
					return DBSingleton<DB.Base.TestmodePrinterRecoveryData>.Instance.Records[ (int)_value ].y;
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
					return new TestmodeActionID((DB.TestmodeActionID.Def)DBSingleton<DB.Base.TestmodePrinterRecoveryData>.Instance.Records[ (int)_value ].action);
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
					return new TestmodeParameterID((DB.TestmodeParameterID.Def)DBSingleton<DB.Base.TestmodePrinterRecoveryData>.Instance.Records[ (int)_value ].param);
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
					// The stored column becomes a TestmodePageDataID, or Invalid when this ID is
					// out of range.
					return new TestmodePageDataID((DB.TestmodePageDataID.Def)DBSingleton<DB.Base.TestmodePrinterRecoveryData>.Instance.Records[ (int)_value ].nextpage);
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
					// Only a stored 1 reads as true. A 0, or any other value such as 2, reads as
					// false.
					return DBSingleton<DB.Base.TestmodePrinterRecoveryData>.Instance.Records[ (int)_value ].unselectFlag == 1;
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
					return DBSingleton<DB.Base.TestmodePrinterRecoveryData>.Instance.Records[ (int)_value ].defaultCursorFlag == 1;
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
					return DBSingleton<DB.Base.TestmodePrinterRecoveryData>.Instance.Records[ (int)_value ].commentFlag == 1;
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
					return DBSingleton<DB.Base.TestmodePrinterRecoveryData>.Instance.Records[ (int)_value ].horizonalLayoutNum;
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
					return new TestmodeLayoutID((DB.TestmodeLayoutID.Def)DBSingleton<DB.Base.TestmodePrinterRecoveryData>.Instance.Records[ (int)_value ].baseLayout);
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
					return new TestmodeLineLayoutID((DB.TestmodeLineLayoutID.Def)DBSingleton<DB.Base.TestmodePrinterRecoveryData>.Instance.Records[ (int)_value ].lineLayout);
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
					return new TestmodeItemDisptypeID((DB.TestmodeItemDisptypeID.Def)DBSingleton<DB.Base.TestmodePrinterRecoveryData>.Instance.Records[ (int)_value ].displayType);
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
		/// The upper bound for every range check is the loaded record count, not Def.End. If the
		/// table has 13 rows, indexes 0 to 12 are valid.
		/// </summary>
		public static int getEnd()
		{
			return DBSingleton<DB.Base.TestmodePrinterRecoveryData>.Instance.Records.Count;
		}

		/// <summary>
		/// Accepts Begin (0) through count minus 1, and Invalid (-1) fails the lower test. Each
		/// field accessor depends on this guard.
		/// </summary>
		public bool IsValid()
		{
			// `(int)_value < getEnd()` compares the row index with the row count. With an
			// empty table, every value is invalid.
			return Begin <= _value && (int)_value < getEnd();
		}

		/// <summary>
		/// Excludes Begin, so Space0 (row 0) is valid but not active. With 13 rows, 1 through 12
		/// are active.
		/// </summary>
		public bool IsActive()
		{
			return Begin < _value && (int)_value < getEnd();
		}
		
		public TestmodePrinterRecoveryID( Def val )
		{
			_value = val;
		}
		
		public TestmodePrinterRecoveryID( TestmodePrinterRecoveryID val )
		{
			_value = val._value;
		}
		
		public static implicit operator TestmodePrinterRecoveryID( Def id )
		{
			return new TestmodePrinterRecoveryID( id );
		}
		/// <summary>
		/// Any int converts without checking. For example, 50 gives a value that IsValid rejects.
		/// </summary>
		public static implicit operator TestmodePrinterRecoveryID( int id )
		{
			return new TestmodePrinterRecoveryID( (Def)id );
		}
		
		public static implicit operator int( TestmodePrinterRecoveryID id )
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
		/// Changes the parameter copy and returns it, and C# writes the result back for v++ and
		/// ++v. The step is not bounded, so Exit plus one is 13 and may pass the table end.
		/// </summary>
		public static TestmodePrinterRecoveryID operator++( TestmodePrinterRecoveryID v1 ) {
			v1.SetValue( v1.GetValue() + 1 );
			return v1;
		}
		
		public static TestmodePrinterRecoveryID operator--( TestmodePrinterRecoveryID v1 ) {
			v1.SetValue( v1.GetValue() - 1 );
			return v1;
		}
		
		/// <summary>
		/// Compares integers, so it agrees with Equals and GetHashCode. IDs outside the table
		/// compare equal when their numbers match.
		/// </summary>
		public static bool operator ==( TestmodePrinterRecoveryID v1, TestmodePrinterRecoveryID v2 ) {
			return v1.GetValue() == v2.GetValue();
		}
		public static bool operator !=( TestmodePrinterRecoveryID v1, TestmodePrinterRecoveryID v2 ) {
			return !( v1 == v2 );
		}
		
		/// <summary>
		/// A boxed Def or int argument is a different type and compares unequal even with the same
		/// number.
		/// </summary>
		public override bool Equals(System.Object obj) {
			if (obj == null || GetType() != obj.GetType()) 
				return false;
			TestmodePrinterRecoveryID other = (TestmodePrinterRecoveryID)obj;
			return GetValue() == other.GetValue();
		}
		
		/// <summary>
		/// 構造体専用のメソッドです。ジェネリクスを使用していて、遅い読み込みを行わないようにできます。
		/// </summary>
		public bool Equals( TestmodePrinterRecoveryID id )
		{
			// Typed overload for IEquatable that avoids boxing and gives the same result as ==.
			return this._value == id.GetEnum();
		}
		
		public override int GetHashCode()
		{
			// The integer is the hash. For example, Exit hashes to 12, and equal IDs always share
			// a hash.
			return GetValue();
		}
		
		public static bool operator <( TestmodePrinterRecoveryID v1, TestmodePrinterRecoveryID v2 ) {
			return v1.GetValue() < v2.GetValue();
		}
		/// <summary>
		/// &gt; and &gt;= swap operands into &lt; and &lt;=, so all four order by the integer
		/// value.
		/// </summary>
		public static bool operator >( TestmodePrinterRecoveryID v1, TestmodePrinterRecoveryID v2 ) {
			return v2 < v1;
		}
		public static bool operator <=( TestmodePrinterRecoveryID v1, TestmodePrinterRecoveryID v2 ) {
			return v1.GetValue() <= v2.GetValue();
		}
		public static bool operator >=( TestmodePrinterRecoveryID v1, TestmodePrinterRecoveryID v2 ) {
			return v2 <= v1;
		}

		/// <summary>
		/// Values below Begin become Begin, and values at or beyond the record count become Exit
		/// (12). For example, -5 becomes 0 and 20 becomes 12. The lower check runs first, so with
		/// an empty table any value ends at Exit.
		/// </summary>
		public void Clamp()
		{
			if( _value < Begin )
				 _value = Begin;
			if( !((int)_value < getEnd() ) )
				_value = Exit;
		}
		/// <summary>
		/// SetValue stores the raw number before Clamp, so Clamp sees negative and too-large
		/// inputs.
		/// </summary>
		public void SetClampValue(int value)
		{
			SetValue(value);
			Clamp();
		}
		/// <summary>
		/// Applies the same two bounds as Clamp to a local copy and returns it, leaving _value
		/// unchanged.
		/// </summary>
		public int GetClampValue()
		{
			int val = (int)_value;
			if( val < (int)Begin )
				val = (int)Begin;
			if( !(val < getEnd() ) )
				val = (int)Exit;
			return val;
		}
		
		/// <summary>
		/// Visits indexes 0 to count minus 1 in order, calling act once for each, and ignores
		/// Def.End. With 13 rows, act receives Space0 through Exit, and an empty table makes no
		/// calls. The count is re-read on each pass.
		/// </summary>
		public static void for_each(System.Action<TestmodePrinterRecoveryID> act)
		{
			for( TestmodePrinterRecoveryID.Def value = Begin; (int)value < getEnd(); ++value )
			{
				act(value);
			}
		}
		
		/// <summary>
		/// Searches enumName in row order and returns the first match's index. It returns -1 when
		/// nothing matches, which equals Def.Invalid and fails IsValid.
		/// </summary>
		public static int FindID( string enumname )
		{
			return DBSingleton<DB.Base.TestmodePrinterRecoveryData>.Instance.Records.FindIndex((x) => x.enumName == enumname);
		}
		
		/// <summary>
		/// Instance wrapper over the static FindID that does not use this struct's own value.
		/// </summary>
		public int IFindID( string enumname )
		{
			return FindID( enumname );
		}
	}
}
