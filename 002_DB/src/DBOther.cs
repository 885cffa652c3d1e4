/*
 * Each of the four structs wraps a nested Def enum value and uses it as a row index into the
 * Records of one table held by DBSingleton<...>.Instance, whether MapRatioData,
 * MatchingDifferenceRateData, ModeSelectModeData or ModeSelectWarningData. Their properties and
 * paired Get methods read that row's columns. Validity is checked at run time against the loaded
 * record count from getEnd, not against Def.End, so row n is the row for Def value n. Conversions
 * between int, Def and the struct are implicit and unchecked; column accessors check IsValid
 * before indexing, and on failure they assert in debug builds and return 0 or an empty string, or
 * the target type's Invalid ID. Clamp, SetClampValue, GetClampValue and for_each keep values
 * within, or walk over, the loaded rows, and nothing is cached, so each call reads the singleton's
 * Records anew.
 */
using System;
using System.Diagnostics;

namespace DB
{
    // マップ遷移比率定義テーブル(MAP_)
    public struct MapRatioID : IEquatable<MapRatioID>
    {
        /// <summary>
        /// The only state is a Def value used directly as the row index; default(MapRatioID) holds
        /// 0, which is MAP_10101, not Invalid.
        /// </summary>
        private MapRatioID.Def _value;

        public static implicit operator MapRatioID(MapRatioID.Def id) { return new MapRatioID(id); }
        /// <summary>
        /// No range check happens here: an int such as 99 becomes Def value 99, which IsValid only
        /// accepts if at least 100 rows are loaded.
        /// </summary>
        public static implicit operator MapRatioID(int id) { return new MapRatioID((MapRatioID.Def)id); }
        /// <summary>
        /// Converting back yields the raw row index, so an ID can be passed wherever an int index
        /// is expected.
        /// </summary>
        public static implicit operator int(MapRatioID id) { return id.GetValue(); }

        //! 参照用

        public int enum_value
        {
            get
            {

                // The guard keeps a negative or too-large value from ever reaching the Records
                // indexer.
                if (IsValid())
                {
                    // The row is picked purely by position, (int)_value; the enumValue column is
                    // read from that row, not computed.
                    return DB.Base.DBSingleton<DB.Base.MapRatioData>.Instance.Records[(int)_value].enumValue;

                }
                // Debug.Assert is conditional on the DEBUG symbol, so in release builds this
                // getter silently falls through to the fallback value.
                Debug.Assert(false, "Invalid Record Access");

                // A fallback of 0 looks the same as a real 0 in the column, so callers that must
                // tell them apart should test IsValid first.
                return 0;
            }
        }
        public int GetEnumValue() { return enum_value; }
        public string enum_name
        {
            get
            {

                if (IsValid())
                {
                    return DB.Base.DBSingleton<DB.Base.MapRatioData>.Instance.Records[(int)_value].enumName;

                }
                Debug.Assert(false, "Invalid Record Access");

                // An empty string is the fallback for every string column of an invalid ID.
                return "";
            }
        }
        public string GetEnumName() { return enum_name; }
        public string name
        {
            get
            {

                if (IsValid())
                {
                    return DB.Base.DBSingleton<DB.Base.MapRatioData>.Instance.Records[(int)_value].name;

                }
                Debug.Assert(false, "Invalid Record Access");

                return "";
            }
        }
        public string GetName() { return name; }
        public StageID stage_id
        {
            get
            {

                if (IsValid())
                {
                    // The stored stageId number is cast straight to StageID.Def, so whether it
                    // names a loaded stage row is left to StageID's own IsValid.
                    return new StageID((StageID.Def)DB.Base.DBSingleton<DB.Base.MapRatioData>.Instance.Records[(int)_value].stageId);

                }

                // Unlike the plain int and string columns, an ID-typed column does not assert; it
                // hands back StageID Invalid (-1) so the caller can test the result.
                return new StageID(StageID.Def.Invalid);
            }
        }
        public StageID GetStageID() { return stage_id; }
        public StagePropPosID stage_prop_pos_id
        {
            get
            {

                if (IsValid())
                {
                    // The stagePropPosId column is cast to StagePropPosID.Def in the same
                    // unchecked way as stageId above.
                    return new StagePropPosID((StagePropPosID.Def)DB.Base.DBSingleton<DB.Base.MapRatioData>.Instance.Records[(int)_value].stagePropPosId);

                }

                // An invalid map ratio ID yields StagePropPosID Invalid rather than a default
                // position.
                return new StagePropPosID(StagePropPosID.Def.Invalid);
            }
        }
        public StagePropPosID GetStagePropPosID() { return stage_prop_pos_id; }
        public int ratio
        {
            get
            {

                if (IsValid())
                {
                    // The ratio column is returned as stored; this struct does not scale, sum or
                    // normalize it.
                    return DB.Base.DBSingleton<DB.Base.MapRatioData>.Instance.Records[(int)_value].ratio;

                }
                Debug.Assert(false, "Invalid Record Access");

                return 0;
            }
        }
        public int GetRatio() { return ratio; }

        //! 最大値取得
        public static int getEnd()
        {
            // The exclusive upper bound comes from the rows actually loaded; with 15 rows, valid
            // values are 0 through 14.
            return DB.Base.DBSingleton<DB.Base.MapRatioData>.Instance.Records.Count;
        }

