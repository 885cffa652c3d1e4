/*
 * Wraps the native code-reader library in one disposable object that owns a device handle. Connect
 * stores the pointer returned by the native connect, the other device calls pass that stored
 * handle to the matching extern in NativeMethods, and API_Close or disposal releases it and sets
 * it back to zero. CardInfo and CardByteData are the records the card-info call fills, and
 * CardByteData splits each 32-bit value into bit fields. Defining Y3_DEBUG here keeps the
 * CheckHandle calls in this file, so the methods that call it log a warning when there is no open
 * connection.
 */
#define Y3_DEBUG

using System;
using System.Runtime.InteropServices;
using System.Collections.Specialized;
using System.Diagnostics;
using UnityEngine;
using Debug = UnityEngine.Debug;

namespace DRAVILOR
{
    /// <summary>
    /// Sequential layout with Pack = 1 makes each instance exactly the 4 bytes of Data, because
    /// static Section fields take no instance space. Each character slot in CardInfo therefore
    /// marshals as one 32-bit value.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct CardByteData
    {
        public UInt32 Data;

        /// <summary>
        /// Returns the lowest section of Data. _secId was created with a maximum of 4, which needs
        /// 3 bits, so the result is Data &amp; 0x7; for example, Data = 13 (binary 1101) gives 5.
        /// </summary>
        public byte GetTitleCode()
        {
            BitVector32 bits = new BitVector32((int)Data);
            return (byte)bits[_secId];
        }

        /// <summary>
        /// Each section is chained after the one before it, so the offsets add up: the id uses bits
        /// 0-2, the check field uses bits 3-6 (a maximum of 8 needs 4 bits), the code type uses
        /// bits 7-8, mirror uses bit 9 and reserve uses bits 10-14 (a maximum of 16 needs 5 bits).
        /// Each initializer reads the field above it, so the declaration order must stay as it is.
        /// </summary>
        public static readonly BitVector32.Section _secId = BitVector32.CreateSection(4);
        public static readonly BitVector32.Section _secCheckBit = BitVector32.CreateSection(8, _secId);
        public static readonly BitVector32.Section _secCodeType = BitVector32.CreateSection(3, _secCheckBit);
        public static readonly BitVector32.Section _secMirror = BitVector32.CreateSection(1, _secCodeType);
        public static readonly BitVector32.Section _secReserve = BitVector32.CreateSection(16, _secMirror);
    }

    /// <summary>
    /// The native card-info call fills this struct in bulk, so its field order and types define the
    /// unmanaged layout. That layout is three floats, two enums marshalled as 4-byte ints, a uint,
    /// an int and six 4-byte character slots, which makes 52 bytes with no padding.
    /// </summary>
    public struct CardInfo
    {
        // x座標.
        public float fX;
        // y座標.
        public float fY;
        // t角度 (-PI/2～PI/2).
        public float fAngle;

        // カードタイプ. 印刷レイアウトの規格に依存します。
        public Type eCardType;
        // カードステータス(判定結果).
        public Status eCardStatus;
        // カードのID
        public uint uID;

        //文字数 0～6.
        public int nNumChars;

        // データ.
        public CardByteData ubChar0;
        public CardByteData ubChar1;
        public CardByteData ubChar2;
        public CardByteData ubChar3;
        public CardByteData ubChar4;
        public CardByteData ubChar5;
        /// <summary>
        /// Boxes the struct and copies it. Every field is a value type, so the result is the same
        /// as a plain assignment.
        /// </summary>
        public CardInfo Clone()
        {
            return (CardInfo)this.MemberwiseClone();
        }

        // カード判定.
        // Validity of the decode result
        public enum Status
        {
            INVALID = 0,    // 判定結果: 無効.		Invalid.
            VALID = 1,      // 判定結果: 有効.		Valid.
            INFERENCE = 2,  // 判定結果: 推定.		Inferential.
            MARKER = 3,     // 判定結果: マーカーのみ.	The findings are marker only.
        }

