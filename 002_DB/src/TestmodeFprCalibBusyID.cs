/*
 * Maps a numeric identifier onto rows of the shared TestmodeFprCalibBusyData table, obtained
 * through Base.DBSingleton, and exposes each row's columns as typed values. Most columns hold
 * numbers that refer to other tables, so the accessors wrap them in the matching ID structs (item,
 * action, parameter, next page, layouts, display type), linking this page's rows to those tables.
 * IsValid guards every read against the live record count. Conversions, comparisons, clamping and
 * for_each let the ID behave like an ordered integer, and it is also declared as an
 * ITestModePageController.
 */
namespace DB {
  //================================================================
  /// <summary>
  /// enumの実体
  /// Inspectorに表示するため、publicでenum定義する
  /// </summary>
  //----------------------------------------------------------------
  public struct TestmodeFprCalibBusyID : System.IEquatable<TestmodeFprCalibBusyID> , ITestModePageController {
    //------------------------------------------------------------
    /// <summary>
    /// enum IDの実体
    /// ※ Equalsメソッド等で使用するため所在を明確化しておきます。
    /// </summary>
    //------------------------------------------------------------
    public enum Def {
      /// <summary>
      /// Begin and Space both equal 0, naming the same first row. End (7) only closes the declared
      /// names, and the actual upper bound is Records.Count. Invalid is -1.
      /// </summary>
      Begin   = 0,
      Space   = 0,
      Space1  = 1,
      Space2  = 2,
      Comment = 3,
      Space3  = 4,
      Status  = 5,
      Result  = 6,
      End     = 7,
      Invalid = -1,
    }
    /// <summary>
    /// Row index into the table. The default struct value 0 points at the first row.
    /// </summary>
    private Def _value ;

    //================================================================
    /// <summary>
    /// 暗黙的変換
    /// </summary>
    //----------------------------------------------------------------
    public static implicit operator TestmodeFprCalibBusyID( TestmodeFprCalibBusyID.Def id )
    {
      return new TestmodeFprCalibBusyID( id );
    }
    /// <summary>
    /// No range check happens on conversion. For example, 42 becomes an ID that IsValid later
    /// rejects.
    /// </summary>
    public static implicit operator TestmodeFprCalibBusyID( int id )
    {
      return new TestmodeFprCalibBusyID( (TestmodeFprCalibBusyID.Def)id );
    }
    public static implicit operator int( TestmodeFprCalibBusyID id )
    {
      return id.GetValue();
    }

    /// <summary>
    /// Used by the plain-value columns when the index is out of range: it asserts in debug builds
    /// and then returns the supplied default, such as 0, "" or false.
    /// </summary>
    private static T InvalidAccess<T>( T value ) { System.Diagnostics.Debug.Assert( false, "Invalid Record Access" ); return value ; }
    
    /// <summary>
    /// Plain columns read the row at (int)_value after IsValid passes, and otherwise go through
    /// InvalidAccess.
    /// </summary>
    public int enum_value => IsValid() ? Base.DBSingleton< Base.TestmodeFprCalibBusyData >.Instance.Records[(int)_value].enumValue : InvalidAccess<int>( 0 );

    public int         GetEnumValue()                => enum_value ;

    public string enum_name => IsValid() ? Base.DBSingleton< Base.TestmodeFprCalibBusyData >.Instance.Records[(int)_value].enumName : InvalidAccess<string>( "" );

    public string      GetEnumName()                 => enum_name ;

    public string name => IsValid() ? Base.DBSingleton< Base.TestmodeFprCalibBusyData >.Instance.Records[(int)_value].name : InvalidAccess<string>( "" );

    public string      GetName()                     => name ;

    /// <summary>
    /// Reference columns cast the stored int to the target Def and wrap it. An invalid index here
    /// returns that type's Invalid ID directly, without going through InvalidAccess, so no assert
    /// fires.
    /// </summary>
    public TestmodeItemID item => IsValid() ? new TestmodeItemID( (TestmodeItemID.Def)Base.DBSingleton< Base.TestmodeFprCalibBusyData >.Instance.Records[(int)_value].item ) : new TestmodeItemID( TestmodeItemID.Def.Invalid );

