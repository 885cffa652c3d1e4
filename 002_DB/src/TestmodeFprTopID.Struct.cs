/*
 * Wraps a row number into the TestmodeFprTopData record table so each row of this test-mode page
 * can be named, compared and stepped through. Each column getter first checks the stored number
 * against the live record count from the DBSingleton instance, then reads that column from
 * Records[row]. A bad row makes the plain int, string and bool getters raise a debug assertion and
 * return 0, an empty string or false, while the ID-typed getters return that type's Invalid.
 * Conversions, operators, clamp helpers, for_each and FindID all work on the one stored enum
 * value, and all of them reach the singleton, so the table must be loaded before any of them runs.
 */
namespace DB {
public struct TestmodeFprTopID : System.IEquatable<TestmodeFprTopID>, ITestModePageController {
	
	/// <summary>
	/// Each Def value is used directly as a row index into Records, so Status reads row 1 and Exit
	/// reads row 14; Begin and Space share 0, and Invalid at -1 always fails IsValid.
	/// </summary>
	public enum Def {
		Begin = 0,
		Space = 0 , ///< 項目なし
		Status = 1 , ///< 計機状態
		Space1 = 2 , ///< 項目なし
		VersionTitle = 3 , ///< 計機バージョン
		Version = 4 ,
		Space2 = 5 , ///< 項目なし
		ENUM0000 = 6 ,
		Retry = 7 , ///< 再試行
		Space4 = 8 , ///< 項目なし
		UpdateFirm = 9 , ///< ファームアップデート
		AutoParam = 10 , ///< パラメータTxtから書込み
		CardCheck = 11 , ///< カード読取チェック
		LedTest = 12 , ///< LEDテスト
		Space5 = 13 , ///< 項目なし
		Exit = 14 , ///< 終了   必ず最後にしてください
		End = 15, ///< enumの終端 : 番兵
		Invalid = -1, ///< enum値不正
	};
	
	/// <summary>
	/// This is the only state, and it can hold any int, including numbers outside the declared
	/// members, because SetValue and the int conversion cast without checking.
	/// </summary>
	private Def _value;
	
	public static implicit operator TestmodeFprTopID (Def id){
		return new TestmodeFprTopID (id);
	}
	
	/// <summary>
	/// The cast has no range check, so 99 becomes a Def that IsValid later rejects rather than
	/// failing here.
	/// </summary>
	public static implicit operator TestmodeFprTopID (int  id){
		return new TestmodeFprTopID ((Def)id);
	}
	
	public static implicit operator int (TestmodeFprTopID id){
		return id.GetValue ();
	}
	
	public int	enum_value {
		get {
			// IsValid bounds the row by Records.Count, so the indexer below stays in range; the
			// value is never compared with Def.End.
			if ( IsValid()) {
				return Base.DBSingleton<Base.TestmodeFprTopData>.Instance.Records[(int)_value].enumValue;
			}
			else {
				// Debug.Assert only fires in debug builds; in other builds the getter falls
				// through and returns 0.
				System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
				
				return 0;
			}
		}
	}
	public int GetEnumValue () {
		return enum_value;
	}
	
	public string	enum_name {
		get {
			if ( IsValid()) {
				return Base.DBSingleton<Base.TestmodeFprTopData>.Instance.Records[(int)_value].enumName;
			}
			else {
				System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
				
				return "";
			}
		}
	}
	public string GetEnumName () {
		return enum_name;
	}
	
	public string	name {
		get {
			if ( IsValid()) {
				return Base.DBSingleton<Base.TestmodeFprTopData>.Instance.Records[(int)_value].name;
			}
			else {
				System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
				
				return "";
			}
		}
	}
	public string GetName () {
		return name;
	}
	