        /// <summary>
        /// The values run 0-7 by implicit increment, so TYPE7 is 7. Marshalling copies the raw int
        /// straight into the enum, so a number outside this range is kept rather than rejected.
        /// </summary>
        public enum Type
        {
            TYPE0 = 0,  // IDのみ.	ID only.
            TYPE1,      // 1文字列.	1 characters.
            TYPE2,      // 6文字列.	6 characters.
            TYPE3,      // 最大3文字列 (1文字列 + 1 IDの組み合わせ).	3 strings max = 1 character + 1IDの combination.
            TYPE4,      // 最大4文字列 (1文字列 + 2 IDの組み合わせ).	4 strings max = 1 character + 2IDの combination.
            TYPE5,      // 最大5文字列 (2文字列 + 1 IDの組み合わせ).	5 strings max = 2 characters + 1IDの combination.
            TYPE6,      // 6文字列を、3-3, 4-2, 2-4の組み合わせで解析.	6 characters analyze combination of 3-3, 4-2, 2-4.
            TYPE7       // 1 ～ 6文字列.									1 ～ 6 characters.
        }
    }

    public class Accessor : IDisposable
    {
        private bool _disposed = false;

        /// <summary>
        /// Zero means no connection is open. Connect sets this field, API_Close and ClearHandle
        /// reset it, and IsHandleEnable tests it.
        /// </summary>
        public IntPtr _handle = IntPtr.Zero;

        public bool IsHandleEnable
        {
            get { return (_handle != IntPtr.Zero); }
        }

