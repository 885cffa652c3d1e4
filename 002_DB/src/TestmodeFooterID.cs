/*
 * Wraps a footer identifier number and uses it as an index into the records of the shared
 * TestmodeFooterData table, which is reached through Base.DBSingleton. Each property reads one
 * column of the record at that index once IsValid confirms the index is inside the table.
 * Conversions to and from Def and int let the struct stand in for a plain number in comparisons,
 * loops and hashing. The valid range comes from the live record count, not from Def.End.
 */
namespace DB {
  //================================================================
  /// <summary>
  /// enumの実体
  /// Inspectorに表示するため、publicでenum定義する
  /// </summary>
  //----------------------------------------------------------------
  public struct TestmodeFooterID : System.IEquatable<TestmodeFooterID> {
    //------------------------------------------------------------
    /// <summary>
    /// enum IDの実体
    /// ※ Equalsメソッド等で使用するため所在を明確化しておきます。
    /// </summary>
    //------------------------------------------------------------
    public enum Def {
      /// <summary>
      /// Begin and SelectAndDecision share 0, so both names refer to the first record. End (7)
      /// marks the end of the declared names only, while every range check uses Records.Count.
      /// Invalid (-1) fails IsValid.
      /// </summary>
      Begin                      = 0,
      SelectAndDecision          = 0,
      TestToAbort                = 1,
      TestToNext                 = 2,
      BothToAbort                = 3,
      ExitAndPageFeed            = 4,
      SelectAndDecision_PageFeed = 5,
      BothToCancel               = 6,
      End                        = 7,
      Invalid                    = -1,
    }
    /// <summary>
    /// Holds the record index. A default-constructed struct holds 0, which is Begin, so it is valid
    /// whenever the table has at least one record.
    /// </summary>
    private Def _value ;

    //================================================================
    /// <summary>
    /// 暗黙的変換
    /// </summary>
    //----------------------------------------------------------------
    public static implicit operator TestmodeFooterID( TestmodeFooterID.Def id )
    {
      return new TestmodeFooterID( id );
    }
    /// <summary>
    /// Casts any int to Def without a range check, so out-of-range numbers are accepted here and
    /// only caught later by IsValid or Clamp.
    /// </summary>
    public static implicit operator TestmodeFooterID( int id )
    {
      return new TestmodeFooterID( (TestmodeFooterID.Def)id );
    }
    /// <summary>
    /// Lets an ID be used directly as a table index or an arithmetic operand, for example in the
    /// record lookups.
    /// </summary>
    public static implicit operator int( TestmodeFooterID id )
    {
      return id.GetValue();
    }

    /// <summary>
    /// Fallback for column reads on an out-of-range index: Debug.Assert reports it in debug builds,
    /// then the caller's default value is returned. With asserts compiled out, only the default
    /// remains.
    /// </summary>
    private static T InvalidAccess<T>( T value ) { System.Diagnostics.Debug.Assert( false, "Invalid Record Access" ); return value ; }
    
    /// <summary>
    /// Every column property follows this pattern: validate the index, then read the record at
    /// position (int)_value. An invalid index yields 0 here and an empty string in the string
    /// columns.
    /// </summary>
    public int enum_value => IsValid() ? Base.DBSingleton< Base.TestmodeFooterData >.Instance.Records[(int)_value].enumValue : InvalidAccess<int>( 0 );

    public int         GetEnumValue()                => enum_value ;

    public string enum_name => IsValid() ? Base.DBSingleton< Base.TestmodeFooterData >.Instance.Records[(int)_value].enumName : InvalidAccess<string>( "" );

    public string      GetEnumName()                 => enum_name ;

    public string name => IsValid() ? Base.DBSingleton< Base.TestmodeFooterData >.Instance.Records[(int)_value].name : InvalidAccess<string>( "" );

    public string      GetName()                     => name ;

    public string eng => IsValid() ? Base.DBSingleton< Base.TestmodeFooterData >.Instance.Records[(int)_value].eng : InvalidAccess<string>( "" );

    public string      GetEng()                      => eng ;

    public string jpn => IsValid() ? Base.DBSingleton< Base.TestmodeFooterData >.Instance.Records[(int)_value].jpn : InvalidAccess<string>( "" );

    public string      GetJpn()                      => jpn ;

    /// <summary>
    /// The column is stored as an int, and only the exact value 1 reads as true. For example, 2
    /// reads as false.
    /// </summary>
    public bool select_flag => IsValid() ? Base.DBSingleton< Base.TestmodeFooterData >.Instance.Records[(int)_value].selectFlag == 1 : InvalidAccess<bool>( false );

    public bool        IsSelect()                    => select_flag ;

    /// <summary>
    /// The table's record count is the exclusive upper bound for every valid index. With 7 records,
    /// indices 0 to 6 are valid.
    /// </summary>
    public static int getEnd() { return Base.DBSingleton< Base.TestmodeFooterData >.Instance.Records.Count; }
    /// <summary>
    /// Accepts 0 up to Records.Count - 1.
    /// </summary>
    public bool IsValid()  { return ( 0 <= (int)_value && (int)_value < getEnd() ); }
    /// <summary>
    /// Like IsValid, but it also rejects 0, so Begin/SelectAndDecision never counts as active.
    /// </summary>
    public bool IsActive() { return ( 0 <  (int)_value && (int)_value < getEnd() ); }