        //! 判定
        public bool IsValid()
        {
            // Invalid (-1) fails the first test and any value at or past the row count fails the
            // second.
            return (0 <= (int)(_value))
            && ((int)(_value) < MapRatioID.getEnd());
        }
        public bool IsActive()
        {
            // IsActive differs from IsValid only by excluding 0, so MAP_10101, which shares 0 with
            // Begin, is valid but never active.
            return (0 < (int)(_value))
            && ((int)(_value) < MapRatioID.getEnd());
        }

        //! コンストラクタ
        public MapRatioID(MapRatioID.Def val)
        {
            // The value is stored as given; a Def outside the named range is kept and only caught
            // later by IsValid.
            _value = val;
        }
        public MapRatioID(MapRatioID val)
        {
            // Copy constructor: the new struct gets the same Def value, and later changes to
            // either do not affect the other.
            _value = val._value;
        }

        //! 代入
        public void SetValue(int value) { _value = (MapRatioID.Def)value; }
        /// <summary>
        /// GetValue is the single int view that the equality, ordering, hashing and conversion
        /// operators are built on.
        /// </summary>
        public int GetValue() { return (int)_value; }
        public void SetEnum(MapRatioID.Def value) { _value = value; }
        public MapRatioID.Def GetEnum() { return _value; }
        //! 比較

        public static MapRatioID operator ++(MapRatioID v1)
        {
            // v1 arrives by value, so only the copy is changed and returned; C# writes the result
            // back for x++ and ++x. There is no wrap: 14 becomes 15, which fails IsValid when 15
            // rows are loaded.
            v1.SetValue(v1.GetValue() + 1);
            return v1;
        }
        public static MapRatioID operator --(MapRatioID v1)
        {
            // Decrementing 0 gives -1, which is the same number as Invalid.
            v1.SetValue(v1.GetValue() - 1);
            return v1;
        }
        /// <summary>
        /// Equality and inequality compare only the int values, so two IDs built from the same
        /// number are equal however they were made.
        /// </summary>
        public static bool operator ==(MapRatioID v1, MapRatioID v2) { return v1.GetValue() == v2.GetValue(); }
        public static bool operator !=(MapRatioID v1, MapRatioID v2) { return v1.GetValue() != v2.GetValue(); }
        public override bool Equals(object obj)
        {
            // The runtime type must match exactly, so a boxed Def or int with the same number
            // compares unequal here.
            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }

            MapRatioID p = (MapRatioID)obj;
            return this.GetValue() == p.GetValue();
        }
        public bool Equals(MapRatioID id)
        {
            // Comparing the enum values directly gives the same result as comparing GetValue in
            // the overrides.
            return this._value == id.GetEnum();
        }
        public override int GetHashCode()
		{
            // The hash is the value itself, so equal IDs hash equally and distinct values never
            // collide.
            return GetValue();
		}
        public static bool operator <(MapRatioID v1, MapRatioID v2) { return v1.GetValue() < v2.GetValue(); }
        /// <summary>
        /// &gt; is written as a swapped &lt; (and &gt;= as a swapped &lt;=) so each pair always
        /// agrees.
        /// </summary>
        public static bool operator >(MapRatioID v1, MapRatioID v2) { return v2 < v1; }
        public static bool operator <=(MapRatioID v1, MapRatioID v2) { return v1.GetValue() <= v2.GetValue(); }
        public static bool operator >=(MapRatioID v1, MapRatioID v2) { return v2 <= v1; }

        //! 範囲外なら最大値、最小値
        public void Clamp()
        {
            // Any negative value, Invalid included, is raised to Begin, which is 0.
            if (_value < 0)
            {
                _value = Begin;
            }
            // The bound is the loaded row count, but the replacement is the fixed last named entry
            // MAP_10603 (14), not getEnd() minus one; with 15 rows, 20 becomes 14.
            if (_value >= (MapRatioID.Def)getEnd())
            {
                _value = MAP_10603;
            }
        }

        public void SetClampValue(int value)
        {
            // The raw value is stored first and then clamped, so SetClampValue(-5) leaves 0 and
            // SetClampValue(30) leaves 14 with 15 rows.
            SetValue(value);
            Clamp();
        }

        public int GetClampValue()
        {
            // GetClampValue works on a local copy and never changes _value, unlike Clamp.
            int result = (int)_value;
            if (result < 0)
            {
                result = 0;
            }
            if (result >= getEnd())
            {
                // The literal 14 is the number of MAP_10603, so this result matches what Clamp
                // would store for the same input.
                result = 14;
            }
            return result;
        }

        // 列挙
        public static void for_each(Action<MapRatioID> act)
        {
            // The loop variable is a Def enum, not the struct, so ++it is the built-in enum
            // increment; it runs from 0 to getEnd() minus one, 15 calls with 15 rows, and none if
            // the table is empty.
            for (var it = Begin; it < (MapRatioID.Def)getEnd(); ++it)
            {
                // The Def is turned into a MapRatioID by the implicit conversion before act
                // receives it.
                act(it);
            }
        }

        // ID検索
        public static int FindID(string enumname)
        {
            /// IDを取得
            return DB.Base.DBSingleton<DB.Base.MapRatioData>.Instance.Records.FindIndex(x => x.enumName == enumname);
        }