	public TestmodeItemID	item {
		get {
			// The raw item column is cast straight to TestmodeItemID.Def; unlike the scalar
			// getters this path has no assertion, and a bad row gives TestmodeItemID.Def.Invalid.
			if ( IsValid())
				return new  TestmodeItemID (((TestmodeItemID.Def)(Base.DBSingleton<Base.TestmodeFprTopData>.Instance.Records[(int)_value].item)));
			else
				return new  TestmodeItemID ( TestmodeItemID.Def.Invalid);
		}
	}
	public TestmodeItemID GetItem () {
		return item;
	}
	
	public int	x {
		get {
			if ( IsValid()) {
				return Base.DBSingleton<Base.TestmodeFprTopData>.Instance.Records[(int)_value].x;
			}
			else {
				System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
				
				return 0;
			}
		}
	}
	public int GetX () {
		return x;
	}
	
	public int	y {
		get {
			if ( IsValid()) {
				return Base.DBSingleton<Base.TestmodeFprTopData>.Instance.Records[(int)_value].y;
			}
			else {
				System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
				
				return 0;
			}
		}
	}
	public int GetY () {
		return y;
	}
	
	public TestmodeActionID	action {
		get {
			if ( IsValid())
				return new  TestmodeActionID (((TestmodeActionID.Def)(Base.DBSingleton<Base.TestmodeFprTopData>.Instance.Records[(int)_value].action)));
			else
				return new  TestmodeActionID ( TestmodeActionID.Def.Invalid);
		}
	}
	public TestmodeActionID GetAction () {
		return action;
	}
	
	public TestmodeParameterID	param {
		get {
			if ( IsValid())
				return new  TestmodeParameterID (((TestmodeParameterID.Def)(Base.DBSingleton<Base.TestmodeFprTopData>.Instance.Records[(int)_value].param)));
			else
				return new  TestmodeParameterID ( TestmodeParameterID.Def.Invalid);
		}
	}
	public TestmodeParameterID GetParam () {
		return param;
	}
	
	public TestmodePageDataID	nextpage {
		get {
			if ( IsValid())
				return new  TestmodePageDataID (((TestmodePageDataID.Def)(Base.DBSingleton<Base.TestmodeFprTopData>.Instance.Records[(int)_value].nextpage)));
			else
				return new  TestmodePageDataID ( TestmodePageDataID.Def.Invalid);
		}
	}
	public TestmodePageDataID GetNextpage () {
		return nextpage;
	}
	
	public bool	unselect_flag {
		get {
			// The flag column is numeric, and only exactly 1 reads as true, so 2 or -1 both count
			// as false.
			if ( IsValid()) {
				return Base.DBSingleton<Base.TestmodeFprTopData>.Instance.Records[(int)_value].unselectFlag==1;
			}
			else {
				System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
				
				return false;
			}
		}
	}
	public bool IsUnselect () {
		return unselect_flag;
	}
	
	public bool	default_cursor_flag {
		get {
			if ( IsValid()) {
				return Base.DBSingleton<Base.TestmodeFprTopData>.Instance.Records[(int)_value].defaultCursorFlag==1;
			}
			else {
				System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
				
				return false;
			}
		}
	}
	public bool IsDefaultCursor () {
		return default_cursor_flag;
	}
	
	public bool	comment_flag {
		get {
			if ( IsValid()) {
				return Base.DBSingleton<Base.TestmodeFprTopData>.Instance.Records[(int)_value].commentFlag==1;
			}
			else {
				System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
				
				return false;
			}
		}
	}
	public bool IsComment () {
		return comment_flag;
	}
	
	public int	horizonal_layout_num {
		get {
			if ( IsValid()) {
				return Base.DBSingleton<Base.TestmodeFprTopData>.Instance.Records[(int)_value].horizonalLayoutNum;
			}
			else {
				System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
				
				return 0;
			}
		}
	}
	public int GetHorizonalLayoutNum () {
		return horizonal_layout_num;
	}
	
	public TestmodeLayoutID	base_layout {
		get {
			if ( IsValid())
				return new  TestmodeLayoutID (((TestmodeLayoutID.Def)(Base.DBSingleton<Base.TestmodeFprTopData>.Instance.Records[(int)_value].baseLayout)));
			else
				return new  TestmodeLayoutID ( TestmodeLayoutID.Def.Invalid);
		}
	}
	public TestmodeLayoutID GetBaseLayout () {
		return base_layout;
	}
	
