using Model;

namespace SolteVio
{
    /// <summary>
    /// Parameter tabs of VoltageDimmingPanel.
    /// </summary>
    public enum TablePanelType
    {
        WINLINE_0_10V,
        WINLINE_DMX,
        LBR,
        G2,
        BLX,
        DMX,
        DIP_SWITCH,
        A2_B,
        CV_CC
    }

    /// <summary>
    /// Temperature protection rows shown on the MAC page.
    /// </summary>
    public enum LBRMACTemperatureControlShowType
    {
        SHOW_NTC,
        SHOW_OTP,
        SHOW_OTP_NTC
    }

    /// <summary>
    /// MAC series models (DriverTypeInfo of LedSeries 0x22).
    /// </summary>
    public enum LBRDriverType : byte
    {
        HT_150MD = Common.MAC_SERIES_1CH_3INT,
        HT_200MD = Common.MAC_SERIES_1CH_4INT,
        HT_300MD = Common.MAC_SERIES_1CH_3INT_OTP,
        HT_200RDW = Common.MAC_SERIES_2CH_NO_INT_CCT_CHANGE_DIMMER,
        IND_965_GF_2CH = Common.MAC_SERIES_2CH_4INT_4CCT,
        ON_SEMI = Common.NON_ISOLATED_1CH_3INT_OTP_NTC,
        IND_965_GF = Common.MAC_SERIES_1CH_5INT,
        IND_966_GF = Common.MAC_SERIES_1CH_3INT_DIM_VOL_LOGIC,
        IND_966_GF_2CH = Common.MAC_SERIES_2CH_3INT_3CCT
    }

    /// <summary>
    /// CV/CC models (DriverTypeInfo of LedSeries 0x25).
    /// </summary>
    public enum DriverTypeDefine : byte
    {
        V1 = Common.CV_CC_SERIES_1CH_CV_CC_OPTIONAL,
        V2 = 2
    }

    public enum DimmingToOffDefine : byte
    {
        Disable = 0
    }
}
