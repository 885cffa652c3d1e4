/*
 * Identifies rows of the BasePathData table, storing an enum value that doubles as an index into
 * the records held by DBSingleton. The path property reads a row's path string.
 * AvatarTypeID.base_path builds these IDs from a number stored in another table, so such values
 * should pass IsValid before use. All bounds come from the loaded record count, so the table must
 * be loaded before any query. Conversions to and from int, comparison operators and clamp helpers
 * treat the ID as a bounded integer.
 */
using System;
namespace DB {
	public struct BasePathID : System.IEquatable<BasePathID> {
		public static implicit operator BasePathID( BasePathID.Def id ) {
			return new BasePathID( id );
		}
		/// <summary>
		/// Any int is accepted unchecked. For example, 40 becomes an ID whose getters assert and
		/// return defaults when the table has 34 rows.
		/// </summary>
		public static implicit operator BasePathID( int id ) {
			return new BasePathID( (BasePathID.Def)id );
		}
		public static implicit operator int( BasePathID id ) {
			return id.GetValue();
		}

		/// <summary>
		/// Members run from 0 through 33 with no gaps, so End (34) is both one past GeneralNC_S and
		/// the number of named entries. Begin and GeneralModel share 0.
		/// </summary>
		public enum Def {
			Begin = 0,
			GeneralModel = 0,
			FlagCustomizeTexture = 1,
			SoldierModel = 2,
			BattleEffect = 3,
			CutsceneTimeline = 4,
			GeneralLight = 5,
			GeneralIllust = 6,
			GeneralIllustMaterial = 7,
			StageProps = 8,
			SoldierMotionInfo = 9,
			CutSceneEventPrefab = 10,
			PropertyModels = 11,
			CutSceneEffect = 12,
			GeneralCardIcon = 13,
			GeneralFaceIcon = 14,
			CutScenePropPrefab = 15,
			GeneralNCPrefab = 16,
			PlayerTitleBaseImage = 17,
			PlayerTitleBaseImageMaterial = 18,
			FontMaterial = 19,
			StratSignature = 20,
			ItemBase = 21,
			SchoolName = 22,
			CardFront = 23,
			CardBack = 24,
			CardWhite = 25,
			GameModeIntro = 26,
			Avatar = 27,
			AvatarEmblem = 28,
			RankTitleBaseImage = 29,
			LeagueTitleBaseImage = 30,
			SoldierImage = 31,
			PetitImage = 32,
			GeneralNC_S = 33,
			End = 34,
			Invalid = -1,
		}

