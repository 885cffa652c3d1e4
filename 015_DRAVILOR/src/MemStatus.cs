/*
 * Names the values API_GetMemStatus reports while the firmware accesses EEPROM, flash or DDR
 * memory. The high hex digit groups the operation: 1 is parameter load, 2 is parameter save, 3 is
 * EEPROM block read, 4 is flash read and checksum, 5 is DDR read, 6 is EEPROM block write and 7 is
 * flash block write. The low digit marks the step within that operation.
 */
namespace DRAVILOR
{
    public static class MemStatus
    {                           // 内容						概要
        /// <summary>
        /// Zero is the only idle value defined here; every other constant names a step of some
        /// memory operation.
        /// </summary>
        public const uint MEMSTATUS_IDLE = (0x00);					// 待機状態(ビジーで無い状態)
        public const uint MEMSTATUS_PARAM_LOAD_R = (0x10);					// パラメータ読み取り要求
        public const uint MEMSTATUS_PARAM_LOAD_S = (0x11);					// パラメータ読み取り中
        public const uint MEMSTATUS_PARAM_SAVE_S = (0x20);					// パラメータ書き込み要求
        public const uint MEMSTATUS_PARAM_SAVE_W = (0x21);					// eeprom書き込み完了待ち
        public const uint MEMSTATUS_PARAM_SAVE_V = (0x22);					// パラメータ書き込みサイズ検証中
        public const uint MEMSTATUS_EEPROM_BLOCK_READ_R = (0x30);					// EEPROM4KBブロックを読み取る要求
        public const uint MEMSTATUS_EEPROM_BLOCK_READ_D = (0x31);					// EEPROM4KBブロックを読み取り中
        public const uint MEMSTATUS_FLASH_BLOCK_READ_R = (0x40);					// FLASH256KBブロックを読み取る要求
        public const uint MEMSTATUS_FLASH_BLOCK_READ_D = (0x41);					// FLASH256KBブロックを読み取り中
        /// <summary>
        /// The flash checksum steps use the low digits 8 and 9 (0x48 = 72, 0x49 = 73), which keeps
        /// them apart from the read steps 0x40 and 0x41.
        /// </summary>
        public const uint MEMSTATUS_FLASH_CSUM_C = (0x48);					// FLASH 256KBブロックのチェックサム計算中
        public const uint MEMSTATUS_FLASH_CSUM_D = (0x49);					// FLASH 256KBブロックチェックサム計算完了
        public const uint MEMSTATUS_DDR_BLOCK_READ_R = (0x50);					// DDR 256KBブロックを読み取る要求
        public const uint MEMSTATUS_DDR_BLOCK_READ_D = (0x51);					// DDR 256KBブロックを読み取り完了
        /// <summary>
        /// The write steps use 0x60-0x62 for EEPROM blocks and 0x70-0x72 for flash blocks. The
        /// extern notes for API_GetMemStatus give them in decimal, for example 0x61 = 97 and 0x71 =
        /// 113.
        /// </summary>
        public const uint MEMSTATUS_EEPROM_BLOCK_WRITE_D = (0x60);					// EEPROM4KBブロック書き込み完了
        public const uint MEMSTATUS_EEPROM_BLOCK_WRITE_W = (0x61);					// EEPROM4KBブロックを書き込み要求
        public const uint MEMSTATUS_EEPROM_BLOCK_WRITE_V = (0x62);					// EEPROM4KBブロックを書き込み完了
        public const uint MEMSTATUS_FLASH_BLOCK_WRITE_D = (0x70);					// FLASH 256KBブロックを書き込み完了
        public const uint MEMSTATUS_FLASH_BLOCK_WRITE_W = (0x71);					// FLASH 256KBブロックを書き込み要求
        public const uint MEMSTATUS_FLASH_BLOCK_WRITE_V = (0x72);					// FLASH 256KBブロックを書き込み完了
    }
}
