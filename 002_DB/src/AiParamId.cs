/*
 * Wraps an AI parameter enum value in a struct and reads each parameter's names and float value
 * from DBSingleton<AiParamData>.Instance.Records. The value itself is the record index. Each
 * getter checks that index against the loaded record count first, asserting and returning 0, an
 * empty string or 0.0f when it is out of range. Operators and conversions work on the raw integer,
 * so Clamp or GetClampValue are the ways to pull a value back into range.
 */
using UnityEngine;


namespace DB
{
/**
 * @brief AIパラメータリストのデータベース型定義
 */
public struct AiParamID
{
	/// <summary>
	/// End follows ARCHERY_NEAR_ENEMY_DIS and so is 4, while the range checks use the loaded record
	/// count instead.
	/// </summary>
	public enum Def {
		Begin = 0	,		// 0:集団行動の判定を行う間隔(フレーム)
		ACTIVE_INTERVAL = 0	,
		UNIT_HP_TO_MYCASTLE =1,		// 1:敵ユニットの地点からこちらの城へのHP比
		ENEMY_NEAR_CASTLE_DIS =2,		// 2:敵が城に侵入してきたかの判定に使う距離
		ARCHERY_NEAR_ENEMY_DIS =3,		// 3:射程内の敵を撃っていいかの判定に使う距離
		End ,
		Invalid = -1
	}
	/// <summary>
	/// These shortcut fields are not readonly, so for_each starts from whatever Begin holds when it
	/// runs.
	/// </summary>
	public static Def Begin	= Def.Begin;
	private Def _value;

	public static implicit operator AiParamID( Def id ) { return new AiParamID( id ); }
	/// <summary>
	/// The int is cast unchecked; -1 becomes Invalid and 9 stays 9 until it is clamped.
	/// </summary>
	public static implicit operator AiParamID( int id ) { return new AiParamID( (Def)id ); }
	public static implicit operator int( AiParamID id ) { return id.GetValue(); }

	public static Def ACTIVE_INTERVAL	= Def.Begin;
	public static Def UNIT_HP_TO_MYCASTLE	= Def.UNIT_HP_TO_MYCASTLE;
	public static Def ENEMY_NEAR_CASTLE_DIS	= Def.ENEMY_NEAR_CASTLE_DIS;
	public static Def ARCHERY_NEAR_ENEMY_DIS	= Def.ARCHERY_NEAR_ENEMY_DIS;
	public static Def End	= Def.End;
	public static Def Invalid	= Def.Invalid;

	public int enum_value
	{
		get {
			if( IsValid() ) {
				// Record n must hold the data for enum value n, because the value is used directly
				// as the index.
				return DB.Base.DBSingleton<DB.Base.AiParamData>.Instance.Records[ (int)this._value ].enumValue;
			}else {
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
				return DB.Base.DBSingleton<DB.Base.AiParamData>.Instance.Records[ (int)this._value ].enumName;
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
				return DB.Base.DBSingleton<DB.Base.AiParamData>.Instance.Records[ (int)this._value ].name;
			}else {
				System.Diagnostics.Debug.Assert( false , "Invalid Record Access" );
				return "";
			}
		}
	}
	public string GetName(){ return name; }

	public float val
	{
		get {
			if( IsValid() ) {
				// The number is returned as stored. How it is read, as frames, a ratio or a
				// distance, depends on the entry.
				return DB.Base.DBSingleton<DB.Base.AiParamData>.Instance.Records[ (int)this._value ].val;
			}else {
				System.Diagnostics.Debug.Assert( false , "Invalid Record Access" );
				return 0.0f;
			}
		}
	}
	public float GetVal(){ return val; }
	/// <summary>
	/// IsValid accepts 0 up to this count minus one, and IsActive also excludes 0.
	/// </summary>
	public static int getEnd()
	{
		return DB.Base.DBSingleton<DB.Base.AiParamData>.Instance.Records.Count;
	}

	// 有効チェック
	public bool IsValid(){ return ( 0 <= this._value ) && ( this._value < (Def)getEnd() ); }

	// enum Value && IsValid アクセス
	public bool IsActive(){ return ( 0 < this._value ) && ( this._value < (Def)getEnd() ); }

	//
	// コンストラクタ
	//
	public AiParamID( Def val ) { _value = val; }
	//
	// コピーコンストラクタ
	//
	public AiParamID( AiParamID val ) { _value = val._value; }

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
	public static AiParamID operator ++( AiParamID v1 ) { v1.SetValue( v1.GetValue() + 1 ); return v1; }
	/// <summary>
	/// ++ and -- return the changed copy without bounds, so 3 incremented becomes 4 even with only
	/// 4 records.
	/// </summary>
	public static AiParamID operator --( AiParamID v1 ) { v1.SetValue( v1.GetValue() - 1 ); return v1; }

	//
	// 比較
	//
	public static bool operator==( AiParamID v1, AiParamID v2 ) { return v1.GetValue() == v2.GetValue(); }
	public static bool operator!=( AiParamID v1, AiParamID v2 ) { return !(v1 == v2 ); }
	/// <summary>
	/// Because of the exact type check, a boxed int or Def never equals an AiParamID.
	/// </summary>
	public override bool Equals(object obj)
	{
        //Nullチェック
        if (obj == null || GetType() != obj.GetType()) 
		{ 
			return false; 
		}
        AiParamID t = (AiParamID)obj;
        //値による比較
        return this.GetValue() == t.GetValue(); 
	}
	/// <summary>
	/// The hash is the raw value, consistent with ==.
	/// </summary>
	public override int GetHashCode() { return GetValue(); }
	public static bool operator<( AiParamID v1, AiParamID v2 ) { return v1.GetValue() < v2.GetValue(); }
	public static bool operator>( AiParamID v1, AiParamID v2 ) { return v2 < v1; }
	public static bool operator<=( AiParamID v1, AiParamID v2 ) { return v1.GetValue() <= v2.GetValue(); }
	public static bool operator>=( AiParamID v1, AiParamID v2 ) { return v2 <= v1; }


	//
	// 列挙の顔出し範囲外の場合のみ操作
	//
	public void Clamp()
	{
		// With 4 records, SetClampValue(-5) gives 0 and SetClampValue(7) gives
		// ARCHERY_NEAR_ENEMY_DIS, 3.
		if( (int)this._value < (int)Def.Begin )
		{
			this._value = Def.Begin;
		}
		if( (int)this._value >= getEnd() )
		{
			this._value = Def.ARCHERY_NEAR_ENEMY_DIS;
		}
	}

	public void SetClampValue( int value ) { this.SetValue( value ); this.Clamp(); }

	/// <summary>
	/// Bounds a copy the same way Clamp does, with 3 as the literal upper replacement, and leaves
	/// _value untouched.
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
			a = 3;
		}
		
		return a;
	}
	public static void for_each( System.Action<AiParamID> act )
	{
		// Calls act once per loaded record, passing 0 up to the count minus one.
		for( Def it = Begin; (int)it < getEnd(); it++ )
		{
			act((AiParamID)it);
		}
	}
};
}   // namespace DB