        /// <summary>
        /// IFindID ignores this instance's value and defers to the static FindID, which returns the
        /// position of the first record whose enumName matches; that position is the ID value. With
        /// the standard List FindIndex, a miss gives -1, the same number as Invalid.
        /// </summary>
        public int IFindID(string enumname) { return FindID(enumname); }
        /// <summary>
        /// These static readonly fields mirror the Def members one for one; MAP_10101 is an alias
        /// of Begin, both 0.
        /// </summary>
        public static readonly MapRatioID.Def Begin = Def.Begin;
        public static readonly MapRatioID.Def MAP_10101 = Def.Begin;	// マップ遷移比率定義(練習課題1-1)
        public static readonly MapRatioID.Def MAP_10102 = Def.MAP_10102;	// マップ遷移比率定義(練習課題1-2)
        public static readonly MapRatioID.Def MAP_10103 = Def.MAP_10103;	// マップ遷移比率定義(練習課題1-3)
        public static readonly MapRatioID.Def MAP_10201 = Def.MAP_10201;	// マップ遷移比率定義(練習課題2-1)
        public static readonly MapRatioID.Def MAP_10202 = Def.MAP_10202;	// マップ遷移比率定義(練習課題2-2)
        public static readonly MapRatioID.Def MAP_10203 = Def.MAP_10203;	// マップ遷移比率定義(練習課題2-3)
        public static readonly MapRatioID.Def MAP_10301 = Def.MAP_10301;	// マップ遷移比率定義(練習課題3-1)
        public static readonly MapRatioID.Def MAP_10302 = Def.MAP_10302;	// マップ遷移比率定義(練習課題3-2)
        public static readonly MapRatioID.Def MAP_10303 = Def.MAP_10303;	// マップ遷移比率定義(練習課題3-3)
        public static readonly MapRatioID.Def MAP_10401 = Def.MAP_10401;	// マップ遷移比率定義(練習課題4-1)
        public static readonly MapRatioID.Def MAP_10402 = Def.MAP_10402;	// マップ遷移比率定義(練習課題4-2)
        public static readonly MapRatioID.Def MAP_10403 = Def.MAP_10403;	// マップ遷移比率定義(練習課題4-3)
        public static readonly MapRatioID.Def MAP_10601 = Def.MAP_10601;	// マップ遷移比率定義(練習課題6-1)
        public static readonly MapRatioID.Def MAP_10602 = Def.MAP_10602;	// マップ遷移比率定義(練習課題6-2)
        public static readonly MapRatioID.Def MAP_10603 = Def.MAP_10603;	// マップ遷移比率定義(練習課題6-3)
        /// <summary>
        /// End is one past the last named entry (15) and is not used by getEnd, IsValid or
        /// for_each, which rely on the loaded row count.
        /// </summary>
        public static readonly MapRatioID.Def End = Def.End;
        /// <summary>
        /// Invalid is -1, below Begin, so IsValid, IsActive and Clamp all treat it as out of range.
        /// </summary>
        public static readonly MapRatioID.Def Invalid = Def.Invalid;

