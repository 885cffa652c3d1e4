/*
 * Wraps an avatar image-list enum value in a struct and resolves it against
 * DBSingleton<AvatarImageListData>.Instance.Records, where the value is the record index. The
 * name, enum name, enum value and sort key getters each check 0 <= value < record count first.
 * Out-of-range values trigger an assertion and return 0 or an empty string. Implicit conversions
 * from Def and int, arithmetic and comparisons all use the raw integer with no bounds. Clamp and
 * GetClampValue bound a value, for_each walks every loaded record, and FindID maps a record's enum
 * name back to its index.
 */
using UnityEngine;


namespace DB
{
/**
 * @brief 画像リソース数分反復し、アバターの名前とリソースをテーブルにリンクするデータベース型定義
 */
public struct AvatarImageListID: System.IEquatable<AvatarImageListID>
{


	/// <summary>
	/// Entry 0 also carries the Begin alias. End follows ENUM0042 and so gets 43, while validity is
	/// judged against the loaded record count, not End.
	/// </summary>
	public enum Def {
		Begin = 0	,
		ENUM0000 = 0	,		// 0:None
		ENUM0001 =1	,		// 1:ビジネスソルジャー
		ENUM0002 =2	,		// 2:タイム連射
		ENUM0003 =3	,		// 3:ソルジャー
		ENUM0004 =4	,		// 4:ファーマー
		ENUM0005 =5	,		// 5:バーサーカー
		ENUM0006 =6	,		// 6:弓兵
		ENUM0007 =7	,		// 7:盗賊
		ENUM0008 =8	,		// 8:ナイト
		ENUM0009 =9	,		// 9:メリーコール
		ENUM0010 =10	,		// 10:スノーキング
		ENUM0011 =11	,		// 11:ゾンビイェール
		ENUM0012 =12	,		// 12:トナカイ弓兵
		ENUM0013 =13	,		// 13:お留守番サンタ
		ENUM0014 =14	,		// 14:プレゼントサンタ
		ENUM0015 =15	,		// 15:ゴーストメリー
		ENUM0016 =16	,		// 16:マリオ
		ENUM0017 =17	,		// 17:ルイージ
		ENUM0018 =18	,		// 18:フェニックスコウメ
		ENUM0019 =19	,		// 19:ピーチ
		ENUM0020 =20	,		// 20:キノピオ
		ENUM0021 =21	,		// 21:チャーリー
		ENUM0022 =22	,		// 22:チョコ
		ENUM0023 =23	,		// 23:フェリス
		ENUM0024 =24	,		// 24:イヴ
		ENUM0025 =25	,		// 25:メリー
		ENUM0026 =26	,		// 26:タマモ
		ENUM0027 =27	,		// 27:フォースソニック
		ENUM0028 =28	,		// 28:リホーン
		ENUM0029 =29	,		// 29:フィーネス
		ENUM0030 =30	,		// 30:ジュリエット
		ENUM0031 =31	,		// 31:レオナルド
		ENUM0032 =32	,		// 32:アンドレア
		ENUM0033 =33	,		// 33:レドモン
		ENUM0034 =34	,		// 34:テンジン
		ENUM0035 =35	,		// 35:ドラえもん
		ENUM0036 =36	,		// 36:のび太
		ENUM0037 =37	,		// 37:美夜子
		ENUM0038 =38	,		// 38:忍者
		ENUM0039 =39	,		// 39:たからばこ
		ENUM0040 =40	,		// 40:つつみあげ弁作
		ENUM0041 =41	,		// 41:こじゃろう
		ENUM0042 =42	,		// 42:アマテラス
		End ,
		Invalid = -1
	}
	/// <summary>
	/// for_each starts its loop from this field.
	/// </summary>
	public static readonly Def Begin	= Def.Begin;
	/// <summary>
	/// This is the only state. A default struct holds 0, which is ENUM0000, the first record, and
	/// is valid whenever the table has any records.
	/// </summary>
	private Def _value;

	public static implicit operator AvatarImageListID( Def id ) { return new AvatarImageListID( id ); }
	/// <summary>
	/// No range check is made here. 50 stays 50 until IsValid, Clamp or GetClampValue handles it.
	/// </summary>
	public static implicit operator AvatarImageListID( int id ) { return new AvatarImageListID( (Def)id ); }
	public static implicit operator int( AvatarImageListID id ) { return id.GetValue(); }

