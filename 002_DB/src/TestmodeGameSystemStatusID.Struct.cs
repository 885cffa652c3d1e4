/*
 * Gives the rows of the TestmodeGameSystemStatusData table a typed handle: the stored Def is the
 * row number, and each getter reads one column of Records[row] from the DBSingleton instance after
 * checking that row against the table's current Count. A bad row returns a neutral default, with a
 * debug assertion for the plain int, string and bool columns and a typed Invalid for the ID
 * columns. Operators, clamp helpers, for_each and FindID all act on that single stored number and
 * touch the singleton, so the data must be loaded before any of them runs.
 */
namespace DB {
public struct TestmodeGameSystemStatusID : System.IEquatable<TestmodeGameSystemStatusID>, ITestModePageController {
	
	/// <summary>
	/// Member values are the row numbers read from Records: GameTitle is row 0 and MainBoardID is
	/// row 8, while End (9) is only a marker, because range checks use the table size.
	/// </summary>
	public enum Def {
		Begin = 0,
		GameTitle = 0 , ///< table名・ゲーム名
		SoftwareTimestamp = 1 , ///< ソフトウェアタイムスタンプ
		SoftwareVersion = 2 , ///< ソフトウェアバージョン
		DataVersion = 3 , ///< データバージョン
		Space1 = 4 , ///< 項目なし
		SystemClock = 5 , ///< システムクロック
		Space2 = 6 , ///< 項目なし
		KeychipID = 7 , ///< キーチップ情報
		MainBoardID = 8 , ///< メインボード情報
		End = 9, ///< enumの終端 : 番兵
		Invalid = -1, ///< enum値不正
	};
	
	/// <summary>
	/// Holds any int, not just the declared members; nothing is validated until a getter or IsValid
	/// runs.
	/// </summary>
	private Def _value;
	
	public static implicit operator TestmodeGameSystemStatusID (Def id){
		return new TestmodeGameSystemStatusID (id);
	}
	
	/// <summary>
	/// The conversion has no check, so assigning 9 or -5 succeeds here and only fails IsValid
	/// later.
	/// </summary>
	public static implicit operator TestmodeGameSystemStatusID (int  id){
		return new TestmodeGameSystemStatusID ((Def)id);
	}
	
	/// <summary>
	/// Lets the ID be used directly as an index or in arithmetic.
	/// </summary>
	public static implicit operator int (TestmodeGameSystemStatusID id){
		return id.GetValue ();
	}
	
