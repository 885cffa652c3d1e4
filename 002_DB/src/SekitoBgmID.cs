namespace DB
{
    /// <summary>
    /// Typed index into the SekitoBgmData table. The default value is 0, the first row, so an unset
    /// field is already valid whenever the table has rows.
    /// </summary>
    public struct SekitoBgmID : System.IEquatable<SekitoBgmID>
	{
		public enum Def
		{
			/// <summary>
			/// Begin and ENUM0000 share the value 0. End (50) is one past the last named entry.
			/// Validity is checked against the loaded row count, not against End.
			/// </summary>
			Begin = 0,
			ENUM0000 = 0,/// <summary>
			/// タイトル
			/// </summary>
			ENUM0001,/// <summary>
			/// 難易度選択
			/// </summary>
			ENUM0002,/// <summary>
			/// ステージ選択：通常ステージ
			/// </summary>
			ENUM0003,/// <summary>
			/// ステージ選択：ストーリーステージ
			/// </summary>
			ENUM0004,/// <summary>
			/// ステージ選択：エキストラステージ
			/// </summary>
			ENUM0005,/// <summary>
			/// ステージ選択：特別ステージ（デイリー、チャレンジ）
			/// </summary>
			ENUM0006,/// <summary>
			/// ステージ：通常
			/// </summary>
			ENUM0007,/// <summary>
			/// ステージ：中盤戦：段階①
			/// </summary>
			ENUM0008,/// <summary>
			/// ステージ：中盤戦：段階②
			/// </summary>
			ENUM0009,/// <summary>
			/// ステージ：ボス
			/// </summary>
			ENUM0010,/// <summary>
			/// ステージ：特殊①
			/// </summary>
			ENUM0011,/// <summary>
			/// ステージ：特殊②
			/// </summary>
			ENUM0012,/// <summary>
			/// ステージ：特殊③
			/// </summary>
			ENUM0013,/// <summary>
			/// ステージ：パズル
			/// </summary>
			ENUM0014,/// <summary>
			/// ステージ：シェリー
			/// </summary>
			ENUM0015,/// <summary>
			/// ステージ：ライデン
			/// </summary>
			ENUM0016,/// <summary>
			/// ステージ：アルサーガ
			/// </summary>
			ENUM0017,/// <summary>
			/// ステージ：エルウィナ
			/// </summary>
			ENUM0018,/// <summary>
			/// ステージ：エリアル
			/// </summary>
			ENUM0019,/// <summary>
			/// ステージ：アルシェラ
			/// </summary>
			ENUM0020,/// <summary>
			/// ステージ：クアドロス
			/// </summary>
			ENUM0021,/// <summary>
			/// ステージ：キリカ
			/// </summary>
			ENUM0022,/// <summary>
			/// ステージ：巨大エルウィナ
			/// </summary>
			ENUM0023,/// <summary>
			/// ステージ：巨大エリアル
			/// </summary>
			ENUM0024,/// <summary>
			/// ステージ：巨大アルシェラ
			/// </summary>
			ENUM0025,/// <summary>
			/// ステージ：船（走行中）
			/// </summary>
			ENUM0026,/// <summary>
			/// ステージ：船（墜落中）
			/// </summary>
			ENUM0027,/// <summary>
			/// ステージ：都市
			/// </summary>
			ENUM0028,/// <summary>
			/// ステージ：都市へ向かう
			/// </summary>
			ENUM0029,/// <summary>
			/// 都市の戦い
			/// </summary>
			ENUM0030,/// <summary>
			/// ステージ：都市から脱出する
			/// </summary>
			ENUM0031,/// <summary>
			/// エンドロール
			/// </summary>
			ENUM0032,/// <summary>
			/// 戦場（昼）
			/// </summary>
			ENUM0033,/// <summary>
			/// 戦場（夕方）
			/// </summary>
			ENUM0034,/// <summary>
			/// 戦場（夜）
			/// </summary>
			ENUM0035,/// <summary>
			/// チュートリアル
			/// </summary>
			ENUM0036,/// <summary>
			/// ガチャ
			/// </summary>
			ENUM0037,/// <summary>
			/// エフェクトデモ
			/// </summary>
			ENUM0038,/// <summary>
			/// ストーリーデモ(通常)
			/// </summary>
			ENUM0039,/// <summary>
			/// ストーリーデモ(ドラマチック)
			/// </summary>
			ENUM0040,/// <summary>
			/// ストーリーデモ(戦乱)
			/// </summary>
			ENUM0041,/// <summary>
			/// ストーリーデモ(緊迫)
			/// </summary>
			ENUM0042,/// <summary>
			/// ストーリーデモ(優しさ)
			/// </summary>
			ENUM0043,/// <summary>
			/// ストーリーデモ(強敵)
			/// </summary>
			ENUM0044,/// <summary>
			/// ストーリーデモ(衝撃)
			/// </summary>
			ENUM0045,/// <summary>
			/// ストーリーデモ(邪悪)
			/// </summary>
			ENUM0046,/// <summary>
			/// ストーリーデモ(悲しさ)
			/// </summary>
			ENUM0047,/// <summary>
			/// ストーリーデモ(クトゥルフ)
			/// </summary>
			ENUM0048,/// <summary>
			/// ストーリーデモ(エリアル 挿入歌)
			/// </summary>
			ENUM0049,/// <summary>
			/// ストーリーデモ(シェリー 挿入歌)
			/// </summary>
			End = 50,
			Invalid = -1,
		}

        private Def _value;

        public static implicit operator SekitoBgmID(Def id)
        {
            return new SekitoBgmID(id);
        }

        /// <summary>
        /// Any int converts without a range check, so an out-of-range value is caught only later,
        /// by IsValid or Clamp.
        /// </summary>
        public static implicit operator SekitoBgmID(int id)
        {
            return new SekitoBgmID((Def)id);
        }

        public static implicit operator int(SekitoBgmID id)
        {
            return id.GetValue();
        }

		/// <summary>
		/// These mirror Def so callers can write SekitoBgmID.ENUM0001 without naming Def. Because
		/// they are static readonly rather than const, they cannot be used as case labels or
		/// attribute arguments.
		/// </summary>
		public static readonly Def Begin = Def.Begin;
		public static readonly Def ENUM0000 = Def.Begin;/// <summary>
		/// タイトル
		/// </summary>
		public static readonly Def ENUM0001 = Def.ENUM0001;/// <summary>
		/// 難易度選択
		/// </summary>
		public static readonly Def ENUM0002 = Def.ENUM0002;/// <summary>
		/// ステージ選択：通常ステージ
		/// </summary>
		public static readonly Def ENUM0003 = Def.ENUM0003;/// <summary>
		/// ステージ選択：ストーリーステージ
		/// </summary>
		public static readonly Def ENUM0004 = Def.ENUM0004;/// <summary>
		/// ステージ選択：エキストラステージ
		/// </summary>
		public static readonly Def ENUM0005 = Def.ENUM0005;/// <summary>
		/// ステージ選択：特別ステージ（デイリー、チャレンジ）
		/// </summary>
		public static readonly Def ENUM0006 = Def.ENUM0006;/// <summary>
		/// ステージ：通常
		/// </summary>
		public static readonly Def ENUM0007 = Def.ENUM0007;/// <summary>
		/// ステージ：中盤戦：段階①
		/// </summary>
		public static readonly Def ENUM0008 = Def.ENUM0008;/// <summary>
		/// ステージ：中盤戦：段階②
		/// </summary>
		public static readonly Def ENUM0009 = Def.ENUM0009;/// <summary>
		/// ステージ：ボス
		/// </summary>
		public static readonly Def ENUM0010 = Def.ENUM0010;/// <summary>
		/// ステージ：特殊①
		/// </summary>
		public static readonly Def ENUM0011 = Def.ENUM0011;/// <summary>
		/// ステージ：特殊②
		/// </summary>
		public static readonly Def ENUM0012 = Def.ENUM0012;/// <summary>
		/// ステージ：特殊③
		/// </summary>
		public static readonly Def ENUM0013 = Def.ENUM0013;/// <summary>
		/// ステージ：パズル
		/// </summary>
		public static readonly Def ENUM0014 = Def.ENUM0014;/// <summary>
		/// ステージ：シェリー
		/// </summary>
		public static readonly Def ENUM0015 = Def.ENUM0015;/// <summary>
		/// ステージ：ライデン
		/// </summary>
		public static readonly Def ENUM0016 = Def.ENUM0016;/// <summary>
		/// ステージ：アルサーガ
		/// </summary>
		public static readonly Def ENUM0017 = Def.ENUM0017;/// <summary>
		/// ステージ：エルウィナ
		/// </summary>
		public static readonly Def ENUM0018 = Def.ENUM0018;/// <summary>
		/// ステージ：エリアル
		/// </summary>
		public static readonly Def ENUM0019 = Def.ENUM0019;/// <summary>
		/// ステージ：アルシェラ
		/// </summary>
		public static readonly Def ENUM0020 = Def.ENUM0020;/// <summary>
		/// ステージ：クアドロス
		/// </summary>
		public static readonly Def ENUM0021 = Def.ENUM0021;/// <summary>
		/// ステージ：キリカ
		/// </summary>
		public static readonly Def ENUM0022 = Def.ENUM0022;/// <summary>
		/// ステージ：巨大エルウィナ
		/// </summary>
		public static readonly Def ENUM0023 = Def.ENUM0023;/// <summary>
		/// ステージ：巨大エリアル
		/// </summary>
		public static readonly Def ENUM0024 = Def.ENUM0024;/// <summary>
		/// ステージ：巨大アルシェラ
		/// </summary>
		public static readonly Def ENUM0025 = Def.ENUM0025;/// <summary>
		/// ステージ：船（走行中）
		/// </summary>
		public static readonly Def ENUM0026 = Def.ENUM0026;/// <summary>
		/// ステージ：船（墜落中）
		/// </summary>
		public static readonly Def ENUM0027 = Def.ENUM0027;/// <summary>
		/// ステージ：都市
		/// </summary>
		public static readonly Def ENUM0028 = Def.ENUM0028;/// <summary>
		/// ステージ：都市へ向かう
		/// </summary>
		public static readonly Def ENUM0029 = Def.ENUM0029;/// <summary>
		/// 都市の戦い
		/// </summary>
		public static readonly Def ENUM0030 = Def.ENUM0030;/// <summary>
		/// ステージ：都市から脱出する
		/// </summary>
		public static readonly Def ENUM0031 = Def.ENUM0031;/// <summary>
		/// エンドロール
		/// </summary>
		public static readonly Def ENUM0032 = Def.ENUM0032;/// <summary>
		/// 戦場（昼）
		/// </summary>
		public static readonly Def ENUM0033 = Def.ENUM0033;/// <summary>
		/// 戦場（夕方）
		/// </summary>
		public static readonly Def ENUM0034 = Def.ENUM0034;/// <summary>
		/// 戦場（夜）
		/// </summary>
		public static readonly Def ENUM0035 = Def.ENUM0035;/// <summary>
		/// チュートリアル
		/// </summary>
		public static readonly Def ENUM0036 = Def.ENUM0036;/// <summary>
		/// ガチャ
		/// </summary>
		public static readonly Def ENUM0037 = Def.ENUM0037;/// <summary>
		/// エフェクトデモ
		/// </summary>
		public static readonly Def ENUM0038 = Def.ENUM0038;/// <summary>
		/// ストーリーデモ(通常)
		/// </summary>
		public static readonly Def ENUM0039 = Def.ENUM0039;/// <summary>
		/// ストーリーデモ(ドラマチック)
		/// </summary>
		public static readonly Def ENUM0040 = Def.ENUM0040;/// <summary>
		/// ストーリーデモ(戦乱)
		/// </summary>
		public static readonly Def ENUM0041 = Def.ENUM0041;/// <summary>
		/// ストーリーデモ(緊迫)
		/// </summary>
		public static readonly Def ENUM0042 = Def.ENUM0042;/// <summary>
		/// ストーリーデモ(優しさ)
		/// </summary>
		public static readonly Def ENUM0043 = Def.ENUM0043;/// <summary>
		/// ストーリーデモ(強敵)
		/// </summary>
		public static readonly Def ENUM0044 = Def.ENUM0044;/// <summary>
		/// ストーリーデモ(衝撃)
		/// </summary>
		public static readonly Def ENUM0045 = Def.ENUM0045;/// <summary>
		/// ストーリーデモ(邪悪)
		/// </summary>
		public static readonly Def ENUM0046 = Def.ENUM0046;/// <summary>
		/// ストーリーデモ(悲しさ)
		/// </summary>
		public static readonly Def ENUM0047 = Def.ENUM0047;/// <summary>
		/// ストーリーデモ(クトゥルフ)
		/// </summary>
		public static readonly Def ENUM0048 = Def.ENUM0048;/// <summary>
		/// ストーリーデモ(エリアル 挿入歌)
		/// </summary>
		public static readonly Def ENUM0049 = Def.ENUM0049;/// <summary>
		/// ストーリーデモ(シェリー 挿入歌)
		/// </summary>
		public static readonly Def End = Def.End;
		public static readonly Def Invalid = Def.Invalid;

        public int enum_value
	    {
            get
            {
	            // Each accessor reads row _value of the table singleton. On an invalid index it
	            // asserts and returns 0 (the string accessors return ""). The assertion fires only
	            // when DEBUG is defined.
	            if (IsValid())
	            {
	                return DB.Base.DBSingleton<DB.Base.SekitoBgmData>.Instance.Records[(int)_value].enumValue;
	            }
	            System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                return 0;
            }
        }

        public int GetEnumValue()
        {
            return enum_value;
        }

        public string enum_name
	    {
            get
            {
	            if (IsValid())
	            {
	                return DB.Base.DBSingleton<DB.Base.SekitoBgmData>.Instance.Records[(int)_value].enumName;
	            }
	            System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                return "";
            }
        }

        public string GetEnumName()
        {
            return enum_name;
        }

        public string name
	    {
            get
            {
	            if (IsValid())
	            {
	                return DB.Base.DBSingleton<DB.Base.SekitoBgmData>.Instance.Records[(int)_value].name;
	            }
	            System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                return "";
            }
        }

        public string GetName()
        {
            return name;
        }

        public BgmSettingID bgm
	    {
            get
            {
	            if (IsValid())
	            {
	                // The stored int is cast straight to BgmSettingID.Def. Unlike the other
	                // accessors, an invalid index gives an Invalid BgmSettingID and does not
	                // assert.
	                return new BgmSettingID((BgmSettingID.Def)DB.Base.DBSingleton<DB.Base.SekitoBgmData>.Instance.Records[(int)_value].bgm);
	            }
                return new BgmSettingID(BgmSettingID.Def.Invalid);
            }
        }

        public BgmSettingID GetBgm()
        {
            return bgm;
        }
        
		/// <summary>
		/// Row count of the loaded table. This count, not Def.End, bounds IsValid, IsActive, Clamp
		/// and for_each.
		/// </summary>
		public static int getEnd()
		{
			return DB.Base.DBSingleton<DB.Base.SekitoBgmData>.Instance.Records.Count;
		}

        public bool IsValid()
        {
            return (0 <= (int)_value && (int)_value < getEnd());
        }

        /// <summary>
        /// Same as IsValid but excludes row 0, so the first row is valid yet never active.
        /// </summary>
        public bool IsActive()
        {
            return (0 < (int)_value && (int)_value < getEnd());
        }

         public SekitoBgmID(Def val)
        {
            _value = val;
        }

        public SekitoBgmID(SekitoBgmID val)
        {
            _value = val._value;
        }

        public void SetValue(int value)
        {
            _value = (Def)value;
        }

        public int GetValue()
        {
            return (int)_value;
        }

        public void SetEnum(Def value)
        {
            _value = value;
        }

        public Def GetEnum()
        {
            return _value;
        }

        /// <summary>
        /// v1 is a copy, so this returns the stepped value. There is no bounds check, so stepping
        /// past the last row or below 0 leaves the valid range.
        /// </summary>
        public static SekitoBgmID operator ++ (SekitoBgmID v1)
        {
            v1.SetValue(v1.GetValue() + 1);
            return v1;
        }

        public static SekitoBgmID operator -- (SekitoBgmID v1)
        {
            v1.SetValue(v1.GetValue() - 1);
            return v1;
        }

        public static bool operator == (SekitoBgmID v1, SekitoBgmID v2)
        {
            return v1.GetValue() == v2.GetValue();
        }

        public static bool operator != (SekitoBgmID v1, SekitoBgmID v2)
        {
            return !(v1 == v2);
        }

        /// <summary>
        /// The exact type check means a boxed Def or int never compares equal here, even though ==
        /// accepts both through the implicit conversions.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }

            SekitoBgmID id = (SekitoBgmID)obj;
            return GetValue() == id.GetValue();
        }

        public bool Equals(SekitoBgmID id)
        {
			return _value == id.GetEnum();
        }

        /// <summary>
        /// The hash is the row index, which keeps it consistent with ==.
        /// </summary>
        public override int GetHashCode()
        {
            return GetValue();
        }

        public static bool operator < (SekitoBgmID v1, SekitoBgmID v2)
        {
            return v1.GetValue() < v2.GetValue();
        }

         public static bool operator > (SekitoBgmID v1, SekitoBgmID v2)
        {
            return v2 < v1;
        }

        public static bool operator <= (SekitoBgmID v1, SekitoBgmID v2)
        {
            return v1.GetValue() <= v2.GetValue();
        }

        public static bool operator >= (SekitoBgmID v1, SekitoBgmID v2)
        {
            return v2 <= v1;
        }

        /// <summary>
        /// Order matters. A negative value first becomes 0, and then any index at or past the row
        /// count becomes ENUM0049 (49), the last Def entry. With an empty table both checks fire
        /// and the result is 49.
        /// </summary>
        public void Clamp()
        {
            if((int)_value < 0)
            {
                _value = Def.Begin;
            }
            if(!((int)_value < getEnd()))
            {
                _value = Def.ENUM0049;
            }
        }

        public void SetClampValue(int value)
        {
            SetValue(value);
            Clamp();
        }

        /// <summary>
        /// Applies the same bounds as Clamp but leaves _value unchanged. On a 50-row table, 60
        /// gives 49 and -3 gives 0.
        /// </summary>
        public int GetClampValue()
        {
            int value = (int)_value;
            if(value < 0)
            {
                value = 0;
            }
            if(!(value < getEnd()))
            {
                value = 49;
            }
            return value;
        }

		/// <summary>
		/// Visits rows 0 to row count minus one in order, and never calls act when the table is
		/// empty. Each Def converts to SekitoBgmID implicitly.
		/// </summary>
		public static void for_each(System.Action<SekitoBgmID> act)
		{
			for (Def it = Begin; it < (Def)getEnd(); ++it )
			{
				act( it );
			}
		}

		/// <summary>
		/// Exact, case-sensitive match on enumName, and the first matching row wins. FindIndex
		/// gives -1 when no row matches, which equals Invalid.
		/// </summary>
		public static int FindID(string enumname)
		{
			return DB.Base.DBSingleton<DB.Base.SekitoBgmData>.Instance.Records.FindIndex( x => x.enumName == enumname );
		}

		/// <summary>
		/// Instance form of FindID. The instance's own value plays no part.
		/// </summary>
		public int IFindID(string enumname)
		{
			return FindID(enumname);
		}

	};
}
