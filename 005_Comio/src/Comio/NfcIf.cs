/*
 * Acknowledgement codes: AckReport gives the kind of response telegram and AckStatus the receive
 * result. Both count up from one, with 0xFF as the invalid value.
 */
namespace Comio
{
    public enum AckReport
    {
        AckReport_Ok = 1,               /* 正常応答電文 */
        /// <summary>
        /// Implicitly numbered, so Busy is 2, CommandUnknown 3 and ParamError 4.
        /// </summary>
        AckReport_Busy,                 /* 正常応答電文/ビジー */
        AckReport_CommandUnknown,       /* 異常応答電文/コマンド未定義 */
        AckReport_ParamError,           /* 異常応答電文/パラメータ異常 */
        AckReport_Invalid = 0xFF
    }

    public enum AckStatus
    {
        AckStatus_Ok = 1,               /* 正常受信 */
        AckStatus_SumError,             /* SUM異常 */
        AckStatus_ParityError,          /* パリティエラー */
        AckStatus_FramingError,         /* フレーミングエラー */
        AckStatus_OverRunError,         /* オーバーランエラー */
        AckStatus_RecvBfOverFlow,       /* 受信バッファオーバーフロー */
        AckStatus_Invalid = 0xFF
    }
}
