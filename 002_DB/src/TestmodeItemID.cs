/*
 * Wraps a Def enum number in a value type that points at one entry of
 * DBSingleton<TestmodeItemData>.Instance.Records by position. Static readonly fields repeat the
 * enum members, and implicit conversions move freely between Def, int and the wrapper. The lookup
 * properties read enumValue, enumName, name, eng, jpn and kind from Records[(int)_value] after
 * IsValid confirms the number lies below the record count. That count is read from the singleton
 * at each call, so the records must be loaded before IsValid, the lookups, Clamp, for_each or
 * FindID run. Equality, hashing and ordering all work on the plain integer.
 */
using System;
using DB.Base;

namespace DB
{
    //テストモードアイテム ( Testmode/Element )
    public struct TestmodeItemID : IEquatable<TestmodeItemID>
    {
        #region constant 

        /// <summary>
        /// Begin is 0, the first record position. for_each starts its loop there, and Clamp lifts
        /// anything below it back up to it.
        /// </summary>
        public readonly static Def Begin = Def.Begin;
        /// <summary>
        /// Exit is set from Def.Begin rather than Def.Exit. Both enum members are 0, so the field
        /// still equals Def.Exit and reads record 0, the same record as Begin.
        /// </summary>
        public readonly static Def Exit = Def.Begin;
        /// <summary>
        /// These fields are static readonly of type Def, not const, so they cannot be case labels
        /// in a switch; use the Def members there. Elsewhere each field converts to TestmodeItemID
        /// through the implicit Def operator, so id == TestmodeItemID.Space compares id's integer
        /// with 1.
        /// </summary>
        public readonly static Def Space = Def.Space;
        public readonly static Def Yes = Def.Yes;
        public readonly static Def No = Def.No;
        public readonly static Def Bookkeep = Def.Bookkeep;
        public readonly static Def HardwareStatus = Def.HardwareStatus;
        public readonly static Def InputTest = Def.InputTest;
        public readonly static Def OutputTest = Def.OutputTest;
        public readonly static Def GameAssignments = Def.GameAssignments;
        public readonly static Def GameSystemStatus = Def.GameSystemStatus;
        public readonly static Def HardwareTest = Def.HardwareTest;
        public readonly static Def AnalogInputAdjustment = Def.AnalogInputAdjustment;
        public readonly static Def AimeCardReaderTest = Def.AimeCardReaderTest;
        public readonly static Def VFDTest = Def.VFDTest;
        public readonly static Def EMoneyStatus = Def.EMoneyStatus;
        public readonly static Def NetworkTest = Def.NetworkTest;
        public readonly static Def AllNetAccountingStatus = Def.AllNetAccountingStatus;
        public readonly static Def CloseSetting = Def.CloseSetting;
        public readonly static Def BackupDataClear = Def.BackupDataClear;
        public readonly static Def HDDDataClear = Def.HDDDataClear;
        public readonly static Def SystemTestMode = Def.SystemTestMode;
        public readonly static Def PrinterTest = Def.PrinterTest;
        public readonly static Def FiledCameraTest = Def.FiledCameraTest;
        /// <summary>
        /// Each field's value is its enum number, which is also the record position the lookups
        /// read. Coin1 is 23, so new TestmodeItemID(TestmodeItemID.Coin1).name returns
        /// Records[23].name when at least 24 records are loaded.
        /// </summary>
        public readonly static Def Coin1 = Def.Coin1;
        public readonly static Def Coin2 = Def.Coin2;
        public readonly static Def TotalCoins = Def.TotalCoins;
        public readonly static Def EMoneyCoins = Def.EMoneyCoins;
        public readonly static Def CoinCredits = Def.CoinCredits;
        public readonly static Def ServiceCredits = Def.ServiceCredits;
        public readonly static Def EMoneyCredits = Def.EMoneyCredits;
        public readonly static Def TotalCredits = Def.TotalCredits;
        public readonly static Def TotalPlayNum = Def.TotalPlayNum;
        public readonly static Def AimePlayNum = Def.AimePlayNum;
        public readonly static Def GuestPlayNum = Def.GuestPlayNum;
        public readonly static Def TotalTime = Def.TotalTime;
        public readonly static Def TotalPlayTime = Def.TotalPlayTime;
        public readonly static Def Test = Def.Test;
        public readonly static Def Service = Def.Service;
        public readonly static Def Start = Def.Start;
        public readonly static Def Trigger = Def.Trigger;
        public readonly static Def Jump = Def.Jump;
        public readonly static Def Tape = Def.Tape;
        public readonly static Def Item = Def.Item;
        public readonly static Def StickX = Def.StickX;
        public readonly static Def StickY = Def.StickY;
        public readonly static Def ControllerX = Def.ControllerX;
        public readonly static Def ControllerY = Def.ControllerY;
        public readonly static Def ControllerRotation = Def.ControllerRotation;
        public readonly static Def ControllerScreenIn = Def.ControllerScreenIn;
        public readonly static Def Decide = Def.Decide;
        public readonly static Def Cancel = Def.Cancel;
        public readonly static Def ArrowL = Def.ArrowL;
        public readonly static Def ArrowR = Def.ArrowR;
        public readonly static Def Up = Def.Up;
        public readonly static Def Down = Def.Down;
        public readonly static Def Left = Def.Left;
        public readonly static Def Right = Def.Right;
        public readonly static Def CoinReception = Def.CoinReception;
        public readonly static Def StartLed = Def.StartLed;
        public readonly static Def AimeCardReaderLed = Def.AimeCardReaderLed;
        public readonly static Def AimeCardReaderTestComment = Def.AimeCardReaderTestComment;
        public readonly static Def AimeCardReaderTestStatus = Def.AimeCardReaderTestStatus;
        public readonly static Def AimeCardReaderTestCheckTime = Def.AimeCardReaderTestCheckTime;
        public readonly static Def VFDTestStatus = Def.VFDTestStatus;
        public readonly static Def VDFTestComment = Def.VDFTestComment;
        public readonly static Def TerminalActivate = Def.TerminalActivate;
        public readonly static Def TerminalDeactivate = Def.TerminalDeactivate;
        public readonly static Def TerminalID = Def.TerminalID;
        public readonly static Def Brand = Def.Brand;
        public readonly static Def DealResultComment = Def.DealResultComment;
        public readonly static Def DealTime = Def.DealTime;
        public readonly static Def DealResult = Def.DealResult;
        public readonly static Def DealNo = Def.DealNo;
        public readonly static Def DealCardNo = Def.DealCardNo;
        public readonly static Def DealBrand = Def.DealBrand;
        public readonly static Def DealAmount = Def.DealAmount;
        public readonly static Def DealBefore = Def.DealBefore;
        public readonly static Def DealAfter = Def.DealAfter;
        public readonly static Def ScheduleType = Def.ScheduleType;
        public readonly static Def DayHour = Def.DayHour;
        public readonly static Def DayMinutes = Def.DayMinutes;
        public readonly static Def ScheduleDefault = Def.ScheduleDefault;
        public readonly static Def SunHour = Def.SunHour;
        public readonly static Def MonHour = Def.MonHour;
        public readonly static Def TueHour = Def.TueHour;
        public readonly static Def WedHour = Def.WedHour;
        public readonly static Def ThuHour = Def.ThuHour;
        public readonly static Def FriHour = Def.FriHour;
        public readonly static Def SatHour = Def.SatHour;
        public readonly static Def WeekMinutes = Def.WeekMinutes;
        public readonly static Def IPAddress = Def.IPAddress;
        public readonly static Def Gateway = Def.Gateway;
        public readonly static Def DnsLan = Def.DnsLan;
        public readonly static Def HOPS = Def.HOPS;
        public readonly static Def LineType = Def.LineType;
        public readonly static Def AllNetAuth = Def.AllNetAuth;
        public readonly static Def AimeServer = Def.AimeServer;
        public readonly static Def EMoneyServer = Def.EMoneyServer;
        public readonly static Def AllNetSystemCaution = Def.AllNetSystemCaution;
        public readonly static Def AccountingMode = Def.AccountingMode;
        public readonly static Def AccountingStatus = Def.AccountingStatus;
        public readonly static Def AccountingPlayCountComment = Def.AccountingPlayCountComment;
        public readonly static Def AccountingPlayCount1 = Def.AccountingPlayCount1;
        public readonly static Def AccountingPlayCount2 = Def.AccountingPlayCount2;
        public readonly static Def AccountingPlayCount3 = Def.AccountingPlayCount3;
        public readonly static Def AccountingReportComment = Def.AccountingReportComment;
        public readonly static Def AccountingReport1 = Def.AccountingReport1;
        public readonly static Def AccountingReport2 = Def.AccountingReport2;
        public readonly static Def BackupDataClearComment = Def.BackupDataClearComment;
        public readonly static Def BackupDataClearDoneComment = Def.BackupDataClearDoneComment;
        public readonly static Def HDDDataClearComment = Def.HDDDataClearComment;
        public readonly static Def HDDDataClearDoneComment = Def.HDDDataClearDoneComment;
        public readonly static Def SystemTestModeComment = Def.SystemTestModeComment;
        public readonly static Def HWStatusAimeComment = Def.HWStatusAimeComment;
        public readonly static Def HWStatusAimeHardware = Def.HWStatusAimeHardware;
        public readonly static Def HWStatusAimeFirmware = Def.HWStatusAimeFirmware;
        public readonly static Def HWStatusControllerComment = Def.HWStatusControllerComment;
        public readonly static Def HWStatusControllerBoardNo = Def.HWStatusControllerBoardNo;
        public readonly static Def HWStatusControllerChipNo = Def.HWStatusControllerChipNo;
        public readonly static Def HWStatusControllerRev = Def.HWStatusControllerRev;
        public readonly static Def SystemStatusTitle = Def.SystemStatusTitle;
        public readonly static Def SystemStatusSoftwareTimestamp = Def.SystemStatusSoftwareTimestamp;
        public readonly static Def SystemStatusSoftwareVersion = Def.SystemStatusSoftwareVersion;
        public readonly static Def SystemStatusDataVersion = Def.SystemStatusDataVersion;
        public readonly static Def SystemStatusDatetime = Def.SystemStatusDatetime;
        public readonly static Def SystemStatusKeychipId = Def.SystemStatusKeychipId;
        public readonly static Def SystemStatusBoardId = Def.SystemStatusBoardId;
        public readonly static Def AdvertiseSound = Def.AdvertiseSound;
        public readonly static Def SatelliteId = Def.SatelliteId;
        public readonly static Def PurchaseLimit = Def.PurchaseLimit;
        public readonly static Def GameAssignmentsDefault = Def.GameAssignmentsDefault;
        /// <summary>
        /// The numbering has no gaps from 0 to 345, so Ten1 through TenEnter hold 131..142.
        /// Stepping with ++ from Ten1 visits them in declared order, with Ten0 (141) coming after
        /// TenC (140).
        /// </summary>
        public readonly static Def Ten1 = Def.Ten1;
        public readonly static Def Ten2 = Def.Ten2;
        public readonly static Def Ten3 = Def.Ten3;
        public readonly static Def Ten4 = Def.Ten4;
        public readonly static Def Ten5 = Def.Ten5;
        public readonly static Def Ten6 = Def.Ten6;
        public readonly static Def Ten7 = Def.Ten7;
        public readonly static Def Ten8 = Def.Ten8;
        public readonly static Def Ten9 = Def.Ten9;
        public readonly static Def TenC = Def.TenC;
        public readonly static Def Ten0 = Def.Ten0;
        public readonly static Def TenEnter = Def.TenEnter;
        public readonly static Def Sw1 = Def.Sw1;
        public readonly static Def Sw2 = Def.Sw2;
        public readonly static Def MenuBtn = Def.MenuBtn;
        public readonly static Def KeiryakuLockBtn = Def.KeiryakuLockBtn;
        public readonly static Def KeiryakuBtn = Def.KeiryakuBtn;
        public readonly static Def HouguBtn = Def.HouguBtn;
        public readonly static Def TrackX = Def.TrackX;
        public readonly static Def TrackY = Def.TrackY;
        public readonly static Def CardOutLed = Def.CardOutLed;
        public readonly static Def LockSensor = Def.LockSensor;
        public readonly static Def OpenSensor = Def.OpenSensor;
        public readonly static Def CardSensor = Def.CardSensor;
        public readonly static Def Outlet = Def.Outlet;
        public readonly static Def OutletTest = Def.OutletTest;
        public readonly static Def PrinterStatus = Def.PrinterStatus;
        public readonly static Def PrinteCameraStatus = Def.PrinteCameraStatus;
        public readonly static Def InkRibbonLevel = Def.InkRibbonLevel;
        public readonly static Def ColorRbibonCount = Def.ColorRbibonCount;
        public readonly static Def OptionRibbonCount = Def.OptionRibbonCount;
        public readonly static Def PrinterInfo = Def.PrinterInfo;
        public readonly static Def TestPrint = Def.TestPrint;
        public readonly static Def PrinterCameraTest = Def.PrinterCameraTest;
        public readonly static Def SelectConfirm = Def.SelectConfirm;
        public readonly static Def FprCalibrationPrepare = Def.FprCalibrationPrepare;
        public readonly static Def FprConnection = Def.FprConnection;
        public readonly static Def FprConnectionRety = Def.FprConnectionRety;
        public readonly static Def FprAutoParam = Def.FprAutoParam;
        public readonly static Def FprCardCheck = Def.FprCardCheck;
        public readonly static Def FprLedTest = Def.FprLedTest;
        public readonly static Def FprLedComment = Def.FprLedComment;
        public readonly static Def FprCalibStart = Def.FprCalibStart;
        public readonly static Def FprCalibBusy = Def.FprCalibBusy;
        public readonly static Def FprCalibBusyComment = Def.FprCalibBusyComment;
        public readonly static Def FprFirmUpdate = Def.FprFirmUpdate;
        public readonly static Def SchoolBtn = Def.SchoolBtn;
        public readonly static Def FprFieldTestComment = Def.FprFieldTestComment;
        public readonly static Def FprFiledTestStart = Def.FprFiledTestStart;
        public readonly static Def PrinterCleaningRemain = Def.PrinterCleaningRemain;
        public readonly static Def PrinterMacAdrs = Def.PrinterMacAdrs;
        public readonly static Def PrinterFirm_Main = Def.PrinterFirm_Main;
        public readonly static Def PrinterFirm_Config = Def.PrinterFirm_Config;
        public readonly static Def PrinterFirm_Table = Def.PrinterFirm_Table;
        public readonly static Def PrinterFirm_CRUnit = Def.PrinterFirm_CRUnit;
        public readonly static Def AllNetAuthForDownload = Def.AllNetAuthForDownload;
        public readonly static Def GameDataComment = Def.GameDataComment;
        public readonly static Def GameDataDownloadStatus = Def.GameDataDownloadStatus;
        public readonly static Def GameDataCurrentVersion = Def.GameDataCurrentVersion;
        public readonly static Def GameDataDownloadVersion = Def.GameDataDownloadVersion;
        public readonly static Def GameDataDownloadDateTime = Def.GameDataDownloadDateTime;
        public readonly static Def GameDataReleaseDateTime = Def.GameDataReleaseDateTime;
        public readonly static Def OptionDataComment = Def.OptionDataComment;
        public readonly static Def OptionDataDownloadStatus = Def.OptionDataDownloadStatus;
        public readonly static Def OptionDataDownloadDateTime = Def.OptionDataDownloadDateTime;
        public readonly static Def OptionDataReleaseDateTime = Def.OptionDataReleaseDateTime;
        public readonly static Def AllNetDownloadStatus = Def.AllNetDownloadStatus;
        public readonly static Def VolumeUp = Def.VolumeUp;
        public readonly static Def VolumeDown = Def.VolumeDown;
        public readonly static Def PrinterFirm_Update = Def.PrinterFirm_Update;
        public readonly static Def USB_ChargePort = Def.USB_ChargePort;
        public readonly static Def USB_ChargeStatus = Def.USB_ChargeStatus;
        public readonly static Def Sate_SideLed = Def.Sate_SideLed;
        public readonly static Def Printer_ErrorLog = Def.Printer_ErrorLog;
        public readonly static Def Printer_Recovery = Def.Printer_Recovery;
        public readonly static Def Printer_RePrint = Def.Printer_RePrint;
        public readonly static Def Priner_Cleaning = Def.Priner_Cleaning;
        public readonly static Def Printer_Transport = Def.Printer_Transport;
        public readonly static Def TestPrint_Message = Def.TestPrint_Message;
        public readonly static Def TestTransport_Message = Def.TestTransport_Message;
        public readonly static Def TestTransport_Start = Def.TestTransport_Start;
        public readonly static Def PrinterRecovery_ErrorList = Def.PrinterRecovery_ErrorList;
        public readonly static Def PrinterRecovery_Exec = Def.PrinterRecovery_Exec;
        public readonly static Def PrinterRecovery_Message = Def.PrinterRecovery_Message;
        public readonly static Def PrinterRecovery_Confirm = Def.PrinterRecovery_Confirm;
        public readonly static Def FirmStatus = Def.FirmStatus;
        public readonly static Def FirmVersionHeader = Def.FirmVersionHeader;
        public readonly static Def FirmUpdate = Def.FirmUpdate;
        public readonly static Def FirmLEDBoard = Def.FirmLEDBoard;
        public readonly static Def FirmUpdateStatus = Def.FirmUpdateStatus;
        public readonly static Def BattleRecordPurchaseNum = Def.BattleRecordPurchaseNum;
        public readonly static Def BattleRecordPurchaseCredits = Def.BattleRecordPurchaseCredits;
        public readonly static Def ItemTotalPurchaseNum = Def.ItemTotalPurchaseNum;
        public readonly static Def ItemTotalPurchaseCredits = Def.ItemTotalPurchaseCredits;
        public readonly static Def SystemVoicePurchaseNum = Def.SystemVoicePurchaseNum;
        public readonly static Def SystemVoicePurchaseCredits = Def.SystemVoicePurchaseCredits;
        public readonly static Def BattleBgmPurchaseNum = Def.BattleBgmPurchaseNum;
        public readonly static Def BattleBgmPurchaseCredits = Def.BattleBgmPurchaseCredits;
        public readonly static Def AveragePlayTime = Def.AveragePlayTime;
        public readonly static Def LongestPlayTime = Def.LongestPlayTime;
        public readonly static Def ShortestPlayTime = Def.ShortestPlayTime;
        public readonly static Def GameServer = Def.GameServer;
        public readonly static Def MatchingServer = Def.MatchingServer;
        public readonly static Def Yes_ClearDone = Def.Yes_ClearDone;
        public readonly static Def No_ClearCancel = Def.No_ClearCancel;
        public readonly static Def Yes_SetDefault = Def.Yes_SetDefault;
        public readonly static Def CloseSettingSetDefaultComment = Def.CloseSettingSetDefaultComment;
        public readonly static Def AccountingStatusErrorComment = Def.AccountingStatusErrorComment;
        public readonly static Def OperationSetting = Def.OperationSetting;
        public readonly static Def OperationSetting_Normal = Def.OperationSetting_Normal;
        public readonly static Def OperationSetting_ShopEvent = Def.OperationSetting_ShopEvent;
        public readonly static Def MatchingSatelliteComment = Def.MatchingSatelliteComment;
        public readonly static Def MatchingGroupComment = Def.MatchingGroupComment;
        /// <summary>
        /// Numbered sub-entries follow their parent directly: TornamentRule2 is 257, and
        /// TornamentRule2_1 and TornamentRule2_2 are 258 and 259. Comparisons with &lt; or &gt;
        /// therefore keep a parent before its sub-entries.
        /// </summary>
        public readonly static Def MatchingSatellite1 = Def.MatchingSatellite1;
        public readonly static Def MatchingSatellite2 = Def.MatchingSatellite2;
        public readonly static Def MatchingSatellite3 = Def.MatchingSatellite3;
        public readonly static Def MatchingSatellite4 = Def.MatchingSatellite4;
        public readonly static Def MatchingSatellite5 = Def.MatchingSatellite5;
        public readonly static Def MatchingSatellite6 = Def.MatchingSatellite6;
        public readonly static Def MatchingSatellite7 = Def.MatchingSatellite7;
        public readonly static Def MatchingSatellite8 = Def.MatchingSatellite8;
        public readonly static Def EventRuleSetting = Def.EventRuleSetting;
        public readonly static Def ShopEventSetDefault = Def.ShopEventSetDefault;
        public readonly static Def CheckSatelliteComment = Def.CheckSatelliteComment;
        public readonly static Def CheckMachingGroupComment = Def.CheckMachingGroupComment;
        public readonly static Def TornamentRule1 = Def.TornamentRule1;
        public readonly static Def TornamentRule2 = Def.TornamentRule2;
        public readonly static Def TornamentRule2_1 = Def.TornamentRule2_1;
        public readonly static Def TornamentRule2_2 = Def.TornamentRule2_2;
        public readonly static Def TornamentRule3 = Def.TornamentRule3;
        public readonly static Def TornamentRule4 = Def.TornamentRule4;
        public readonly static Def TornamentRule4_1 = Def.TornamentRule4_1;
        public readonly static Def TornamentRule4_2 = Def.TornamentRule4_2;
        public readonly static Def TornamentRule4_3 = Def.TornamentRule4_3;
        public readonly static Def TornamentRule5 = Def.TornamentRule5;
        public readonly static Def TornamentRule5_1 = Def.TornamentRule5_1;
        public readonly static Def TornamentRule5_2 = Def.TornamentRule5_2;
        public readonly static Def TornamentRule5_3 = Def.TornamentRule5_3;
        public readonly static Def TornamentRule6 = Def.TornamentRule6;
        public readonly static Def TornamentRule6_1 = Def.TornamentRule6_1;
        public readonly static Def TornamentRule6_2 = Def.TornamentRule6_2;
        public readonly static Def TornamentRule6_3 = Def.TornamentRule6_3;
        public readonly static Def CheckTornamentRuleComment = Def.CheckTornamentRuleComment;
        public readonly static Def NormalPlayCount = Def.NormalPlayCount;
        public readonly static Def GeneralBoostPlayCount = Def.GeneralBoostPlayCount;
        public readonly static Def EquipBoostPlayCount = Def.EquipBoostPlayCount;
        public readonly static Def RingLed = Def.RingLed;
        public readonly static Def MonitorLed_Left = Def.MonitorLed_Left;
        public readonly static Def MonitorLed_Right = Def.MonitorLed_Right;
        public readonly static Def TmlLed_Upper = Def.TmlLed_Upper;
        public readonly static Def TmlLed_Lower = Def.TmlLed_Lower;
        public readonly static Def SystemTest_Yes = Def.SystemTest_Yes;
        public readonly static Def SystemTest_No = Def.SystemTest_No;
        public readonly static Def WingLed_UpperLeft = Def.WingLed_UpperLeft;
        public readonly static Def WingLed_UpperRight = Def.WingLed_UpperRight;
        public readonly static Def WingLed_LowerLeft = Def.WingLed_LowerLeft;
        public readonly static Def WingLed_LowerRight = Def.WingLed_LowerRight;
        public readonly static Def PrintNum = Def.PrintNum;
        public readonly static Def NormalPlayCount_1st = Def.NormalPlayCount_1st;
        public readonly static Def GeneralPlayCount_1st = Def.GeneralPlayCount_1st;
        public readonly static Def EquipPlayCount_1st = Def.EquipPlayCount_1st;
        public readonly static Def NormalPlayCount_2nd = Def.NormalPlayCount_2nd;
        public readonly static Def GeneralPlayCount_2nd = Def.GeneralPlayCount_2nd;
        public readonly static Def EquipPlayCount_2nd = Def.EquipPlayCount_2nd;
        public readonly static Def NormalPlayCount_3rd = Def.NormalPlayCount_3rd;
        public readonly static Def GeneralPlayCount_3rd = Def.GeneralPlayCount_3rd;
        public readonly static Def EquipPlayCount_3rd = Def.EquipPlayCount_3rd;
        public readonly static Def Next = Def.Next;
        public readonly static Def Prev = Def.Prev;
        public readonly static Def Capture = Def.Capture;
        public readonly static Def TestTransport_Release = Def.TestTransport_Release;
        public readonly static Def Printer_LastMainte = Def.Printer_LastMainte;
        public readonly static Def Printer_FilterMainte = Def.Printer_FilterMainte;
        public readonly static Def Printer_UpdateLastMainteDate = Def.Printer_UpdateLastMainteDate;
        public readonly static Def Printer_UpdateFilterChangeDate = Def.Printer_UpdateFilterChangeDate;
        public readonly static Def Printer_UpdateLastMainteDateMsg = Def.Printer_UpdateLastMainteDateMsg;
        public readonly static Def Printer_UpdateFilterChangeMsg = Def.Printer_UpdateFilterChangeMsg;
        public readonly static Def Printer_UpToDate = Def.Printer_UpToDate;
        public readonly static Def Printer_MainteDone = Def.Printer_MainteDone;
        public readonly static Def Printer_FilterDone = Def.Printer_FilterDone;
        public readonly static Def Printer_UpdateYes = Def.Printer_UpdateYes;
        public readonly static Def PrintCount_Normal = Def.PrintCount_Normal;
        public readonly static Def PrintCount_SameShopRecover = Def.PrintCount_SameShopRecover;
        public readonly static Def PrintCount_OtherShopRecover = Def.PrintCount_OtherShopRecover;
        public readonly static Def PrintCount_Supoort = Def.PrintCount_Supoort;
        public readonly static Def PrintCount_Starter = Def.PrintCount_Starter;
        public readonly static Def PrintCount_Test = Def.PrintCount_Test;
        public readonly static Def PlayCount_Wide = Def.PlayCount_Wide;
        public readonly static Def PlayCount_Shop = Def.PlayCount_Shop;
        public readonly static Def PlayCount_Friend = Def.PlayCount_Friend;
        public readonly static Def PlayCount_Story = Def.PlayCount_Story;
        public readonly static Def PlayCount_Tutorial = Def.PlayCount_Tutorial;
        public readonly static Def PlayCount_ShopEvent = Def.PlayCount_ShopEvent;
        public readonly static Def CabinetLed = Def.CabinetLed;
        public readonly static Def PlayFiledCamera = Def.PlayFiledCamera;
        public readonly static Def StartCleaning = Def.StartCleaning;
        public readonly static Def ClearningConditionInfo = Def.ClearningConditionInfo;
        public readonly static Def CleaningSkip = Def.CleaningSkip;
        public readonly static Def SoldierPurchaseNum = Def.SoldierPurchaseNum;
        public readonly static Def SoldierPurchaseCredits = Def.SoldierPurchaseCredits;
        public readonly static Def TitlePurchaseNum = Def.TitlePurchaseNum;
        public readonly static Def TitlePurchaseCredits = Def.TitlePurchaseCredits;
        public readonly static Def AvatarPurchaseNum = Def.AvatarPurchaseNum;
        public readonly static Def AvatarPurchaseCredits = Def.AvatarPurchaseCredits;
        public readonly static Def FlagBasePurchaseNum = Def.FlagBasePurchaseNum;
        public readonly static Def FlagBasePurchaseCredits = Def.FlagBasePurchaseCredits;
        public readonly static Def FlagDecoPurchaseNum = Def.FlagDecoPurchaseNum;
        public readonly static Def FlagDecoPurchaseCredits = Def.FlagDecoPurchaseCredits;
        public readonly static Def ContinuMode = Def.ContinuMode;
        public readonly static Def VideoCaptureTest = Def.VideoCaptureTest;
        public readonly static Def RecordTest = Def.RecordTest;
        public readonly static Def UploadTest = Def.UploadTest;
        public readonly static Def Yes_Firmware = Def.Yes_Firmware;
        public readonly static Def Space_Exit = Def.Space_Exit;
        public readonly static Def StartCalibration = Def.StartCalibration;
        /// <summary>
        /// End carries 346, one past StartCalibration. None of the range checks in this struct read
        /// it; IsValid, IsActive, Clamp and for_each all use getEnd(), the loaded record count.
        /// </summary>
        public readonly static Def End = Def.End;
        /// <summary>
        /// Invalid is -1. IsValid is false for it, so the string lookups return an empty string and
        /// kind returns TestmodeItemTypeID's Invalid.
        /// </summary>
        public readonly static Def Invalid = Def.Invalid;