        /// <summary>
        /// The _disposed flag makes this body run at most once. The explicit path and the finalizer
        /// path both close the native handle, because the disposing branch has nothing of its own
        /// to release.
        /// </summary>
        private void Dispose(bool disposing)
        {
            if(!this._disposed)
            {
                if(disposing)
                {

                }
                Debug.Log("DRAVILOR Dispose Begin");
                API_Close();
                Debug.Log("DRAVILOR Dispose End");
                _disposed = true;
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Runs on the finalizer thread when Dispose was never called, so the native connection
        /// still gets closed, but at a time the GC chooses.
        /// </summary>
        ~Accessor()
        {
            Dispose(false);
        }

        /// <summary>
        /// Zeroes the handle without calling the native close, so a later API_Close or Dispose
        /// finds zero and closes nothing.
        /// </summary>
        public void ClearHandle()
        {
            CheckHandle();
            _handle = IntPtr.Zero;
        }

        /// <summary>
        /// Y3のデバイスへ接続ます。
        /// </summary>
        /// <param name="portName">VCOMのフルポート名 "COM3"等</param>
        /// <returns></returns>
        public bool Connect(string portName)
        {
            // If the native connect returns zero, _handle stays zero and Connect returns false.
            _handle = NativeMethods.API_Connect(portName);
            return IsHandleEnable;
        }

        public float API_DLLVersion()
        {
            return NativeMethods.API_DLLVersion();
        }

        /// <summary>
        /// エラーステータスの取得
        /// コードリーダーが直前の処理で発生したエラーステータスを返す。
        /// 正常な場合はエラーが存在しない事を表す値を返す。
        /// 引数
        ///	hDevice デバイスへのポインタ
        /// 戻り値
        /// エラーステータス
        /// </summary>
        /// <returns></returns>
        public uint API_GetLastError()
        {
            // This call skips CheckHandle, so a zero handle reaches the native side without a
            // warning being logged.
            return NativeMethods.API_GetLastError(_handle);
        }

        /// <summary>
        /// Calls to this method are compiled only where Y3_DEBUG is defined at the call site, which
        /// the #define at the top of this file provides. It only logs, so the native call that
        /// follows still runs with a zero handle. CallerMemberName supplies the caller's name, for
        /// example "API_Start".
        /// </summary>
        [Conditional("Y3_DEBUG")]
        private void CheckHandle([System.Runtime.CompilerServices.CallerMemberName]string memberName = "")
        {
            if (_handle == IntPtr.Zero)
            {
                Debug.Log("Warning Handle is Zero : " + memberName);
            }
        }

        /// <summary>
        /// Takes no device handle. It converts an error number, such as one from API_GetLastError,
        /// into text written to szMessage, and numBytes gives that buffer's capacity.
        /// </summary>
        public uint API_GetErrorMessage(uint errNo, [Out] byte[] szMessage, int numBytes)
        {
            return NativeMethods.API_GetErrorMessage(errNo, szMessage, numBytes);
        }

        /// <summary>
        /// Y3のデバイスへの接続を閉じます。
        /// </summary>
        /// <returns></returns>
        public int API_Close()
        {
            // Returns 0 without a native call when no connection is open. Zeroing the handle after
            // closing makes repeated Close and Dispose calls do nothing.
            int ret = 0;
            if (_handle != IntPtr.Zero)
            {
                ret = NativeMethods.API_Close(_handle);
                _handle = IntPtr.Zero;
            }
            return ret;
        }

        /// <summary>
        /// リーダーの画像入力、解析動作を開始または再開させる。
        /// 戻り値
        /// エラーステータス
        /// </summary>
        public int API_Start()
        {
            CheckHandle();
            return NativeMethods.API_Start(_handle);
        }

       

        /// <summary>
        /// リーダーの画像入力、解析動作を停止させる。
        /// 戻り値
        /// エラーステータス
        /// </summary>
        /// <param name="hDevice"></param>
        /// <returns></returns>
        public int API_Stop(IntPtr hDevice)
        {
            CheckHandle();

            return NativeMethods.API_Stop(_handle);
        }

        public float API_GetFirmVersion()
        {
            CheckHandle();

            return NativeMethods.API_GetFirmVersion(_handle);
        }

        public uint API_GetFirmName()
        {
            CheckHandle();

            return NativeMethods.API_GetFirmName(_handle);
        }

        public uint API_GetTargetCode()
        {
            CheckHandle();

            return NativeMethods.API_GetTargetCode(_handle);
        }

        public uint API_GetStatus()
        {
            CheckHandle();

            return NativeMethods.API_GetStatus(_handle);
        }

        public uint API_GetCounter()
        {
            CheckHandle();

            return NativeMethods.API_GetCounter(_handle);
        }

        public int API_ClearError()
        {
            CheckHandle();

            return NativeMethods.API_ClearError(_handle);
        }

        public int API_Reset(bool isHardReset)
        {
            CheckHandle();

            return NativeMethods.API_Reset(_handle, isHardReset);
        }
        /// <summary>
        /// The native side writes into pCardInfo through the [Out] marshalling on the extern. Per
        /// the extern's notes, it returns the number of cards it stored.
        /// </summary>
        public int API_GetCardInfo(int numCards, CardInfo[] pCardInfo)
        {
            CheckHandle();

            return NativeMethods.API_GetCardInfo(_handle, numCards, pCardInfo);
        }

        /// <summary>
        /// Needs no device. The returned byte size of the native card struct can be compared with
        /// CardInfo's 52-byte managed layout.
        /// </summary>
        public int API_GetCardInfoCharSize()
        {
            return NativeMethods.API_GetCardInfoCharSize();
        }

        /// <summary>
        /// Per the extern's notes, the device drops and re-enumerates on USB after the flash write,
        /// so Connect must be called again afterwards.
        /// </summary>
        public int API_FirmwareUpdate(uint address, uint size, byte[] buffer)
        {
            CheckHandle();

            return NativeMethods.API_FirmwareUpdate(_handle, address, size, buffer);
        }

        public int API_Calibration(int calib)
        {
            CheckHandle();

            return NativeMethods.API_Calibration(_handle, calib);
        }

        /// <summary>
        /// The extern's notes require result to hold at least three 32-bit entries. The calib
        /// argument selects which mode's results are read, for example
        /// CalibraiontMode.CALIBRATIONMODE_LED_3x3.
        /// </summary>
        public int API_GetCalibrationResult(int calib, uint[] result)
        {
            CheckHandle();

            return NativeMethods.API_GetCalibrationResult(_handle, calib, result);
        }

        public uint API_GetProcTime()
        {
            CheckHandle();

            return NativeMethods.API_GetProcTime(_handle);
        }

        public uint API_GetMemStatus()
        {
            CheckHandle();

            return NativeMethods.API_GetMemStatus(_handle);
        }

        public uint API_GetMemCounter()
        {
            CheckHandle();

            return NativeMethods.API_GetMemCounter(_handle);
        }

        /// <summary>
        /// uParam is a parameter number such as ParamNumber.PARAM_NO_CARDMODE, and pParam carries
        /// the value words. API_GetParameter below reads values back through an array of the same
        /// shape.
        /// </summary>
        public int API_SetParameter(uint uParam, uint[] pParam)
        {
            CheckHandle();

            return NativeMethods.API_SetParameter(_handle, uParam, pParam);
        }

        public int API_GetParameter(uint uParam, uint[] pParam)
        {
            CheckHandle();

            return NativeMethods.API_GetParameter(_handle, uParam, pParam);
        }
    }

}