    public TestmodeFooterID( TestmodeFooterID.Def val ) { _value = val ; }
    public TestmodeFooterID( TestmodeFooterID            val ) { _value = val._value ; }
    public void SetValue( int value ) { _value = (TestmodeFooterID.Def)value ; }
    public int GetValue() { return (int)_value ; }
    public void SetEnum( TestmodeFooterID.Def value ) { _value = value ; }
    public TestmodeFooterID.Def GetEnum() { return _value ; }
    /// <summary>
    /// The struct arrives as a copy, is stepped, and the copy is returned. No range check is made,
    /// so stepping past the last record gives an invalid ID.
    /// </summary>
    public static TestmodeFooterID operator ++( TestmodeFooterID v1 ) { v1.SetValue( v1.GetValue() + 1 ); return v1 ; }
    public static TestmodeFooterID operator --( TestmodeFooterID v1 ) { v1.SetValue( v1.GetValue() - 1 ); return v1 ; }
    /// <summary>
    /// Compares raw numbers, so SelectAndDecision == Begin is true, and two different invalid
    /// numbers still compare by value.
    /// </summary>
    public static bool operator ==( TestmodeFooterID v1, TestmodeFooterID v2 ) { return v1.GetValue() == v2.GetValue() ; }
    public static bool operator !=( TestmodeFooterID v1, TestmodeFooterID v2 ) { return ! ( v1 == v2 ) ; }
    public override bool Equals( System.Object obj ) {
      if ( ( obj == null ) || ( GetType() != obj.GetType() ) ) return false ;
      TestmodeFooterID val = (TestmodeFooterID)obj ;
      return GetValue() == val.GetValue() ;
    }
    /// <summary>
    /// IEquatable実装
    /// </summary>
    public bool Equals( TestmodeFooterID id ) { return this._value == id.GetEnum() ;}
    /// <summary>
    /// The raw number serves as the hash, which is consistent with both Equals overloads comparing
    /// that number.
    /// </summary>
    public override int GetHashCode() { return GetValue() ; }
    public static bool operator <( TestmodeFooterID v1, TestmodeFooterID v2 ) { return v1.GetValue() < v2.GetValue() ; }
    /// <summary>
    /// Expressed through &lt; with the operands swapped, so both operators follow the same numeric
    /// order. The same applies to &gt;= via &lt;=.
    /// </summary>
    public static bool operator >( TestmodeFooterID v1, TestmodeFooterID v2 ) { return v2 < v1 ; }
    public static bool operator <=( TestmodeFooterID v1, TestmodeFooterID v2 ) { return v1.GetValue() <= v2.GetValue() ; }
    public static bool operator >=( TestmodeFooterID v1, TestmodeFooterID v2 ) { return v2 <= v1 ; }
    /// <summary>
    /// Negative values snap to Begin (0). Values at or past the record count snap to BothToCancel
    /// (6). For example, SetClampValue(9) with 7 records stores 6, and SetClampValue(-3) stores 0.
    /// </summary>
    public void Clamp() {
      if ( (int)_value < 0 ) { _value = TestmodeFooterID.Def.Begin ; }
      if ( getEnd() <= (int)_value ) { _value = TestmodeFooterID.Def.BothToCancel ; }
    }
    public void SetClampValue( int value ) { SetValue(value) ; Clamp() ; }
    /// <summary>
    /// Applies the same limits as Clamp but only to the returned number, leaving _value unchanged.
    /// The upper fallback is the literal 6.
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
    public static void for_each( System.Action<TestmodeFooterID> act ) {
      // Steps the Def value itself from 0 while it is below the record count, and converts each
      // step to the struct before calling act. An empty table means act never runs.
      for( TestmodeFooterID.Def id = TestmodeFooterID.Def.Begin ; (int)id < getEnd() ; ++id ) {
        act( (TestmodeFooterID)id ) ;
      }
    }
    /// <summary>
    /// These fields mirror the Def members so callers can write TestmodeFooterID.TestToNext.
    /// SelectAndDecision is initialised from Def.Begin, which is the same value, 0.
    /// </summary>
    public static readonly TestmodeFooterID.Def Begin                      = TestmodeFooterID.Def.Begin ;
    public static readonly TestmodeFooterID.Def SelectAndDecision          = TestmodeFooterID.Def.Begin ;
    public static readonly TestmodeFooterID.Def TestToAbort                = TestmodeFooterID.Def.TestToAbort ;
    public static readonly TestmodeFooterID.Def TestToNext                 = TestmodeFooterID.Def.TestToNext ;
    public static readonly TestmodeFooterID.Def BothToAbort                = TestmodeFooterID.Def.BothToAbort ;
    public static readonly TestmodeFooterID.Def ExitAndPageFeed            = TestmodeFooterID.Def.ExitAndPageFeed ;
    public static readonly TestmodeFooterID.Def SelectAndDecision_PageFeed = TestmodeFooterID.Def.SelectAndDecision_PageFeed ;
    public static readonly TestmodeFooterID.Def BothToCancel               = TestmodeFooterID.Def.BothToCancel ;
    public static readonly TestmodeFooterID.Def End                        = TestmodeFooterID.Def.End ;
    public static readonly TestmodeFooterID.Def Invalid                    = TestmodeFooterID.Def.Invalid ;

    //================================================================
    /// <summary>
    /// enumから 項目番号をFindで取得
    /// </summary>
    //----------------------------------------------------------------
    public static int FindID( string enumname )
    {
      // Returns the position of the first record whose enumName matches exactly. A List miss gives
      // -1, the same number as Invalid.
      return Base.DBSingleton< Base.TestmodeFooterData >.Instance.Records.FindIndex(x => x.enumName == enumname);
    }
    //----------------------------------------------------------------
    /// <summary>
    /// enumから 項目番号を取得
    /// </summary>
    //----------------------------------------------------------------
    public int IFindID( string enumname )
    {
      // Instance-callable form that ignores this ID's own value and delegates to the static
      // lookup.
      return TestmodeFooterID.FindID( enumname );
    }
  } //public struct TestmodeFooterID
  
} //namespace DB
