/*
 * Wraps an advertise-mode enum value in a struct and looks up its attributes by using the value as
 * an index into the records held by DBSingleton<AdvertiseStateData>.Instance. Every attribute
 * getter first checks that the value lies between 0 and the current record count. When that check
 * fails, the getter asserts and returns 0, an empty string or false. Conversions, increment,
 * decrement and comparisons all act on the raw integer, so a value can leave the table's range
 * until Clamp or GetClampValue is used. The table is read on every call, so its size at that
 * moment decides what counts as valid.
 */
using UnityEngine;


namespace DB
{
/**
 * @brief 広告モードのEnum
 */
public struct AdvertiseStateID: System.IEquatable<AdvertiseStateID>
{


	/// <summary>
	/// Begin and CheckDevice share the value 0. End follows DebugPrinter and so gets 9 by
	/// auto-numbering, but the range checks below use the loaded record count, not End.
	/// </summary>
	public enum Def {
		Begin = 0	,
		CheckDevice = 0	,	// 0:デバイスチェック
		DorbetorLogo =1	,	// 1:ロゴ
		Movie =2	,	// 2:汎用動画ループ
		Title =3	,	// 3:TITLE
		Information =4	,	// 4:ピックアップお知らせ
		Replay =5	,	// 5:リプレイ
		Ranking =6	,	// 6:総合ランキング
		UserSupport =7	,	// 7:使い方
		DebugPrinter =8	,	// 8:デバッグプリンタ
		End ,
		Invalid = -1
	}
	public static readonly Def Begin	= Def.Begin;
	/// <summary>
	/// This is the only state in the struct. A default-constructed struct therefore holds 0, the
	/// first record, not Invalid.
	/// </summary>
	private Def _value;

	public static implicit operator AdvertiseStateID( Def id ) { return new AdvertiseStateID( id ); }
	/// <summary>
	/// The int is cast with no range check. For example, 20 is stored as is, and only IsValid,
	/// Clamp or GetClampValue will reject or bound it.
	/// </summary>
	public static implicit operator AdvertiseStateID( int id ) { return new AdvertiseStateID( (Def)id ); }
	public static implicit operator int( AdvertiseStateID id ) { return id.GetValue(); }

	/// <summary>
	/// Def.Begin has the same value as Def.CheckDevice, 0.
	/// </summary>
	public static readonly Def CheckDevice	= Def.Begin;
	public static readonly Def DorbetorLogo	= Def.DorbetorLogo;
	public static readonly Def Movie	= Def.Movie;
	public static readonly Def Title	= Def.Title;
	public static readonly Def Information	= Def.Information;
	public static readonly Def Replay	= Def.Replay;
	public static readonly Def Ranking	= Def.Ranking;
	public static readonly Def UserSupport	= Def.UserSupport;
	public static readonly Def DebugPrinter	= Def.DebugPrinter;
	public static readonly Def End	= Def.End;
	public static readonly Def Invalid	= Def.Invalid;

	public int enum_value
	{
		get {
			// The value is used directly as the record index, so record n in the table must
			// describe enum value n.
			if( IsValid() ) {
				return DB.Base.DBSingleton<DB.Base.AdvertiseStateData>.Instance.Records[ (int)this._value ].enumValue;
			}else {
				// System.Diagnostics.Debug.Assert only acts in builds with DEBUG defined;
				// otherwise just the fallback value below is returned.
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
				return DB.Base.DBSingleton<DB.Base.AdvertiseStateData>.Instance.Records[ (int)this._value ].enumName;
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
				return DB.Base.DBSingleton<DB.Base.AdvertiseStateData>.Instance.Records[ (int)this._value ].name;
			}else {
				System.Diagnostics.Debug.Assert( false , "Invalid Record Access" );
				return "";
			}
		}
	}
	public string GetName(){ return name; }

	public bool advertise_volume_unuse_flag
	{
		get {
			if( IsValid() ) {
				// Only a stored value of exactly 1 counts as set; 0, 2 or any other number gives
				// false.
				return DB.Base.DBSingleton<DB.Base.AdvertiseStateData>.Instance.Records[ (int)this._value ].advertiseVolumeUnuseFlag == 1;
			}else {
				System.Diagnostics.Debug.Assert( false , "Invalid Record Access" );
				return false;
			}
		}
	}
	public bool IsAdvertiseVolumeUnuse(){ return advertise_volume_unuse_flag; }

	public bool close_setting_draw_flag
	{
		get {
			if( IsValid() ) {
				return DB.Base.DBSingleton<DB.Base.AdvertiseStateData>.Instance.Records[ (int)this._value ].closeSettingDrawFlag == 1;
			}else {
				System.Diagnostics.Debug.Assert( false , "Invalid Record Access" );
				return false;
			}
		}
	}
	public bool IsCloseSettingDraw(){ return close_setting_draw_flag; }

