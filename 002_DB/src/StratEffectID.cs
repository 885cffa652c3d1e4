/*
 * Wraps a strategy effect value whose valid range is the row count of the StratEffectData table in
 * DBSingleton. Plain getters read the record at that index; out of range, they fail a debug
 * assertion and return 0 or an empty string. Four getters return other ID types: BattleEffectID,
 * UnitLoopEffectID, SeID and EquipEffectTargetTypeID. They cast the stored int to that type's Def
 * and, out of range, return that type's Invalid without asserting. Conversions from int and Def
 * are unchecked, so Clamp and IsValid are what keep reads in range.
 */
namespace DB
{
	public struct StratEffectID : System.IEquatable<StratEffectID>
	{
		public enum Def
		{
			/// <summary>
			/// Begin shares 0 with None, so for_each and the lower bound of Clamp land on the None
			/// record.
			/// </summary>
			Begin = 0,

			None = 0,

			PowerUp = 1,

			SpeedUp = 2,

			Debuff = 3,

			Recovery = 4,

			Burning_Small = 5,

			Thunder = 6,

			Water = 7,

			Burning_Large = 8,

			HighPowerUp = 9,

			Meteor = 10,

			Dance = 11,

			Provocation = 12,

			GoHome = 13,

			RecoveryInCastle = 14,

			DebuffInCastle = 15,

			CounterTrick = 16,

			Poison = 17,

			Silence = 18,

			Water_Large = 19,

			End = 20,
			Invalid = -1,
		}

		private Def _value;

		public static readonly Def Begin = Def.Begin;

		public static readonly Def None = Def.None;

		public static readonly Def PowerUp = Def.PowerUp;

		public static readonly Def SpeedUp = Def.SpeedUp;

		public static readonly Def Debuff = Def.Debuff;

		public static readonly Def Recovery = Def.Recovery;

		public static readonly Def Burning_Small = Def.Burning_Small;

		public static readonly Def Thunder = Def.Thunder;

		public static readonly Def Water = Def.Water;

		public static readonly Def Burning_Large = Def.Burning_Large;

		public static readonly Def HighPowerUp = Def.HighPowerUp;

		public static readonly Def Meteor = Def.Meteor;

		public static readonly Def Dance = Def.Dance;

		public static readonly Def Provocation = Def.Provocation;

		public static readonly Def GoHome = Def.GoHome;

		public static readonly Def RecoveryInCastle = Def.RecoveryInCastle;

		public static readonly Def DebuffInCastle = Def.DebuffInCastle;

		public static readonly Def CounterTrick = Def.CounterTrick;

		public static readonly Def Poison = Def.Poison;

		public static readonly Def Silence = Def.Silence;

		public static readonly Def Water_Large = Def.Water_Large;

		public static readonly Def End = Def.End;
		public static readonly Def Invalid = Def.Invalid;

		public static implicit operator StratEffectID(Def id)
		{
			return new StratEffectID(id);
		}

		public static implicit operator StratEffectID(int id)
		{
			// Any int is stored as is; -1 maps to Def.Invalid.
			return new StratEffectID((Def)id);
		}

		public static implicit operator int(StratEffectID id)
		{
			return id.GetValue();
		}

		public int enum_value
		{
			get
			{
				if (IsValid())
					return DB.Base.DBSingleton<DB.Base.StratEffectData>.Instance.Records[(int)_value].enumValue;
				// In release builds the assertion is removed, so an out-of-range ID reads as 0
				// here.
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
					return DB.Base.DBSingleton<DB.Base.StratEffectData>.Instance.Records[(int)_value].enumName;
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
					return DB.Base.DBSingleton<DB.Base.StratEffectData>.Instance.Records[(int)_value].name;
				System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
				return "";
			}
		}

		public string GetName()
		{
			return name;
		}

		public BattleEffectID first
		{
			get
			{
				// The stored int is cast to BattleEffectID.Def without checking it against that
				// type's own table.
				if( IsValid() )
					return new BattleEffectID( (BattleEffectID.Def)DB.Base.DBSingleton<DB.Base.StratEffectData>.Instance.Records[(int)_value].first );
				// Unlike offset_frame, an out-of-range ID here gives an Invalid value and no
				// assertion.
				return new BattleEffectID( BattleEffectID.Def.Invalid );
			}
		}

		public BattleEffectID GetFirst()
		{
			return first;
		}

		public int offset_frame
		{
			get
			{
				if (IsValid())
					return DB.Base.DBSingleton<DB.Base.StratEffectData>.Instance.Records[(int)_value].offsetFrame;
				// Falls back to 0 frames, which looks the same as a record whose offset is 0.
				System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
				return 0;
			}
		}

		public int GetOffsetFrame()
		{
			return offset_frame;
		}

		public UnitLoopEffectID unit_effect
		{
			get
			{
				// Same cast-or-Invalid pattern as first, using the unitEffect column.
				if( IsValid() )
					return new UnitLoopEffectID( (UnitLoopEffectID.Def)DB.Base.DBSingleton<DB.Base.StratEffectData>.Instance.Records[(int)_value].unitEffect );
				return new UnitLoopEffectID( UnitLoopEffectID.Def.Invalid );
			}
		}

		public UnitLoopEffectID GetUnitEffect()
		{
			return unit_effect;
		}