        #endregion constant 
        /// <summary>
        /// The lookup properties index Records directly by these numbers. The record order in the
        /// loaded data must therefore match this numbering: a member inserted or renumbered here
        /// without the matching record shift makes every later member read its neighbour's record.
        /// </summary>
        public enum Def
        {
            Begin = 0,
            /// <summary>
            /// Exit shares 0 with Begin, so a 0 cast back to Def equals both. Enum.ToString on such
            /// a value may print either name, so code that turns these values into text should not
            /// rely on which one appears.
            /// </summary>
            Exit = 0,
            Space = 1,
            Yes = 2,
            No = 3,
            Bookkeep = 4,
            HardwareStatus = 5,
            InputTest = 6,
            OutputTest = 7,
            GameAssignments = 8,
            GameSystemStatus = 9,
            HardwareTest = 10,
            AnalogInputAdjustment = 11,
            AimeCardReaderTest = 12,
            VFDTest = 13,
            EMoneyStatus = 14,
            NetworkTest = 15,
            AllNetAccountingStatus = 16,
            CloseSetting = 17,
            BackupDataClear = 18,
            HDDDataClear = 19,
            SystemTestMode = 20,
            PrinterTest = 21,
            FiledCameraTest = 22,
            Coin1 = 23,
            Coin2 = 24,
            TotalCoins = 25,
            EMoneyCoins = 26,
            CoinCredits = 27,
            ServiceCredits = 28,
            EMoneyCredits = 29,
            TotalCredits = 30,
            TotalPlayNum = 31,
            AimePlayNum = 32,
            GuestPlayNum = 33,
            TotalTime = 34,
            TotalPlayTime = 35,
            Test = 36,
            Service = 37,
            Start = 38,
            Trigger = 39,
            Jump = 40,
            Tape = 41,
            Item = 42,
            StickX = 43,
            StickY = 44,
            ControllerX = 45,
            ControllerY = 46,
            ControllerRotation = 47,
            ControllerScreenIn = 48,
            Decide = 49,
            Cancel = 50,
            ArrowL = 51,
            ArrowR = 52,
            Up = 53,
            Down = 54,
            Left = 55,
            Right = 56,
            CoinReception = 57,
            StartLed = 58,
            AimeCardReaderLed = 59,
            AimeCardReaderTestComment = 60,
            AimeCardReaderTestStatus = 61,
            AimeCardReaderTestCheckTime = 62,
            VFDTestStatus = 63,
            VDFTestComment = 64,
            TerminalActivate = 65,
            TerminalDeactivate = 66,
            TerminalID = 67,
            Brand = 68,
            DealResultComment = 69,
            DealTime = 70,
            DealResult = 71,
            DealNo = 72,
            DealCardNo = 73,
            DealBrand = 74,
            DealAmount = 75,
            DealBefore = 76,
            DealAfter = 77,
            ScheduleType = 78,
            DayHour = 79,
            DayMinutes = 80,
            ScheduleDefault = 81,
            SunHour = 82,
            MonHour = 83,
            TueHour = 84,
            WedHour = 85,
            ThuHour = 86,
            FriHour = 87,
            SatHour = 88,
            WeekMinutes = 89,
            IPAddress = 90,
            Gateway = 91,
            DnsLan = 92,
            HOPS = 93,
            LineType = 94,
            AllNetAuth = 95,
            AimeServer = 96,
            EMoneyServer = 97,
            AllNetSystemCaution = 98,
            AccountingMode = 99,
            AccountingStatus = 100,
            AccountingPlayCountComment = 101,
            AccountingPlayCount1 = 102,
            AccountingPlayCount2 = 103,
            AccountingPlayCount3 = 104,
            AccountingReportComment = 105,
            AccountingReport1 = 106,
            AccountingReport2 = 107,
            BackupDataClearComment = 108,
            BackupDataClearDoneComment = 109,
            HDDDataClearComment = 110,
            HDDDataClearDoneComment = 111,
            SystemTestModeComment = 112,
            HWStatusAimeComment = 113,
            HWStatusAimeHardware = 114,
            HWStatusAimeFirmware = 115,
            HWStatusControllerComment = 116,
            HWStatusControllerBoardNo = 117,
            HWStatusControllerChipNo = 118,
            HWStatusControllerRev = 119,
            SystemStatusTitle = 120,
            SystemStatusSoftwareTimestamp = 121,
            SystemStatusSoftwareVersion = 122,
            SystemStatusDataVersion = 123,
            SystemStatusDatetime = 124,
            SystemStatusKeychipId = 125,
            SystemStatusBoardId = 126,
            AdvertiseSound = 127,
            SatelliteId = 128,
            PurchaseLimit = 129,
            GameAssignmentsDefault = 130,
            Ten1 = 131,
            Ten2 = 132,
            Ten3 = 133,
            Ten4 = 134,
            Ten5 = 135,
            Ten6 = 136,
            Ten7 = 137,
            Ten8 = 138,
            Ten9 = 139,
            TenC = 140,
            Ten0 = 141,
            TenEnter = 142,
            Sw1 = 143,
            Sw2 = 144,
            MenuBtn = 145,
            KeiryakuLockBtn = 146,
            KeiryakuBtn = 147,
            HouguBtn = 148,
            TrackX = 149,
            TrackY = 150,
            CardOutLed = 151,
            LockSensor = 152,
            OpenSensor = 153,
            CardSensor = 154,
            Outlet = 155,
            OutletTest = 156,
            PrinterStatus = 157,
            PrinteCameraStatus = 158,
            InkRibbonLevel = 159,
            ColorRbibonCount = 160,
            OptionRibbonCount = 161,
            PrinterInfo = 162,
            TestPrint = 163,
            PrinterCameraTest = 164,
            SelectConfirm = 165,
            FprCalibrationPrepare = 166,
            FprConnection = 167,
            FprConnectionRety = 168,
            FprAutoParam = 169,
            FprCardCheck = 170,
            FprLedTest = 171,
            FprLedComment = 172,
            FprCalibStart = 173,
            FprCalibBusy = 174,
            FprCalibBusyComment = 175,
            FprFirmUpdate = 176,
            SchoolBtn = 177,
            FprFieldTestComment = 178,
            FprFiledTestStart = 179,
            PrinterCleaningRemain = 180,
            PrinterMacAdrs = 181,
            PrinterFirm_Main = 182,
            PrinterFirm_Config = 183,
            PrinterFirm_Table = 184,
            PrinterFirm_CRUnit = 185,
            AllNetAuthForDownload = 186,
            GameDataComment = 187,
            GameDataDownloadStatus = 188,
            GameDataCurrentVersion = 189,
            GameDataDownloadVersion = 190,
            GameDataDownloadDateTime = 191,
            GameDataReleaseDateTime = 192,
            OptionDataComment = 193,
            OptionDataDownloadStatus = 194,
            OptionDataDownloadDateTime = 195,
            OptionDataReleaseDateTime = 196,
            AllNetDownloadStatus = 197,
            VolumeUp = 198,
            VolumeDown = 199,
            PrinterFirm_Update = 200,
            USB_ChargePort = 201,
            USB_ChargeStatus = 202,
            Sate_SideLed = 203,
            Printer_ErrorLog = 204,
            Printer_Recovery = 205,
            Printer_RePrint = 206,
            Priner_Cleaning = 207,
            Printer_Transport = 208,
            TestPrint_Message = 209,
            TestTransport_Message = 210,
            TestTransport_Start = 211,
            PrinterRecovery_ErrorList = 212,
            PrinterRecovery_Exec = 213,
            PrinterRecovery_Message = 214,
            PrinterRecovery_Confirm = 215,
            FirmStatus = 216,
            FirmVersionHeader = 217,
            FirmUpdate = 218,
            FirmLEDBoard = 219,
            FirmUpdateStatus = 220,
            BattleRecordPurchaseNum = 221,
            BattleRecordPurchaseCredits = 222,
            ItemTotalPurchaseNum = 223,
            ItemTotalPurchaseCredits = 224,
            SystemVoicePurchaseNum = 225,
            SystemVoicePurchaseCredits = 226,
            BattleBgmPurchaseNum = 227,
            BattleBgmPurchaseCredits = 228,
            AveragePlayTime = 229,
            LongestPlayTime = 230,
            ShortestPlayTime = 231,
            GameServer = 232,
            MatchingServer = 233,
            Yes_ClearDone = 234,
            No_ClearCancel = 235,
            Yes_SetDefault = 236,
            CloseSettingSetDefaultComment = 237,
            AccountingStatusErrorComment = 238,
            OperationSetting = 239,
            OperationSetting_Normal = 240,
            OperationSetting_ShopEvent = 241,
            MatchingSatelliteComment = 242,
            MatchingGroupComment = 243,
            MatchingSatellite1 = 244,
            MatchingSatellite2 = 245,
            MatchingSatellite3 = 246,
            MatchingSatellite4 = 247,
            MatchingSatellite5 = 248,
            MatchingSatellite6 = 249,
            MatchingSatellite7 = 250,
            MatchingSatellite8 = 251,
            EventRuleSetting = 252,
            ShopEventSetDefault = 253,
            CheckSatelliteComment = 254,
            CheckMachingGroupComment = 255,
            TornamentRule1 = 256,
            TornamentRule2 = 257,
            TornamentRule2_1 = 258,
            TornamentRule2_2 = 259,
            TornamentRule3 = 260,
            TornamentRule4 = 261,
            TornamentRule4_1 = 262,
            TornamentRule4_2 = 263,
            TornamentRule4_3 = 264,
            TornamentRule5 = 265,
            TornamentRule5_1 = 266,
            TornamentRule5_2 = 267,
            TornamentRule5_3 = 268,
            TornamentRule6 = 269,
            TornamentRule6_1 = 270,
            TornamentRule6_2 = 271,
            TornamentRule6_3 = 272,
            CheckTornamentRuleComment = 273,
            NormalPlayCount = 274,
            GeneralBoostPlayCount = 275,
            EquipBoostPlayCount = 276,
            RingLed = 277,
            MonitorLed_Left = 278,
            MonitorLed_Right = 279,
            TmlLed_Upper = 280,
            TmlLed_Lower = 281,
            SystemTest_Yes = 282,
            SystemTest_No = 283,
            WingLed_UpperLeft = 284,
            WingLed_UpperRight = 285,
            WingLed_LowerLeft = 286,
            WingLed_LowerRight = 287,
            PrintNum = 288,
            NormalPlayCount_1st = 289,
            GeneralPlayCount_1st = 290,
            EquipPlayCount_1st = 291,
            NormalPlayCount_2nd = 292,
            GeneralPlayCount_2nd = 293,
            EquipPlayCount_2nd = 294,
            NormalPlayCount_3rd = 295,
            GeneralPlayCount_3rd = 296,
            EquipPlayCount_3rd = 297,
            Next = 298,
            Prev = 299,
            Capture = 300,
            TestTransport_Release = 301,
            Printer_LastMainte = 302,
            Printer_FilterMainte = 303,
            Printer_UpdateLastMainteDate = 304,
            Printer_UpdateFilterChangeDate = 305,
            Printer_UpdateLastMainteDateMsg = 306,
            Printer_UpdateFilterChangeMsg = 307,
            Printer_UpToDate = 308,
            Printer_MainteDone = 309,
            Printer_FilterDone = 310,
            Printer_UpdateYes = 311,
            PrintCount_Normal = 312,
            PrintCount_SameShopRecover = 313,
            PrintCount_OtherShopRecover = 314,
            PrintCount_Supoort = 315,
            PrintCount_Starter = 316,
            PrintCount_Test = 317,
            PlayCount_Wide = 318,
            PlayCount_Shop = 319,
            PlayCount_Friend = 320,
            PlayCount_Story = 321,
            PlayCount_Tutorial = 322,
            PlayCount_ShopEvent = 323,
            CabinetLed = 324,
            PlayFiledCamera = 325,
            StartCleaning = 326,
            ClearningConditionInfo = 327,
            CleaningSkip = 328,
            SoldierPurchaseNum = 329,
            SoldierPurchaseCredits = 330,
            TitlePurchaseNum = 331,
            TitlePurchaseCredits = 332,
            AvatarPurchaseNum = 333,
            AvatarPurchaseCredits = 334,
            FlagBasePurchaseNum = 335,
            FlagBasePurchaseCredits = 336,
            FlagDecoPurchaseNum = 337,
            FlagDecoPurchaseCredits = 338,
            ContinuMode = 339,
            VideoCaptureTest = 340,
            RecordTest = 341,
            UploadTest = 342,
            Yes_Firmware = 343,
            Space_Exit = 344,
            StartCalibration = 345,
            /// <summary>
            /// End has no initializer, so it takes one more than the previous member: 345 + 1 =
            /// 346.
            /// </summary>
            End,
            /// <summary>
            /// Invalid lies below Begin. Clamp lifts it to 0, GetClampValue reports 0, and ++ on it
            /// gives 0 as well.
            /// </summary>
            Invalid = -1,
        };
        /// <summary>
        /// _value is the only state. A default(TestmodeItemID), such as a fresh array slot or an
        /// unset field, holds 0 (Begin/Exit), not Invalid, so default instances pass IsValid
        /// whenever any record is loaded.
        /// </summary>
        private Def _value;

