/*
 * Lays out the G2 middle-up area of the voltage dimming panel for the driver type held in
 * uartProtocolParameter.DriverTypeInfo. For each type it first calls the matching UpdateG2 helpers
 * to fill the row controls. It then stacks the chosen rows in one column, placing each row a fixed
 * pitch below the row before it. It also sets which optional rows are visible and moves
 * tlpG2PrintInfo into one of the two device-info group boxes. The pitch is read from the current
 * positions of two adjacent level-current rows, so those rows must already be placed when this
 * runs; any unlisted type falls to a default layout that calls no update helper.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SolteVio
{
    public partial class VoltageDimmingPanel : DeviceInfoPanelControl
    {
        // Shows or hides the related panels according to the driver type.
        private void UpdateG2MiddleUpPanel()
        {
            // addY is the row pitch: the Y gap between two adjacent level-current rows, measured
            // again in each branch from the pair that branch uses. Every later row is placed at
            // the previous row's Y plus addY, and every branch, the default included, assigns it
            // before use.
            int addY = 0;
            // The branch is chosen only by DriverTypeInfo; the checks inside a branch read other
            // fields of uartProtocolParameter, such as G2DimmingCurve and the minimum dimming
            // ratio and its limits.
            switch (uartProtocolParameter.DriverTypeInfo)
            {
                case 1:
                    UpdateG2LevelCurrent();
                    UpdateG2MinDimmingRatio();
                    UpdateG2DimmingToOff();
                    UpdateG2PrintInfo();
                    // Example: with Level2 at Y=60 and Level3 at Y=90, addY is 30. With a curve
                    // row, the curve lands at 120, the minimum ratio at 150, dimming-to-off at 180
                    // and print info at 210; without one, the minimum ratio moves up to 120 and
                    // the rest follow 30 apart.
                    addY = tlpG2Level3Current.Location.Y - tlpG2Level2Current.Location.Y;
                    // In WinForms, adding tlpG2PrintInfo to grbG2DeviceInfo1 takes it out of any
                    // other parent, and its Location is then read relative to this group box; case
                    // 7 and cases 15 to 17 may have left it in grbG2DeviceInfo2.
                    grbG2DeviceInfo1.Controls.Add(tlpG2PrintInfo);
                    // The curve row is inserted only when G2DimmingCurve is not 0xFF; otherwise
                    // the minimum ratio row takes its slot and every row below moves up one pitch.
                    if (uartProtocolParameter.G2DimmingCurve != 0xFF)
                    {
                        // Each Location is built from the one assigned just before, so these
                        // assignments must keep this order; swapping two of them would place a row
                        // from a stale coordinate.
                        tlpG2DimmingCurve.Location = new Point(tlpG2Level3Current.Location.X, tlpG2Level3Current.Location.Y + addY);
                        tlpG2MinDimmingRatio.Location = new Point(tlpG2DimmingCurve.Location.X, tlpG2DimmingCurve.Location.Y + addY);
                        tlpG2DimmingCurve.Visible = true;
                        // Curve details are filled only in the branch where the curve row is
                        // shown.
                        UpdateG22CHCCTDimmingCurveInfo();
                    }
                    else
                    {
                        tlpG2MinDimmingRatio.Location = new Point(tlpG2Level3Current.Location.X, tlpG2Level3Current.Location.Y + addY);
                        tlpG2DimmingCurve.Visible = false;
                    }
                    // Dimming-to-off and print info chain off the minimum ratio row, wherever the
                    // branch above put it.
                    tlpG2DimmingToOff.Location = new Point(tlpG2MinDimmingRatio.Location.X, tlpG2MinDimmingRatio.Location.Y + addY);
                    tlpG2PrintInfo.Location = new Point(tlpG2DimmingToOff.Location.X, tlpG2DimmingToOff.Location.Y + addY);
                    // Rows this type does not use are hidden, not removed, because other branches
                    // of this method show them again when the driver type changes.
                    tlpG2LinearOTPValue.Visible = false;
                    tlpG2DimmingToOff.Visible = true;
                    tlpG2MinDimmingRatio.Visible = true;
                    tlpG2DimmingMode.Visible = false;
                    // The OTP rows start at the Level1 row's own coordinates; their visibility is
                    // not set anywhere in this method.
                    tlpG2OTPStart.Location = new Point(tlpG2Level1Current.Location.X, tlpG2Level1Current.Location.Y);
                    tlpG2OTPEnd.Location = new Point(tlpG2OTPStart.Location.X, tlpG2OTPStart.Location.Y + addY);
                    // OTP min output takes its X from OTP start and its Y from OTP end, so the
                    // three OTP rows stay in one column.
                    tlpG2OTPMinOutput.Location = new Point(tlpG2OTPStart.Location.X, tlpG2OTPEnd.Location.Y + addY);
                    break;
                case 7:
                    UpdateG2LevelCurrent();
                    UpdateG2MinDimmingRatio();
                    UpdateG2DimmingToOff();
                    UpdateG2PrintInfo();
                    // Case 7 measures the pitch from Level4 to Level5 and anchors the optional
                    // rows below Level5, not Level3 as in case 1.
                    addY = tlpG2Level5Current.Location.Y - tlpG2Level4Current.Location.Y;
                    if (uartProtocolParameter.G2DimmingCurve != 0xFF)
                    {
                        // With a curve row, the chain starts one pitch below Level5: curve, then
                        // minimum ratio, then dimming-to-off.
                        tlpG2DimmingCurve.Location = new Point(tlpG2Level5Current.Location.X, tlpG2Level5Current.Location.Y + addY);
                        tlpG2MinDimmingRatio.Location = new Point(tlpG2DimmingCurve.Location.X, tlpG2DimmingCurve.Location.Y + addY);
                        tlpG2DimmingToOff.Location = new Point(tlpG2MinDimmingRatio.Location.X, tlpG2MinDimmingRatio.Location.Y + addY);
                        // With a curve row, print info moves into grbG2DeviceInfo2 and sits one
                        // pitch below tlpG2DimmingFadeTime there, not below dimming-to-off.
                        // Without one, it goes to grbG2DeviceInfo1 under dimming-to-off.
                        grbG2DeviceInfo2.Controls.Add(tlpG2PrintInfo);
                        tlpG2PrintInfo.Location = new Point(tlpG2DimmingFadeTime.Location.X, tlpG2DimmingFadeTime.Location.Y + addY);
                        tlpG2DimmingCurve.Visible = true;
                        UpdateG22CHCCTDimmingCurveInfo();
                    }
                    else
                    {
                        grbG2DeviceInfo1.Controls.Add(tlpG2PrintInfo);
                        // Without the curve row, the minimum ratio row takes the slot one pitch
                        // below Level5.
                        tlpG2MinDimmingRatio.Location = new Point(tlpG2Level5Current.Location.X, tlpG2Level5Current.Location.Y + addY);
                        tlpG2DimmingToOff.Location = new Point(tlpG2MinDimmingRatio.Location.X, tlpG2MinDimmingRatio.Location.Y + addY);
                        tlpG2PrintInfo.Location = new Point(tlpG2DimmingToOff.Location.X, tlpG2DimmingToOff.Location.Y + addY);
                        tlpG2DimmingCurve.Visible = false;
                    }
                    tlpG2LinearOTPValue.Visible = false;
                    tlpG2DimmingToOff.Visible = true;
                    tlpG2MinDimmingRatio.Visible = true;
                    tlpG2DimmingMode.Visible = false;
                    tlpG2OTPStart.Location = new Point(tlpG2Level1Current.Location.X, tlpG2Level1Current.Location.Y);
                    tlpG2OTPEnd.Location = new Point(tlpG2OTPStart.Location.X, tlpG2OTPStart.Location.Y + addY);
                    tlpG2OTPMinOutput.Location = new Point(tlpG2OTPStart.Location.X, tlpG2OTPEnd.Location.Y + addY);
                    break;
                case 10:
                    UpdateG2LevelCurrent();
                    UpdateG2MinDimmingRatio();
                    UpdateG2DimmingToOff();
                    UpdateG2PrintInfo();
                    // Case 10 always shows the curve row, with no 0xFF check, and starts it one
                    // pitch below Level1. Example: Level1 at 20 and Level2 at 50 give addY 30,
                    // placing the curve at 50, the minimum ratio at 80, dimming-to-off at 110 and
                    // print info at 140.
                    addY = tlpG2Level2Current.Location.Y - tlpG2Level1Current.Location.Y;
                    tlpG2DimmingCurve.Location = new Point(tlpG2Level1Current.Location.X, tlpG2Level1Current.Location.Y + addY);
                    tlpG2MinDimmingRatio.Location = new Point(tlpG2DimmingCurve.Location.X, tlpG2DimmingCurve.Location.Y + addY);
                    tlpG2DimmingToOff.Location = new Point(tlpG2MinDimmingRatio.Location.X, tlpG2MinDimmingRatio.Location.Y + addY);
                    grbG2DeviceInfo1.Controls.Add(tlpG2PrintInfo);
                    tlpG2PrintInfo.Location = new Point(tlpG2DimmingToOff.Location.X, tlpG2DimmingToOff.Location.Y + addY);
                    tlpG2DimmingCurve.Visible = true;
                    UpdateG22CHCCTDimmingCurveInfo();
                    tlpG2LinearOTPValue.Visible = false;
                    tlpG2DimmingToOff.Visible = true;
                    tlpG2MinDimmingRatio.Visible = true;
                    tlpG2DimmingMode.Visible = false;
                    tlpG2OTPStart.Location = new Point(tlpG2Level1Current.Location.X, tlpG2Level1Current.Location.Y);
                    tlpG2OTPEnd.Location = new Point(tlpG2OTPStart.Location.X, tlpG2OTPStart.Location.Y + addY);
                    tlpG2OTPMinOutput.Location = new Point(tlpG2OTPStart.Location.X, tlpG2OTPEnd.Location.Y + addY);
                    break;
                case 5:
                case 11:
                    UpdateG2LevelCurrent();
                    // UpdateG2MinDimmingRatio is not called up front here; it runs only in the
                    // branch below that shows that row.
                    UpdateG2DimmingToOff();
                    UpdateG2PrintInfo();
                    addY = tlpG2Level5Current.Location.Y - tlpG2Level4Current.Location.Y;
                    // The minimum ratio row is dropped only when the value and both of its limits
                    // all equal 0xFFFF. If any one of them differs, the row is filled and shown;
                    // when it is dropped, dimming-to-off moves up into its slot.
                    if (uartProtocolParameter.G2MinDimmingRatio == 0xFFFF && uartProtocolParameter.G2MinDimmingRatioLowerLimit == 0xFFFF && uartProtocolParameter.G2MinDimmingRatioUpperLimit == 0xFFFF)
                    {
                        tlpG2DimmingToOff.Location = new Point(tlpG2Level5Current.Location.X, tlpG2Level5Current.Location.Y + addY);
                        tlpG2PrintInfo.Location = new Point(tlpG2DimmingToOff.Location.X, tlpG2DimmingToOff.Location.Y + addY);
                        tlpG2MinDimmingRatio.Visible = false;
                    }
                    else
                    {
                        UpdateG2MinDimmingRatio();
                        tlpG2MinDimmingRatio.Location = new Point(tlpG2Level5Current.Location.X, tlpG2Level5Current.Location.Y + addY);
                        tlpG2DimmingToOff.Location = new Point(tlpG2MinDimmingRatio.Location.X, tlpG2MinDimmingRatio.Location.Y + addY);
                        tlpG2PrintInfo.Location = new Point(tlpG2DimmingToOff.Location.X, tlpG2DimmingToOff.Location.Y + addY);
                        tlpG2MinDimmingRatio.Visible = true;
                    }
                    tlpG2LinearOTPValue.Visible = false;
                    tlpG2DimmingCurve.Visible = false;
                    tlpG2DimmingToOff.Visible = true;
                    tlpG2DimmingMode.Visible = false;
                    // Print info gets its Location before it is added here; the value is kept and
                    // is then read relative to grbG2DeviceInfo1.
                    grbG2DeviceInfo1.Controls.Add(tlpG2PrintInfo);
                    tlpG2OTPStart.Location = new Point(tlpG2Level1Current.Location.X, tlpG2Level1Current.Location.Y);
                    tlpG2OTPEnd.Location = new Point(tlpG2OTPStart.Location.X, tlpG2OTPStart.Location.Y + addY);
                    tlpG2OTPMinOutput.Location = new Point(tlpG2OTPStart.Location.X, tlpG2OTPEnd.Location.Y + addY);
                    break;
                case 2:
                    UpdateG2LevelCurrent();
                    UpdateG2MinDimmingRatio();
                    UpdateG2DimmingToOff();
                    UpdateG2PrintInfo();
                    // Case 2 anchors its rows one pitch below Level1 but measures the pitch
                    // between Level2 and Level3.
                    addY = tlpG2Level3Current.Location.Y - tlpG2Level2Current.Location.Y;
                    tlpG2MinDimmingRatio.Location = new Point(tlpG2Level1Current.Location.X, tlpG2Level1Current.Location.Y + addY);
                    tlpG2DimmingToOff.Location = new Point(tlpG2MinDimmingRatio.Location.X, tlpG2MinDimmingRatio.Location.Y + addY);
                    // The linear OTP value row sits between dimming-to-off and print info; this is
                    // the only branch that shows it.
                    tlpG2LinearOTPValue.Location = new Point(tlpG2DimmingToOff.Location.X, tlpG2DimmingToOff.Location.Y + addY);
                    tlpG2LinearOTPValue.Visible = true;
                    tlpG2DimmingToOff.Visible = true;
                    tlpG2MinDimmingRatio.Visible = true;
                    tlpG2DimmingMode.Visible = false;
                    tlpG2PrintInfo.Location = new Point(tlpG2LinearOTPValue.Location.X, tlpG2LinearOTPValue.Location.Y + addY);
                    // UpdateG2LinearOTPInfo runs after the row has been placed and made visible.
                    UpdateG2LinearOTPInfo();
                    grbG2DeviceInfo1.Controls.Add(tlpG2PrintInfo);
                    tlpG2OTPStart.Location = new Point(tlpG2Level1Current.Location.X, tlpG2Level1Current.Location.Y);
                    tlpG2OTPEnd.Location = new Point(tlpG2OTPStart.Location.X, tlpG2OTPStart.Location.Y + addY);
                    tlpG2OTPMinOutput.Location = new Point(tlpG2OTPStart.Location.X, tlpG2OTPEnd.Location.Y + addY);
                    // Neither the curve row nor the mode row is positioned in this branch; both
                    // are only hidden.
                    tlpG2DimmingCurve.Visible = false;
                    tlpG2DimmingMode.Visible = false;
                    break;
                case 4:
                    UpdateG2LevelCurrent();
                    // Case 4 fills the curve row through the DC-to-DC helper instead of
                    // UpdateG22CHCCTDimmingCurveInfo, and it also fills OTP info. It skips
                    // UpdateG2MinDimmingRatio and hides that row.
                    UpdateG2DCToDCDimmingCurveInfo();
                    UpdateG2DimmingToOff();
                    UpdateG2OTPInfo();
                    UpdateG2PrintInfo();
                    addY = tlpG2Level3Current.Location.Y - tlpG2Level2Current.Location.Y;
                    // Here the OTP rows start one pitch below Level1, and the curve,
                    // dimming-to-off and print info rows chain below OTP min output. Example:
                    // Level1 at 20 and addY 30 give OTP start 50, end 80, min output 110, curve
                    // 140, dimming-to-off 170 and print info 200.
                    tlpG2OTPStart.Location = new Point(tlpG2Level1Current.Location.X, tlpG2Level1Current.Location.Y + addY);
                    tlpG2OTPEnd.Location = new Point(tlpG2OTPStart.Location.X, tlpG2OTPStart.Location.Y + addY);
                    tlpG2OTPMinOutput.Location = new Point(tlpG2OTPStart.Location.X, tlpG2OTPEnd.Location.Y + addY);
                    tlpG2DimmingCurve.Location = new Point(tlpG2OTPMinOutput.Location.X, tlpG2OTPMinOutput.Location.Y + addY);
                    tlpG2DimmingToOff.Location = new Point(tlpG2DimmingCurve.Location.X, tlpG2DimmingCurve.Location.Y + addY);
                    tlpG2PrintInfo.Location = new Point(tlpG2DimmingToOff.Location.X, tlpG2DimmingToOff.Location.Y + addY);
                    tlpG2LinearOTPValue.Visible = false;
                    tlpG2DimmingToOff.Visible = true;
                    tlpG2MinDimmingRatio.Visible = false;
                    tlpG2DimmingCurve.Visible = true;
                    tlpG2DimmingMode.Visible = false;
                    grbG2DeviceInfo1.Controls.Add(tlpG2PrintInfo);
                    break;
                case 3:
                    UpdateG2LevelCurrent();
                    // Case 3 fills only the level currents, OTP info and print info, so every
                    // optional dimming row is hidden below.
                    UpdateG2OTPInfo();
                    UpdateG2PrintInfo();
                    addY = tlpG2Level3Current.Location.Y - tlpG2Level2Current.Location.Y;
                    tlpG2OTPStart.Location = new Point(tlpG2Level1Current.Location.X, tlpG2Level1Current.Location.Y + addY);
                    tlpG2OTPEnd.Location = new Point(tlpG2OTPStart.Location.X, tlpG2OTPStart.Location.Y + addY);
                    tlpG2OTPMinOutput.Location = new Point(tlpG2OTPStart.Location.X, tlpG2OTPEnd.Location.Y + addY);
                    // Print info follows OTP min output directly and takes its X from OTP start.
                    tlpG2PrintInfo.Location = new Point(tlpG2OTPStart.Location.X, tlpG2OTPMinOutput.Location.Y + addY);
                    tlpG2LinearOTPValue.Visible = false;
                    tlpG2DimmingToOff.Visible = false;
                    tlpG2MinDimmingRatio.Visible = false;
                    tlpG2DimmingCurve.Visible = false;
                    tlpG2DimmingMode.Visible = false;
                    grbG2DeviceInfo1.Controls.Add(tlpG2PrintInfo);
                    break;
                case 6:
                case 9:
                    UpdateG2LevelCurrent();
                    UpdateG2MinDimmingRatio();
                    UpdateG2DimmingToOff();
                    UpdateG2PrintInfo();
                    addY = tlpG2Level3Current.Location.Y - tlpG2Level2Current.Location.Y;
                    // Cases 6 and 9 add a dimming mode row one pitch below Level3. Curve, minimum
                    // ratio, dimming-to-off and print info then follow, each one pitch lower.
                    tlpG2DimmingMode.Location = new Point(tlpG2Level3Current.Location.X, tlpG2Level3Current.Location.Y + addY);
                    tlpG2DimmingCurve.Location = new Point(tlpG2DimmingMode.Location.X, tlpG2DimmingMode.Location.Y + addY);
                    tlpG2MinDimmingRatio.Location = new Point(tlpG2DimmingCurve.Location.X, tlpG2DimmingCurve.Location.Y + addY);
                    tlpG2DimmingToOff.Location = new Point(tlpG2MinDimmingRatio.Location.X, tlpG2MinDimmingRatio.Location.Y + addY);
                    tlpG2PrintInfo.Location = new Point(tlpG2DimmingToOff.Location.X, tlpG2DimmingToOff.Location.Y + addY);
                    tlpG2LinearOTPValue.Visible = false;
                    tlpG2DimmingCurve.Visible = true;
                    tlpG2DimmingToOff.Visible = true;
                    tlpG2MinDimmingRatio.Visible = true;
                    tlpG2DimmingMode.Visible = true;
                    grbG2DeviceInfo1.Controls.Add(tlpG2PrintInfo);
                    tlpG2OTPStart.Location = new Point(tlpG2Level1Current.Location.X, tlpG2Level1Current.Location.Y);
                    tlpG2OTPEnd.Location = new Point(tlpG2OTPStart.Location.X, tlpG2OTPStart.Location.Y + addY);
                    tlpG2OTPMinOutput.Location = new Point(tlpG2OTPStart.Location.X, tlpG2OTPEnd.Location.Y + addY);
                    // The mode and curve details are filled after the layout; case 4, by contrast,
                    // calls its curve helper before positioning.
                    UpdateG2DimmingModeInfo();
                    UpdateG22CHCCTDimmingCurveInfo();
                    break;
                case 12:
                case 14:
                    UpdateG2LevelCurrent();
                    UpdateG2MinDimmingRatio();
                    UpdateG2DimmingToOff();
                    UpdateG2PrintInfo();
                    addY = tlpG2Level3Current.Location.Y - tlpG2Level2Current.Location.Y;
                    // Cases 12 and 14 place the curve row one pitch below Level1, with the pitch
                    // taken from the Level2 to Level3 gap, and show it without checking
                    // G2DimmingCurve.
                    tlpG2DimmingCurve.Location = new Point(tlpG2Level1Current.Location.X, tlpG2Level1Current.Location.Y + addY);
                    tlpG2MinDimmingRatio.Location = new Point(tlpG2DimmingCurve.Location.X, tlpG2DimmingCurve.Location.Y + addY);
                    tlpG2DimmingToOff.Location = new Point(tlpG2MinDimmingRatio.Location.X, tlpG2MinDimmingRatio.Location.Y + addY);
                    tlpG2PrintInfo.Location = new Point(tlpG2DimmingToOff.Location.X, tlpG2DimmingToOff.Location.Y + addY);
                    tlpG2DimmingMode.Visible = false;
                    tlpG2LinearOTPValue.Visible = false;
                    tlpG2DimmingCurve.Visible = true;
                    tlpG2DimmingToOff.Visible = true;
                    tlpG2MinDimmingRatio.Visible = true;
                    grbG2DeviceInfo1.Controls.Add(tlpG2PrintInfo);
                    tlpG2OTPStart.Location = new Point(tlpG2Level1Current.Location.X, tlpG2Level1Current.Location.Y);
                    tlpG2OTPEnd.Location = new Point(tlpG2OTPStart.Location.X, tlpG2OTPStart.Location.Y + addY);
                    tlpG2OTPMinOutput.Location = new Point(tlpG2OTPStart.Location.X, tlpG2OTPEnd.Location.Y + addY);
                    UpdateG22CHCCTDimmingCurveInfo();
                    break;
                case 8:
                    UpdateG2LevelCurrent();
                    UpdateG2MinDimmingRatio();
                    UpdateG2DimmingToOff();
                    UpdateG2PrintInfo();
                    // Case 8 uses the Level1 to Level2 gap as pitch and starts the mode row one
                    // pitch below Level2.
                    addY = tlpG2Level2Current.Location.Y - tlpG2Level1Current.Location.Y;
                    tlpG2DimmingMode.Location = new Point(tlpG2Level2Current.Location.X, tlpG2Level2Current.Location.Y + addY);
                    tlpG2DimmingCurve.Location = new Point(tlpG2DimmingMode.Location.X, tlpG2DimmingMode.Location.Y + addY);
                    tlpG2MinDimmingRatio.Location = new Point(tlpG2DimmingCurve.Location.X, tlpG2DimmingCurve.Location.Y + addY);
                    tlpG2DimmingToOff.Location = new Point(tlpG2MinDimmingRatio.Location.X, tlpG2MinDimmingRatio.Location.Y + addY);
                    tlpG2PrintInfo.Location = new Point(tlpG2DimmingToOff.Location.X, tlpG2DimmingToOff.Location.Y + addY);
                    tlpG2LinearOTPValue.Visible = false;
                    tlpG2DimmingCurve.Visible = true;
                    tlpG2DimmingToOff.Visible = true;
                    tlpG2MinDimmingRatio.Visible = true;
                    tlpG2DimmingMode.Visible = true;
                    grbG2DeviceInfo1.Controls.Add(tlpG2PrintInfo);
                    tlpG2OTPStart.Location = new Point(tlpG2Level1Current.Location.X, tlpG2Level1Current.Location.Y);
                    tlpG2OTPEnd.Location = new Point(tlpG2OTPStart.Location.X, tlpG2OTPStart.Location.Y + addY);
                    tlpG2OTPMinOutput.Location = new Point(tlpG2OTPStart.Location.X, tlpG2OTPEnd.Location.Y + addY);
                    // The Independent helpers fill the mode and curve rows here in place of the
                    // helpers used by cases 6, 9, 12 and 14.
                    UpdateG2IndependentDimmingModeInfo();
                    UpdateG2Independent2CHCCTDimmingCurveInfo();
                    break;
                case 13:
                    UpdateG2LevelCurrent();
                    UpdateG2DCToDCDimmingCurveInfo();
                    UpdateG2MinDimmingRatio();
                    UpdateG2DimmingToOff();
                    UpdateG2PrintInfo();
                    // Case 13 uses the same row order as cases 12 and 14, but takes the pitch from
                    // the Level1 to Level2 gap and fills the curve through the DC-to-DC helper
                    // before positioning.
                    addY = tlpG2Level2Current.Location.Y - tlpG2Level1Current.Location.Y;
                    tlpG2DimmingCurve.Location = new Point(tlpG2Level1Current.Location.X, tlpG2Level1Current.Location.Y + addY);
                    tlpG2MinDimmingRatio.Location = new Point(tlpG2DimmingCurve.Location.X, tlpG2DimmingCurve.Location.Y + addY);
                    tlpG2DimmingToOff.Location = new Point(tlpG2MinDimmingRatio.Location.X, tlpG2MinDimmingRatio.Location.Y + addY);
                    tlpG2PrintInfo.Location = new Point(tlpG2DimmingToOff.Location.X, tlpG2DimmingToOff.Location.Y + addY);
                    tlpG2LinearOTPValue.Visible = false;
                    tlpG2DimmingCurve.Visible = true;
                    tlpG2DimmingToOff.Visible = true;
                    tlpG2MinDimmingRatio.Visible = true;
                    tlpG2DimmingMode.Visible = false;
                    grbG2DeviceInfo1.Controls.Add(tlpG2PrintInfo);
                    tlpG2OTPStart.Location = new Point(tlpG2Level1Current.Location.X, tlpG2Level1Current.Location.Y);
                    tlpG2OTPEnd.Location = new Point(tlpG2OTPStart.Location.X, tlpG2OTPStart.Location.Y + addY);
                    tlpG2OTPMinOutput.Location = new Point(tlpG2OTPStart.Location.X, tlpG2OTPEnd.Location.Y + addY);
                    break;
                case 15:
                    UpdateG2LevelCurrent();
                    UpdateG2MinDimmingRatio();
                    UpdateG2PrintInfo();
                    // Case 15 has no dimming-to-off row: it skips UpdateG2DimmingToOff, hides that
                    // row and hangs print info directly below the minimum ratio row.
                    addY = tlpG2Level2Current.Location.Y - tlpG2Level1Current.Location.Y;
                    tlpG2DimmingMode.Location = new Point(tlpG2Level2Current.Location.X, tlpG2Level2Current.Location.Y + addY);
                    tlpG2DimmingCurve.Location = new Point(tlpG2DimmingMode.Location.X, tlpG2DimmingMode.Location.Y + addY);
                    tlpG2MinDimmingRatio.Location = new Point(tlpG2DimmingCurve.Location.X, tlpG2DimmingCurve.Location.Y + addY);
                    tlpG2PrintInfo.Location = new Point(tlpG2MinDimmingRatio.Location.X, tlpG2MinDimmingRatio.Location.Y + addY);
                    tlpG2LinearOTPValue.Visible = false;
                    tlpG2DimmingCurve.Visible = true;
                    tlpG2DimmingToOff.Visible = false;
                    tlpG2MinDimmingRatio.Visible = true;
                    tlpG2DimmingMode.Visible = true;
                    // Print info goes into grbG2DeviceInfo2 here, so the Location computed above
                    // is applied relative to that group box.
                    grbG2DeviceInfo2.Controls.Add(tlpG2PrintInfo);
                    tlpG2OTPStart.Location = new Point(tlpG2Level1Current.Location.X, tlpG2Level1Current.Location.Y);
                    tlpG2OTPEnd.Location = new Point(tlpG2OTPStart.Location.X, tlpG2OTPStart.Location.Y + addY);
                    tlpG2OTPMinOutput.Location = new Point(tlpG2OTPStart.Location.X, tlpG2OTPEnd.Location.Y + addY);
                    UpdateG2IndependentDimmingModeInfo();
                    // This curve helper is the DALI variant, which cases 16 and 17 also use.
                    UpdateG2Independent2CHCCTDALIDimmingCurveInfo();
                    break;
                case 16:
                case 17:
                    UpdateG2LevelCurrent();
                    // Cases 16 and 17 show only the mode and curve rows below the level rows.
                    // Minimum ratio and dimming-to-off are hidden, and their helpers are not
                    // called.
                    UpdateG2PrintInfo();
                    addY = tlpG2Level2Current.Location.Y - tlpG2Level1Current.Location.Y;
                    tlpG2DimmingMode.Location = new Point(tlpG2Level2Current.Location.X, tlpG2Level2Current.Location.Y + addY);
                    tlpG2DimmingCurve.Location = new Point(tlpG2DimmingMode.Location.X, tlpG2DimmingMode.Location.Y + addY);
                    tlpG2LinearOTPValue.Visible = false;
                    tlpG2DimmingCurve.Visible = true;
                    tlpG2DimmingToOff.Visible = false;
                    tlpG2MinDimmingRatio.Visible = false;
                    tlpG2DimmingMode.Visible = true;
                    // No Location is assigned to print info in this branch, so it keeps the
                    // coordinates it last had and shows at them inside grbG2DeviceInfo2.
                    grbG2DeviceInfo2.Controls.Add(tlpG2PrintInfo);
                    tlpG2OTPStart.Location = new Point(tlpG2Level1Current.Location.X, tlpG2Level1Current.Location.Y);
                    tlpG2OTPEnd.Location = new Point(tlpG2OTPStart.Location.X, tlpG2OTPStart.Location.Y + addY);
                    tlpG2OTPMinOutput.Location = new Point(tlpG2OTPStart.Location.X, tlpG2OTPEnd.Location.Y + addY);
                    // The two types differ only in which helper fills the mode row: type 17 uses
                    // the DT6/DT8 variant, type 16 the plain independent one.
                    if (uartProtocolParameter.DriverTypeInfo == 17)
                    {
                        UpdateG2Independent2CHDT6DT8DimmingModeInfo();
                    }
                    else
                    {
                        UpdateG2IndependentDimmingModeInfo();
                    }
                    UpdateG2Independent2CHCCTDALIDimmingCurveInfo();
                    break;
                default:
                    // Any other driver type calls none of the update helpers, so the rows keep the
                    // content they last had. Positions start one pitch below Level5, with the
                    // Level2 to Level3 gap as pitch.
                    addY = tlpG2Level3Current.Location.Y - tlpG2Level2Current.Location.Y;
                    tlpG2MinDimmingRatio.Location = new Point(tlpG2Level5Current.Location.X, tlpG2Level5Current.Location.Y + addY);
                    tlpG2DimmingToOff.Location = new Point(tlpG2MinDimmingRatio.Location.X, tlpG2MinDimmingRatio.Location.Y + addY);
                    tlpG2PrintInfo.Location = new Point(tlpG2DimmingToOff.Location.X, tlpG2DimmingToOff.Location.Y + addY);
                    tlpG2LinearOTPValue.Visible = false;
                    tlpG2DimmingToOff.Visible = true;
                    tlpG2MinDimmingRatio.Visible = true;
                    // tlpG2DimmingMode visibility is not set in this branch, so it stays as the
                    // previous call left it.
                    tlpG2DimmingCurve.Visible = false;
                    grbG2DeviceInfo1.Controls.Add(tlpG2PrintInfo);
                    // The OTP rows are reset to the Level1 coordinates, as in most branches.
                    tlpG2OTPStart.Location = new Point(tlpG2Level1Current.Location.X, tlpG2Level1Current.Location.Y);
                    tlpG2OTPEnd.Location = new Point(tlpG2OTPStart.Location.X, tlpG2OTPStart.Location.Y + addY);
                    tlpG2OTPMinOutput.Location = new Point(tlpG2OTPStart.Location.X, tlpG2OTPEnd.Location.Y + addY);
                    break;
            }
        }
    }
}