		/// <summary>
		/// Def-typed aliases exist for every member, and they convert implicitly, so assigning
		/// BasePathID.Avatar to a BasePathID variable compiles.
		/// </summary>
		public static readonly BasePathID.Def Begin = BasePathID.Def.Begin;
		public static readonly BasePathID.Def GeneralModel = BasePathID.Def.Begin;
		public static readonly BasePathID.Def FlagCustomizeTexture = BasePathID.Def.FlagCustomizeTexture;
		public static readonly BasePathID.Def SoldierModel = BasePathID.Def.SoldierModel;
		public static readonly BasePathID.Def BattleEffect = BasePathID.Def.BattleEffect;
		public static readonly BasePathID.Def CutsceneTimeline = BasePathID.Def.CutsceneTimeline;
		public static readonly BasePathID.Def GeneralLight = BasePathID.Def.GeneralLight;
		public static readonly BasePathID.Def GeneralIllust = BasePathID.Def.GeneralIllust;
		public static readonly BasePathID.Def GeneralIllustMaterial = BasePathID.Def.GeneralIllustMaterial;
		public static readonly BasePathID.Def StageProps = BasePathID.Def.StageProps;
		public static readonly BasePathID.Def SoldierMotionInfo = BasePathID.Def.SoldierMotionInfo;
		public static readonly BasePathID.Def CutSceneEventPrefab = BasePathID.Def.CutSceneEventPrefab;
		public static readonly BasePathID.Def PropertyModels = BasePathID.Def.PropertyModels;
		public static readonly BasePathID.Def CutSceneEffect = BasePathID.Def.CutSceneEffect;
		public static readonly BasePathID.Def GeneralCardIcon = BasePathID.Def.GeneralCardIcon;
		public static readonly BasePathID.Def GeneralFaceIcon = BasePathID.Def.GeneralFaceIcon;
		public static readonly BasePathID.Def CutScenePropPrefab = BasePathID.Def.CutScenePropPrefab;
		public static readonly BasePathID.Def GeneralNCPrefab = BasePathID.Def.GeneralNCPrefab;
		public static readonly BasePathID.Def PlayerTitleBaseImage = BasePathID.Def.PlayerTitleBaseImage;
		public static readonly BasePathID.Def PlayerTitleBaseImageMaterial = BasePathID.Def.PlayerTitleBaseImageMaterial;
		public static readonly BasePathID.Def FontMaterial = BasePathID.Def.FontMaterial;
		public static readonly BasePathID.Def StratSignature = BasePathID.Def.StratSignature;
		public static readonly BasePathID.Def ItemBase = BasePathID.Def.ItemBase;
		public static readonly BasePathID.Def SchoolName = BasePathID.Def.SchoolName;
		public static readonly BasePathID.Def CardFront = BasePathID.Def.CardFront;
		public static readonly BasePathID.Def CardBack = BasePathID.Def.CardBack;
		public static readonly BasePathID.Def CardWhite = BasePathID.Def.CardWhite;
		public static readonly BasePathID.Def GameModeIntro = BasePathID.Def.GameModeIntro;
		public static readonly BasePathID.Def Avatar = BasePathID.Def.Avatar;
		public static readonly BasePathID.Def AvatarEmblem = BasePathID.Def.AvatarEmblem;
		public static readonly BasePathID.Def RankTitleBaseImage = BasePathID.Def.RankTitleBaseImage;
		public static readonly BasePathID.Def LeagueTitleBaseImage = BasePathID.Def.LeagueTitleBaseImage;
		public static readonly BasePathID.Def SoldierImage = BasePathID.Def.SoldierImage;
		public static readonly BasePathID.Def PetitImage = BasePathID.Def.PetitImage;
		public static readonly BasePathID.Def GeneralNC_S = BasePathID.Def.GeneralNC_S;
		public static readonly BasePathID.Def End = BasePathID.Def.End;
		public static readonly BasePathID.Def Invalid = BasePathID.Def.Invalid;


		/// <summary>
		/// Record index; default(BasePathID) holds 0, GeneralModel, which is a valid but inactive
		/// entry.
		/// </summary>
		private Def _value;
	#region Database

		public int enum_value {
			get {
				// The getters in this region share one shape: a valid index reads the record;
				// otherwise a DEBUG-only Debug.Assert fires and 0 or an empty string comes back.
				if( IsValid() ) return DB.Base.DBSingleton<DB.Base.BasePathData>.Instance.Records[(int)_value].enumValue;
				System.Diagnostics.Debug.Assert( false, "Invalid Record Access" );
				return 0;
			}
		}
		public int GetEnumValue() { return enum_value; }

		public string enum_name {
			get {
				if( IsValid() ) return DB.Base.DBSingleton<DB.Base.BasePathData>.Instance.Records[(int)_value].enumName;
				System.Diagnostics.Debug.Assert( false, "Invalid Record Access" );
				return "";
			}
		}
		public string GetEnumName() { return enum_name; }

		public string name {
			get {
				if( IsValid() ) return DB.Base.DBSingleton<DB.Base.BasePathData>.Instance.Records[(int)_value].name;
				System.Diagnostics.Debug.Assert( false, "Invalid Record Access" );
				return "";
			}
		}
		public string GetName() { return name; }

		public string path {
			get {
				// Returns the row's path string unchanged. For an invalid ID, callers get an empty
				// string in release builds rather than an exception.
				if( IsValid() ) return DB.Base.DBSingleton<DB.Base.BasePathData>.Instance.Records[(int)_value].path;
				System.Diagnostics.Debug.Assert( false, "Invalid Record Access" );
				return "";
			}
		}
		public string GetPath() { return path; }

	#endregion

