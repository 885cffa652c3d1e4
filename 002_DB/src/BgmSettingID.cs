/*
 * Gives a typed handle for background-music setting entries: a struct holding one Def value whose
 * integer is used directly as an index into the record list of the BgmSettingData singleton. Each
 * property checks IsValid against the live record count and then reads one column of that record.
 * String, int and bool columns assert in debug builds and fall back to "", 0 or false when the
 * index is out of range, while the BgmID columns return BgmID.Invalid without asserting.
 * Conversions, equality, ordering, increment and clamping all work on that one integer, so the
 * records must be loaded before any property, getEnd, Clamp or for_each is used.
 */
using System.Diagnostics;
using DB.Base;

namespace DB
{
	/// <summary>
	/// BGM設定
	/// </summary>
	public struct BgmSettingID : System.IEquatable<BgmSettingID>
	{
		/// <summary>
		/// Static mirrors of the enum members let callers write BgmSettingID.Random. They are typed
		/// Def, not BgmSettingID, so turning one into an ID goes through the implicit operator
		/// below.
		/// </summary>
		public static readonly Def Begin = Def.Begin;
		/// <summary>
		/// Default shares the value 0 with Begin, so an ID built from either reads record 0.
		/// </summary>
		public static readonly Def Default = Def.Begin;
	///<summary>Random = 1, // ランダム</summary>
		public static readonly Def Random = Def.Random;
	///<summary>ENUM0002 = 2, // フィールド</summary>
		public static readonly Def ENUM0002 = Def.ENUM0002;
	///<summary>ENUM0003 = 3, // タイトル画面</summary>
		public static readonly Def ENUM0003 = Def.ENUM0003;
	///<summary>ENUM0004 = 4, // ギルド</summary>
		public static readonly Def ENUM0004 = Def.ENUM0004;
	///<summary>ENUM0005 = 5, // 結成</summary>
		public static readonly Def ENUM0005 = Def.ENUM0005;
	///<summary>ENUM0006 = 6, // 合成</summary>
		public static readonly Def ENUM0006 = Def.ENUM0006;
	///<summary>ENUM0007 = 7, // 合成進化</summary>
		public static readonly Def ENUM0007 = Def.ENUM0007;
	///<summary>ENUM0008 = 8, // クエスト</summary>
		public static readonly Def ENUM0008 = Def.ENUM0008;
	///<summary>ENUM0009 = 9, // 戦闘</summary>
		public static readonly Def ENUM0009 = Def.ENUM0009;
	///<summary>ENUM0010 = 10, // メニュー</summary>
		public static readonly Def ENUM0010 = Def.ENUM0010;
	///<summary>ENUM0011 = 11, // KP</summary>
		public static readonly Def ENUM0011 = Def.ENUM0011;
	///<summary>ENUM0012 = 12, // 昇格</summary>
		public static readonly Def ENUM0012 = Def.ENUM0012;
	///<summary>ENUM0013 = 13, // 忍法</summary>
		public static readonly Def ENUM0013 = Def.ENUM0013;
	///<summary>ENUM0014 = 14, // 忍法配合(滅)</summary>
		public static readonly Def ENUM0014 = Def.ENUM0014;
	///<summary>ENUM0015 = 15, // 忍法配合(白)</summary>
		public static readonly Def ENUM0015 = Def.ENUM0015;
	///<summary>ENUM0016 = 16, // 忍法配合(闇)</summary>
		public static readonly Def ENUM0016 = Def.ENUM0016;
	///<summary>ENUM0017 = 17, // 忍法配合(光)</summary>
		public static readonly Def ENUM0017 = Def.ENUM0017;
	///<summary>ENUM0018 = 18, // プリンセスプロポーズ</summary>
		public static readonly Def ENUM0018 = Def.ENUM0018;
	///<summary>ENUM0019 = 19, // プリンセスプロポーズ(滅属性)</summary>
		public static readonly Def ENUM0019 = Def.ENUM0019;
	///<summary>ENUM0020 = 20, // プリンセスプロポーズ(白属性)</summary>
		public static readonly Def ENUM0020 = Def.ENUM0020;
	///<summary>ENUM0021 = 21, // プリンセスプロポーズ(闇属性)</summary>
		public static readonly Def ENUM0021 = Def.ENUM0021;
	///<summary>ENUM0022 = 22, // プリンセスプロポーズ(光属性)</summary>
		public static readonly Def ENUM0022 = Def.ENUM0022;
	///<summary>ENUM0023 = 23, // 機竜錬成</summary>
		public static readonly Def ENUM0023 = Def.ENUM0023;
	///<summary>ENUM0024 = 24, // 機竜錬成(滅属性)</summary>
		public static readonly Def ENUM0024 = Def.ENUM0024;
	///<summary>ENUM0025 = 25, // 機竜錬成(白属性)</summary>
		public static readonly Def ENUM0025 = Def.ENUM0025;
	///<summary>ENUM0026 = 26, // 機竜錬成(闇属性)</summary>
		public static readonly Def ENUM0026 = Def.ENUM0026;
	///<summary>ENUM0027 = 27, // 機竜錬成(光属性)</summary>
		public static readonly Def ENUM0027 = Def.ENUM0027;
	///<summary>ENUM0028 = 28, // ゲート転生</summary>
		public static readonly Def ENUM0028 = Def.ENUM0028;
	///<summary>ENUM0029 = 29, // 機竜化</summary>
		public static readonly Def ENUM0029 = Def.ENUM0029;
	///<summary>ENUM0030 = 30, // 機竜化(滅属性)</summary>
		public static readonly Def ENUM0030 = Def.ENUM0030;
	///<summary>ENUM0031 = 31, // 機竜化(白属性)</summary>
		public static readonly Def ENUM0031 = Def.ENUM0031;
	///<summary>ENUM0032 = 32, // 機竜化(闇属性)</summary>
		public static readonly Def ENUM0032 = Def.ENUM0032;
	///<summary>ENUM0033 = 33, // 機竜化(光属性)</summary>
		public static readonly Def ENUM0033 = Def.ENUM0033;
	///<summary>ENUM0034 = 34, // ガチャ</summary>
		public static readonly Def ENUM0034 = Def.ENUM0034;
	///<summary>ENUM0035 = 35, // ガチャ(滅属性)</summary>
		public static readonly Def ENUM0035 = Def.ENUM0035;
	///<summary>ENUM0036 = 36, // ガチャ(白属性)</summary>
		public static readonly Def ENUM0036 = Def.ENUM0036;
	///<summary>ENUM0037 = 37, // ガチャ(闇属性)</summary>
		public static readonly Def ENUM0037 = Def.ENUM0037;
	///<summary>ENUM0038 = 38, // ガチャ(光属性)</summary>
		public static readonly Def ENUM0038 = Def.ENUM0038;
	///<summary>ENUM0039 = 39, // 新手渡し太鼓</summary>
		public static readonly Def ENUM0039 = Def.ENUM0039;
	///<summary>ENUM0040 = 40, // 新手渡し太鼓(滅属性)</summary>
		public static readonly Def ENUM0040 = Def.ENUM0040;
	///<summary>ENUM0041 = 41, // 新手渡し太鼓(白属性)</summary>
		public static readonly Def ENUM0041 = Def.ENUM0041;
	///<summary>ENUM0042 = 42, // 新手渡し太鼓(闇属性)</summary>
		public static readonly Def ENUM0042 = Def.ENUM0042;
	///<summary>ENUM0043 = 43, // 新手渡し太鼓(光属性)</summary>
		public static readonly Def ENUM0043 = Def.ENUM0043;
	///<summary>ENUM0044 = 44, // 新手渡し準備中</summary>
		public static readonly Def ENUM0044 = Def.ENUM0044;
	///<summary>ENUM0045 = 45, // ジャッジ</summary>
		public static readonly Def ENUM0045 = Def.ENUM0045;
	///<summary>ENUM0046 = 46, // チュートリアルキャラ作成</summary>
		public static readonly Def ENUM0046 = Def.ENUM0046;
	///<summary>ENUM0047 = 47, // 期間限定クエスト（イベント）</summary>
		public static readonly Def ENUM0047 = Def.ENUM0047;
	///<summary>ENUM0048 = 48, // 期間限定クエスト（イベント）2</summary>
		public static readonly Def ENUM0048 = Def.ENUM0048;
	///<summary>ENUM0049 = 49, // 最初の試練・拍手（イベント）</summary>
		public static readonly Def ENUM0049 = Def.ENUM0049;
	///<summary>ENUM0050 = 50, // 最初の試練・拍手（イベント）</summary>
		public static readonly Def ENUM0050 = Def.ENUM0050;
	///<summary>ENUM0051 = 51, // 最初の試練・拍手（イベント）</summary>
		public static readonly Def ENUM0051 = Def.ENUM0051;
	///<summary>ENUM0052 = 52, // 最初の試練・拍手（イベント）</summary>
		public static readonly Def ENUM0052 = Def.ENUM0052;
	///<summary>ENUM0053 = 53, // 玉避けの千剣破（イベント）</summary>
		public static readonly Def ENUM0053 = Def.ENUM0053;
	///<summary>ENUM0054 = 54, // 玉避けの千剣破（イベント）</summary>
		public static readonly Def ENUM0054 = Def.ENUM0054;
	///<summary>ENUM0055 = 55, // 玉避けの千剣破（イベント）</summary>
		public static readonly Def ENUM0055 = Def.ENUM0055;
	///<summary>ENUM0056 = 56, // 玉避けの千剣破（イベント）</summary>
		public static readonly Def ENUM0056 = Def.ENUM0056;
		/// <summary>
		/// End is the member after ENUM0056, so its number is 57. Nothing in this struct uses it as
		/// a bound, because getEnd reads the record count instead.
		/// </summary>
		public static readonly Def End = Def.End;
		/// <summary>
		/// Invalid is -1, which IsValid and IsActive both reject because each requires a value of 0
		/// or more.
		/// </summary>
		public static readonly Def Invalid = Def.Invalid;
		/// <summary>
		/// Members after Default take consecutive numbers from 1, and each number is also the
		/// position of the matching record in BgmSettingData, so reordering members would make IDs
		/// read different rows.
		/// </summary>
		public enum Def
		{
			Begin = 0,
			Default = 0,
	///<summary>ランダム</summary>
			Random,
	///<summary>フィールド</summary>
			ENUM0002,
	///<summary>タイトル画面</summary>
			ENUM0003,
	///<summary>ギルド</summary>
			ENUM0004,
	///<summary>結成</summary>
			ENUM0005,
	///<summary>合成</summary>
			ENUM0006,
	///<summary>合成進化</summary>
			ENUM0007,
	///<summary>クエスト</summary>
			ENUM0008,
	///<summary>戦闘</summary>
			ENUM0009,
	///<summary>メニュー</summary>
			ENUM0010,
	///<summary>KP</summary>
			ENUM0011,
	///<summary>昇格</summary>
			ENUM0012,
	///<summary>忍法</summary>
			ENUM0013,
	///<summary>忍法配合(滅)</summary>
			ENUM0014,
	///<summary>忍法配合(白)</summary>
			ENUM0015,
	///<summary>忍法配合(闇)</summary>
			ENUM0016,
	///<summary>忍法配合(光)</summary>
			ENUM0017,
	///<summary>プリンセスプロポーズ</summary>
			ENUM0018,
	///<summary>プリンセスプロポーズ(滅属性)</summary>
			ENUM0019,
	///<summary>プリンセスプロポーズ(白属性)</summary>
			ENUM0020,
	///<summary>プリンセスプロポーズ(闇属性)</summary>
			ENUM0021,
	///<summary>プリンセスプロポーズ(光属性)</summary>
			ENUM0022,
	///<summary>機竜錬成</summary>
			ENUM0023,
	///<summary>機竜錬成(滅属性)</summary>
			ENUM0024,
	///<summary>機竜錬成(白属性)</summary>
			ENUM0025,
	///<summary>機竜錬成(闇属性)</summary>
			ENUM0026,
	///<summary>機竜錬成(光属性)</summary>
			ENUM0027,
	///<summary>ゲート転生</summary>
			ENUM0028,
	///<summary>機竜化</summary>
			ENUM0029,
	///<summary>機竜化(滅属性)</summary>
			ENUM0030,
	///<summary>機竜化(白属性)</summary>
			ENUM0031,
	///<summary>機竜化(闇属性)</summary>
			ENUM0032,
	///<summary>機竜化(光属性)</summary>
			ENUM0033,
	///<summary>ガチャ</summary>
			ENUM0034,
	///<summary>ガチャ(滅属性)</summary>
			ENUM0035,
	///<summary>ガチャ(白属性)</summary>
			ENUM0036,
	///<summary>ガチャ(闇属性)</summary>
			ENUM0037,
	///<summary>ガチャ(光属性)</summary>
			ENUM0038,
	///<summary>新手渡し太鼓</summary>
			ENUM0039,
	///<summary>新手渡し太鼓(滅属性)</summary>
			ENUM0040,
	///<summary>新手渡し太鼓(白属性)</summary>
			ENUM0041,
	///<summary>新手渡し太鼓(闇属性)</summary>
			ENUM0042,
	///<summary>新手渡し太鼓(光属性)</summary>
			ENUM0043,
	///<summary>新手渡し準備中</summary>
			ENUM0044,
	///<summary>ジャッジ</summary>
			ENUM0045,
	///<summary>チュートリアルキャラ作成</summary>
			ENUM0046,
	///<summary>期間限定クエスト（イベント）</summary>
			ENUM0047,
	///<summary>期間限定クエスト（イベント）2</summary>
			ENUM0048,
	///<summary>最初の試練・拍手（イベント）</summary>
			ENUM0049,
	///<summary>最初の試練・拍手（イベント）</summary>
			ENUM0050,
	///<summary>最初の試練・拍手（イベント）</summary>
			ENUM0051,
	///<summary>最初の試練・拍手（イベント）</summary>
			ENUM0052,
	///<summary>玉避けの千剣破（イベント）</summary>
			ENUM0053,
	///<summary>玉避けの千剣破（イベント）</summary>
			ENUM0054,
	///<summary>玉避けの千剣破（イベント）</summary>
			ENUM0055,
	///<summary>玉避けの千剣破（イベント）</summary>
			ENUM0056,
			End,
			/// <summary>
			/// Set explicitly to -1 so it lies outside both the sequential enum range and any
			/// record index.
			/// </summary>
			Invalid = -1
		}
		/// <summary>
		/// This is the struct's only state, so default(BgmSettingID) holds 0. IsValid accepts that
		/// value, but IsActive does not.
		/// </summary>
		Def _value;