        /// <summary>
        /// Lets a Def, such as the static field TestmodeItemID.Yes, be passed or compared wherever
        /// a TestmodeItemID is expected.
        /// </summary>
        public static implicit operator TestmodeItemID(Def id) { return new TestmodeItemID(id); }
        /// <summary>
        /// Any int converts without a range check. For example, 999 becomes a wrapper holding
        /// (Def)999, which IsValid rejects unless more than 999 records are loaded.
        /// </summary>
        public static implicit operator TestmodeItemID(int id) { return new TestmodeItemID((Def)id); }
        /// <summary>
        /// Converting back to int yields the raw number through GetValue. That lets the wrapper
        /// serve directly as a list index or be compared with int results such as FindID's.
        /// </summary>
        public static implicit operator int(TestmodeItemID id) { return id.GetValue(); }

        //*****************************
        // masterDataの取り出し
        //*****************************
        public int enum_value
        {
            get {
                // Every lookup starts with this bounds test. It guards the Records indexer below,
                // which would otherwise be handed a negative or too-large position.
                if (IsValid())
                {
                    // The record at position _value describes this member. For example, Bookkeep
                    // (4) returns Records[4].enumValue.
                    return DBSingleton<TestmodeItemData>.Instance.Records[(int)_value].enumValue;
                }
                // Debug.Assert runs only in builds that define DEBUG. In other builds an
                // out-of-range number falls straight through to the 0 below.
                System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                // A caller cannot tell this fallback 0 from a stored enumValue of 0. Check IsValid
                // first when that difference matters.
                return 0;
            }
        }
        /// <summary>
        /// Call form of enum_value, with the same range test and the same 0 fallback.
        /// </summary>
        public int GetEnumValue()
        {
            return this.enum_value;
        }
        /// <summary>
        /// Returns the record's enumName, the field FindID searches. When names are unique,
        /// FindID(id.enum_name) gives back id's own number.
        /// </summary>
        public string enum_name
        {
            get {
                if (IsValid())
                {
                    // Same positional read as enum_value, taking the enumName field of the record
                    // instead.
                    return DBSingleton<TestmodeItemData>.Instance.Records[(int)_value].enumName;
                }
                System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                // Empty string is the fallback for an out-of-range number, returned after the
                // debug-only assertion.
                return "";
            }
        }
        /// <summary>
        /// Call form of enum_name, with the same range test and the same empty-string fallback.
        /// </summary>
        public string GetEnumName()
        {
            return this.enum_name;
        }
        /// <summary>
        /// Returns the record's name field, following the same check, read and fallback pattern as
        /// enum_name.
        /// </summary>
        public string name
        {
            get {
                if (IsValid())
                {
                    // For example, with records loaded, HardwareStatus (5) reads Records[5].name.
                    return DBSingleton<TestmodeItemData>.Instance.Records[(int)_value].name;
                }
                System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                return "";
            }
        }
        /// <summary>
        /// Call form of name.
        /// </summary>
        public string GetName()
        {
            return this.name;
        }
        /// <summary>
        /// Returns the record's eng field, with the same check, read and fallback pattern as name.
        /// </summary>
        public string eng
        {
            get {
                if (IsValid())
                {
                    // Reads the eng field of the same record that name and jpn read, so the three
                    // strings for one number always come from one entry.
                    return DBSingleton<TestmodeItemData>.Instance.Records[(int)_value].eng;
                }
                System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                return "";
            }
        }
        /// <summary>
        /// Call form of eng.
        /// </summary>
        public string GetEng()
        {
            return this.eng;
        }
        /// <summary>
        /// Returns the record's jpn field, with the same check, read and fallback pattern as eng.
        /// </summary>
        public string jpn
        {
            get {
                if (IsValid())
                {
                    // Reads the jpn field of the record at position _value.
                    return DBSingleton<TestmodeItemData>.Instance.Records[(int)_value].jpn;
                }
                System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                return "";
            }
        }
        /// <summary>
        /// Call form of jpn.
        /// </summary>
        public string GetJpn()
        {
            return this.jpn;
        }
        /// <summary>
        /// Converts the record's stored kind number into a TestmodeItemTypeID. This gives the
        /// caller a typed id rather than a bare number.
        /// </summary>
        public TestmodeItemTypeID kind
        {
            get {
                if (IsValid())
                {
                    // The kind number is cast to TestmodeItemTypeID.Def without checking that it
                    // is a defined member of that enum.
                    return new TestmodeItemTypeID((TestmodeItemTypeID.Def)DBSingleton<TestmodeItemData>.Instance.Records[(int)_value].kind);
                }
                // Unlike the string lookups, an out-of-range number here returns
                // TestmodeItemTypeID's Invalid with no debug assertion. Callers can test the
                // result instead of stopping on an assert.
                return new TestmodeItemTypeID(TestmodeItemTypeID.Def.Invalid);
            }
        }
        /// <summary>
        /// Call form of kind.
        /// </summary>
        public TestmodeItemTypeID GetKind()
        {
            return this.kind;
        }
        //*****************************
        // masterDataのコンテナ処理
        //*****************************
        public static int getEnd() { return DBSingleton<TestmodeItemData>.Instance.Records.Count; }
        /// <summary>
        /// getEnd() returns Records.Count, so with 346 records the valid range is 0..345. Count is
        /// read on every call, so the answer follows the list as it stands. Negative numbers,
        /// including Invalid, fail the first comparison.
        /// </summary>
        public bool IsValid()
        {
            // Both bounds are needed: the lower one catches Invalid and other negative casts, the
            // upper one catches End and anything past the loaded records.
            return (0 <= (int)_value && (int)_value < getEnd());
        }
        /// <summary>
        /// Same range as IsValid but excluding 0, so Begin/Exit counts as valid yet not active.
        /// With 346 records, 1..345 are active.
        /// </summary>
        public bool IsActive()
        {
            return (0 < (int)_value && (int)_value < getEnd());
        }
        //*****************************
		// テンプレート生成関数
		//*****************************
        public TestmodeItemID(Def val)
        {
            // Stores the number as given. No range check happens until IsValid, a lookup or Clamp
            // runs.
            this._value = val;
        }
        public TestmodeItemID(TestmodeItemID val)
        {
            // Copies only the number; the wrapper holds no reference to any record.
            this._value = val._value;
        }
        /// <summary>
        /// Casts any int into Def without a check. SetClampValue is the bounded alternative.
        /// </summary>
        public void SetValue(int value)
        {
            this._value = (Def)value;
        }
        /// <summary>
        /// Returns the raw number. ==, &lt;, GetHashCode and the int conversion all build on it.
        /// </summary>
        public int GetValue()
        {
            return (int)(this._value);
        }

