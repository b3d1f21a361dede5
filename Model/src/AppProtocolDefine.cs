namespace Model
{
    /// <summary>
    /// Register values offered by the UartProtocolParameter value lists. The panel selects an
    /// entry by its index, so each list keeps the order of its text list.
    /// </summary>
    public static class AppProtocolDefine
    {
        /// <summary>
        /// Minimum dimming ratio in percent, shown as "1%" to "10%".
        /// </summary>
        public static class DimmingRatio
        {
            public const byte DIMMING_RATIO_1 = 1;
            public const byte DIMMING_RATIO_2 = 2;
            public const byte DIMMING_RATIO_3 = 3;
            public const byte DIMMING_RATIO_4 = 4;
            public const byte DIMMING_RATIO_5 = 5;
            public const byte DIMMING_RATIO_6 = 6;
            public const byte DIMMING_RATIO_7 = 7;
            public const byte DIMMING_RATIO_8 = 8;
            public const byte DIMMING_RATIO_9 = 9;
            public const byte DIMMING_RATIO_10 = 10;
        }

        /// <summary>
        /// Dimming mode register (0x0106); the LBR combo index is the value less one.
        /// </summary>
        public static class DimmingMode
        {
            public const ushort SINGLE_DIMMING = 0;
            public const ushort STATIC_WHITE = 1;
            public const ushort WARM_DIMMING = 2;
            public const ushort TUNABLE_WHITE = 3;
            public const ushort FLEX = 4;
            public const ushort DUAL_DIMMING = 5;
            public const ushort DT8_DIMMING = 6;
        }

        /// <summary>
        /// Dimming curve register (0x0109); 3 selects the customer curve.
        /// </summary>
        public static class DimmingCurve
        {
            public const ushort LOGARITHMIC = 0;
            public const ushort LINEAR = 1;
            public const ushort SQUARE = 2;
            public const ushort CUSTOMER = 3;
        }

        /// <summary>
        /// Output channel enable register (0x0107); the combo index is the value less one.
        /// </summary>
        public static class OutputChannelEnable
        {
            public const ushort ALL_TRUE = 1;
            public const ushort WARM_ONLY = 2;
            public const ushort COOL_ONLY = 3;
            public const ushort DALI_ALL_TRUE = 1;
            public const ushort DALI_CH1_ONLY = 2;
            public const ushort DALI_CH2_ONLY = 3;
        }

        /// <summary>
        /// CV/CC work mode register (0x0135): 0 constant voltage, 1 constant current.
        /// </summary>
        public static class CVCCWorkMode
        {
            public const ushort INDEPENDENT_CV = 0;
            public const ushort INDEPENDENT_CC = 1;
        }
    }

    /// <summary>
    /// Settable ranges of the A2B driver, which it does not report itself.
    /// </summary>
    public static class AppLimitValue
    {
        public const byte A2BMAXOTPVALUE = 255;                 // ℃
        public const byte A2BMINOTPVALUE = 0;
        public const ushort A2BMAXDIMVOLTAGEVALUE = 9500;       // mV
        public const ushort A2BMINDIMVOLTAGEVALUE = 0;
    }
}
