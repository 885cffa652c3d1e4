/*
 * Two value-type IDs, each wrapping an enum value that serves as a row index into a record list
 * held by a DB.Base.DBSingleton table. Every data property first checks IsValid, which tests the
 * index against the live record count rather than Def.End, and then reads one field of that
 * record. Out-of-range reads fall back to 0, "", false or an Invalid ID. The record lists are the
 * only shared state: until they hold rows, getEnd is 0, no ID is valid and for_each does nothing.
 * Comparison, equality and hashing all go by the plain integer value.
 */
namespace DB
{
    /// <summary>
    /// ID for one row of the TestmodePageDataData table. Besides the name and title strings, a row
    /// holds a footer ID, a next-page link, two offsets and a cursor-reset flag.
    /// </summary>
    public struct TestmodePageDataID : System.IEquatable<TestmodePageDataID>
    {
        /// <summary>
        /// The only instance state. A default-constructed struct holds 0, which is Begin/TopSate.
        /// Nothing stops it from holding a value outside the declared enum members.
        /// </summary>
        TestmodePageDataID.Def _value;
        public static implicit operator TestmodePageDataID( TestmodePageDataID.Def id ){ return new TestmodePageDataID(id); }
        /// <summary>
        /// No range check is made here: 200 becomes (Def)200, and IsValid then reports false
        /// whenever the table has 200 or fewer records.
        /// </summary>
        public static implicit operator TestmodePageDataID( int id ){ return new TestmodePageDataID( (TestmodePageDataID.Def)id ); }
        public static implicit operator  int ( TestmodePageDataID id ){ return id.GetValue(); }
        public int enum_value{
            // On an out-of-range index, Debug.Assert only acts in builds compiled with DEBUG. In
            // other builds the getter quietly returns 0, so a 0 result does not prove the ID was
            // valid.
            get{ if( IsValid() ){ return DB.Base.DBSingleton<DB.Base.TestmodePageDataData>.Instance.Records[(int)_value].enumValue; }else { System.Diagnostics.Debug.Assert(false,"Invalid Record Access");return 0;} }
        }
        public int GetEnumValue(){ return enum_value; }
        public string enum_name{
            // Same guarded pattern as enum_value, but an invalid ID yields an empty string.
            get{ if( IsValid() ){ return DB.Base.DBSingleton<DB.Base.TestmodePageDataData>.Instance.Records[(int)_value].enumName; }else { System.Diagnostics.Debug.Assert(false,"Invalid Record Access");return ""    ;} }
        }
        public string GetEnumName(){ return enum_name; }
        public string name{
            get{ if( IsValid() ){ return DB.Base.DBSingleton<DB.Base.TestmodePageDataData>.Instance.Records[(int)_value].name; }else { System.Diagnostics.Debug.Assert(false,"Invalid Record Access");return ""    ;} }
        }
        public string GetName(){ return name; }
        public string title_en{
            // The English and Japanese title and subtitle getters differ only in which record
            // field they read. Each returns "" for an invalid ID.
            get{ if( IsValid() ){ return DB.Base.DBSingleton<DB.Base.TestmodePageDataData>.Instance.Records[(int)_value].titleEn; }else { System.Diagnostics.Debug.Assert(false,"Invalid Record Access");return ""    ;} }
        }
        public string GetTitleEn(){ return title_en; }
        public string title_jpn{
            get{ if( IsValid() ){ return DB.Base.DBSingleton<DB.Base.TestmodePageDataData>.Instance.Records[(int)_value].titleJpn; }else { System.Diagnostics.Debug.Assert(false,"Invalid Record Access");return ""    ;} }
        }
        public string GetTitleJpn(){ return title_jpn; }
        public string sub_title_en{
            get{ if( IsValid() ){ return DB.Base.DBSingleton<DB.Base.TestmodePageDataData>.Instance.Records[(int)_value].subTitleEn; }else { System.Diagnostics.Debug.Assert(false,"Invalid Record Access");return ""    ;} }
        }
        public string GetSubTitleEn(){ return sub_title_en; }
        public string sub_title_jpn{
            get{ if( IsValid() ){ return DB.Base.DBSingleton<DB.Base.TestmodePageDataData>.Instance.Records[(int)_value].subTitleJpn; }else { System.Diagnostics.Debug.Assert(false,"Invalid Record Access");return ""    ;} }
        }
        public string GetSubTitleJpn(){ return sub_title_jpn; }
        public TestmodeFooterID footer{
            // The stored footer integer is cast straight to TestmodeFooterID.Def without any
            // check. An invalid page ID gives TestmodeFooterID.Def.Invalid and, unlike the scalar
            // getters, fires no assert.
            get{if( IsValid() ){ return new TestmodeFooterID((TestmodeFooterID.Def)DB.Base.DBSingleton<DB.Base.TestmodePageDataData>.Instance.Records[(int)_value].footer); } return new TestmodeFooterID( TestmodeFooterID.Def.Invalid ); }
        }
        public TestmodeFooterID GetFooter(){ return footer; }
        public TestmodePageDataID next_page{
            // Follows the row's nextPage link. The returned ID is not range-checked, so a caller
            // walking the chain should test IsValid on each step. For example, a stored nextPage
            // of -1 yields an ID equal to Invalid.
            get{if( IsValid() ){ return new TestmodePageDataID((TestmodePageDataID.Def)DB.Base.DBSingleton<DB.Base.TestmodePageDataData>.Instance.Records[(int)_value].nextPage); } return new TestmodePageDataID( TestmodePageDataID.Def.Invalid ); }
        }
        public TestmodePageDataID GetNextPage(){ return next_page; }
        public int left_offset{
            // Raw integer from the row, with no range applied. Returns 0 when the ID is invalid.
            get{ if( IsValid() ){ return DB.Base.DBSingleton<DB.Base.TestmodePageDataData>.Instance.Records[(int)_value].leftOffset; }else { System.Diagnostics.Debug.Assert(false,"Invalid Record Access");return 0;} }
        }
        public int GetLeftOffset(){ return left_offset; }
        public int right_offset{
            get{ if( IsValid() ){ return DB.Base.DBSingleton<DB.Base.TestmodePageDataData>.Instance.Records[(int)_value].rightOffset; }else { System.Diagnostics.Debug.Assert(false,"Invalid Record Access");return 0;} }
        }
        public int GetRightOffset(){ return right_offset; }
        public bool reset_cursor_flag{
            // Only a stored value of exactly 1 counts as true; 0, 2 or -1 all give false.
            get{ if( IsValid() ){ return DB.Base.DBSingleton<DB.Base.TestmodePageDataData>.Instance.Records[(int)_value].resetCursorFlag == 1; }else { System.Diagnostics.Debug.Assert(false,"Invalid Record Access");return false ;} }
        }
        public bool IsResetCursor(){ return reset_cursor_flag; }
        //begin,end
        public static readonly TestmodePageDataID.Def Begin = Def.Begin;
        /// <summary>
        /// TopSate is assigned Def.Begin, which has the same value 0 as Def.TopSate, so the two are
        /// interchangeable.
        /// </summary>
        public static readonly TestmodePageDataID.Def TopSate = Def.Begin;
        public static readonly TestmodePageDataID.Def Bookkeep01Sate = Def.Bookkeep01Sate;
        public static readonly TestmodePageDataID.Def Bookkeep02Sate = Def.Bookkeep02Sate;
        public static readonly TestmodePageDataID.Def InputTestSate = Def.InputTestSate;
        public static readonly TestmodePageDataID.Def OutputTestSate = Def.OutputTestSate;
        public static readonly TestmodePageDataID.Def GameAssignSate = Def.GameAssignSate;
        public static readonly TestmodePageDataID.Def GameSystemStatus = Def.GameSystemStatus;
        public static readonly TestmodePageDataID.Def EMoneyStatus = Def.EMoneyStatus;
        public static readonly TestmodePageDataID.Def HardwareTest = Def.HardwareTest;
        public static readonly TestmodePageDataID.Def AimeCardReaderTest = Def.AimeCardReaderTest;
        public static readonly TestmodePageDataID.Def VFDTest = Def.VFDTest;
        public static readonly TestmodePageDataID.Def AnalogInputAdjustment = Def.AnalogInputAdjustment;
        public static readonly TestmodePageDataID.Def CloseSetting = Def.CloseSetting;
        public static readonly TestmodePageDataID.Def NetworkTest = Def.NetworkTest;
        public static readonly TestmodePageDataID.Def AccountingStatus = Def.AccountingStatus;
        public static readonly TestmodePageDataID.Def BackupDataClear = Def.BackupDataClear;
        public static readonly TestmodePageDataID.Def BackupDataClearDone = Def.BackupDataClearDone;
        public static readonly TestmodePageDataID.Def HDDDataClear = Def.HDDDataClear;
        public static readonly TestmodePageDataID.Def HDDDataClearDone = Def.HDDDataClearDone;
        public static readonly TestmodePageDataID.Def SystemTestMode = Def.SystemTestMode;
        public static readonly TestmodePageDataID.Def HardwareStatus = Def.HardwareStatus;
        public static readonly TestmodePageDataID.Def OutletTest = Def.OutletTest;
        public static readonly TestmodePageDataID.Def PrinterTest = Def.PrinterTest;
        public static readonly TestmodePageDataID.Def BackupDataClearConfirm = Def.BackupDataClearConfirm;
        public static readonly TestmodePageDataID.Def HDDClearConfirm = Def.HDDClearConfirm;
        public static readonly TestmodePageDataID.Def FprCalibration = Def.FprCalibration;
        public static readonly TestmodePageDataID.Def FprTop = Def.FprTop;
        public static readonly TestmodePageDataID.Def FprLed = Def.FprLed;
        public static readonly TestmodePageDataID.Def FprCalibBusy = Def.FprCalibBusy;
        public static readonly TestmodePageDataID.Def UpdateFPR = Def.UpdateFPR;
        public static readonly TestmodePageDataID.Def FprFld = Def.FprFld;
        public static readonly TestmodePageDataID.Def TopTml = Def.TopTml;
        public static readonly TestmodePageDataID.Def InputTestTml = Def.InputTestTml;
        public static readonly TestmodePageDataID.Def OutputTestTml = Def.OutputTestTml;
        public static readonly TestmodePageDataID.Def GameAssignTml = Def.GameAssignTml;
        public static readonly TestmodePageDataID.Def DownloadStatus = Def.DownloadStatus;
        public static readonly TestmodePageDataID.Def Bookkeep01Tml = Def.Bookkeep01Tml;
        public static readonly TestmodePageDataID.Def Bookkeep02Tml = Def.Bookkeep02Tml;
        public static readonly TestmodePageDataID.Def PrinterFirm = Def.PrinterFirm;
        public static readonly TestmodePageDataID.Def PrinterTestCleaning = Def.PrinterTestCleaning;
        public static readonly TestmodePageDataID.Def PrinterErrorLog = Def.PrinterErrorLog;
        public static readonly TestmodePageDataID.Def PrinterTestPrint = Def.PrinterTestPrint;
        public static readonly TestmodePageDataID.Def PrinterTestInfo = Def.PrinterTestInfo;
        public static readonly TestmodePageDataID.Def PrinterTransport = Def.PrinterTransport;
        public static readonly TestmodePageDataID.Def PrinterTestTransportExec = Def.PrinterTestTransportExec;
        public static readonly TestmodePageDataID.Def PrinterTestRecovery = Def.PrinterTestRecovery;
        public static readonly TestmodePageDataID.Def PrinterTestRecoveryMenu = Def.PrinterTestRecoveryMenu;
        public static readonly TestmodePageDataID.Def PrinterTestRecoveryConfirm = Def.PrinterTestRecoveryConfirm;
        public static readonly TestmodePageDataID.Def PrinterTestRecoveryExec = Def.PrinterTestRecoveryExec;
        public static readonly TestmodePageDataID.Def FirmStatusTml = Def.FirmStatusTml;
        public static readonly TestmodePageDataID.Def LedFirmUpdateTml = Def.LedFirmUpdateTml;
        public static readonly TestmodePageDataID.Def Bookkeep03Tml = Def.Bookkeep03Tml;
        public static readonly TestmodePageDataID.Def ShopEventSetting = Def.ShopEventSetting;
        public static readonly TestmodePageDataID.Def ShopEventSatelliteCheck = Def.ShopEventSatelliteCheck;
        public static readonly TestmodePageDataID.Def TornamentRuleSetting = Def.TornamentRuleSetting;
        public static readonly TestmodePageDataID.Def OutputTestSate2 = Def.OutputTestSate2;
        public static readonly TestmodePageDataID.Def CaptureTest = Def.CaptureTest;
        public static readonly TestmodePageDataID.Def PrinterTestMainteUpdate = Def.PrinterTestMainteUpdate;
        public static readonly TestmodePageDataID.Def PrinterTestMainteConfirm = Def.PrinterTestMainteConfirm;
        public static readonly TestmodePageDataID.Def PrinterTestMainteDone = Def.PrinterTestMainteDone;
        public static readonly TestmodePageDataID.Def PrinterTestFilterUpdate = Def.PrinterTestFilterUpdate;
        public static readonly TestmodePageDataID.Def PrinterTestFilterConfirm = Def.PrinterTestFilterConfirm;
        public static readonly TestmodePageDataID.Def PrinterTestFilterDone = Def.PrinterTestFilterDone;
        public static readonly TestmodePageDataID.Def Bookkeep03Sate = Def.Bookkeep03Sate;
        public static readonly TestmodePageDataID.Def Bookkeep04Sate = Def.Bookkeep04Sate;
        public static readonly TestmodePageDataID.Def TestModeFirmUpdate = Def.TestModeFirmUpdate;
        public static readonly TestmodePageDataID.Def TestModeFirmUpdateExe_FPR = Def.TestModeFirmUpdateExe_FPR;
        public static readonly TestmodePageDataID.Def PrinterTestCleaningSkip = Def.PrinterTestCleaningSkip;
        public static readonly TestmodePageDataID.Def PrinterTestCleaningCard = Def.PrinterTestCleaningCard;
        public static readonly TestmodePageDataID.Def PrinterTestCleaningUnit = Def.PrinterTestCleaningUnit;
        public static readonly TestmodePageDataID.Def PrinterTestCleaningRecover = Def.PrinterTestCleaningRecover;
        public static readonly TestmodePageDataID.Def PrinterTestCleaningRecoverConfirm = Def.PrinterTestCleaningRecoverConfirm;
        public static readonly TestmodePageDataID.Def Bookkeep04Tml = Def.Bookkeep04Tml;
        public static readonly TestmodePageDataID.Def VideoCapture = Def.VideoCapture;
        public static readonly TestmodePageDataID.Def FprFirmConfirm = Def.FprFirmConfirm;
        /// <summary>
        /// Fixed at 75 by the enum. The range checks below use getEnd (the record count) instead,
        /// so End takes no part in validation here.
        /// </summary>
        public static readonly TestmodePageDataID.Def End = Def.End;
        /// <summary>
        /// -1 lies below Begin, so IsValid and IsActive are always false for it.
        /// </summary>
        public static readonly TestmodePageDataID.Def Invalid = Def.Invalid;
        /// <summary>
        /// Reads Count on every call, so the valid range follows whatever the table has loaded.
        /// With 75 rows, the valid indices are 0 to 74.
        /// </summary>
        public static int getEnd() { return DB.Base.DBSingleton<DB.Base.TestmodePageDataData>.Instance.Records.Count; }
        /// <summary>
        /// Half-open range check. For example, with 75 records, 0 and 74 pass, while 75 and -1
        /// fail.
        /// </summary>
        public bool IsValid() { return (int)Begin <= (int)_value && (int)_value < getEnd(); }
        /// <summary>
        /// Like IsValid but strict at the low end, so index 0 (Begin/TopSate) is valid yet not
        /// active.
        /// </summary>
        public bool IsActive() { return (int)Begin < (int)_value && (int)_value < getEnd(); }
        public TestmodePageDataID(TestmodePageDataID.Def val) {
            _value = val;
        }
        /// <summary>
        /// Copy constructor. Because the type is a struct, a plain assignment already copies _value
        /// in the same way.
        /// </summary>
        public TestmodePageDataID(TestmodePageDataID val) {
            _value = val._value;
        }
        public void SetValue(int value){ _value= (TestmodePageDataID.Def)value;}
        public int GetValue(){ return (int)_value;}
        public void SetEnum( TestmodePageDataID.Def value){ _value= value;}
        public TestmodePageDataID.Def GetEnum(){ return _value;}
        /// <summary>
        /// v1 is a copy, so the change stays local until C# assigns the result back to the operand.
        /// No bound is applied: incrementing 74 gives 75, which fails IsValid when there are 75
        /// records.
        /// </summary>
        public static TestmodePageDataID operator++(TestmodePageDataID v1){ v1.SetValue(v1.GetValue()+1);return v1; }
        /// <summary>
        /// Same as ++, so decrementing 0 yields -1, which equals Invalid.
        /// </summary>
        public static TestmodePageDataID operator--(TestmodePageDataID v1){ v1.SetValue(v1.GetValue()-1);return v1; }
        /// <summary>
        /// Compares integers only, so two out-of-range IDs holding the same number are equal.
        /// </summary>
        public static bool operator==( TestmodePageDataID v1, TestmodePageDataID v2){  return v1.GetValue()==v2.GetValue(); }
        public static bool operator!=( TestmodePageDataID v1, TestmodePageDataID v2){  return !(v1==v2); }
        public override bool Equals(System.Object obj){
            // Only a boxed TestmodePageDataID can match. A boxed int or Def with the same number
            // returns false.
            if( obj == null || GetType() != obj.GetType() ){ return false;}
            TestmodePageDataID id = (TestmodePageDataID)obj; return this.GetValue() == id.GetValue();
        }
        /// <summary>
        /// Compares the enums directly, which gives the same result as comparing GetValue.
        /// </summary>
        public bool Equals( TestmodePageDataID id ){ return _value == id.GetEnum(); }
        /// <summary>
        /// The hash is the integer itself, so distinct indices hash differently and Invalid hashes
        /// to -1.
        /// </summary>
        public override int GetHashCode(){ return GetValue(); }
        public static bool operator <( TestmodePageDataID v1, TestmodePageDataID v2){ return v1.GetValue() < v2.GetValue();}
        /// <summary>
        /// Defined by swapping the operands of &lt;, so ordering rests on one integer comparison.
        /// </summary>
        public static bool operator >( TestmodePageDataID v1, TestmodePageDataID v2){ return v2 < v1;}
        public static bool operator <=( TestmodePageDataID v1, TestmodePageDataID v2){ return v1.GetValue() <= v2.GetValue();}
        public static bool operator >=( TestmodePageDataID v1, TestmodePageDataID v2){ return v2 <= v1;}
        public void Clamp(){
            // Values below 0 become Begin (0). Values at or above the record count become the
            // fixed member FprFirmConfirm (74), not count-1. For example, with 75 records, 100
            // becomes 74 and -5 becomes 0.
            if( (int)_value < (int)Begin ){ _value=Def.Begin;} if( (int)_value >= getEnd() ){ _value=Def.FprFirmConfirm;} }
        /// <summary>
        /// Stores the raw value first, then pulls it into range using the same bounds as Clamp.
        /// </summary>
        public void SetClampValue(int value){ SetValue(value); Clamp();}
        /// <summary>
        /// Computes the clamped number without changing _value. The lower bound is the literal 0,
        /// which equals Begin, and the upper fallback is 74.
        /// </summary>
        public int GetClampValue(){ int ret = (int)_value; if(ret<0){ret=0;}if( ret>=getEnd() ){ret=(int)Def.FprFirmConfirm;} return ret; }
        /// <summary>
        /// Visits indices 0 to count-1 in ascending order, calling act with each converted ID.
        /// Count is read again on each pass, and an empty table means act is never called.
        /// </summary>
        public static void for_each(System.Action<TestmodePageDataID> act){ for( TestmodePageDataID.Def i = Begin; (int)i < getEnd(); i=(Def)((int)i+1) ){act((TestmodePageDataID)i);} }
        /// <summary>
        /// Linear search comparing enumName with ordinal string equality. It returns the list
        /// position of the first match, or -1 if none matches, which equals Def.Invalid.
        /// </summary>
        public static int FindID(string enumname) { return DB.Base.DBSingleton<DB.Base.TestmodePageDataData>.Instance.Records.FindIndex( x => x.enumName == enumname ); }
        /// <summary>
        /// Instance form of FindID. It ignores this struct's own value.
        /// </summary>
        public int IFindID(string enumname) { return FindID(enumname); }
        /// <summary>
        /// Begin and TopSate share 0, the named pages run from 0 to 74, End is one past the last
        /// named page, and Invalid is -1.
        /// </summary>
        public enum Def {
            Begin = 0,
            TopSate = 0,
            Bookkeep01Sate = 1,
            Bookkeep02Sate = 2,
            InputTestSate = 3,
            OutputTestSate = 4,
            GameAssignSate = 5,
            GameSystemStatus = 6,
            EMoneyStatus = 7,
            HardwareTest = 8,
            AimeCardReaderTest = 9,
            VFDTest = 10,
            AnalogInputAdjustment = 11,
            CloseSetting = 12,
            NetworkTest = 13,
            AccountingStatus = 14,
            BackupDataClear = 15,
            BackupDataClearDone = 16,
            HDDDataClear = 17,
            HDDDataClearDone = 18,
            SystemTestMode = 19,
            HardwareStatus = 20,
            OutletTest = 21,
            PrinterTest = 22,
            BackupDataClearConfirm = 23,
            HDDClearConfirm = 24,
            FprCalibration = 25,
            FprTop = 26,
            FprLed = 27,
            FprCalibBusy = 28,
            UpdateFPR = 29,
            FprFld = 30,
            TopTml = 31,
            InputTestTml = 32,
            OutputTestTml = 33,
            GameAssignTml = 34,
            DownloadStatus = 35,
            Bookkeep01Tml = 36,
            Bookkeep02Tml = 37,
            PrinterFirm = 38,
            PrinterTestCleaning = 39,
            PrinterErrorLog = 40,
            PrinterTestPrint = 41,
            PrinterTestInfo = 42,
            PrinterTransport = 43,
            PrinterTestTransportExec = 44,
            PrinterTestRecovery = 45,
            PrinterTestRecoveryMenu = 46,
            PrinterTestRecoveryConfirm = 47,
            PrinterTestRecoveryExec = 48,
            FirmStatusTml = 49,
            LedFirmUpdateTml = 50,
            Bookkeep03Tml = 51,
            ShopEventSetting = 52,
            ShopEventSatelliteCheck = 53,
            TornamentRuleSetting = 54,
            OutputTestSate2 = 55,
            CaptureTest = 56,
            PrinterTestMainteUpdate = 57,
            PrinterTestMainteConfirm = 58,
            PrinterTestMainteDone = 59,
            PrinterTestFilterUpdate = 60,
            PrinterTestFilterConfirm = 61,
            PrinterTestFilterDone = 62,
            Bookkeep03Sate = 63,
            Bookkeep04Sate = 64,
            TestModeFirmUpdate = 65,
            TestModeFirmUpdateExe_FPR = 66,
            PrinterTestCleaningSkip = 67,
            PrinterTestCleaningCard = 68,
            PrinterTestCleaningUnit = 69,
            PrinterTestCleaningRecover = 70,
            PrinterTestCleaningRecoverConfirm = 71,
            Bookkeep04Tml = 72,
            VideoCapture = 73,
            FprFirmConfirm = 74,
            End = 75,
            Invalid = -1,
        }
    }
}
namespace DB
{
    /// <summary>
    /// ID for one row of the TestmodeParameterData table. It uses the same wrapper pattern as
    /// TestmodePageDataID, but its rows carry only enumValue, enumName, name, eng and jpn.
    /// </summary>
    public struct TestmodeParameterID : System.IEquatable<TestmodeParameterID>
    {
        /// <summary>
        /// Holds the row index. The default value 0 equals None/Begin, and any integer can be
        /// stored through SetValue or the implicit conversion.
        /// </summary>
        TestmodeParameterID.Def _value;
        public static implicit operator TestmodeParameterID( TestmodeParameterID.Def id ){ return new TestmodeParameterID(id); }
        /// <summary>
        /// Unchecked cast, so 99 becomes (Def)99 and is valid only if the table has more than 99
        /// rows.
        /// </summary>
        public static implicit operator TestmodeParameterID( int id ){ return new TestmodeParameterID( (TestmodeParameterID.Def)id ); }
        public static implicit operator  int ( TestmodeParameterID id ){ return id.GetValue(); }
        public int enum_value{
            // Returns 0 when the index is outside 0..count-1. The assert only fires in DEBUG
            // builds.
            get{ if( IsValid() ){ return DB.Base.DBSingleton<DB.Base.TestmodeParameterData>.Instance.Records[(int)_value].enumValue; }else { System.Diagnostics.Debug.Assert(false,"Invalid Record Access");return 0;} }
        }
        public int GetEnumValue(){ return enum_value; }
        public string enum_name{
            get{ if( IsValid() ){ return DB.Base.DBSingleton<DB.Base.TestmodeParameterData>.Instance.Records[(int)_value].enumName; }else { System.Diagnostics.Debug.Assert(false,"Invalid Record Access");return ""    ;} }
        }
        public string GetEnumName(){ return enum_name; }
        public string name{
            get{ if( IsValid() ){ return DB.Base.DBSingleton<DB.Base.TestmodeParameterData>.Instance.Records[(int)_value].name; }else { System.Diagnostics.Debug.Assert(false,"Invalid Record Access");return ""    ;} }
        }
        public string GetName(){ return name; }
        public string eng{
            // English and Japanese strings from the row. Each falls back to "" when IsValid fails.
            get{ if( IsValid() ){ return DB.Base.DBSingleton<DB.Base.TestmodeParameterData>.Instance.Records[(int)_value].eng; }else { System.Diagnostics.Debug.Assert(false,"Invalid Record Access");return ""    ;} }
        }
        public string GetEng(){ return eng; }
        public string jpn{
            get{ if( IsValid() ){ return DB.Base.DBSingleton<DB.Base.TestmodeParameterData>.Instance.Records[(int)_value].jpn; }else { System.Diagnostics.Debug.Assert(false,"Invalid Record Access");return ""    ;} }
        }
        public string GetJpn(){ return jpn; }
        //begin,end
        public static readonly TestmodeParameterID.Def Begin = Def.Begin;
        /// <summary>
        /// None shares the value 0 with Begin, so Begin, None and a default struct are all equal.
        /// </summary>
        public static readonly TestmodeParameterID.Def None = Def.Begin;
        public static readonly TestmodeParameterID.Def OffOn_Normal = Def.OffOn_Normal;
        public static readonly TestmodeParameterID.Def OffOn_CoinBlocker = Def.OffOn_CoinBlocker;
        public static readonly TestmodeParameterID.Def LedColor = Def.LedColor;
        public static readonly TestmodeParameterID.Def AdvertizeSound = Def.AdvertizeSound;
        public static readonly TestmodeParameterID.Def CloseSetting_Hour = Def.CloseSetting_Hour;
        public static readonly TestmodeParameterID.Def CloseSetting_Minutes = Def.CloseSetting_Minutes;
        public static readonly TestmodeParameterID.Def YesNo_Normal = Def.YesNo_Normal;
        public static readonly TestmodeParameterID.Def CloseSetting_Change = Def.CloseSetting_Change;
        public static readonly TestmodeParameterID.Def OutIn_Screen = Def.OutIn_Screen;
        public static readonly TestmodeParameterID.Def OnOff_Normal = Def.OnOff_Normal;
        public static readonly TestmodeParameterID.Def PurchaseLimit = Def.PurchaseLimit;
        public static readonly TestmodeParameterID.Def OffOn_Lock = Def.OffOn_Lock;
        public static readonly TestmodeParameterID.Def None_On_Off = Def.None_On_Off;
        public static readonly TestmodeParameterID.Def BAD_GOOD = Def.BAD_GOOD;
        public static readonly TestmodeParameterID.Def SateId = Def.SateId;
        public static readonly TestmodeParameterID.Def OperationSetting = Def.OperationSetting;
        public static readonly TestmodeParameterID.Def LedColorEx = Def.LedColorEx;
        /// <summary>
        /// Fixed at 18. Validation uses the record count from getEnd instead.
        /// </summary>
        public static readonly TestmodeParameterID.Def End = Def.End;
        /// <summary>
        /// -1 fails every range check, because IsValid needs at least Begin (0).
        /// </summary>
        public static readonly TestmodeParameterID.Def Invalid = Def.Invalid;
        /// <summary>
        /// Live row count of the parameter table. With 18 rows, indices 0 to 17 are valid.
        /// </summary>
        public static int getEnd() { return DB.Base.DBSingleton<DB.Base.TestmodeParameterData>.Instance.Records.Count; }
        /// <summary>
        /// For example, with 18 records, 17 passes, while 18 and -1 fail.
        /// </summary>
        public bool IsValid() { return (int)Begin <= (int)_value && (int)_value < getEnd(); }
        /// <summary>
        /// Excludes index 0, so None is valid but not active.
        /// </summary>
        public bool IsActive() { return (int)Begin < (int)_value && (int)_value < getEnd(); }
        public TestmodeParameterID(TestmodeParameterID.Def val) {
            _value = val;
        }
        public TestmodeParameterID(TestmodeParameterID val) {
            _value = val._value;
        }
        public void SetValue(int value){ _value= (TestmodeParameterID.Def)value;}
        public int GetValue(){ return (int)_value;}
        public void SetEnum( TestmodeParameterID.Def value){ _value= value;}
        public TestmodeParameterID.Def GetEnum(){ return _value;}
        /// <summary>
        /// Increments a copy with no bound. 17++ gives 18, which is past the last row when the
        /// table holds 18 records.
        /// </summary>
        public static TestmodeParameterID operator++(TestmodeParameterID v1){ v1.SetValue(v1.GetValue()+1);return v1; }
        public static TestmodeParameterID operator--(TestmodeParameterID v1){ v1.SetValue(v1.GetValue()-1);return v1; }
        /// <summary>
        /// Equality and ordering both compare the raw integers, including values outside the table.
        /// </summary>
        public static bool operator==( TestmodeParameterID v1, TestmodeParameterID v2){  return v1.GetValue()==v2.GetValue(); }
        public static bool operator!=( TestmodeParameterID v1, TestmodeParameterID v2){  return !(v1==v2); }
        public override bool Equals(System.Object obj){
            // A boxed int or Def never equals a boxed TestmodeParameterID, even with the same
            // number.
            if( obj == null || GetType() != obj.GetType() ){ return false;}
            TestmodeParameterID id = (TestmodeParameterID)obj; return this.GetValue() == id.GetValue();
        }
        public bool Equals( TestmodeParameterID id ){ return _value == id.GetEnum(); }
        /// <summary>
        /// The integer is used directly as the hash.
        /// </summary>
        public override int GetHashCode(){ return GetValue(); }
        public static bool operator <( TestmodeParameterID v1, TestmodeParameterID v2){ return v1.GetValue() < v2.GetValue();}
        public static bool operator >( TestmodeParameterID v1, TestmodeParameterID v2){ return v2 < v1;}
        public static bool operator <=( TestmodeParameterID v1, TestmodeParameterID v2){ return v1.GetValue() <= v2.GetValue();}
        public static bool operator >=( TestmodeParameterID v1, TestmodeParameterID v2){ return v2 <= v1;}
        public void Clamp(){
            // Negative values go to Begin (0), and values at or above the record count go to the
            // fixed member LedColorEx (17). For example, 30 becomes 17 and -2 becomes 0.
            if( (int)_value < (int)Begin ){ _value=Def.Begin;} if( (int)_value >= getEnd() ){ _value=Def.LedColorEx;} }
        public void SetClampValue(int value){ SetValue(value); Clamp();}
        /// <summary>
        /// Returns the clamped number and leaves _value unchanged, using the same bounds as Clamp.
        /// </summary>
        public int GetClampValue(){ int ret = (int)_value; if(ret<0){ret=0;}if( ret>=getEnd() ){ret=(int)Def.LedColorEx;} return ret; }
        /// <summary>
        /// Calls act once for each row index in ascending order. Nothing runs if the table is
        /// empty.
        /// </summary>
        public static void for_each(System.Action<TestmodeParameterID> act){ for( TestmodeParameterID.Def i = Begin; (int)i < getEnd(); i=(Def)((int)i+1) ){act((TestmodeParameterID)i);} }
        /// <summary>
        /// Position of the first row whose enumName matches exactly, or -1 (the same as Invalid)
        /// when none does.
        /// </summary>
        public static int FindID(string enumname) { return DB.Base.DBSingleton<DB.Base.TestmodeParameterData>.Instance.Records.FindIndex( x => x.enumName == enumname ); }
        public int IFindID(string enumname) { return FindID(enumname); }
        /// <summary>
        /// None and Begin share 0, the named parameters run from 0 to 17, End is one past them, and
        /// Invalid is -1.
        /// </summary>
        public enum Def {
            Begin = 0,
            None = 0,
            OffOn_Normal = 1,
            OffOn_CoinBlocker = 2,
            LedColor = 3,
            AdvertizeSound = 4,
            CloseSetting_Hour = 5,
            CloseSetting_Minutes = 6,
            YesNo_Normal = 7,
            CloseSetting_Change = 8,
            OutIn_Screen = 9,
            OnOff_Normal = 10,
            PurchaseLimit = 11,
            OffOn_Lock = 12,
            None_On_Off = 13,
            BAD_GOOD = 14,
            SateId = 15,
            OperationSetting = 16,
            LedColorEx = 17,
            End = 18,
            Invalid = -1,
        }
    }
}