        /// <summary>
        /// Fifteen consecutive values, 0 to 14, then End = 15. Each value must match its row's
        /// position in Records, since that position is the only link between them.
        /// </summary>
        public enum Def
        {
            Begin = 0,
            MAP_10101 = Begin,	// マップ遷移比率定義(練習課題1-1)
            MAP_10102,	// マップ遷移比率定義(練習課題1-2)
            MAP_10103,	// マップ遷移比率定義(練習課題1-3)
            MAP_10201,	// マップ遷移比率定義(練習課題2-1)
            MAP_10202,	// マップ遷移比率定義(練習課題2-2)
            MAP_10203,	// マップ遷移比率定義(練習課題2-3)
            MAP_10301,	// マップ遷移比率定義(練習課題3-1)
            MAP_10302,	// マップ遷移比率定義(練習課題3-2)
            MAP_10303,	// マップ遷移比率定義(練習課題3-3)
            MAP_10401,	// マップ遷移比率定義(練習課題4-1)
            MAP_10402,	// マップ遷移比率定義(練習課題4-2)
            MAP_10403,	// マップ遷移比率定義(練習課題4-3)
            MAP_10601,	// マップ遷移比率定義(練習課題6-1)
            MAP_10602,	// マップ遷移比率定義(練習課題6-2)
            MAP_10603,	// マップ遷移比率定義(練習課題6-3)
            End,
            Invalid = -1,
        };
    }	// MAP_

    // マッチング格差レートテーブル(MTCH_)
    public struct MatchingDifferenceRateID : IEquatable<MatchingDifferenceRateID>
    {
        /// <summary>
        /// Holds a Def used as the row index into MatchingDifferenceRateData; the default value 0
        /// is up5over.
        /// </summary>
        private MatchingDifferenceRateID.Def _value;

        public static implicit operator MatchingDifferenceRateID(MatchingDifferenceRateID.Def id) { return new MatchingDifferenceRateID(id); }
        public static implicit operator MatchingDifferenceRateID(int id) { return new MatchingDifferenceRateID((MatchingDifferenceRateID.Def)id); }
        public static implicit operator int(MatchingDifferenceRateID id) { return id.GetValue(); }

        //! 参照用

        public int enum_value
        {
            get
            {

                if (IsValid())
                {
                    // The row is chosen by position (int)_value, with the same IsValid guard as
                    // every other column accessor in this struct.
                    return DB.Base.DBSingleton<DB.Base.MatchingDifferenceRateData>.Instance.Records[(int)_value].enumValue;

                }
                // In release builds the assert is compiled out and the getter falls through to 0.
                Debug.Assert(false, "Invalid Record Access");

                return 0;
            }
        }
        public int GetEnumValue() { return enum_value; }
        public string enum_name
        {
            get
            {

                if (IsValid())
                {
                    return DB.Base.DBSingleton<DB.Base.MatchingDifferenceRateData>.Instance.Records[(int)_value].enumName;

                }
                Debug.Assert(false, "Invalid Record Access");

                return "";
            }
        }
        public string GetEnumName() { return enum_name; }
        public string name
        {
            get
            {

                if (IsValid())
                {
                    return DB.Base.DBSingleton<DB.Base.MatchingDifferenceRateData>.Instance.Records[(int)_value].name;

                }
                Debug.Assert(false, "Invalid Record Access");

                return "";
            }
        }
        public string GetName() { return name; }
        public int rank_win_rate
        {
            get
            {

                if (IsValid())
                {
                    // rank_win_rate, rank_lose_rate, league_win_rate and league_lose_rate each
                    // return one stored int column unchanged; no arithmetic combines them here.
                    return DB.Base.DBSingleton<DB.Base.MatchingDifferenceRateData>.Instance.Records[(int)_value].rankWinRate;

                }
                Debug.Assert(false, "Invalid Record Access");

                return 0;
            }
        }
        public int GetRankWinRate() { return rank_win_rate; }
        public int rank_lose_rate
        {
            get
            {

                if (IsValid())
                {
                    return DB.Base.DBSingleton<DB.Base.MatchingDifferenceRateData>.Instance.Records[(int)_value].rankLoseRate;

                }
                Debug.Assert(false, "Invalid Record Access");

                return 0;
            }
        }
        public int GetRankLoseRate() { return rank_lose_rate; }
        public int diff_value
        {
            get
            {

                if (IsValid())
                {
                    // diff_value comes from the row's own column and is not derived from the Def
                    // position, so a row's stored difference need not equal its index.
                    return DB.Base.DBSingleton<DB.Base.MatchingDifferenceRateData>.Instance.Records[(int)_value].diffValue;

                }
                Debug.Assert(false, "Invalid Record Access");

                return 0;
            }
        }
        public int GetDiffValue() { return diff_value; }
        public int league_win_rate
        {
            get
            {

                if (IsValid())
                {
                    return DB.Base.DBSingleton<DB.Base.MatchingDifferenceRateData>.Instance.Records[(int)_value].leagueWinRate;

                }
                Debug.Assert(false, "Invalid Record Access");

                return 0;
            }
        }
        public int GetLeagueWinRate() { return league_win_rate; }
        public int league_lose_rate
        {
            get
            {

                if (IsValid())
                {
                    return DB.Base.DBSingleton<DB.Base.MatchingDifferenceRateData>.Instance.Records[(int)_value].leagueLoseRate;

                }
                Debug.Assert(false, "Invalid Record Access");

                return 0;
            }
        }
        public int GetLeagueLoseRate() { return league_lose_rate; }

        //! 最大値取得
        public static int getEnd()
        {
            // With all 11 named entries loaded, getEnd returns 11 and valid values are 0 to 10.
            return DB.Base.DBSingleton<DB.Base.MatchingDifferenceRateData>.Instance.Records.Count;
        }

        //! 判定
        public bool IsValid()
        {
            // Negative values, including Invalid, fail here before Records is touched.
            return (0 <= (int)(_value))
            && ((int)(_value) < MatchingDifferenceRateID.getEnd());
        }
        public bool IsActive()
        {
            // up5over shares 0 with Begin, so it is the one loaded row that is valid but not
            // active.
            return (0 < (int)(_value))
            && ((int)(_value) < MatchingDifferenceRateID.getEnd());
        }

        //! コンストラクタ
        public MatchingDifferenceRateID(MatchingDifferenceRateID.Def val)
        {
            // No check at construction time; range errors surface only through IsValid or the
            // column accessors.
            _value = val;
        }
        public MatchingDifferenceRateID(MatchingDifferenceRateID val)
        {
            _value = val._value;
        }

        //! 代入
        public void SetValue(int value) { _value = (MatchingDifferenceRateID.Def)value; }
        public int GetValue() { return (int)_value; }
        public void SetEnum(MatchingDifferenceRateID.Def value) { _value = value; }
        public MatchingDifferenceRateID.Def GetEnum() { return _value; }
        //! 比較

        public static MatchingDifferenceRateID operator ++(MatchingDifferenceRateID v1)
        {
            // Increments a by-value copy; stepping past down5under (10) gives 11, outside the
            // named entries.
            v1.SetValue(v1.GetValue() + 1);
            return v1;
        }
        public static MatchingDifferenceRateID operator --(MatchingDifferenceRateID v1)
        {
            v1.SetValue(v1.GetValue() - 1);
            return v1;
        }
        public static bool operator ==(MatchingDifferenceRateID v1, MatchingDifferenceRateID v2) { return v1.GetValue() == v2.GetValue(); }
        public static bool operator !=(MatchingDifferenceRateID v1, MatchingDifferenceRateID v2) { return v1.GetValue() != v2.GetValue(); }
        public override bool Equals(object obj)
        {
            // A boxed int or Def with the same number is not equal, since the exact runtime type
            // is checked first.
            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }

            MatchingDifferenceRateID p = (MatchingDifferenceRateID)obj;
            return this.GetValue() == p.GetValue();
        }
        public bool Equals(MatchingDifferenceRateID id)
        {
            return this._value == id.GetEnum();
        }
        public override int GetHashCode()
		{
            // Hash equals the int value, consistent with the value-based == and Equals.
            return GetValue();
		}
        public static bool operator <(MatchingDifferenceRateID v1, MatchingDifferenceRateID v2) { return v1.GetValue() < v2.GetValue(); }
        public static bool operator >(MatchingDifferenceRateID v1, MatchingDifferenceRateID v2) { return v2 < v1; }
        public static bool operator <=(MatchingDifferenceRateID v1, MatchingDifferenceRateID v2) { return v1.GetValue() <= v2.GetValue(); }
        public static bool operator >=(MatchingDifferenceRateID v1, MatchingDifferenceRateID v2) { return v2 <= v1; }

        //! 範囲外なら最大値、最小値
        public void Clamp()
        {
            if (_value < 0)
            {
                _value = Begin;
            }
            if (_value >= (MatchingDifferenceRateID.Def)getEnd())
            {
                // Values at or past the row count become down5under (10), the last named entry,
                // whatever the loaded count is.
                _value = down5under;
            }
        }

        public void SetClampValue(int value)
        {
            SetValue(value);
            Clamp();
        }

        public int GetClampValue()
        {
            int result = (int)_value;
            // Negative input reports 0, the first entry; _value itself is left unchanged.
            if (result < 0)
            {
                result = 0;
            }
            if (result >= getEnd())
            {
                // 10 is the number of down5under, so this agrees with Clamp.
                result = 10;
            }
            return result;
        }

        // 列挙
        public static void for_each(Action<MatchingDifferenceRateID> act)
        {
            // Visits rows 0 to getEnd() minus one in ascending order; for 11 rows that is up5over
            // through down5under.
            for (var it = Begin; it < (MatchingDifferenceRateID.Def)getEnd(); ++it)
            {
                act(it);
            }
        }

        // ID検索
        public static int FindID(string enumname)
        {
            /// IDを取得
            return DB.Base.DBSingleton<DB.Base.MatchingDifferenceRateData>.Instance.Records.FindIndex(x => x.enumName == enumname);
        }

        /// <summary>
        /// Instance wrapper over the static FindID; the result does not depend on this struct's
        /// value.
        /// </summary>
        public int IFindID(string enumname) { return FindID(enumname); }
        public static readonly MatchingDifferenceRateID.Def Begin = Def.Begin;
        /// <summary>
        /// up5over is an alias of Begin; the fields run in the same order as Def.
        /// </summary>
        public static readonly MatchingDifferenceRateID.Def up5over = Def.Begin;	// 格差+5以上
        public static readonly MatchingDifferenceRateID.Def up4 = Def.up4;	// 格差+4
        public static readonly MatchingDifferenceRateID.Def up3 = Def.up3;	// 格差+3
        public static readonly MatchingDifferenceRateID.Def up2 = Def.up2;	// 格差+2
        public static readonly MatchingDifferenceRateID.Def up1 = Def.up1;	// 格差+1
        public static readonly MatchingDifferenceRateID.Def same = Def.same;	// 格差0
        public static readonly MatchingDifferenceRateID.Def down1 = Def.down1;	// 格差-1
        public static readonly MatchingDifferenceRateID.Def down2 = Def.down2;	// 格差-2
        public static readonly MatchingDifferenceRateID.Def down3 = Def.down3;	// 格差-3
        public static readonly MatchingDifferenceRateID.Def down4 = Def.down4;	// 格差-4
        public static readonly MatchingDifferenceRateID.Def down5under = Def.down5under;	// 格差-5以下
        /// <summary>
        /// End is 11, the count of named entries, and is not consulted by the run-time range
        /// checks.
        /// </summary>
        public static readonly MatchingDifferenceRateID.Def End = Def.End;
        public static readonly MatchingDifferenceRateID.Def Invalid = Def.Invalid;

        /// <summary>
        /// Eleven values, 0 to 10, then End = 11 and Invalid = -1; order must follow the row order
        /// in Records.
        /// </summary>
        public enum Def
        {
            Begin = 0,
            up5over = Begin,	// 格差+5以上
            up4,	// 格差+4
            up3,	// 格差+3
            up2,	// 格差+2
            up1,	// 格差+1
            same,	// 格差0
            down1,	// 格差-1
            down2,	// 格差-2
            down3,	// 格差-3
            down4,	// 格差-4
            down5under,	// 格差-5以下
            End,
            Invalid = -1,
        };
    }	// MTCH_

    // モードセレクトタブ設定(MODE_)
    public struct ModeSelectModeID : IEquatable<ModeSelectModeID>
    {
        /// <summary>
        /// Holds a Def used as the row index into ModeSelectModeData; default 0 is Wide.
        /// </summary>
        private ModeSelectModeID.Def _value;

        public static implicit operator ModeSelectModeID(ModeSelectModeID.Def id) { return new ModeSelectModeID(id); }
        public static implicit operator ModeSelectModeID(int id) { return new ModeSelectModeID((ModeSelectModeID.Def)id); }
        public static implicit operator int(ModeSelectModeID id) { return id.GetValue(); }

        //! 参照用

        public int enum_value
        {
            get
            {

                if (IsValid())
                {
                    // Same guarded read by position as the other tables: check IsValid, index by
                    // (int)_value, else assert and fall back.
                    return DB.Base.DBSingleton<DB.Base.ModeSelectModeData>.Instance.Records[(int)_value].enumValue;

                }
                Debug.Assert(false, "Invalid Record Access");

                return 0;
            }
        }
        public int GetEnumValue() { return enum_value; }
        public string enum_name
        {
            get
            {

                if (IsValid())
                {
                    return DB.Base.DBSingleton<DB.Base.ModeSelectModeData>.Instance.Records[(int)_value].enumName;

                }
                Debug.Assert(false, "Invalid Record Access");

                return "";
            }
        }
        public string GetEnumName() { return enum_name; }
        public string name
        {
            get
            {

                if (IsValid())
                {
                    return DB.Base.DBSingleton<DB.Base.ModeSelectModeData>.Instance.Records[(int)_value].name;

                }
                Debug.Assert(false, "Invalid Record Access");

                return "";
            }
        }
        public string GetName() { return name; }
        public GameModeID game_mode
        {
            get
            {

                if (IsValid())
                {
                    // The gameMode column is cast unchecked to GameModeID.Def; whether that number
                    // is a loaded game mode row is for GameModeID.IsValid to decide.
                    return new GameModeID((GameModeID.Def)DB.Base.DBSingleton<DB.Base.ModeSelectModeData>.Instance.Records[(int)_value].gameMode);

                }

                // No assert on this path; an invalid mode select ID yields GameModeID Invalid
                // (-1).
                return new GameModeID(GameModeID.Def.Invalid);
            }
        }
        public GameModeID GetGameMode() { return game_mode; }
        public string explanation
        {
            get
            {

                if (IsValid())
                {
                    // explanation is returned as stored, with an empty string as the invalid-ID
                    // fallback.
                    return DB.Base.DBSingleton<DB.Base.ModeSelectModeData>.Instance.Records[(int)_value].explanation;

                }
                Debug.Assert(false, "Invalid Record Access");

                return "";
            }
        }
        public string GetExplanation() { return explanation; }

        //! 最大値取得
        public static int getEnd()
        {
            // With 7 named entries loaded, getEnd is 7 and valid values are 0 to 6.
            return DB.Base.DBSingleton<DB.Base.ModeSelectModeData>.Instance.Records.Count;
        }

        //! 判定
        public bool IsValid()
        {
            return (0 <= (int)(_value))
            && ((int)(_value) < ModeSelectModeID.getEnd());
        }
        public bool IsActive()
        {
            // Wide, at 0, is valid but not active.
            return (0 < (int)(_value))
            && ((int)(_value) < ModeSelectModeID.getEnd());
        }

        //! コンストラクタ
        public ModeSelectModeID(ModeSelectModeID.Def val)
        {
            // Stores the Def unchecked.
            _value = val;
        }
        public ModeSelectModeID(ModeSelectModeID val)
        {
            _value = val._value;
        }

        //! 代入
        public void SetValue(int value) { _value = (ModeSelectModeID.Def)value; }
        public int GetValue() { return (int)_value; }
        public void SetEnum(ModeSelectModeID.Def value) { _value = value; }
        public ModeSelectModeID.Def GetEnum() { return _value; }
        //! 比較

        public static ModeSelectModeID operator ++(ModeSelectModeID v1)
        {
            // Incrementing ShopEvent (6) gives 7, which fails IsValid with 7 rows.
            v1.SetValue(v1.GetValue() + 1);
            return v1;
        }
        public static ModeSelectModeID operator --(ModeSelectModeID v1)
        {
            v1.SetValue(v1.GetValue() - 1);
            return v1;
        }
        public static bool operator ==(ModeSelectModeID v1, ModeSelectModeID v2) { return v1.GetValue() == v2.GetValue(); }
        public static bool operator !=(ModeSelectModeID v1, ModeSelectModeID v2) { return v1.GetValue() != v2.GetValue(); }
        public override bool Equals(object obj)
        {
            // Exact type match is required before the cast below, so the cast cannot fail.
            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }

            ModeSelectModeID p = (ModeSelectModeID)obj;
            return this.GetValue() == p.GetValue();
        }
        public bool Equals(ModeSelectModeID id)
        {
            return this._value == id.GetEnum();
        }
        public override int GetHashCode()
		{
            return GetValue();
		}
        public static bool operator <(ModeSelectModeID v1, ModeSelectModeID v2) { return v1.GetValue() < v2.GetValue(); }
        public static bool operator >(ModeSelectModeID v1, ModeSelectModeID v2) { return v2 < v1; }
        public static bool operator <=(ModeSelectModeID v1, ModeSelectModeID v2) { return v1.GetValue() <= v2.GetValue(); }
        public static bool operator >=(ModeSelectModeID v1, ModeSelectModeID v2) { return v2 <= v1; }

        //! 範囲外なら最大値、最小値
        public void Clamp()
        {
            if (_value < 0)
            {
                _value = Begin;
            }
            if (_value >= (ModeSelectModeID.Def)getEnd())
            {
                // Too-large values become ShopEvent (6), the last named entry.
                _value = ShopEvent;
            }
        }

        public void SetClampValue(int value)
        {
            SetValue(value);
            Clamp();
        }

        public int GetClampValue()
        {
            int result = (int)_value;
            if (result < 0)
            {
                result = 0;
            }
            if (result >= getEnd())
            {
                // 6 is the number of ShopEvent, matching Clamp's upper replacement.
                result = 6;
            }
            return result;
        }

        // 列挙
        public static void for_each(Action<ModeSelectModeID> act)
        {
            // Walks 0 to getEnd() minus one, seven calls when all entries are loaded.
            for (var it = Begin; it < (ModeSelectModeID.Def)getEnd(); ++it)
            {
                act(it);
            }
        }

        // ID検索
        public static int FindID(string enumname)
        {
            /// IDを取得
            return DB.Base.DBSingleton<DB.Base.ModeSelectModeData>.Instance.Records.FindIndex(x => x.enumName == enumname);
        }

        /// <summary>
        /// Looks up by enumName through the static FindID; this instance's value is not used.
        /// </summary>
        public int IFindID(string enumname) { return FindID(enumname); }
        public static readonly ModeSelectModeID.Def Begin = Def.Begin;
        /// <summary>
        /// Wide is an alias of Begin, 0.
        /// </summary>
        public static readonly ModeSelectModeID.Def Wide = Def.Begin;	// ワイド版
        public static readonly ModeSelectModeID.Def Shop = Def.Shop;	// ショップ
        public static readonly ModeSelectModeID.Def Scenario = Def.Scenario;	// シナリオ
        public static readonly ModeSelectModeID.Def EqiupCustomize = Def.EqiupCustomize;	// 装備品カスタマイズ
        public static readonly ModeSelectModeID.Def CardPrint = Def.CardPrint;	// カード排出機能
        public static readonly ModeSelectModeID.Def Friend = Def.Friend;	// フレンド
        public static readonly ModeSelectModeID.Def ShopEvent = Def.ShopEvent;	// ショップ(イベント)
        public static readonly ModeSelectModeID.Def End = Def.End;
        public static readonly ModeSelectModeID.Def Invalid = Def.Invalid;

        /// <summary>
        /// Seven values, 0 to 6, then End = 7 and Invalid = -1; positions must match the row order
        /// in Records.
        /// </summary>
        public enum Def
        {
            Begin = 0,
            Wide = Begin,	// ワイド版
            Shop,	// ショップ
            Scenario,	// シナリオ
            EqiupCustomize,	// 装備品カスタマイズ
            CardPrint,	// カード排出機能
            Friend,	// フレンド
            ShopEvent,	// ショップ(イベント)
            End,
            Invalid = -1,
        };
    }	// MODE_

    // モードセレクト警告(MDSW_)
    public struct ModeSelectWarningID : IEquatable<ModeSelectWarningID>
    {
        /// <summary>
        /// Holds a Def used as the row index into ModeSelectWarningData; default 0 is PrintLimit.
        /// </summary>
        private ModeSelectWarningID.Def _value;

        public static implicit operator ModeSelectWarningID(ModeSelectWarningID.Def id) { return new ModeSelectWarningID(id); }
        public static implicit operator ModeSelectWarningID(int id) { return new ModeSelectWarningID((ModeSelectWarningID.Def)id); }
        public static implicit operator int(ModeSelectWarningID id) { return id.GetValue(); }

        //! 参照用

        public int enum_value
        {
            get
            {

                if (IsValid())
                {
                    // Same guarded positional read as the other tables.
                    return DB.Base.DBSingleton<DB.Base.ModeSelectWarningData>.Instance.Records[(int)_value].enumValue;

                }
                Debug.Assert(false, "Invalid Record Access");

                return 0;
            }
        }
        public int GetEnumValue() { return enum_value; }
        public string enum_name
        {
            get
            {

                if (IsValid())
                {
                    return DB.Base.DBSingleton<DB.Base.ModeSelectWarningData>.Instance.Records[(int)_value].enumName;

                }
                Debug.Assert(false, "Invalid Record Access");

                return "";
            }
        }
        public string GetEnumName() { return enum_name; }
        public string name
        {
            get
            {

                if (IsValid())
                {
                    return DB.Base.DBSingleton<DB.Base.ModeSelectWarningData>.Instance.Records[(int)_value].name;

                }
                Debug.Assert(false, "Invalid Record Access");

                return "";
            }
        }
        public string GetName() { return name; }
        public int flag
        {
            get
            {

                if (IsValid())
                {
                    // flag is the stored int column, returned as is; this struct applies no bit
                    // tests or masks to it.
                    return DB.Base.DBSingleton<DB.Base.ModeSelectWarningData>.Instance.Records[(int)_value].flag;

                }
                Debug.Assert(false, "Invalid Record Access");

                return 0;
            }
        }
        public int GetFlag() { return flag; }

        //! 最大値取得
        public static int getEnd()
        {
            // With 4 named entries, getEnd is 4 and valid values are 0 to 3.
            return DB.Base.DBSingleton<DB.Base.ModeSelectWarningData>.Instance.Records.Count;
        }

        //! 判定
        public bool IsValid()
        {
            return (0 <= (int)(_value))
            && ((int)(_value) < ModeSelectWarningID.getEnd());
        }
        public bool IsActive()
        {
            // PrintLimit, at 0, is valid but not active.
            return (0 < (int)(_value))
            && ((int)(_value) < ModeSelectWarningID.getEnd());
        }

        //! コンストラクタ
        public ModeSelectWarningID(ModeSelectWarningID.Def val)
        {
            _value = val;
        }
        public ModeSelectWarningID(ModeSelectWarningID val)
        {
            _value = val._value;
        }

        //! 代入
        public void SetValue(int value) { _value = (ModeSelectWarningID.Def)value; }
        public int GetValue() { return (int)_value; }
        public void SetEnum(ModeSelectWarningID.Def value) { _value = value; }
        public ModeSelectWarningID.Def GetEnum() { return _value; }
        //! 比較

        public static ModeSelectWarningID operator ++(ModeSelectWarningID v1)
        {
            // Incrementing UnableSelect (3) gives 4, past the last named entry.
            v1.SetValue(v1.GetValue() + 1);
            return v1;
        }
        public static ModeSelectWarningID operator --(ModeSelectWarningID v1)
        {
            v1.SetValue(v1.GetValue() - 1);
            return v1;
        }
        public static bool operator ==(ModeSelectWarningID v1, ModeSelectWarningID v2) { return v1.GetValue() == v2.GetValue(); }
        public static bool operator !=(ModeSelectWarningID v1, ModeSelectWarningID v2) { return v1.GetValue() != v2.GetValue(); }
        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }

            ModeSelectWarningID p = (ModeSelectWarningID)obj;
            return this.GetValue() == p.GetValue();
        }
        public bool Equals(ModeSelectWarningID id)
        {
            // Same result as comparing GetValue in the object overload.
            return this._value == id.GetEnum();
        }
        public override int GetHashCode()
		{
            return GetValue();
		}
        public static bool operator <(ModeSelectWarningID v1, ModeSelectWarningID v2) { return v1.GetValue() < v2.GetValue(); }
        public static bool operator >(ModeSelectWarningID v1, ModeSelectWarningID v2) { return v2 < v1; }
        public static bool operator <=(ModeSelectWarningID v1, ModeSelectWarningID v2) { return v1.GetValue() <= v2.GetValue(); }
        public static bool operator >=(ModeSelectWarningID v1, ModeSelectWarningID v2) { return v2 <= v1; }

        //! 範囲外なら最大値、最小値
        public void Clamp()
        {
            if (_value < 0)
            {
                _value = Begin;
            }
            if (_value >= (ModeSelectWarningID.Def)getEnd())
            {
                // Too-large values become UnableSelect (3), the last named entry.
                _value = UnableSelect;
            }
        }

        public void SetClampValue(int value)
        {
            SetValue(value);
            Clamp();
        }

        public int GetClampValue()
        {
            int result = (int)_value;
            if (result < 0)
            {
                result = 0;
            }
            if (result >= getEnd())
            {
                // 3 is the number of UnableSelect, matching Clamp.
                result = 3;
            }
            return result;
        }

        // 列挙
        public static void for_each(Action<ModeSelectWarningID> act)
        {
            // Four calls, PrintLimit through UnableSelect, when all entries are loaded; none for
            // an empty table.
            for (var it = Begin; it < (ModeSelectWarningID.Def)getEnd(); ++it)
            {
                act(it);
            }
        }

        // ID検索
        public static int FindID(string enumname)
        {
            /// IDを取得
            return DB.Base.DBSingleton<DB.Base.ModeSelectWarningData>.Instance.Records.FindIndex(x => x.enumName == enumname);
        }

        /// <summary>
        /// Instance wrapper over the static name lookup; a miss comes back as a negative index.
        /// </summary>
        public int IFindID(string enumname) { return FindID(enumname); }
        public static readonly ModeSelectWarningID.Def Begin = Def.Begin;
        /// <summary>
        /// PrintLimit is an alias of Begin, 0.
        /// </summary>
        public static readonly ModeSelectWarningID.Def PrintLimit = Def.Begin;	// 排出上限
        public static readonly ModeSelectWarningID.Def NoPrintCard = Def.NoPrintCard;	// 未排出記録あり
        public static readonly ModeSelectWarningID.Def Selected = Def.Selected;	// タブタップ済み
        public static readonly ModeSelectWarningID.Def UnableSelect = Def.UnableSelect;	// 制限付きタブ(選択不可)
        public static readonly ModeSelectWarningID.Def End = Def.End;
        public static readonly ModeSelectWarningID.Def Invalid = Def.Invalid;

        /// <summary>
        /// Four values, 0 to 3, then End = 4 and Invalid = -1; positions must follow the row order
        /// in Records.
        /// </summary>
        public enum Def
        {
            Begin = 0,
            PrintLimit = Begin,	// 排出上限
            NoPrintCard,	// 未排出記録あり
            Selected,	// タブタップ済み
            UnableSelect,	// 制限付きタブ(選択不可)
            End,
            Invalid = -1,
        };
    }	// MDSW_
}