		//! implicit cast Def to BgmSettingID
		public static implicit operator BgmSettingID( Def id ) => new BgmSettingID( id );
		//! implicit cast Integer to Def
		public static implicit operator BgmSettingID( int id ) => new BgmSettingID( (Def)id );
		//! implicit cast BgmSettingID to Integer
		public static implicit operator int( BgmSettingID id ) => id.GetValue();

		/// <summary>
		/// Reads the enumValue column of the record at this ID's index. For an index outside 0 to
		/// Records.Count - 1 it asserts and returns 0, so a 0 from here is ambiguous without also
		/// checking IsValid.
		/// </summary>
		public int enum_value {
			get {
				if ( IsValid() )
				{
					return DBSingleton<DB.Base.BgmSettingData>.Instance.Records[ (int)_value ].enumValue;
				}
				else
				{
					// Debug.Assert runs only in builds with DEBUG defined, so release builds go
					// straight to the fallback value.
					Debug.Assert( false, "Invalid Record Access" );
					return 0;
				}
			}
		}
		///<summary>Get enum value.(GENERATED AUTOMATICALLY)</summary>
		public int GetEnumValue()
		{
			return enum_value;
		}
		/// <summary>
		/// Same guarded lookup as enum_value, but it returns the enumName column, which is the text
		/// FindID matches against.
		/// </summary>
		public string enum_name {
			get {
				if ( IsValid() )
				{
					return DBSingleton<DB.Base.BgmSettingData>.Instance.Records[ (int)_value ].enumName;
				}
				else
				{
					Debug.Assert( false, "Invalid Record Access" );
					return "";
				}
			}
		}
		///<summary>Get enum string.(GENERATED AUTOMATICALLY)</summary>
		public string GetEnumName()
		{
			return enum_name;
		}
		/// <summary>名称</summary>
		public string name {
			get {
				if ( IsValid() )
				{
					return DBSingleton<DB.Base.BgmSettingData>.Instance.Records[ (int)_value ].name;
				}
				else
				{
					Debug.Assert( false, "Invalid Record Access" );
					return "";
				}
			}
		}
		///<summary>名称</summary>
		public string GetName()
		{
			return name;
		}
		/// <summary>
		/// Unlike the string and number columns, the BgmID columns do not assert when the index is
		/// out of range. They return BgmID.Invalid, so callers can test the result rather than the
		/// source ID.
		/// </summary>
		public DB.BgmID bgm {
			get {
				if ( IsValid() )
				{
					// The record stores a raw BgmID number, which is cast to BgmID.Def and wrapped
					// here.
					return new DB.BgmID( (DB.BgmID.Def)DBSingleton<DB.Base.BgmSettingData>.Instance.Records[ (int)_value ].bgm );
				}
				return DB.BgmID.Invalid;
			}
		}
		public DB.BgmID GetBgm()
		{
			return bgm;
		}
		/// <summary>プレビュー再生音</summary>
		public DB.BgmID preview_bgm {
			get {
				if ( IsValid() )
				{
					return new DB.BgmID( (DB.BgmID.Def)DBSingleton<DB.Base.BgmSettingData>.Instance.Records[ (int)_value ].previewBgm );
				}
				return DB.BgmID.Invalid;
			}
		}
		///<summary>プレビュー再生音</summary>
		public DB.BgmID GetPreviewBgm()
		{
			return preview_bgm;
		}
		/// <summary>スーパーレアBGM</summary>
		public DB.BgmID super_bgm {
			get {
				if ( IsValid() )
				{
					return new DB.BgmID( (DB.BgmID.Def)DBSingleton<DB.Base.BgmSettingData>.Instance.Records[ (int)_value ].superBgm );
				}
				return DB.BgmID.Invalid;
			}
		}
		///<summary>スーパーレアBGM</summary>
		public DB.BgmID GetSuperBgm()
		{
			return super_bgm;
		}
		/// <summary>フレンド用BGM</summary>
		public DB.BgmID friend_bgm {
			get {
				if ( IsValid() )
				{
					return new DB.BgmID( (DB.BgmID.Def)DBSingleton<DB.Base.BgmSettingData>.Instance.Records[ (int)_value ].friendBgm );
				}
				return DB.BgmID.Invalid;
			}
		}
		///<summary>フレンド用BGM</summary>
		public DB.BgmID GetFriendBgm()
		{
			return friend_bgm;
		}
		/// <summary>出典</summary>
		public string source {
			get {
				if ( IsValid() )
				{
					return DBSingleton<DB.Base.BgmSettingData>.Instance.Records[ (int)_value ].source;
				}
				else
				{
					Debug.Assert( false, "Invalid Record Access" );
					return "";
				}
			}
		}
		///<summary>出典</summary>
		public string GetSource()
		{
			return source;
		}
		/// <summary>デフォルト</summary>
		public bool default_flag {
			get {
				if ( IsValid() )
				{
					// Only an exact 1 in the column reads as true; 0, 2 or any other number reads
					// as false.
					return DBSingleton<DB.Base.BgmSettingData>.Instance.Records[ (int)_value ].defaultFlag == 1 ? true : false;
				}
				else
				{
					Debug.Assert( false, "Invalid Record Access" );
					return false;
				}
			}
		}
		///<summary>デフォルト</summary>
		public bool IsDefault()
		{
			return default_flag;
		}
		/// <summary>ランダム</summary>
		public bool random_flag {
			get {
				if ( IsValid() )
				{
					// Follows the same rule as default_flag: the flag is true only when the column
					// holds 1.
					return DBSingleton<DB.Base.BgmSettingData>.Instance.Records[ (int)_value ].randomFlag == 1 ? true : false;
				}
				else
				{
					Debug.Assert( false, "Invalid Record Access" );
					return false;
				}
			}
		}
		///<summary>ランダム</summary>
		public bool IsRandom()
		{
			return random_flag;
		}
		/// <summary>アイコンに使用するBGMのID</summary>
		public int icon_id {
			get {
				if ( IsValid() )
				{
					return DBSingleton<DB.Base.BgmSettingData>.Instance.Records[ (int)_value ].iconId;
				}
				else
				{
					Debug.Assert( false, "Invalid Record Access" );
					return 0;
				}
			}
		}
		///<summary>アイコンに使用するBGMのID</summary>
		public int GetIconID()
		{
			return icon_id;
		}
		/// <summary>ソートキー</summary>
		public int sort_key {
			get {
				if ( IsValid() )
				{
					return DBSingleton<DB.Base.BgmSettingData>.Instance.Records[ (int)_value ].sortKey;
				}
				else
				{
					Debug.Assert( false, "Invalid Record Access" );
					return 0;
				}
			}
		}
		///<summary>ソートキー</summary>
		public int GetSortKey()
		{
			return sort_key;
		}
		/// <summary>使用注意</summary>
		public string caution {
			get {
				if ( IsValid() )
				{
					return DBSingleton<DB.Base.BgmSettingData>.Instance.Records[ (int)_value ].caution;
				}
				else
				{
					Debug.Assert( false, "Invalid Record Access" );
					return "";
				}
			}
		}
		///<summary>使用注意</summary>
		public string GetCaution()
		{
			return caution;
		}
		/// <summary>
		/// The upper bound is the count of loaded records, not Def.End, so the valid range follows
		/// the data. With 57 records, the valid values are 0 to 56.
		/// </summary>
		public static int getEnd() { return DBSingleton<DB.Base.BgmSettingData>.Instance.Records.Count; }
		public bool IsValid() { return ((int)_value >= 0) && ((int)_value < getEnd()); }
		/// <summary>
		/// Uses the same range as IsValid but excludes 0. With 57 records, 1 to 56 are active,
		/// while 0 is valid but not active.
		/// </summary>
		public bool IsActive()
		{ return ((int)_value > 0) && ((int)_value < getEnd()); }
		public BgmSettingID( Def val ) { _value = val; }
		public BgmSettingID( BgmSettingID val ) { _value = val._value; }
		/// <summary>
		/// Any int is cast to Def without a check, so 999 is stored as it is and only fails later
		/// in IsValid.
		/// </summary>
		public void SetValue( int value ) { _value = (Def)value; }
		public int GetValue() { return (int)_value; }
		public void SetEnum( Def value ) { _value = value; }
		public Def GetEnum() { return _value; }
		/// <summary>
		/// The struct arrives by value, so the operator changes and returns a copy, which the
		/// compiler assigns back to the variable for ++x or x++. There is no range check, so
		/// stepping past the last record gives an invalid ID.
		/// </summary>
		public static BgmSettingID operator ++( BgmSettingID v1 )
		{
			v1.SetValue( v1.GetValue() + 1 );
			return v1;
		}
		public static BgmSettingID operator --( BgmSettingID v1 )
		{
			v1.SetValue( v1.GetValue() - 1 );
			return v1;
		}
		/// <summary>
		/// Equality, hashing and ordering all use the plain integer, so two IDs are equal exactly
		/// when they hold the same number, whether or not it is valid.
		/// </summary>
		public static bool operator ==( BgmSettingID v1, BgmSettingID v2 )
		{
			return v1.GetValue() == v2.GetValue();
		}
		public static bool operator !=( BgmSettingID v1, BgmSettingID v2 )
		{
			return !( v1 == v2 );
		}
		public override bool Equals( System.Object obj )
		{
			// Because of the exact type check, a boxed Def or int holding the same number never
			// equals a boxed BgmSettingID.
			if ( ( obj == null ) || ( this.GetType() != obj.GetType() ) )
			{
				return false;
			}
			BgmSettingID p = (BgmSettingID)obj;
			return GetValue() == p.GetValue();
		}
		public bool Equals( BgmSettingID id ) { return _value == id.GetEnum(); }
		/// <summary>
		/// The hash is the integer itself, which keeps it consistent with equality, so equal IDs
		/// always hash alike.
		/// </summary>
		public override int GetHashCode()
		{
			return GetValue();
		}
		public static bool operator <( BgmSettingID v1, BgmSettingID v2 )
		{
			return v1.GetValue() < v2.GetValue();
		}
		public static bool operator >( BgmSettingID v1, BgmSettingID v2 )
		{
			// Greater-than swaps the operands of less-than, and >= likewise reuses <=, so only
			// those two operators contain the real comparison.
			return v2 < v1;
		}
		public static bool operator <=( BgmSettingID v1, BgmSettingID v2 )
		{
			return v1.GetValue() <= v2.GetValue();
		}
		public static bool operator >=( BgmSettingID v1, BgmSettingID v2 )
		{
			return v2 <= v1;
		}
		/// <summary>Clamp value within valid range.</summary>
		public void Clamp()
		{
			// A negative value, such as Invalid at -1, is raised to Begin, which is 0.
			if( (int)_value < 0 )
			{
				_value = Def.Begin; 
			}
			// Values at or above the record count are set to ENUM0056, a fixed 56 taken from the
			// enum rather than from getEnd. With 57 records, a stored 80 becomes 56.
			if( (int)_value >= getEnd() )
			{
				_value = Def.ENUM0056; 
			}
		}
		///<summary>Set value and clamp within valid range.(GENERATED AUTOMATICALLY)</summary>
		public void SetClampValue( int value )
		{
			// Stores the value first and clamps it afterwards. With 57 records, SetClampValue(-5)
			// ends at 0 and SetClampValue(200) ends at 56.
			SetValue( value );
			Clamp();
		}
		///<summary>Get clamped value within valid range.(GENERATED AUTOMATICALLY)</summary>
		public int GetClampValue()
		{
			// Works on a local copy and leaves _value unchanged, unlike Clamp. An ID holding -1
			// keeps -1, but this method returns 0.
			int val = GetValue();
			if( val < 0 )
			{ 
				val = 0;
			}
			if( val >= getEnd() )
			{ 
				val = (int)Def.ENUM0056; 
			}
			return val;
		}
		
		///<summary>Call delegate(function) for all elements.(GENERATED AUTOMATICALLY)</summary>
		public static void for_each( System.Action<BgmSettingID> act )
		{
			// Begin is typed Def, so id is a Def and ++id is the enum's own increment. The loop
			// visits 0 to Records.Count - 1 in order, including index 0, and calls nothing when no
			// records are loaded.
			for ( var id = BgmSettingID.Begin; (int)id < getEnd(); ++id)
			{
				// Each Def is turned into a BgmSettingID by the implicit operator before the
				// callback receives it.
				act((BgmSettingID)id);
			}
		}
		public static int FindID( string enumname )
		{
            // The index found is the ID's value, because each record sits at the position of its
            // enum number. FindIndex gives -1, the same number as Invalid, when no enumName
            // matches, and the string comparison is exact and case-sensitive.
            return DBSingleton<DB.Base.BgmSettingData>.Instance.Records.FindIndex(x => x.enumName == enumname);
		}
		/// <summary>
		/// Instance form of the static lookup; it ignores this ID's own value.
		/// </summary>
		public int IFindID( string enumname ) { return FindID(enumname); }
	}
}
