namespace DRAVILOR
{
    /// <summary>
    /// These values come from API_GetStatus. Values 0-7 are working states. Every error has 0xf in
    /// the top nibble, so (status &amp; 0xf0000000) == 0xf0000000 catches any error, such as
    /// 0xf0000048.
    /// </summary>
    public static class StatusCode
    {
        //定数    値    説明
        public const uint STATUSCODE_IDLE = (0);         // 0x00000000    待機中         待機中          
        public const uint STATUSCODE_ACTIVE = (1);         // 0x00000001    動作中         動作中          
        public const uint STATUSCODE_BLOCKING_PROCCESS = (2);         // 0x00000002    動作中         動作中          
        public const uint STATUSCODE_REBOOT = (3);         // 0x00000003    再起動中        再起動中         
        public const uint STATUSCODE_CALIBRATION = (4);         // 0x00000004    動作中         動作中     

        /// <summary>
        /// Values 5-7 are still normal states, not errors. A poller waiting for IDLE has to keep
        /// waiting through them.
        /// </summary>
        public const uint STATUSCODE_PARAMETER_PROCESSING = (5);         // 0x00000005
        public const uint STATUSCODE_BOARD_CHECKING = (6);         // 0x00000006
        public const uint STATUSCODE_BOARD_CHECKEND = (7);         // 0x00000007

        /// <summary>
        /// ERR_SYSTEM and ERR_INIT share a description but are different codes, so compare by
        /// value.
        /// </summary>
        public const uint STATUSCODE_ERR_SYSTEM = (0xf0000001);   // 0xf0000001    STM32の初期化NG(システムエラー発生中)

        public const uint STATUSCODE_ERR_INPUT = (0xf0000002);   // 0xf0000002    カメラの電源ONでエラー発生中
        public const uint STATUSCODE_ERR_FAN = (0xf0000003);   // 0xf0000003    ファン故障発生中
        public const uint STATUSCODE_ERR_OTHER = (0xf0000004);   // 0xf0000004    チェックサム / 応答データコードエラー発生中

        public const uint STATUSCODE_ERR_INIT = (0xf00000f0);   // 0xf00000f0    STM32の初期化NG(システムエラー発生中)
        public const uint STATUSCODE_ERR_INIT_HEADER = (0xf00000f1);   // 0xf00000f1    STM32の初期化header失敗(システムエラー発生中)
        public const uint STATUSCODE_ERR_INIT_EEPROM = (0xf00000f2);   // 0xf00000f2    STM32の初期化eeprom失敗(システムエラー発生中)

        //eeprom関連   
        public const uint STATUSCODE_ERR_PARAM_LOAD = (0xf0000010);   //システムエラー

        /// <summary>
        /// The low byte of the memory errors follows the MemStatus numbering. 0x10 and 0x20 are
        /// parameter load and save, 0x48 matches MEMSTATUS_FLASH_CSUM_C and 0x50 is the DDR read,
        /// so the failed operation can be looked up there.
        /// </summary>
        public const uint STATUSCODE_ERR_PARAM_SAVE = (0xf0000020);   //システムエラー

        //下記はflash関連
        public const uint STATUSCODE_ERR_EEPROM_BLOCK_READ = (0xf0000030);   //システムエラー
        public const uint STATUSCODE_ERR_FLASH_BLOCK_READ = (0xf0000040);   //システムエラー

        public const uint STATUSCODE_ERR_FLASH_CHECKSUM   = (0xf0000048);   //システムエラー flashのチェックサムエラー
        public const uint STATUSCODE_ERR_DDR_BLOCK_READ = (0xf0000050);   //システムエラー

        public const uint STATUSCODE_ERR_EEPROM_BLOCK_WRITE_W = (0xf0000060);   //システムエラー
        public const uint STATUSCODE_ERR_EEPROM_BLOCK_WRITE_R = (0xf0000061);   //システムエラー
        public const uint STATUSCODE_ERR_EEPROM_BLOCK_WRITE_V = (0xf0000062);   //システムエラー
        public const uint STATUSCODE_ERR_EEPROM_BLOCK_WRITE_D= (0xf0000068);   //システムエラー

        public const uint STATUSCODE_ERR_FLASH_BLOCK_WRITE_W = (0xf0000070);   //システムエラー
        public const uint STATUSCODE_ERR_FLASH_BLOCK_WRITE_R = (0xf0000071);   //システムエラー
        public const uint STATUSCODE_ERR_FLASH_BLOCK_WRITE_V = (0xf0000072);   //システムエラー
        public const uint STATUSCODE_ERR_FLASH_BLOCK_WRITE_D = (0xf0000078);   //システムエラー

        
        
        //camera    
        public const uint STATUSCODE_ERR_CAMERA_SELECT = (0xf0000080);   //camera select
        /// <summary>
        /// Camera register and EEPROM errors sit at 0xa0-0xb1, calibration at 0xc1-0xc9, the board
        /// test at 0xd0 and init at 0xf0-0xf2. Only the low byte tells them apart.
        /// </summary>
        public const uint STATUSCODE_ERR_CAMERA_REG_READ = (0xf00000a0);   //camera reg read エラー
        public const uint STATUSCODE_ERR_CAMERA_REG_WRITE = (0xf00000a1);   //camera reg write エラー
        public const uint STATUSCODE_ERR_EEPROM_READ = (0xf00000b0);   //camera eeprom read エラー
        public const uint STATUSCODE_ERR_EEPROM_WRITE = (0xf00000b1);   //cameraeeprom write エラー

        
        //calibration  
        public const uint STATUSCODE_ERR_CALIBRATION_CAMERA = (0xf00000c1);   //calibration
        public const uint STATUSCODE_ERR_CALIBRATION_PARAM = (0xf00000c2);   //calibration param エラー（未使用）
        public const uint STATUSCODE_ERR_CALIBRATION_LED = (0xf00000c8);   //led バイオレットチャンネルのキャリブレーション値異常
        public const uint STATUSCODE_ERR_CALIBRATION_VIEW = (0xf00000c9);   //view キャリブレーションモードでカメライメージのしきい値をセット未完了。

        public const uint STATUSCODE_ERR_CHECK_BOARD = (0xf00000d0);   //基盤テストエラー

        public const uint STATUSCODE_ERR_TIMEOUT = (0xf0000100);   //システムエラー chip回り
    }
}