    public TestmodeItemID        GetItem()                     => item ;

    /// <summary>
    /// x and y are read straight from the row as integers, with 0 returned for an invalid index.
    /// </summary>
    public int x => IsValid() ? Base.DBSingleton< Base.TestmodeFprCalibBusyData >.Instance.Records[(int)_value].x : InvalidAccess<int>( 0 );

    public int         GetX()                        => x ;

    public int y => IsValid() ? Base.DBSingleton< Base.TestmodeFprCalibBusyData >.Instance.Records[(int)_value].y : InvalidAccess<int>( 0 );

    public int         GetY()                        => y ;

    public TestmodeActionID action => IsValid() ? new TestmodeActionID( (TestmodeActionID.Def)Base.DBSingleton< Base.TestmodeFprCalibBusyData >.Instance.Records[(int)_value].action ) : new TestmodeActionID( TestmodeActionID.Def.Invalid );

    public TestmodeActionID        GetAction()                   => action ;

    public TestmodeParameterID param => IsValid() ? new TestmodeParameterID( (TestmodeParameterID.Def)Base.DBSingleton< Base.TestmodeFprCalibBusyData >.Instance.Records[(int)_value].param ) : new TestmodeParameterID( TestmodeParameterID.Def.Invalid );

    public TestmodeParameterID        GetParam()                    => param ;

    /// <summary>
    /// Casts the row's stored page number to a TestmodePageDataID, with no check that the number
    /// lies inside that other table.
    /// </summary>
    public TestmodePageDataID nextpage => IsValid() ? new TestmodePageDataID( (TestmodePageDataID.Def)Base.DBSingleton< Base.TestmodeFprCalibBusyData >.Instance.Records[(int)_value].nextpage ) : new TestmodePageDataID( TestmodePageDataID.Def.Invalid );

    public TestmodePageDataID        GetNextpage()                 => nextpage ;

    /// <summary>
    /// Each flag column counts as true only when the stored int is exactly 1, so a row value of 0
    /// or 2 reads as false.
    /// </summary>
    public bool unselect_flag => IsValid() ? Base.DBSingleton< Base.TestmodeFprCalibBusyData >.Instance.Records[(int)_value].unselectFlag == 1 : InvalidAccess<bool>( false );

    public bool        IsUnselect()                  => unselect_flag ;

    public bool default_cursor_flag => IsValid() ? Base.DBSingleton< Base.TestmodeFprCalibBusyData >.Instance.Records[(int)_value].defaultCursorFlag == 1 : InvalidAccess<bool>( false );

    public bool        IsDefaultCursor()             => default_cursor_flag ;

    public bool comment_flag => IsValid() ? Base.DBSingleton< Base.TestmodeFprCalibBusyData >.Instance.Records[(int)_value].commentFlag == 1 : InvalidAccess<bool>( false );

    public bool        IsComment()                   => comment_flag ;

    /// <summary>
    /// The row's stored count, returned unchanged. An invalid index yields 0 after the assert.
    /// </summary>
    public int horizonal_layout_num => IsValid() ? Base.DBSingleton< Base.TestmodeFprCalibBusyData >.Instance.Records[(int)_value].horizonalLayoutNum : InvalidAccess<int>( 0 );

    public int         GetHorizonalLayoutNum()       => horizonal_layout_num ;

    public TestmodeLayoutID base_layout => IsValid() ? new TestmodeLayoutID( (TestmodeLayoutID.Def)Base.DBSingleton< Base.TestmodeFprCalibBusyData >.Instance.Records[(int)_value].baseLayout ) : new TestmodeLayoutID( TestmodeLayoutID.Def.Invalid );

    public TestmodeLayoutID        GetBaseLayout()               => base_layout ;