	public TestmodeLineLayoutID	line_layout {
		get {
			if ( IsValid())
				return new  TestmodeLineLayoutID (((TestmodeLineLayoutID.Def)(Base.DBSingleton<Base.TestmodeFprTopData>.Instance.Records[(int)_value].lineLayout)));
			else
				return new  TestmodeLineLayoutID ( TestmodeLineLayoutID.Def.Invalid);
		}
	}
	public TestmodeLineLayoutID GetLineLayout () {
		return line_layout;
	}
	
	public TestmodeItemDisptypeID	display_type {
		get {
			if ( IsValid())
				return new  TestmodeItemDisptypeID (((TestmodeItemDisptypeID.Def)(Base.DBSingleton<Base.TestmodeFprTopData>.Instance.Records[(int)_value].displayType)));
			else
				return new  TestmodeItemDisptypeID ( TestmodeItemDisptypeID.Def.Invalid);
		}
	}
	public TestmodeItemDisptypeID GetDisplayType () {
		return display_type;
	}
	
	/// <summary>
	/// The upper bound comes from the loaded record count rather than Def.End, so validity follows
	/// the data: with 15 records, values 0 to 14 are valid.
	/// </summary>
	public static int getEnd () {
		return Base.DBSingleton<Base.TestmodeFprTopData>.Instance.Records.Count;
	}
	
	public bool IsValid () {
		return 0 <= (int)_value && (int)_value < getEnd();
	}
	
	/// <summary>
	/// Like IsValid but excludes 0, so the Begin/Space row is never active even though its columns
	/// can be read.
	/// </summary>
	public bool IsActive () {
		return 0 < (int)_value && (int)_value < getEnd();
	}
	
	public static readonly TestmodeFprTopID.Def Begin = Def.Begin;
	/// <summary>
	/// Space is set from Def.Begin, which has the same value 0 as Def.Space.
	/// </summary>
	public static readonly TestmodeFprTopID.Def Space = Def.Begin;
	public static readonly TestmodeFprTopID.Def Status = Def.Status;
	public static readonly TestmodeFprTopID.Def Space1 = Def.Space1;
	public static readonly TestmodeFprTopID.Def VersionTitle = Def.VersionTitle;
	public static readonly TestmodeFprTopID.Def Version = Def.Version;
	public static readonly TestmodeFprTopID.Def Space2 = Def.Space2;
	public static readonly TestmodeFprTopID.Def ENUM0000 = Def.ENUM0000;
	public static readonly TestmodeFprTopID.Def Retry = Def.Retry;
	public static readonly TestmodeFprTopID.Def Space4 = Def.Space4;
	public static readonly TestmodeFprTopID.Def UpdateFirm = Def.UpdateFirm;
	public static readonly TestmodeFprTopID.Def AutoParam = Def.AutoParam;
	public static readonly TestmodeFprTopID.Def CardCheck = Def.CardCheck;
	public static readonly TestmodeFprTopID.Def LedTest = Def.LedTest;
	public static readonly TestmodeFprTopID.Def Space5 = Def.Space5;
	public static readonly TestmodeFprTopID.Def Exit = Def.Exit;
	public static readonly TestmodeFprTopID.Def End = Def.End;
	public static readonly TestmodeFprTopID.Def Invalid = Def.Invalid;
	
	public TestmodeFprTopID (Def val)
	{
		_value = val;
	}
	public TestmodeFprTopID (TestmodeFprTopID val)
	{
		_value = val._value;
	}
	
	public void SetValue(int value){
		_value = (Def)value;
	}
	
	public int GetValue(){
		return (int)_value;
	}
	public void SetEnum(Def value){
		_value = value;
	}

	public Def GetEnum(){
		return _value;
	}
	
