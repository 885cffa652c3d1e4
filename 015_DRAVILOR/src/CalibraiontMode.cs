/*
 * Holds the calibration-mode numbers passed as the int argument of API_Calibration and
 * API_GetCalibrationResult. The values are the same as those in NativeMethods.CALIBRATIONMODE but
 * can be used without an enum cast. Bits 7, 5 and 4 select the family, and the low four bits
 * select a variant within it.
 */
namespace DRAVILOR
{
    public static class CalibraiontMode
    {
        public const int CALIBRATIONMODE_END = 0x00;
        public const int CALIBRATIONMODE_CAMERA = (1 << 4);
        public const int CALIBRATIONMODE_PARAM = (1 << 5);
        /// <summary>
        /// LED modes set bit 7 and add a variant number: 3x3 is 0x80 | 1 = 129, and 5x5 is 0x83 =
        /// 131.
        /// </summary>
        public const int CALIBRATIONMODE_LED_DEFAULT = (1 << 7);
        public const int CALIBRATIONMODE_LED_3x3 = (CALIBRATIONMODE_LED_DEFAULT | 1);
        public const int CALIBRATIONMODE_LED_4x4 = (CALIBRATIONMODE_LED_DEFAULT | 2);
        public const int CALIBRATIONMODE_LED_5x5 = (CALIBRATIONMODE_LED_DEFAULT | 3);
        /// <summary>
        /// View modes set both bit 7 and bit 4 (0x90 = 144), so testing bit 7 alone cannot separate
        /// them from LED modes. The variants run up to VIEW_HALF_1 = 0x9F = 159, and variant 7 is
        /// not used.
        /// </summary>
        public const int CALIBRATIONMODE_VIEW_CARD_8 = ((1 << 7) | (1 << 4));
        public const int CALIBRATIONMODE_VIEW_CARD_4 = (CALIBRATIONMODE_VIEW_CARD_8 | 1);
        public const int CALIBRATIONMODE_VIEW_CARD_1 = (CALIBRATIONMODE_VIEW_CARD_8 | 2);
        public const int CALIBRATIONMODE_VIEW_ADJ_8 = (CALIBRATIONMODE_VIEW_CARD_8 | 3);
        public const int CALIBRATIONMODE_VIEW_ALL_8 = (CALIBRATIONMODE_VIEW_CARD_8 | 4);
        public const int CALIBRATIONMODE_VIEW_ALL_4 = (CALIBRATIONMODE_VIEW_CARD_8 | 5);
        public const int CALIBRATIONMODE_VIEW_ALL_1 = (CALIBRATIONMODE_VIEW_CARD_8 | 6);
        public const int CALIBRATIONMODE_VIEW_DEBUG_1 = (CALIBRATIONMODE_VIEW_CARD_8 | 8);
        public const int CALIBRATIONMODE_VIEW_DEBUG_2 = (CALIBRATIONMODE_VIEW_CARD_8 | 9);
        public const int CALIBRATIONMODE_VIEW_DEBUG_3 = (CALIBRATIONMODE_VIEW_CARD_8 | 10);
        public const int CALIBRATIONMODE_VIEW_DEBUG_4 = (CALIBRATIONMODE_VIEW_CARD_8 | 11);
        public const int CALIBRATIONMODE_VIEW_HALF_8 = (CALIBRATIONMODE_VIEW_CARD_8 | 12);
        public const int CALIBRATIONMODE_VIEW_QTR_8 = (CALIBRATIONMODE_VIEW_CARD_8 | 13);
        public const int CALIBRATIONMODE_VIEW_ETH_8 = (CALIBRATIONMODE_VIEW_CARD_8 | 14);
        public const int CALIBRATIONMODE_VIEW_HALF_1 = (CALIBRATIONMODE_VIEW_CARD_8 | 15);
    }
}