    public TestmodeLineLayoutID line_layout => IsValid() ? new TestmodeLineLayoutID( (TestmodeLineLayoutID.Def)Base.DBSingleton< Base.TestmodeFprCalibBusyData >.Instance.Records[(int)_value].lineLayout ) : new TestmodeLineLayoutID( TestmodeLineLayoutID.Def.Invalid );

    public TestmodeLineLayoutID        GetLineLayout()               => line_layout ;

    /// <summary>
    /// Converts the stored display-type number the same way as the layout columns above, with
    /// TestmodeItemDisptypeID.Def.Invalid as the out-of-range result.
    /// </summary>
    public TestmodeItemDisptypeID display_type => IsValid() ? new TestmodeItemDisptypeID( (TestmodeItemDisptypeID.Def)Base.DBSingleton< Base.TestmodeFprCalibBusyData >.Instance.Records[(int)_value].displayType ) : new TestmodeItemDisptypeID( TestmodeItemDisptypeID.Def.Invalid );

    public TestmodeItemDisptypeID        GetDisplayType()              => display_type ;

    /// <summary>
    /// The row count of the table bounds every index check and the for_each loop. With 7 rows,
    /// valid indices are 0 to 6.
    /// </summary>
    public static int getEnd() { return Base.DBSingleton< Base.TestmodeFprCalibBusyData >.Instance.Records.Count; }
    public bool IsValid()  { return ( 0 <= (int)_value && (int)_value < getEnd() ); }
    /// <summary>
    /// Excludes index 0 as well as out-of-range values, so Begin/Space is never active.
    /// </summary>
    public bool IsActive() { return ( 0 <  (int)_value && (int)_value < getEnd() ); }