	/// <summary>
	/// Def.Begin and Def.ENUM0000 share the value 0.
	/// </summary>
	public static readonly Def ENUM0000	= Def.Begin;
	public static readonly Def ENUM0001	= Def.ENUM0001;
	public static readonly Def ENUM0002	= Def.ENUM0002;
	public static readonly Def ENUM0003	= Def.ENUM0003;
	public static readonly Def ENUM0004	= Def.ENUM0004;
	public static readonly Def ENUM0005	= Def.ENUM0005;
	public static readonly Def ENUM0006	= Def.ENUM0006;
	public static readonly Def ENUM0007	= Def.ENUM0007;
	public static readonly Def ENUM0008	= Def.ENUM0008;
	public static readonly Def ENUM0009	= Def.ENUM0009;
	public static readonly Def ENUM0010	= Def.ENUM0010;
	public static readonly Def ENUM0011	= Def.ENUM0011;
	public static readonly Def ENUM0012	= Def.ENUM0012;
	public static readonly Def ENUM0013	= Def.ENUM0013;
	public static readonly Def ENUM0014	= Def.ENUM0014;
	public static readonly Def ENUM0015	= Def.ENUM0015;
	public static readonly Def ENUM0016	= Def.ENUM0016;
	public static readonly Def ENUM0017	= Def.ENUM0017;
	public static readonly Def ENUM0018	= Def.ENUM0018;
	public static readonly Def ENUM0019	= Def.ENUM0019;
	public static readonly Def ENUM0020	= Def.ENUM0020;
	public static readonly Def ENUM0021	= Def.ENUM0021;
	public static readonly Def ENUM0022	= Def.ENUM0022;
	public static readonly Def ENUM0023	= Def.ENUM0023;
	public static readonly Def ENUM0024	= Def.ENUM0024;
	public static readonly Def ENUM0025	= Def.ENUM0025;
	public static readonly Def ENUM0026	= Def.ENUM0026;
	public static readonly Def ENUM0027	= Def.ENUM0027;
	public static readonly Def ENUM0028	= Def.ENUM0028;
	public static readonly Def ENUM0029	= Def.ENUM0029;
	public static readonly Def ENUM0030	= Def.ENUM0030;
	public static readonly Def ENUM0031	= Def.ENUM0031;
	public static readonly Def ENUM0032	= Def.ENUM0032;
	public static readonly Def ENUM0033	= Def.ENUM0033;
	public static readonly Def ENUM0034	= Def.ENUM0034;
	public static readonly Def ENUM0035	= Def.ENUM0035;
	public static readonly Def ENUM0036	= Def.ENUM0036;
	public static readonly Def ENUM0037	= Def.ENUM0037;
	public static readonly Def ENUM0038	= Def.ENUM0038;
	public static readonly Def ENUM0039	= Def.ENUM0039;
	public static readonly Def ENUM0040	= Def.ENUM0040;
	public static readonly Def ENUM0041	= Def.ENUM0041;
	public static readonly Def ENUM0042	= Def.ENUM0042;
	public static readonly Def End	= Def.End;
	public static readonly Def Invalid	= Def.Invalid;

	public int enum_value
	{
		get {
			// Record n must describe enum value n, because the value indexes the table directly.
			if( IsValid() ) {
				return DB.Base.DBSingleton<DB.Base.AvatarImageListData>.Instance.Records[ (int)this._value ].enumValue;
			}else {
				// This assertion only acts in builds with DEBUG defined, so release builds just
				// get the fallback.
				System.Diagnostics.Debug.Assert( false , "Invalid Record Access" );
				return 0;
			}
		}
	}
	public int GetEnumValue(){ return enum_value; }

	public string enum_name
	{
		get {
			if( IsValid() ) {
				return DB.Base.DBSingleton<DB.Base.AvatarImageListData>.Instance.Records[ (int)this._value ].enumName;
			}else {
				System.Diagnostics.Debug.Assert( false , "Invalid Record Access" );
				return "";
			}
		}
	}
	public string GetEnumName(){ return enum_name; }

	public string name
	{
		get {
			if( IsValid() ) {
				return DB.Base.DBSingleton<DB.Base.AvatarImageListData>.Instance.Records[ (int)this._value ].name;
			}else {
				System.Diagnostics.Debug.Assert( false , "Invalid Record Access" );
				return "";
			}
		}
	}
	public string GetName(){ return name; }

	public int sort_key
	{
		get {
			if( IsValid() ) {
				// The sort key is returned exactly as stored. The struct's own <, >, <= and >=
				// still order by enum number, not by this key.
				return DB.Base.DBSingleton<DB.Base.AvatarImageListData>.Instance.Records[ (int)this._value ].sortKey;
			}else {
				System.Diagnostics.Debug.Assert( false , "Invalid Record Access" );
				return 0;
			}
		}
	}
	public int GetSortKey(){ return sort_key; }

	/// <summary>
	/// The record count is the shared upper bound for IsValid, IsActive, Clamp, GetClampValue and
	/// for_each. IsActive also rejects 0, the first entry.
	/// </summary>
	public static int getEnd()
	{
		return DB.Base.DBSingleton<DB.Base.AvatarImageListData>.Instance.Records.Count;
	}

	// 有効チェック
	public bool IsValid(){ return ( 0 <= this._value ) && ( this._value < (Def)getEnd() ); }

	// enum Value && IsValid アクセス
	public bool IsActive(){ return ( 0 < this._value ) && ( this._value < (Def)getEnd() ); }