	/// <summary>
	/// The operand is a copy, so this steps the copy and returns it with no wrap or bound: Exit
	/// incremented gives 15, and Invalid incremented gives 0.
	/// </summary>
	public static TestmodeFprTopID operator ++ (TestmodeFprTopID v1) {
		v1.SetValue(v1.GetValue() + 1);
		return v1;
	}
	
	public static TestmodeFprTopID operator -- (TestmodeFprTopID v1) {
		v1.SetValue(v1.GetValue() - 1);
		return v1;
	}
	
	/// <summary>
	/// Equality, ordering and the hash all use the raw int, so two IDs holding the same
	/// out-of-range number are equal and hash alike.
	/// </summary>
	public static bool operator == (TestmodeFprTopID v1, TestmodeFprTopID v2) { return v1.GetValue() == v2.GetValue(); }
	public static bool operator != (TestmodeFprTopID v1, TestmodeFprTopID v2) { return !(v1 == v2); }
	public override bool Equals (object obj) {
		// The GetType check means a boxed Def or int with the same number is not equal to this
		// struct.
		if ( obj == null || GetType () != obj.GetType()){
   			return false;
  	 	}
   		
   		TestmodeFprTopID a = (TestmodeFprTopID)obj;
    	return GetValue() == a.GetValue();
	}
    public bool Equals(TestmodeFprTopID id) {
        return _value == id.GetEnum();
    }
	
	public override int GetHashCode () {
		return GetValue ();
	}
	
	public static bool operator < (TestmodeFprTopID	v1, TestmodeFprTopID v2) { return v1.GetValue() < v2.GetValue(); }
	/// <summary>
	/// The &gt; and &gt;= operators reuse &lt; and &lt;= with the operands swapped, so the ordering
	/// follows the raw integer.
	/// </summary>
	public static bool operator > (TestmodeFprTopID v1, TestmodeFprTopID v2) { return v2 < v1; }
	public static bool operator <= (TestmodeFprTopID v1, TestmodeFprTopID v2) { return v1.GetValue() <= v2.GetValue(); }
	public static bool operator >= (TestmodeFprTopID v1, TestmodeFprTopID v2) { return v2 <= v1; }

	/// <summary>
	/// Negative values become Begin (0), and any value at or past the record count becomes Exit
	/// (14); for example, Invalid (-1) clamps to 0 and 20 clamps to 14. The checks run in this
	/// order, so with an empty table even 0 ends as Exit.
	/// </summary>
	public void Clamp () {
		if ( _value < Def.Begin )
		{
			_value = Def.Begin;
		}
		if (! ( (int)_value < getEnd() ))
		{
			_value = Def.Exit ;
		}
	}
	
	public void SetClampValue (int value) {
		SetValue(value);
		Clamp();
	}
	
    /// <summary>
    /// Computes the same result as Clamp without changing the stored value, so a stored 15 reports
    /// 14 but stays 15.
    /// </summary>
    public int GetClampValue () {
	    int retval = (int)_value;
	    if ( retval < 0)
	    {
			retval = 0;
		}
	    if ( !(retval < getEnd() ))
	    {
			retval = (int)Def.Exit ;
		}
		return retval;
	}

	
	/// <summary>
	/// Visits row indexes from 0 up to the record count in ascending order and hands each callback
	/// a fresh ID; the callback gets a copy and cannot move the loop.
	/// </summary>
	public static void for_each (System.Action<TestmodeFprTopID> act) {
		for ( Def i = Begin;(int)i < getEnd() ; ++i) {
			act (new TestmodeFprTopID (i));
		}
	}
	
	/// <summary>
	/// Returns the index of the first record whose enumName matches by ordinal string equality, or
	/// -1 when none does, which is the same number as Def.Invalid.
	/// </summary>
	public static int FindID (string enumname) {
		return Base.DBSingleton<Base.TestmodeFprTopData>.Instance.Records.FindIndex(x => x.enumName == enumname );
	}

	/// <summary>
	/// Ignores the stored value and just forwards to the static lookup.
	/// </summary>
	public int IFindID (string enumname) {
		return FindID (enumname);
	}
	
}


} // namespace DB