    public TestmodeFprCalibBusyID( TestmodeFprCalibBusyID.Def val ) { _value = val ; }
    public TestmodeFprCalibBusyID( TestmodeFprCalibBusyID            val ) { _value = val._value ; }
    public void SetValue( int value ) { _value = (TestmodeFprCalibBusyID.Def)value ; }
    public int GetValue() { return (int)_value ; }
    public void SetEnum( TestmodeFprCalibBusyID.Def value ) { _value = value ; }
    public TestmodeFprCalibBusyID.Def GetEnum() { return _value ; }
    /// <summary>
    /// Modifies and returns the by-value copy. Nothing stops the result from moving past the last
    /// row or below 0.
    /// </summary>
    public static TestmodeFprCalibBusyID operator ++( TestmodeFprCalibBusyID v1 ) { v1.SetValue( v1.GetValue() + 1 ); return v1 ; }
    public static TestmodeFprCalibBusyID operator --( TestmodeFprCalibBusyID v1 ) { v1.SetValue( v1.GetValue() - 1 ); return v1 ; }
    /// <summary>
    /// Equality, hashing and ordering all use the raw number, so aliases such as Space and Begin
    /// are equal.
    /// </summary>
    public static bool operator ==( TestmodeFprCalibBusyID v1, TestmodeFprCalibBusyID v2 ) { return v1.GetValue() == v2.GetValue() ; }
    public static bool operator !=( TestmodeFprCalibBusyID v1, TestmodeFprCalibBusyID v2 ) { return ! ( v1 == v2 ) ; }
    public override bool Equals( System.Object obj ) {
      if ( ( obj == null ) || ( GetType() != obj.GetType() ) ) return false ;
      TestmodeFprCalibBusyID val = (TestmodeFprCalibBusyID)obj ;
      return GetValue() == val.GetValue() ;
    }
    /// <summary>
    /// IEquatable実装
    /// </summary>
    public bool Equals( TestmodeFprCalibBusyID id ) { return this._value == id.GetEnum() ;}
    public override int GetHashCode() { return GetValue() ; }
    public static bool operator <( TestmodeFprCalibBusyID v1, TestmodeFprCalibBusyID v2 ) { return v1.GetValue() < v2.GetValue() ; }
    public static bool operator >( TestmodeFprCalibBusyID v1, TestmodeFprCalibBusyID v2 ) { return v2 < v1 ; }
    public static bool operator <=( TestmodeFprCalibBusyID v1, TestmodeFprCalibBusyID v2 ) { return v1.GetValue() <= v2.GetValue() ; }
    public static bool operator >=( TestmodeFprCalibBusyID v1, TestmodeFprCalibBusyID v2 ) { return v2 <= v1 ; }
    /// <summary>
    /// Negative indices become Begin (0), and indices at or beyond the row count become Result (6).
    /// For example, SetClampValue(-1) stores 0, and SetClampValue(8) with 7 rows stores 6.
    /// </summary>
    public void Clamp() {
      if ( (int)_value < 0 ) { _value = TestmodeFprCalibBusyID.Def.Begin ; }
      if ( getEnd() <= (int)_value ) { _value = TestmodeFprCalibBusyID.Def.Result ; }
    }
    public void SetClampValue( int value ) { SetValue(value) ; Clamp() ; }
    /// <summary>
    /// Returns the clamped number without storing it. The upper fallback is the literal 6, which
    /// matches Result.
    /// </summary>
    public int GetClampValue() {
      int val = (int)_value ;
      if ( val < 0 ) { val = 0 ; }
      if ( getEnd() <= val ) { val = 6 ; }
      return val ;
    }
    /// <summary>
    /// 全項目の反復処理を行います。
    /// </summary>
    public static void for_each( System.Action<TestmodeFprCalibBusyID> act ) {
      // Walks Def values from 0 up to the row count minus one and hands each one to act as an ID.
      // It does nothing for an empty table.
      for( TestmodeFprCalibBusyID.Def id = TestmodeFprCalibBusyID.Def.Begin ; (int)id < getEnd() ; ++id ) {
        act( (TestmodeFprCalibBusyID)id ) ;
      }
    }
    /// <summary>
    /// Static aliases of the Def members. Space is initialised from Def.Begin, which has the same
    /// value, 0.
    /// </summary>
    public static readonly TestmodeFprCalibBusyID.Def Begin   = TestmodeFprCalibBusyID.Def.Begin ;
    public static readonly TestmodeFprCalibBusyID.Def Space   = TestmodeFprCalibBusyID.Def.Begin ;
    public static readonly TestmodeFprCalibBusyID.Def Space1  = TestmodeFprCalibBusyID.Def.Space1 ;
    public static readonly TestmodeFprCalibBusyID.Def Space2  = TestmodeFprCalibBusyID.Def.Space2 ;
    public static readonly TestmodeFprCalibBusyID.Def Comment = TestmodeFprCalibBusyID.Def.Comment ;
    public static readonly TestmodeFprCalibBusyID.Def Space3  = TestmodeFprCalibBusyID.Def.Space3 ;
    public static readonly TestmodeFprCalibBusyID.Def Status  = TestmodeFprCalibBusyID.Def.Status ;
    public static readonly TestmodeFprCalibBusyID.Def Result  = TestmodeFprCalibBusyID.Def.Result ;
    public static readonly TestmodeFprCalibBusyID.Def End     = TestmodeFprCalibBusyID.Def.End ;
    public static readonly TestmodeFprCalibBusyID.Def Invalid = TestmodeFprCalibBusyID.Def.Invalid ;

    //================================================================
    /// <summary>
    /// enumから 項目番号をFindで取得
    /// </summary>
    //----------------------------------------------------------------
    public static int FindID( string enumname )
    {
      // Looks up the first row whose enumName equals the argument exactly. A List search that
      // finds nothing returns -1, which matches Invalid.
      return Base.DBSingleton< Base.TestmodeFprCalibBusyData >.Instance.Records.FindIndex(x => x.enumName == enumname);
    }
    //----------------------------------------------------------------
    /// <summary>
    /// enumから 項目番号を取得
    /// </summary>
    //----------------------------------------------------------------
    public int IFindID( string enumname )
    {
      // Ignores the instance's own index and forwards to the static search.
      return TestmodeFprCalibBusyID.FindID( enumname );
    }
  } //public struct TestmodeFprCalibBusyID
  
} //namespace DB