	public int	enum_value {
		get {
			// The guard reads Records.Count on every call, so a table shorter than Def.End makes
			// the tail members invalid too: with 7 records, KeychipID (7) fails.
			if ( IsValid()) {
				return Base.DBSingleton<Base.TestmodeGameSystemStatusData>.Instance.Records[(int)_value].enumValue;
			}
			else {
				// The assertion is compiled only into debug builds; otherwise the getter returns
				// 0.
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
				return Base.DBSingleton<Base.TestmodeGameSystemStatusData>.Instance.Records[(int)_value].enumName;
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
				return Base.DBSingleton<Base.TestmodeGameSystemStatusData>.Instance.Records[(int)_value].name;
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
			// ID-typed columns skip the assertion and return Invalid for a bad row, so callers
			// must check the result's own validity.
			if ( IsValid())
				return new  TestmodeItemID (((TestmodeItemID.Def)(Base.DBSingleton<Base.TestmodeGameSystemStatusData>.Instance.Records[(int)_value].item)));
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
				return Base.DBSingleton<Base.TestmodeGameSystemStatusData>.Instance.Records[(int)_value].x;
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
				return Base.DBSingleton<Base.TestmodeGameSystemStatusData>.Instance.Records[(int)_value].y;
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
				return new  TestmodeActionID (((TestmodeActionID.Def)(Base.DBSingleton<Base.TestmodeGameSystemStatusData>.Instance.Records[(int)_value].action)));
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
				return new  TestmodeParameterID (((TestmodeParameterID.Def)(Base.DBSingleton<Base.TestmodeGameSystemStatusData>.Instance.Records[(int)_value].param)));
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
				return new  TestmodePageDataID (((TestmodePageDataID.Def)(Base.DBSingleton<Base.TestmodeGameSystemStatusData>.Instance.Records[(int)_value].nextpage)));
			else
				return new  TestmodePageDataID ( TestmodePageDataID.Def.Invalid);
		}
	}
	public TestmodePageDataID GetNextpage () {
		return nextpage;
	}
	
	public bool	unselect_flag {
		get {
			// The flag is true only when the stored column equals 1; any other number, including
			// 2, reads as false.
			if ( IsValid()) {
				return Base.DBSingleton<Base.TestmodeGameSystemStatusData>.Instance.Records[(int)_value].unselectFlag==1;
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
				return Base.DBSingleton<Base.TestmodeGameSystemStatusData>.Instance.Records[(int)_value].defaultCursorFlag==1;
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
				return Base.DBSingleton<Base.TestmodeGameSystemStatusData>.Instance.Records[(int)_value].commentFlag==1;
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
				return Base.DBSingleton<Base.TestmodeGameSystemStatusData>.Instance.Records[(int)_value].horizonalLayoutNum;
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
				return new  TestmodeLayoutID (((TestmodeLayoutID.Def)(Base.DBSingleton<Base.TestmodeGameSystemStatusData>.Instance.Records[(int)_value].baseLayout)));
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
				return new  TestmodeLineLayoutID (((TestmodeLineLayoutID.Def)(Base.DBSingleton<Base.TestmodeGameSystemStatusData>.Instance.Records[(int)_value].lineLayout)));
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
				return new  TestmodeItemDisptypeID (((TestmodeItemDisptypeID.Def)(Base.DBSingleton<Base.TestmodeGameSystemStatusData>.Instance.Records[(int)_value].displayType)));
			else
				return new  TestmodeItemDisptypeID ( TestmodeItemDisptypeID.Def.Invalid);
		}
	}
	public TestmodeItemDisptypeID GetDisplayType () {
		return display_type;
	}
	
	/// <summary>
	/// This table size, not Def.End, is the limit for every range check in this struct.
	/// </summary>
	public static int getEnd () {
		return Base.DBSingleton<Base.TestmodeGameSystemStatusData>.Instance.Records.Count;
	}
	
	public bool IsValid () {
		return 0 <= (int)_value && (int)_value < getEnd();
	}
	
	/// <summary>
	/// Row 0, the GameTitle row, is valid for reading but never counts as active; rows 1 up to
	/// Count-1 do.
	/// </summary>
	public bool IsActive () {
		return 0 < (int)_value && (int)_value < getEnd();
	}
	
	public static readonly TestmodeGameSystemStatusID.Def Begin = Def.Begin;
	/// <summary>
	/// GameTitle is set from Def.Begin, which has the same value 0 as Def.GameTitle.
	/// </summary>
	public static readonly TestmodeGameSystemStatusID.Def GameTitle = Def.Begin;
	public static readonly TestmodeGameSystemStatusID.Def SoftwareTimestamp = Def.SoftwareTimestamp;
	public static readonly TestmodeGameSystemStatusID.Def SoftwareVersion = Def.SoftwareVersion;
	public static readonly TestmodeGameSystemStatusID.Def DataVersion = Def.DataVersion;
	public static readonly TestmodeGameSystemStatusID.Def Space1 = Def.Space1;
	public static readonly TestmodeGameSystemStatusID.Def SystemClock = Def.SystemClock;
	public static readonly TestmodeGameSystemStatusID.Def Space2 = Def.Space2;
	public static readonly TestmodeGameSystemStatusID.Def KeychipID = Def.KeychipID;
	public static readonly TestmodeGameSystemStatusID.Def MainBoardID = Def.MainBoardID;
	public static readonly TestmodeGameSystemStatusID.Def End = Def.End;
	public static readonly TestmodeGameSystemStatusID.Def Invalid = Def.Invalid;
	
	public TestmodeGameSystemStatusID (Def val)
	{
		_value = val;
	}
	public TestmodeGameSystemStatusID (TestmodeGameSystemStatusID val)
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
	/// Acts on the by-value operand and returns it, unbounded: MainBoardID incremented gives 9
	/// (End), and a further step goes past the declared members.
	/// </summary>
	public static TestmodeGameSystemStatusID operator ++ (TestmodeGameSystemStatusID v1) {
		v1.SetValue(v1.GetValue() + 1);
		return v1;
	}
	
	public static TestmodeGameSystemStatusID operator -- (TestmodeGameSystemStatusID v1) {
		v1.SetValue(v1.GetValue() - 1);
		return v1;
	}
	
	/// <summary>
	/// Comparing raw numbers means out-of-range IDs with equal values are still equal.
	/// </summary>
	public static bool operator == (TestmodeGameSystemStatusID v1, TestmodeGameSystemStatusID v2) { return v1.GetValue() == v2.GetValue(); }
	public static bool operator != (TestmodeGameSystemStatusID v1, TestmodeGameSystemStatusID v2) { return !(v1 == v2); }
	public override bool Equals (object obj) {
		// Only another boxed TestmodeGameSystemStatusID can match; an int or Def with the same
		// number returns false.
		if ( obj == null || GetType () != obj.GetType()){
   			return false;
  	 	}
   		
   		TestmodeGameSystemStatusID a = (TestmodeGameSystemStatusID)obj;
    	return GetValue() == a.GetValue();
	}
    /// <summary>
    /// Compares the stored Def directly, which gives the same answer as the int comparison in the
    /// object overload.
    /// </summary>
    public bool Equals(TestmodeGameSystemStatusID id) {
        return _value == id.GetEnum();
    }
	
	/// <summary>
	/// The hash equals the value, which keeps it consistent with ==, and distinct values never
	/// share a hash.
	/// </summary>
	public override int GetHashCode () {
		return GetValue ();
	}
	
	public static bool operator < (TestmodeGameSystemStatusID	v1, TestmodeGameSystemStatusID v2) { return v1.GetValue() < v2.GetValue(); }
	public static bool operator > (TestmodeGameSystemStatusID v1, TestmodeGameSystemStatusID v2) { return v2 < v1; }
	public static bool operator <= (TestmodeGameSystemStatusID v1, TestmodeGameSystemStatusID v2) { return v1.GetValue() <= v2.GetValue(); }
	public static bool operator >= (TestmodeGameSystemStatusID v1, TestmodeGameSystemStatusID v2) { return v2 <= v1; }

	/// <summary>
	/// Below 0 becomes GameTitle (0), and Count or more becomes MainBoardID (8); for example, 12
	/// clamps to 8. The lower check runs first, so a negative value is already 0 when the upper
	/// check sees it.
	/// </summary>
	public void Clamp () {
		if ( _value < Def.Begin )
		{
			_value = Def.Begin;
		}
		if (! ( (int)_value < getEnd() ))
		{
			_value = Def.MainBoardID ;
		}
	}
	
	/// <summary>
	/// Stores the value, then clamps it: SetClampValue(-3) leaves 0 and SetClampValue(100) leaves
	/// 8.
	/// </summary>
	public void SetClampValue (int value) {
		SetValue(value);
		Clamp();
	}
	
    /// <summary>
    /// Reports the clamped number but leaves the stored value untouched, so a stored -1 reports 0
    /// and still fails IsValid.
    /// </summary>
    public int GetClampValue () {
	    int retval = (int)_value;
	    if ( retval < 0)
	    {
			retval = 0;
		}
	    if ( !(retval < getEnd() ))
	    {
			retval = (int)Def.MainBoardID ;
		}
		return retval;
	}

	
	/// <summary>
	/// The loop counter is a Def advanced with ++ on the enum itself; it runs from 0 to Count-1 and
	/// creates a new ID for each row passed to the callback.
	/// </summary>
	public static void for_each (System.Action<TestmodeGameSystemStatusID> act) {
		for ( Def i = Begin;(int)i < getEnd() ; ++i) {
			act (new TestmodeGameSystemStatusID (i));
		}
	}
	
	/// <summary>
	/// The first record whose enumName is exactly equal wins; a miss yields -1, the same number as
	/// Def.Invalid, so the result can go straight into the int conversion.
	/// </summary>
	public static int FindID (string enumname) {
		return Base.DBSingleton<Base.TestmodeGameSystemStatusData>.Instance.Records.FindIndex(x => x.enumName == enumname );
	}

	/// <summary>
	/// Forwards to FindID; this instance's own value plays no part.
	/// </summary>
	public int IFindID (string enumname) {
		return FindID (enumname);
	}
	
}


} // namespace DB