	public bool aime_draw_flag
	{
		get {
			if( IsValid() ) {
				return DB.Base.DBSingleton<DB.Base.AdvertiseStateData>.Instance.Records[ (int)this._value ].aimeDrawFlag == 1;
			}else {
				System.Diagnostics.Debug.Assert( false , "Invalid Record Access" );
				return false;
			}
		}
	}
	public bool IsAimeDraw(){ return aime_draw_flag; }

	public static int getEnd()
	{
		// This record count, not Def.End, is the upper bound for IsValid, IsActive, Clamp,
		// GetClampValue and for_each. IsActive differs from IsValid only by also rejecting 0.
		return DB.Base.DBSingleton<DB.Base.AdvertiseStateData>.Instance.Records.Count;
	}

	// 有効チェック
	public bool IsValid(){ return ( 0 <= this._value ) && ( this._value < (Def)getEnd() ); }

	// enum Value && IsValid アクセス
	public bool IsActive(){ return ( 0 < this._value ) && ( this._value < (Def)getEnd() ); }

	//
	// コンストラクタ
	//
	public AdvertiseStateID( Def val ) { _value = val; }
	//
	// コピーコンストラクタ
	//
	public AdvertiseStateID( AdvertiseStateID val ) { _value = val._value; }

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
	public static AdvertiseStateID operator ++( AdvertiseStateID v1 ) { v1.SetValue( v1.GetValue() + 1 ); return v1; }
	/// <summary>
	/// Both ++ and -- change the copy they receive and return it, without bounds. Decrementing 0
	/// gives -1, the same value as Invalid.
	/// </summary>
	public static AdvertiseStateID operator --( AdvertiseStateID v1 ) { v1.SetValue( v1.GetValue() - 1 ); return v1; }

	//
	// 比較
	//
	public static bool operator==( AdvertiseStateID v1, AdvertiseStateID v2 ) { return v1.GetValue() == v2.GetValue(); }
	public static bool operator!=( AdvertiseStateID v1, AdvertiseStateID v2 ) { return !(v1 == v2 ); }
	/// <summary>
	/// The exact type check makes a boxed int or Def compare unequal, even when it holds the same
	/// number.
	/// </summary>
	public override bool Equals(object obj)
	{
        //Nullチェック
        if (obj == null || GetType() != obj.GetType()) 
		{ 
			return false; 
		}
        AdvertiseStateID t = (AdvertiseStateID)obj;
        //値による比較
        return this.GetValue() == t.GetValue(); 
	}
	/// <summary>
	/// This compares the enum fields directly and agrees with ==. It is the IEquatable form, so
	/// generic collections compare without boxing.
	/// </summary>
	public bool Equals(AdvertiseStateID id)
	{
		return _value == id.GetEnum();
	}
	/// <summary>
	/// Using the raw value as the hash keeps equal IDs hashing equally.
	/// </summary>
	public override int GetHashCode() { return GetValue(); }
	public static bool operator<( AdvertiseStateID v1, AdvertiseStateID v2 ) { return v1.GetValue() < v2.GetValue(); }
	/// <summary>
	/// &gt; and &gt;= reuse &lt; and &lt;= with the arguments swapped.
	/// </summary>
	public static bool operator>( AdvertiseStateID v1, AdvertiseStateID v2 ) { return v2 < v1; }
	public static bool operator<=( AdvertiseStateID v1, AdvertiseStateID v2 ) { return v1.GetValue() <= v2.GetValue(); }
	public static bool operator>=( AdvertiseStateID v1, AdvertiseStateID v2 ) { return v2 <= v1; }


	//
	// 列挙の顔出し範囲外の場合のみ操作
	//
	public void Clamp()
	{
		// With 9 records, SetClampValue(-3) gives 0 and SetClampValue(12) gives 8.
		if( (int)this._value < (int)Def.Begin )
		{
			this._value = Def.Begin;
		}
		if( (int)this._value >= getEnd() )
		{
			// The upper replacement is always DebugPrinter, whatever getEnd() returns.
			this._value = Def.DebugPrinter;
		}
	}

	public void SetClampValue( int value ) { this.SetValue( value ); this.Clamp(); }

	/// <summary>
	/// Applies the same bounds as Clamp but returns the result without changing _value. For
	/// example, -1 reads as 0.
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
			a = 8;
		}
		
		return a;
	}
	public static void for_each( System.Action<AdvertiseStateID> act )
	{
		// Visits 0 up to the record count minus one, so 9 records give 9 calls and an empty table
		// gives none.
		for( Def it = Begin; (int)it < getEnd(); it++ )
		{
			act((AdvertiseStateID)it);
		}
	}

	/// <summary>
	/// enum名からindexを返す
	/// </summary>
	public static int FindID( string enumname )
	{
		// Matches enumName with ordinal string equality and returns the first matching record's
		// position, which doubles as the Def value.
		return DB.Base.DBSingleton<DB.Base.AdvertiseStateData>.Instance.Records.FindIndex( x => x.enumName == enumname );
	}
	/// <summary>
	/// This forwards to the static lookup and never reads this instance's value.
	/// </summary>
	public int IFindID( string enumname )
	{
		return FindID( enumname );
	}
};
}   // namespace DB