        /// <summary>
        /// Typed setter; like SetValue it accepts any Def value, including Invalid and End.
        /// </summary>
        public void SetEnum(Def value)
        {
            this._value = value;
        }

        /// <summary>
        /// Returns the stored Def. The typed Equals overload compares against it.
        /// </summary>
        public Def GetEnum()
        {
            return this._value;
        }

        /// <summary>
        /// v1 arrives as a copy. The copy is incremented and returned, and C# assigns the result
        /// back to the variable, so id++ updates id. No bound is applied: StartCalibration (345)
        /// steps to 346 (End), and Invalid (-1) steps to 0.
        /// </summary>
        public static TestmodeItemID operator ++(TestmodeItemID v1)
        {
            // Goes through int so the step is plain integer arithmetic on the enum number.
            v1.SetValue(v1.GetValue() + 1);
            return v1;
        }
        /// <summary>
        /// Mirror of ++ with no lower bound: Begin (0) steps to -1, which is Invalid and fails
        /// IsValid.
        /// </summary>
        public static TestmodeItemID operator --(TestmodeItemID v1)
        {
            v1.SetValue(v1.GetValue() - 1);
            return v1;
        }
        /// <summary>
        /// Compares the integers. Because Def converts implicitly, id ==
        /// TestmodeItemID.HardwareStatus and id == Def.HardwareStatus are the same test against 5.
        /// </summary>
        public static bool operator ==(TestmodeItemID v1, TestmodeItemID v2)
        {
            return (v1.GetValue() == v2.GetValue());
        }
        /// <summary>
        /// Defined through == so the two operators cannot disagree.
        /// </summary>
        public static bool operator !=(TestmodeItemID v1, TestmodeItemID v2)
        {
            return !(v1 == v2);
        }
        /// <summary>
        /// Matches only a boxed TestmodeItemID. A boxed Def or int holding the same number gives
        /// false because GetType differs, even though == would return true after conversion.
        /// </summary>
        public override bool Equals(object obj)
        {
            bool result = false;
            // The null test comes first, so Equals(null) returns false before GetType is called on
            // obj.
            if (obj != null && this.GetType() == obj.GetType())
            {
                // The GetType test above guarantees this unboxing cast succeeds.
                TestmodeItemID clsData = (TestmodeItemID)obj;
                if (this.GetValue() == clsData.GetValue())
                {
                    result = true;
                }
            }
            return result;
        }
        /// <summary>
        /// Typed overload for IEquatable. It compares the stored Def values directly without boxing
        /// and agrees with == for every number.
        /// </summary>
        public bool Equals(TestmodeItemID id)
        {
            return this._value == id.GetEnum();
        }
        /// <summary>
        /// The hash is the number itself, so equal wrappers hash alike. Hash-based collections
        /// keyed by this type spread entries by Def number.
        /// </summary>
        public override int GetHashCode()
        {
            return this.GetValue();
        }
        /// <summary>
        /// Ordering follows Def numbers: Space (1) &lt; Yes (2), and Invalid (-1) sorts before
        /// every member.
        /// </summary>
        public static bool operator <(TestmodeItemID v1, TestmodeItemID v2)
        {
            return v1.GetValue() < v2.GetValue();
        }
        /// <summary>
        /// &gt; swaps the operands into &lt;, so the two operators always agree.
        /// </summary>
        public static bool operator >(TestmodeItemID v1, TestmodeItemID v2)
        {
            return v2 < v1;
        }
        /// <summary>
        /// Compares the raw integers, as &lt; does.
        /// </summary>
        public static bool operator <=(TestmodeItemID v1, TestmodeItemID v2)
        {
            return v1.GetValue() <= v2.GetValue();
        }
        /// <summary>
        /// &gt;= swaps the operands into &lt;=, so the two always agree.
        /// </summary>
        public static bool operator >=(TestmodeItemID v1, TestmodeItemID v2)
        {
            return v2 <= v1;
        }
        /// <summary>
        /// Pulls an out-of-range number back inside in place. Below 0 becomes Begin (0); at or
        /// above getEnd() becomes the fixed member StartCalibration (345), not a value computed
        /// from the count. With 346 records, 400 becomes 345 and -5 becomes 0.
        /// </summary>
        public void Clamp()
        {
            // Only negative numbers meet this test, since Begin is 0; Invalid is the usual case.
            if((int)_value < (int)Def.Begin)
            {
                _value = Def.Begin;
            }
            // getEnd() is read here rather than End, so the upper test follows the loaded record
            // count.
            if((int)_value >= getEnd())
            {
                // The replacement is a named member, so the result does not depend on how many
                // records exceed it.
                _value = Def.StartCalibration;
            }
        }
        /// <summary>
        /// Stores the raw number, then Clamp corrects it. Numbers from 0 to getEnd() - 1 pass
        /// through unchanged.
        /// </summary>
        public void SetClampValue(int value)
        {
            // SetValue runs first so Clamp sees the caller's number; the order matters because
            // Clamp only reads _value.
            SetValue(value);
            Clamp();
        }
        /// <summary>
        /// Applies the same bounds as Clamp to a local copy, leaving _value untouched. For example,
        /// Invalid (-1) reads as 0.
        /// </summary>
        public int GetClampValue()
        {
            int tmp = (int)_value;
            // Negative numbers, including Invalid, report as 0.
            if(tmp < 0){
                tmp = 0;
            }
            // 345 is the number of StartCalibration written as a literal, matching Clamp's upper
            // target. A number at or above the record count reports as 345.
            if(tmp >= getEnd()){
                tmp = 345;
            }
            return tmp;
        }
        /// <summary>
        /// Calls act once for each number from 0 up to getEnd() - 1, in ascending order. This
        /// includes 0 (Begin/Exit), which IsActive excludes. With zero records the body never runs.
        /// </summary>
        public static void for_each(System.Action<TestmodeItemID> act)
        {
            // This ++ is the enum's own increment on a Def local, not the struct's operator.
            // getEnd() is re-read on every pass, so the bound follows Records as it stands during
            // the loop.
            for(Def i = Def.Begin; (int)i < getEnd(); ++i){
                // The cast uses the implicit Def conversion, so each callback receives a fresh
                // wrapper it may change without affecting the loop.
                act((TestmodeItemID)i);
            }
        }
        /// <summary>
        /// Returns the position of the first record whose enumName equals the string exactly, using
        /// C#'s ordinal, case-sensitive string ==. That position is also the Def number. A miss
        /// yields -1 from FindIndex, the same number as Invalid, so the result can go through the
        /// int conversion and be checked with IsValid.
        /// </summary>
        public static int FindID(string enumname)
        {
            // FindIndex scans from the front, so with duplicate enumName entries the lowest
            // position wins.
            return DBSingleton<TestmodeItemData>.Instance.Records.FindIndex((x)=>{return (x.enumName == enumname);});
        }
        /// <summary>
        /// Instance form of FindID. It searches the records only and ignores this instance's own
        /// number.
        /// </summary>
        public int IFindID(string enumname){return FindID(enumname);}
	}
}
