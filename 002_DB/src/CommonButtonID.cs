/*
 * Wraps a button number in a value type that acts as a typed index into the record list of
 * CommonButtonData held by DBSingleton. The nested Def enum names each slot, and implicit
 * conversions to and from Def and int let an ID be passed wherever either is expected. Each
 * property first checks the value against the live record count, not Def.End, and then reads one
 * field of the record at position _value; two of them wrap stored numbers as CommonButtonSpriteID
 * and CommonButtonTrackballID values. Comparison, hashing, clamping and iteration all work on the
 * plain integer, so IDs with the same number are interchangeable.
 */
using System;
using System.Diagnostics;
using DB.Base;

namespace DB
{
    /// <summary>
    /// Holds a single Def, so each copy is independent. A default-constructed ID has value 0, which
    /// is Begin and None: IsValid accepts it, but IsActive does not.
    /// </summary>
    public struct CommonButtonID : IEquatable<CommonButtonID>
    {
        /// <summary>
        /// Numbering is positional. Each member after None counts up from 0, as the No. tags show,
        /// so OK_NoText is 1 and Lock_Close is 71. End is one past the last named member (72), and
        /// Invalid sits outside that range at -1.
        /// </summary>
        public enum Def
        {
            Begin = 0,                                                               ///< No.0
            /// <summary>
            /// None shares 0 with Begin, so the two compare equal and both pass IsValid, but
            /// IsActive rejects them.
            /// </summary>
            None = 0,
            OK_NoText,                                                               ///< No.1
            OK_Decide,                                                               ///< No.2
            OK_Yes,                                                                  ///< No.3
            OK_Proceed,                                                              ///< No.4
            OK_Input,                                                                ///< No.5
            Cancel_NoText,                                                           ///< No.6
            Cancel_Return,                                                           ///< No.7
            Cancel_No,                                                               ///< No.8
            Cancel_LetterDelete,                                                     ///< No.9
            Start_NoText,                                                            ///< No.10
            Start_Confirm,                                                           ///< No.11
            Menu_NoText,                                                             ///< No.12
            Lock_NoText,                                                             ///< No.13
            L_NoText,                                                                ///< No.14
            R_NoText,                                                                ///< No.15
            Cross_NoText,                                                            ///< No.16
            Cross_Move,                                                              ///< No.17
            Tenkey_NoText,                                                           ///< No.18
            Tenkey_CodeInput,                                                        ///< No.19
            TrackBall_NoText,                                                        ///< No.20
            TrackBall_Select,                                                        ///< No.21
            TrackBall_MoveLR,                                                        ///< No.22
            OK_Confirm,                                                              ///< No.23
            School_Talk,                                                             ///< No.24
            Lock_Help,                                                               ///< No.25
            Start_ActionVoiceOn,                                                     ///< No.26
            Start_ActionVoiceOff,                                                    ///< No.27
            TrackBall_SelectUD,                                                      ///< No.28
            Lock_PlayerSchoolDetail,                                                 ///< No.29
            Start_EnemySchoolDetail,                                                 ///< No.30
            OK_Display,                                                              ///< No.31
            Menu_AccessCode,                                                         ///< No.32
            Shool_NoText,                                                            ///< No.33
            Menu_Detail,                                                             ///< No.34
            OK_Print_Cancel,                                                         ///< No.35
            Cancel_Delete_Cancel,                                                    ///< No.36
            OK_Print_24,                                                             ///< No.37
            Cancel_Logout_24,                                                        ///< No.38
            School_Discard_24,                                                       ///< No.39
            Lock_Switch,                                                             ///< No.40
            Tenkey_Filter,                                                           ///< No.41
            Cancel_Cancel,                                                           ///< No.42
            Lock_Confrm,                                                             ///< No.43
            Cancel_Convert,                                                          ///< No.44
            OK_Easy,                                                                 ///< No.45
            Lock_Hard,                                                               ///< No.46
            Cross_LeftRight_Select,                                                  ///< No.47
            Cancel_Logout,                                                           ///< No.48
            Replay_Lock,                                                             ///< No.49
            Replay_Buy,                                                              ///< No.50
            Cross_Select,                                                            ///< No.51
            OK_SelectUnSelect,                                                       ///< No.52
            ArrowR_Confrm,                                                           ///< No.53
            School_Filter,                                                           ///< No.54
            Cancel_Back,                                                             ///< No.55
            Cross_UpDown_Select,                                                     ///< No.56
            Customize_Bgm_Favorite,                                                  ///< No.57
            DiamondShop_GeneralDetail,                                               ///< No.58
            TrackBall_SelectLR,                                                      ///< No.59
            Customize_Audition,                                                      ///< No.60
            OK_DisplayChange,                                                        ///< No.61
            Start_Skip,                                                              ///< No.62
            Guest_Login,                                                             ///< No.63
            OK_Verification,                                                         ///< No.64
            OK_Next,                                                                 ///< No.65
            Lock_ToStock,                                                            ///< No.66
            Lock_ToBring,                                                            ///< No.67
            OK_Close,                                                                ///< No.68
            Lock_Next,                                                               ///< No.69
            Menu_GeneralDetail,                                                      ///< No.70
            Lock_Close,                                                              ///< No.71
            End,
            /// <summary>
            /// Invalid lies below Begin, so IsValid and IsActive are false for it, Clamp moves it
            /// to Begin, and ++ turns it into 0.
            /// </summary>
            Invalid = -1,
        }
        /// <summary>
        /// This is the only state. SetValue and the int conversion can store any integer here;
        /// nothing checks the range until a property, IsValid or Clamp looks at it.
        /// </summary>
        private Def _value;
        /// <summary>
        /// These are Def-typed copies of the enum members, so callers can write
        /// CommonButtonID.OK_Yes. The implicit conversion from Def turns each one into an ID
        /// wherever an ID is required.
        /// </summary>
        public static readonly Def Begin = Def.Begin;
        public static readonly Def None = Def.None;
        public static readonly Def OK_NoText = Def.OK_NoText;
        public static readonly Def OK_Decide = Def.OK_Decide;
        public static readonly Def OK_Yes = Def.OK_Yes;
        public static readonly Def OK_Proceed = Def.OK_Proceed;
        public static readonly Def OK_Input = Def.OK_Input;
        public static readonly Def Cancel_NoText = Def.Cancel_NoText;
        public static readonly Def Cancel_Return = Def.Cancel_Return;
        public static readonly Def Cancel_No = Def.Cancel_No;
        public static readonly Def Cancel_LetterDelete = Def.Cancel_LetterDelete;
        public static readonly Def Start_NoText = Def.Start_NoText;
        public static readonly Def Start_Confirm = Def.Start_Confirm;
        public static readonly Def Menu_NoText = Def.Menu_NoText;
        public static readonly Def Lock_NoText = Def.Lock_NoText;
        public static readonly Def L_NoText = Def.L_NoText;
        public static readonly Def R_NoText = Def.R_NoText;
        public static readonly Def Cross_NoText = Def.Cross_NoText;
        public static readonly Def Cross_Move = Def.Cross_Move;
        public static readonly Def Tenkey_NoText = Def.Tenkey_NoText;
        public static readonly Def Tenkey_CodeInput = Def.Tenkey_CodeInput;
        public static readonly Def TrackBall_NoText = Def.TrackBall_NoText;
        public static readonly Def TrackBall_Select = Def.TrackBall_Select;
        public static readonly Def TrackBall_MoveLR = Def.TrackBall_MoveLR;
        public static readonly Def OK_Confirm = Def.OK_Confirm;
        public static readonly Def School_Talk = Def.School_Talk;
        public static readonly Def Lock_Help = Def.Lock_Help;
        public static readonly Def Start_ActionVoiceOn = Def.Start_ActionVoiceOn;
        public static readonly Def Start_ActionVoiceOff = Def.Start_ActionVoiceOff;
        public static readonly Def TrackBall_SelectUD = Def.TrackBall_SelectUD;
        public static readonly Def Lock_PlayerSchoolDetail = Def.Lock_PlayerSchoolDetail;
        public static readonly Def Start_EnemySchoolDetail = Def.Start_EnemySchoolDetail;
        public static readonly Def OK_Display = Def.OK_Display;
        public static readonly Def Menu_AccessCode = Def.Menu_AccessCode;
        public static readonly Def Shool_NoText = Def.Shool_NoText;
        public static readonly Def Menu_Detail = Def.Menu_Detail;
        public static readonly Def OK_Print_Cancel = Def.OK_Print_Cancel;
        public static readonly Def Cancel_Delete_Cancel = Def.Cancel_Delete_Cancel;
        public static readonly Def OK_Print_24 = Def.OK_Print_24;
        public static readonly Def Cancel_Logout_24 = Def.Cancel_Logout_24;
        public static readonly Def School_Discard_24 = Def.School_Discard_24;
        public static readonly Def Lock_Switch = Def.Lock_Switch;
        public static readonly Def Tenkey_Filter = Def.Tenkey_Filter;
        public static readonly Def Cancel_Cancel = Def.Cancel_Cancel;
        public static readonly Def Lock_Confrm = Def.Lock_Confrm;
        public static readonly Def Cancel_Convert = Def.Cancel_Convert;
        public static readonly Def OK_Easy = Def.OK_Easy;
        public static readonly Def Lock_Hard = Def.Lock_Hard;
        public static readonly Def Cross_LeftRight_Select = Def.Cross_LeftRight_Select;
        public static readonly Def Cancel_Logout = Def.Cancel_Logout;
        public static readonly Def Replay_Lock = Def.Replay_Lock;
        public static readonly Def Replay_Buy = Def.Replay_Buy;
        public static readonly Def Cross_Select = Def.Cross_Select;
        public static readonly Def OK_SelectUnSelect = Def.OK_SelectUnSelect;
        public static readonly Def ArrowR_Confrm = Def.ArrowR_Confrm;
        public static readonly Def School_Filter = Def.School_Filter;
        public static readonly Def Cancel_Back = Def.Cancel_Back;
        public static readonly Def Cross_UpDown_Select = Def.Cross_UpDown_Select;
        public static readonly Def Customize_Bgm_Favorite = Def.Customize_Bgm_Favorite;
        public static readonly Def DiamondShop_GeneralDetail = Def.DiamondShop_GeneralDetail;
        public static readonly Def TrackBall_SelectLR = Def.TrackBall_SelectLR;
        public static readonly Def Customize_Audition = Def.Customize_Audition;
        public static readonly Def OK_DisplayChange = Def.OK_DisplayChange;
        public static readonly Def Start_Skip = Def.Start_Skip;
        public static readonly Def Guest_Login = Def.Guest_Login;
        public static readonly Def OK_Verification = Def.OK_Verification;
        public static readonly Def OK_Next = Def.OK_Next;
        public static readonly Def Lock_ToStock = Def.Lock_ToStock;
        public static readonly Def Lock_ToBring = Def.Lock_ToBring;
        public static readonly Def OK_Close = Def.OK_Close;
        public static readonly Def Lock_Next = Def.Lock_Next;
        public static readonly Def Menu_GeneralDetail = Def.Menu_GeneralDetail;
        public static readonly Def Lock_Close = Def.Lock_Close;
        public static readonly Def End = Def.End;
        public static readonly Def Invalid = Def.Invalid;
        public static implicit operator CommonButtonID(Def id) { return new CommonButtonID(id); }
        /// <summary>
        /// There is no range check here: (Def)id keeps any integer, so 500 becomes an ID that
        /// IsValid later rejects.
        /// </summary>
        public static implicit operator CommonButtonID(int id) { return new CommonButtonID((Def)id); }
        /// <summary>
        /// Gives the raw number, so an ID can index arrays or be compared with integers without a
        /// call to GetValue.
        /// </summary>
        public static implicit operator int(CommonButtonID id) { return id.GetValue(); }
        /// <summary>
        /// Each property below reads one field from the record whose position equals _value, so ID
        /// 2 reads Records[2]. Each is paired with a Get method that returns the same result.
        /// </summary>
        public int enum_value
        {
            get
            {
                if (IsValid())
                {
                    return DBSingleton<CommonButtonData>.Instance.Records[(int)_value].enumValue;
                }
                // Debug.Assert only acts in builds where DEBUG is defined. In other builds an
                // out-of-range ID quietly yields 0 here and an empty string from the string
                // properties.
                Debug.Assert(false, "Invalid Record Access");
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
                    return DBSingleton<CommonButtonData>.Instance.Records[(int)_value].enumName;
                }
                Debug.Assert(false, "Invalid Record Access");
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
                    return DBSingleton<CommonButtonData>.Instance.Records[(int)_value].name;
                }
                Debug.Assert(false, "Invalid Record Access");
                return "";
            }
        }
        public string GetName()
        {
            return name;
        }
        /// <summary>
        /// Turns the record's stored sprite number into a CommonButtonSpriteID, letting callers
        /// follow the button to its sprite entry.
        /// </summary>
        public CommonButtonSpriteID sprite_id
        {
            get
            {
                if (IsValid())
                {
                    // The stored spriteId is cast straight to CommonButtonSpriteID.Def. This code
                    // does not check whether that number names a sprite; it only checks that the
                    // button ID itself is in range.
                    return new CommonButtonSpriteID((CommonButtonSpriteID.Def)DBSingleton<CommonButtonData>.Instance.Records[(int)_value].spriteId);
                }
                // Unlike the string and number properties, an out-of-range button raises no
                // assertion. It yields an ID built from CommonButtonSpriteID.Def.Invalid rather
                // than a default of 0, so a caller cannot mistake the result for sprite 0.
                return new CommonButtonSpriteID(CommonButtonSpriteID.Def.Invalid);
            }
        }
        public CommonButtonSpriteID GetSpriteID()
        {
            return sprite_id;
        }
        /// <summary>
        /// Reads the record's text field. An out-of-range ID asserts in DEBUG builds and otherwise
        /// yields an empty string.
        /// </summary>
        public string text
        {
            get
            {
                if (IsValid())
                {
                    return DBSingleton<CommonButtonData>.Instance.Records[(int)_value].text;
                }
                Debug.Assert(false, "Invalid Record Access");
                return "";
            }
        }
        public string GetText()
        {
            return text;
        }
        /// <summary>
        /// Turns the record's stored trackball number into a CommonButtonTrackballID, following the
        /// same pattern as sprite_id.
        /// </summary>
        public CommonButtonTrackballID trackball
        {
            get
            {
                if (IsValid())
                {
                    // The stored trackball value is cast to CommonButtonTrackballID.Def without
                    // any range check of its own.
                    return new CommonButtonTrackballID((CommonButtonTrackballID.Def)DBSingleton<CommonButtonData>.Instance.Records[(int)_value].trackball);
                }
                // As with sprite_id, an out-of-range button gives no assertion. It returns an ID
                // built from CommonButtonTrackballID.Def.Invalid instead of a zero value.
                return new CommonButtonTrackballID(CommonButtonTrackballID.Def.Invalid);
            }
        }
        public CommonButtonTrackballID GetTrackball()
        {
            return trackball;
        }
        ///! function
        public static int getEnd() { return DBSingleton<CommonButtonData>.Instance.Records.Count; }
        /// <summary>
        /// The upper bound comes from getEnd, the current record count, so which numbers pass
        /// depends on how many records are loaded: with 72 records, 0 through 71 are valid. IsValid
        /// includes Begin (0), while IsActive starts at 1 and so leaves out None.
        /// </summary>
        public bool IsValid() { return (int)Begin <= (int)_value && (int)_value < getEnd(); }
        public bool IsActive() { return (int)Begin < (int)_value && (int)_value < getEnd(); }
        public CommonButtonID(Def val) { this._value = val; }
        /// <summary>
        /// Copies the stored Def from another ID unchanged, including an out-of-range value.
        /// </summary>
        public CommonButtonID(CommonButtonID val) { this._value = val._value; }
        /// <summary>
        /// Casts without checking, so an out-of-range number is kept as it is; SetClampValue is the
        /// bounded alternative.
        /// </summary>
        public void SetValue(int value) { this._value = (Def)value; }
        public int GetValue() { return (int)_value; }
        public void SetEnum(Def value) { this._value = value; }
        public Def GetEnum() { return _value; }
        /// <summary>
        /// v1 arrives as a copy of the struct, so the step changes that copy and returns it.
        /// Nothing bounds the result: stepping past the last record leaves a value that IsValid
        /// rejects.
        /// </summary>
        public static CommonButtonID operator ++(CommonButtonID v1)
        {
            v1.SetValue(v1.GetValue() + 1);
            return v1;
        }
        /// <summary>
        /// Has no lower bound: decrementing Begin gives -1 (Invalid), and decrementing again gives
        /// -2.
        /// </summary>
        public static CommonButtonID operator --(CommonButtonID v1)
        {
            v1.SetValue(v1.GetValue() - 1);
            return v1;
        }
        /// <summary>
        /// Equality compares plain integers, so IDs built from Def, from int or by copying are
        /// equal whenever their numbers match.
        /// </summary>
        public static bool operator ==(CommonButtonID v1, CommonButtonID v2) { return (v1.GetValue() == v2.GetValue()); }
        public static bool operator !=(CommonButtonID v1, CommonButtonID v2) { return !(v1 == v2); }
        /// <summary>
        /// The GetType check means a boxed Def or int never equals an ID here, even though implicit
        /// conversions exist between them.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType())
                return false;
            CommonButtonID p = (CommonButtonID)obj;
            return this.GetValue() == p.GetValue();
        }
        public bool Equals(CommonButtonID id) { return _value == id.GetEnum(); }
        /// <summary>
        /// Returning the value keeps hashes in step with ==, because equal IDs always carry equal
        /// integers. That lets IDs serve as dictionary keys without collisions between different
        /// buttons.
        /// </summary>
        public override int GetHashCode()
        {
            return GetValue();
        }
        public static bool operator <(CommonButtonID v1, CommonButtonID v2)
        {
            return (v1.GetValue() < v2.GetValue());
        }
        /// <summary>
        /// The &gt; and &gt;= operators are built by swapping the operands of &lt; and &lt;=, so
        /// ordering follows the integer value alone.
        /// </summary>
        public static bool operator >(CommonButtonID v1, CommonButtonID v2) { return v2 < v1; }
        public static bool operator <=(CommonButtonID v1, CommonButtonID v2) { return (v1.GetValue() <= v2.GetValue()); }
        public static bool operator >=(CommonButtonID v1, CommonButtonID v2) { return v2 <= v1; }
        /// <summary>
        /// Changes this ID in place. A value below Begin becomes Begin, and a value at or above the
        /// record count becomes Lock_Close (71), a fixed member rather than count minus one. With
        /// 72 records, -5 becomes 0 and 80 becomes 71.
        /// </summary>
        public void Clamp()
        {
            if ((int)_value < (int)Begin) _value = Begin;
            if ((int)_value >= getEnd()) _value = Def.Lock_Close;
        }
        /// <summary>
        /// Stores the number first and then clamps it, so SetClampValue(-1) leaves Begin, not
        /// Invalid.
        /// </summary>
        public void SetClampValue(int value)
        {
            SetValue(value);
            Clamp();
        }
        /// <summary>
        /// Applies the same bounds as Clamp to a local copy and returns it, leaving _value
        /// unchanged. For example, an ID holding 90 still holds 90 after this returns 71.
        /// </summary>
        public int GetClampValue()
        {
            int index = (int)_value;
            if (index < (int)Begin) index = (int)Begin;
            if (index >= getEnd()) index = (int)Def.Lock_Close;
            return index;
        }
        /// <summary>
        /// Calls act once for each index from Begin (0, so None is included) up to the record count
        /// minus one. The count is read again on each pass, and each Def is turned into an ID by
        /// the implicit conversion.
        /// </summary>
        public static void for_each(Action<CommonButtonID> act)
        {
            for (var e = Begin; (int)e < getEnd(); e = (Def)((int)e + 1)) act(e);
        }
        /// <summary>
        /// Searches the records in order for the first one whose enumName matches exactly; the
        /// comparison is case-sensitive string equality. The position it returns is the number an
        /// ID needs in order to read that record.
        /// </summary>
        public static int FindID(string enumname)
        {
            return DBSingleton<CommonButtonData>.Instance.Records.FindIndex(x => x.enumName == enumname);
        }
        /// <summary>
        /// An instance form of FindID. It ignores this ID's own value.
        /// </summary>
        public int IFindID(string enumname)
        {
            return FindID(enumname);
        }
    }
}
