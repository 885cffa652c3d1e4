/*
 * Wraps an index into the TmlMainManuModeData records; the Def enum names eight modes, from
 * GetGeneral at 0 to GameOver at 7. Each getter checks the index against the live row count in
 * DBSingleton and only then reads Records. On failure it asserts in debug builds and returns 0 or
 * an empty string. Comparison, hashing and ordering use the raw index, and Clamp pins high values
 * to GameOver.
 */
using System;
using System.Diagnostics;
namespace DB
{
    public struct TmlMainManuModeID : System.IEquatable<TmlMainManuModeID>
    {
		/// <summary>
		/// Row index; the implicit conversions and SetValue can store any int, so range checks
		/// happen only in IsValid, IsActive and Clamp.
		/// </summary>
		private Def _value;

        public static implicit operator TmlMainManuModeID(Def id)
        {
            return new TmlMainManuModeID(id);
        }

        /// <summary>
        /// Accepts any int without a check; for example, 12 yields an ID that IsValid rejects.
        /// </summary>
        public static implicit operator TmlMainManuModeID(int id)
        {
            return new TmlMainManuModeID((Def)id);
        }

        public static implicit operator int(TmlMainManuModeID id)
        {
            return id.GetValue();
        }
        
        public int enum_value
        {
            get
            {
                // The index check must come first, or the Records access could go out of range.
                if (IsValid())
                    return DB.Base.DBSingleton<DB.Base.TmlMainManuModeData>.Instance.Records[(int)_value].enumValue;
                else
                {
                    // Active only in DEBUG builds; release builds return 0 silently.
                    Debug.Assert(false, "Invalid Record Access");
                    return default(int);
                }
            }
        }
        public int GetEnumValue() => enum_value;

        public string enum_name
        {
            get
            {
                if (IsValid())
                    return DB.Base.DBSingleton<DB.Base.TmlMainManuModeData>.Instance.Records[(int)_value].enumName;
                else
                {
                    Debug.Assert(false, "Invalid Record Access");
                    return "";
                }
            }
        }
        public string GetEnumName() => enum_name;

        public string name
        {
            get
            {
                if (IsValid())
                    return DB.Base.DBSingleton<DB.Base.TmlMainManuModeData>.Instance.Records[(int)_value].name;
                else
                {
                    Debug.Assert(false, "Invalid Record Access");
                    return "";
                }
            }
        }
        public string GetName() => name;
		public static int getEnd()
		{
			// Row count of the loaded table; this, not Def.End, bounds every validity check and
			// for_each.
			return DB.Base.DBSingleton<DB.Base.TmlMainManuModeData>.Instance.Records.Count ;
		}
		public bool IsValid()
		{
			return (0<= _value && _value < (Def)getEnd() );
		}
		public bool IsActive()
		{
			// Rejects index 0, so GetGeneral is valid but never active.
			return (0<_value && _value < (Def)getEnd() );
		}

        public TmlMainManuModeID(Def val) { _value = val; }
        public TmlMainManuModeID(TmlMainManuModeID val) { _value = val._value; }
        public void SetValue(int value) { _value = (Def)value; }
        public int GetValue() { return (int)_value; }
        public void SetEnum(Def value) { _value = value; }
        public Def GetEnum() { return _value; }
		/// <summary>
		/// Returns a copy one step higher; it does not stop at GameOver or the row count.
		/// </summary>
		public static TmlMainManuModeID operator ++(TmlMainManuModeID v1) {v1.SetValue(v1.GetValue()+ 1 ); return v1;}
		public static TmlMainManuModeID operator --(TmlMainManuModeID v1) {v1.SetValue(v1.GetValue()- 1 ); return v1;}

		public static bool operator ==(TmlMainManuModeID v1, TmlMainManuModeID v2) {return v1.GetValue() == v2.GetValue();}
		public static bool operator !=(TmlMainManuModeID v1, TmlMainManuModeID v2) {return !(v1 == v2); }

        public override bool Equals(System.Object obj)
        {
            // 比較対象がnullならfalse
            // 型が違ってもfalse
            if ((obj == null) || !GetType().Equals(obj.GetType()))
            {
                return false;
            }
            else
            {
                // The cast always succeeds here, because the type check above has passed.
                TmlMainManuModeID data = (TmlMainManuModeID)obj;
                return (GetValue() == data.GetValue());
            }
        }

        public bool Equals(TmlMainManuModeID id)
        {
            return (_value == id.GetEnum());
        }

        public override int GetHashCode()
        {
            return GetValue();
        }
		public static bool operator < (TmlMainManuModeID v1, TmlMainManuModeID v2) {return v1.GetValue() < v2.GetValue();}
		public static bool operator > (TmlMainManuModeID v1, TmlMainManuModeID v2) {return v2 < v1 ; }
		public static bool operator <= (TmlMainManuModeID v1, TmlMainManuModeID v2) {return v1.GetValue() <= v2.GetValue();}
		public static bool operator >= (TmlMainManuModeID v1, TmlMainManuModeID v2) {return v2 <= v1 ; }
		public	void Clamp()
		{
			if(_value < 0 ) _value = (Def)0;
			// High values become 7, GameOver; for example, 10 becomes 7 and -2 becomes 0.
			if(_value >= (Def)getEnd()) _value = (Def)7;
		}
		public void SetClampValue(int value) { SetValue(value); Clamp(); }
		/// <summary>
		/// Same bounds as Clamp, applied to a local copy so the stored index is left as is.
		/// </summary>
		public int  GetClampValue() {	int value = (int)_value ; if(value< 0 ) value=(int)(Def)0; if(value>= getEnd()) value=(int)(Def)7; return value; }
		/// <summary>
		/// Runs act for each index from 0 up to the row count minus one, in ascending order.
		/// </summary>
		public static void for_each(Action<TmlMainManuModeID> act ) {for(Def i=Begin ; i < (Def)getEnd() ; i++ ) {act(i); } } 
		/// <summary>
		/// Static copies of each Def member, so callers can write TmlMainManuModeID.Ranking.
		/// </summary>
		public static readonly Def Begin = Def.Begin,
			GetGeneral = Def.Begin,
		Customize = Def.Customize,
		DiamondShop = Def.DiamondShop,
		CreditShop = Def.CreditShop,
		Ranking = Def.Ranking,
		Replay = Def.Replay,
		ItemCode = Def.ItemCode,
		GameOver = Def.GameOver,
				End = Def.End ,
		Invalid = Def.Invalid;
        public enum Def : int
        {
		   Begin = 0	,
		   GetGeneral = 0,
		   Customize = 1,
		   DiamondShop = 2,
		   CreditShop = 3,
		   Ranking = 4,
		   Replay = 5,
		   ItemCode = 6,
		   GameOver = 7,
		   /// <summary>
		   /// End is 8, one past GameOver.
		   /// </summary>
		   End ,
		   Invalid = -1,
        }

	   public static int FindID(string enumname)
        {
            // First row whose enumName equals the argument exactly, or -1, which matches Invalid.
            return DB.Base.DBSingleton<DB.Base.TmlMainManuModeData>.Instance.Records.FindIndex(x => x.enumName == enumname);
        }
           /// <summary>
           /// Ignores this instance's value and forwards to the static FindID.
           /// </summary>
           public int IFindID(string enumname)
        {
            return FindID(enumname);
        }
        
    }
}