		public SeID first_se
		{
			get
			{
				// Same pattern with the firstSe column; invalid IDs give SeID.Def.Invalid.
				if( IsValid() )
					return new SeID( (SeID.Def)DB.Base.DBSingleton<DB.Base.StratEffectData>.Instance.Records[(int)_value].firstSe );
				return new SeID( SeID.Def.Invalid );
			}
		}

		public SeID GetFirstSe()
		{
			return first_se;
		}

		public EquipEffectTargetTypeID effect_target_type
		{
			get
			{
				// Same pattern with the effectTargetType column.
				if( IsValid() )
					return new EquipEffectTargetTypeID( (EquipEffectTargetTypeID.Def)DB.Base.DBSingleton<DB.Base.StratEffectData>.Instance.Records[(int)_value].effectTargetType );
				return new EquipEffectTargetTypeID( EquipEffectTargetTypeID.Def.Invalid );
			}
		}

		public EquipEffectTargetTypeID GetEffectTargetType()
		{
			return effect_target_type;
		}

		public static int getEnd()
		{
			return DB.Base.DBSingleton<DB.Base.StratEffectData>.Instance.Records.Count;
		}

		public bool IsValid()
		{
			return 0 <= (int)_value && (int)_value < getEnd();
		}

		/// <summary>
		/// 0 is None, so IsActive is true only for in-range effects other than None.
		/// </summary>
		public bool IsActive()
		{
			return 0 < (int)_value && (int)_value < getEnd();
		}

		public StratEffectID(Def val)
		{
			_value = val;
		}

		public StratEffectID(StratEffectID val)
		{
			_value = val._value;
		}

		public void			SetValue( int value )	{	_value = (Def)value;	}
		public int			GetValue()	{	return (int)_value;	}
		public void			SetEnum( Def value )	{	_value = value;	}
		public Def			GetEnum()	{	return _value;	}

		public static StratEffectID operator++( StratEffectID v1 )
		{
			// The operand is a copy; Water_Large (19) plus one gives 20, past the last record when
			// the table has twenty rows.
			v1.SetValue( v1.GetValue() + 1 );
			return v1;
		}

		public static StratEffectID operator--( StratEffectID v1 )
		{
			v1.SetValue( v1.GetValue() - 1 );
			return v1;
		}

		public static bool operator==( StratEffectID v1, StratEffectID v2 )	{	return v1.GetValue() == v2.GetValue();	}
		public static bool operator!=( StratEffectID v1, StratEffectID v2 )	{	return !( v1 == v2 );	}

		public override bool Equals( System.Object obj )
		{
		    // Only a boxed StratEffectID can match; a boxed int of the same value returns false.
		    if( obj == null || GetType() != obj.GetType() )
		    {
		        return false;
			}

			StratEffectID objInst = (StratEffectID)obj;
			return GetValue() == objInst.GetValue();
		}

		/// <summary>
		/// Compares the enum values directly, which agrees with == since both reduce to the same
		/// int.
		/// </summary>
		public bool			Equals( StratEffectID id )	{	return _value == id.GetEnum();	}

		public override int GetHashCode()	{	return GetValue();	}

		public static bool operator <( StratEffectID v1, StratEffectID v2 )	{	return v1.GetValue() < v2.GetValue();	}
		public static bool operator >( StratEffectID v1, StratEffectID v2 )	{	return v2 < v1;	}
		public static bool operator <=( StratEffectID v1, StratEffectID v2 )	{	return v1.GetValue() <= v2.GetValue();	}
		public static bool operator >=( StratEffectID v1, StratEffectID v2 )	{	return v2 <= v1;	}

		/// <summary>
		/// With twenty records, -5 becomes Begin (0) and 25 becomes Water_Large (19).
		/// </summary>
		public void Clamp()
		{
			if( (int)_value < 0 )
				_value = StratEffectID.Def.Begin;
			if( !( (int)_value < StratEffectID.getEnd() ) )
				_value = StratEffectID.Def.Water_Large;
		}

		public void SetClampValue( int value )
		{
			SetValue( value );
			Clamp();
		}

		/// <summary>
		/// Returns the clamped value without changing _value.
		/// </summary>
		public int GetClampValue()
		{
			int val = GetValue();
			if( val < 0 ) val = 0;
			if( !( val < StratEffectID.getEnd() ) ) val = (int)StratEffectID.Def.Water_Large;
			return val;
		}

		public static void for_each( System.Action<StratEffectID> act )
		{
			// getEnd is re-read on every pass, so the loop follows the live record count.
			for( StratEffectID.Def i = StratEffectID.Def.Begin; (int)i < StratEffectID.getEnd(); i++ )
				act( i );
		}

		/// <summary>
		/// enum名を指定してIDを検索する
		/// </summary>
		public static int FindID( string enumname )
		{
			// Exact match on enumName; returns the first matching index, or -1 (Def.Invalid) from
			// FindIndex.
			return DB.Base.DBSingleton<DB.Base.StratEffectData>.Instance.Records.FindIndex( x => x.enumName == enumname );
		}

		/// <summary>
		/// enum名を指定してIDを検索する
		/// </summary>
		public int IFindID(string enumname)
		{
			// Gives the same result for any instance, since _value is not used.
			return StratEffectID.FindID( enumname );
		}
	}
}