		/// <summary>
		/// Reads the record count on each call. If the table holds fewer than 34 rows, the higher
		/// named members fail IsValid even though Def defines them.
		/// </summary>
		public static int getEnd() { return DB.Base.DBSingleton<DB.Base.BasePathData>.Instance.Records.Count; }
		public bool IsValid() {
			return 0 <= (int)_value && (int)_value < getEnd(); 
		}
		/// <summary>
		/// Skips index 0, so GeneralModel is valid but never active.
		/// </summary>
		public bool IsActive() {
			return 0 < (int)_value && (int)_value < getEnd();
		}
		public BasePathID( BasePathID.Def val ) {
			_value = val;
		}
		public BasePathID( BasePathID val ) {
			_value = val._value;
		}
		public void SetValue( int value ) {
			this._value = (BasePathID.Def)value;
		}
		public int GetValue() {
			return (int)_value;
		}
		public void SetEnum( BasePathID.Def value ) {
			this._value = value;
		}
		public BasePathID.Def GetEnum() {
			return this._value;
		}
		/// <summary>
		/// Operates on the passed copy and never wraps: GeneralNC_S (33) incremented gives 34,
		/// which is outside the range of a 34-row table.
		/// </summary>
		public static BasePathID operator ++( BasePathID v1 ) {
			v1.SetValue( v1.GetValue() + 1 );
			return v1;
		}
		public static BasePathID operator --( BasePathID v1 ) {
			v1.SetValue( v1.GetValue() - 1 );
			return v1;
		}
		public static bool operator ==( BasePathID v1, BasePathID v2 ) {
			return v1.GetValue() == v2.GetValue();
		}
		public static bool operator !=( BasePathID v1, BasePathID v2 ) {
			return !( v1 == v2 );
		}
		/// <summary>
		/// Boxed ints and Def values never compare equal here because the runtime types differ,
		/// even when the numbers match.
		/// </summary>
		public override bool Equals( object obj ) {
			if( obj == null || this.GetType() != obj.GetType() ) {
				return false;
			}
			var cs = (BasePathID)obj;
			return this.GetValue() == cs.GetValue();
		}
		/// <summary>
		/// Compares the Def values directly, which gives the same result as ==.
		/// </summary>
		public bool Equals( BasePathID id ) {
			return this._value == id.GetEnum();
		}
		/// <summary>
		/// Uses the index as the hash, which is consistent with == and both Equals overloads.
		/// </summary>
		public override int GetHashCode() {
			return this.GetValue();
		}
		public static bool operator <( BasePathID v1, BasePathID v2 ) {
			return v1.GetValue() < v2.GetValue();
		}
		public static bool operator >( BasePathID v1, BasePathID v2 ) {
			return v2 < v1;
		}
		public static bool operator <=( BasePathID v1, BasePathID v2 ) {
			return v1.GetValue() <= v2.GetValue();
		}
		public static bool operator >=( BasePathID v1, BasePathID v2 ) {
			return v2 <= v1;
		}
		/// <summary>
		/// Values below 0 go to GeneralModel (0), and values at or beyond the record count go to
		/// the fixed member GeneralNC_S (33) rather than to count minus one. For example, -1
		/// becomes 0 and 50 becomes 33.
		/// </summary>
		public void Clamp() {
			if( (int)_value < (int)BasePathID.Def.Begin ) {
				_value = BasePathID.Def.Begin;
			}
			if( getEnd() <= (int)_value ) {
				_value = BasePathID.Def.GeneralNC_S;
			}
		}
		/// <summary>
		/// Stores first, then clamps, so the result always passes through Clamp's two bounds.
		/// </summary>
		public void SetClampValue( int value ) {
			SetValue( value );
			Clamp();
		}
		/// <summary>
		/// Computes the clamped number without writing it back; 33 is the value of Def.GeneralNC_S.
		/// </summary>
		public int GetClampValue() {
			int tmp = (int)_value;
			if( tmp < (int)BasePathID.Def.Begin ) {
				tmp = 0;
			}
			if( getEnd() <= tmp ) {
				tmp = 33;
			}
			return tmp;
		}
		/// <summary>
		/// Iterates from 0 to count minus one, passing each index as a fresh BasePathID; nothing
		/// runs when the table is empty.
		/// </summary>
		public static void for_each( System.Action<BasePathID> act ) {
			BasePathID.Def i = BasePathID.Begin;
			for( ; (int)i < getEnd(); i = (BasePathID.Def)( (int)i + 1 ) ) {
				act( (BasePathID)i );
			}
		}

		//Enumからインデックスの取得(デバッグ用)
		public static int FindID( string enumname ) {
			// Scans the records in order and returns the first index whose enumName matches under
			// ordinal equality.
			return DB.Base.DBSingleton<DB.Base.BasePathData>.Instance.Records.FindIndex( x => x.enumName == enumname );
		}
		//Enumからインデックスの取得(デバッグ用)
		public int IFindID( string enumname ) {
			// The instance value plays no part; this just forwards to the static FindID.
			return BasePathID.FindID( enumname );
		}
	}
}