	//
	// コンストラクタ
	//
	public AvatarImageListID( Def val ) { _value = val; }
	//
	// コピーコンストラクタ
	//
	public AvatarImageListID( AvatarImageListID val ) { _value = val._value; }

	//
	// オブジェクトからの直接値設定
	//
	public void SetValue( int value ) { _value = (Def)value; }

	//
	// オブジェクトへの直接値アクセス
	//
	public int GetValue() { return (int)_value; }

	//
	// enumの直接値設定
	//
	public void SetEnum(Def value) { _value = value; }

	//
	// enumへの直接値アクセス
	//
	public Def GetEnum() { return _value; }

	//
	// デフォルトの＋－演算は[PERMANENT]を無視して通常の列挙として[int]の演算をする
	//
	public static AvatarImageListID operator ++( AvatarImageListID v1 ) { v1.SetValue( v1.GetValue() + 1 ); return v1; }
	/// <summary>
	/// Both operators change and return their copy with no bounds, so 0 decremented becomes -1,
	/// equal to Invalid, and 42 incremented becomes 43.
	/// </summary>
	public static AvatarImageListID operator --( AvatarImageListID v1 ) { v1.SetValue( v1.GetValue() - 1 ); return v1; }

	//
	// 比較
	//
	public static bool operator==( AvatarImageListID v1, AvatarImageListID v2 ) { return v1.GetValue() == v2.GetValue(); }
	public static bool operator!=( AvatarImageListID v1, AvatarImageListID v2 ) { return !(v1 == v2 ); }
	/// <summary>
	/// The exact type check means a boxed int or Def holding the same number still compares
	/// unequal.
	/// </summary>
	public override bool Equals(object obj)
	{
        //Nullチェック
        if (obj == null || GetType() != obj.GetType()) 
		{ 
			return false; 
		}
        AvatarImageListID t = (AvatarImageListID)obj;
        //値による比較
        return this.GetValue() == t.GetValue(); 
	}
	/// <summary>
	/// This compares the enum fields directly, giving the same answer as ==, and serves IEquatable
	/// so generic collections avoid boxing.
	/// </summary>
	public bool Equals(AvatarImageListID id)
	{
		return _value == id.GetEnum();
	}
	/// <summary>
	/// Equal values give equal hashes, because the hash is the value itself.
	/// </summary>
	public override int GetHashCode() { return GetValue(); }
	public static bool operator<( AvatarImageListID v1, AvatarImageListID v2 ) { return v1.GetValue() < v2.GetValue(); }
	/// <summary>
	/// &gt; and &gt;= are defined by swapping the arguments of &lt; and &lt;=.
	/// </summary>
	public static bool operator>( AvatarImageListID v1, AvatarImageListID v2 ) { return v2 < v1; }
	public static bool operator<=( AvatarImageListID v1, AvatarImageListID v2 ) { return v1.GetValue() <= v2.GetValue(); }
	public static bool operator>=( AvatarImageListID v1, AvatarImageListID v2 ) { return v2 <= v1; }


	//
	// 列挙の顔出し範囲外の場合のみ操作
	//
	public void Clamp()
	{
		// With 43 records, SetClampValue(-2) gives 0 and SetClampValue(60) gives 42.
		if( (int)this._value < (int)Def.Begin )
		{
			this._value = Def.Begin;
		}
		if( (int)this._value >= getEnd() )
		{
			// The upper replacement is fixed at ENUM0042, independent of the count getEnd()
			// returns.
			this._value = Def.ENUM0042;
		}
	}

	public void SetClampValue( int value ) { this.SetValue( value ); this.Clamp(); }

	/// <summary>
	/// Bounds a local copy like Clamp, using the literal 42 as the top value, and leaves _value
	/// unchanged. For example, 99 reads as 42.
	/// </summary>
	public int GetClampValue()
	{
		int a = (int)this._value;
	
		if( a < (int)Def.Begin )
		{
			a = (int)Def.Begin;
		}
		if( a >= getEnd() )
		{
			a = 42;
		}
		
		return a;
	}
	/// <summary>
	/// One call is made per loaded record, so 43 records give 43 calls and an empty table gives
	/// none.
	/// </summary>
	public static void for_each( System.Action<AvatarImageListID> act )
	{
		for( Def it = Begin; (int)it < getEnd(); it++ )
		{
			act((AvatarImageListID)it);
		}
	}

	/// <summary>
	/// enum名からindexを返す
	/// </summary>
	public static int FindID( string enumname )
	{
		// Compares enumName with ordinal string equality and returns the first match's position,
		// which is also usable as the Def value.
		return DB.Base.DBSingleton<DB.Base.AvatarImageListData>.Instance.Records.FindIndex( x => x.enumName == enumname );
	}
	/// <summary>
	/// This only forwards to FindID and ignores the value held by this instance.
	/// </summary>
	public int IFindID( string enumname )
	{
		return FindID( enumname );
	}
};
}   // namespace DB
